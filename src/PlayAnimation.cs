/*
 * Starts a timer whenever something enters the trigger and clears the Reproducir flag when it
 * ends. Main plays the named animation only while that flag is set.
 */
using System;
using System.Collections;
using UnityEngine;
[Serializable]
public class PlayAnimation : MonoBehaviour
{
	public bool Reproducir;
	public float SegundosEspera;
	public string Animacion;
	public PlayAnimation()
	{
		this.SegundosEspera = 5f;
	}
	public virtual void Start()
	{
	}

	public virtual void OnTriggerEnter(Collider col)
	{
		// Each entry starts its own coroutine, so several entries close together each clear the
		// flag at their own later time.
		this.StartCoroutine(this.wait());
	}

	public virtual IEnumerator wait()
	{
		// Waits SegundosEspera seconds of scaled time, 5 by default, so a timeScale of 0 holds the
		// wait.
		yield return new UnityEngine.WaitForSeconds(this.SegundosEspera);
		UnityEngine.MonoBehaviour.print(UnityEngine.Time.time);
		this.Reproducir = false;
	}

	public virtual void Main()
	{
		if (this.Reproducir)
		{
			this.GetComponent<UnityEngine.Animation>().Play(this.Animacion);
		}
	}
}
