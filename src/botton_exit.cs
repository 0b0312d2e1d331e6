/*
 * Swaps the GUITexture between exitHover and exitNormal as the mouse enters and leaves, and quits
 * the application on click.
 */
using UnityEngine;

public class botton_exit : MonoBehaviour {
	
	public Texture2D exitNormal;
	public Texture2D exitHover;
	
	public void OnMouseEnter()
	{
	GetComponent<GUITexture>().texture = exitHover;
	
	}
	
	public void OnMouseExit()
	{
	GetComponent<GUITexture>().texture = exitNormal;
	
	}
	
	public void OnMouseDown()
	{
	
	// Application.Quit has no effect in the editor.
	Application.Quit();
	
	}
}
