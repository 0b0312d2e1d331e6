/*
 * Loads the W1_Stage_end scene segundosEspera seconds (50 by default) after the object starts,
 * printing the current time first.
 */
using System;
using System.Collections;
using UnityEngine;
[Serializable]
public class engame : MonoBehaviour
{
	public float segundosEspera;
	public Transform player;
	public Camera cam;
	public Camera cam2;
	public engame()
	{
		this.segundosEspera = 50f;
	}

	public virtual void Start()
	{
		this.StartCoroutine(this.Whait());
	}

	public virtual IEnumerator Whait()
	{
		// WaitForSeconds uses scaled time, so a timeScale of 0 from PauseButton delays the load.
		yield return new UnityEngine.WaitForSeconds(this.segundosEspera);
		UnityEngine.MonoBehaviour.print(UnityEngine.Time.time);
		UnityEngine.Application.LoadLevel("W1_Stage_end");
	}

	public virtual void Main()
	{
	}
}
