/*
 * Makes a clicked object act as a camera button: a press shows only cam3, hovering swaps in a
 * custom cursor and tints the object yellow, and leaving turns it red and restores the normal
 * cursor.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityScript;
using UnityScript.Lang;

[Serializable]
public class ControlBotonCamara2 : MonoBehaviour
{
	public Camera cam;
	public Camera cam1;
	public Camera cam2;
	public Camera cam3;
	public Texture2D cursorTexture;
	public CursorMode cursorMode = CursorMode.Auto;
	public Vector2 hotSpot = Vector2.zero;
	
	public virtual void OnMouseDown()
	{
		cam1.enabled = false;
		cam.enabled = false;
		cam2.enabled = false;
		cam3.enabled = true;
	}
	
	public virtual void OnMouseEnter()
	{
		Cursor.SetCursor( cursorTexture, hotSpot, cursorMode );
	}
	
	public virtual void OnMouseOver()
	{
		// Runs every frame the pointer stays over the object, so yellow is reapplied each frame.
		GetComponent<Renderer>().material.color = Color.yellow;
	}
	
	public virtual void OnMouseExit()
	{
		GetComponent<Renderer>().material.color = Color.red;
		// A null texture sets the default cursor back.
		Cursor.SetCursor( null, Vector2.zero, cursorMode );
	}
	
	public virtual void Start()
	{
	}
	
	public virtual void Update()
	{
	}
	
	public virtual void Main()
	{
	}
}
