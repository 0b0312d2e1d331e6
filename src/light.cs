/*
 * Drives this object's Light. The F key toggles it, Alpha4 lowers intensity by one per press, and
 * while the static cantidad_luz equals 1 intensity rises by one every frame. Start sets intensity
 * to zero, so the light begins dark.
 */
using System;
using UnityEngine;
[Serializable]
public class light : MonoBehaviour
{
	[NonSerialized]
	public static int cantidad_luz;
	private float contador;
	public light()
	{
	}

	static light()
	{
	}

	public virtual void Start()
	{
		this.contador = 0;
		this.GetComponent<UnityEngine.Light>().intensity = 0;
	}

	public virtual void Update()
	{
		if (UnityEngine.Input.GetKeyDown("f"))
		{
			if (this.GetComponent<UnityEngine.Light>().enabled)
			{
				this.GetComponent<UnityEngine.Light>().enabled = false;
			}
			else
			{
				this.GetComponent<UnityEngine.Light>().enabled = true;
			}
			// contador grows only by one frame's deltaTime per F press, so reaching 5 takes many
			// presses, about 313 at 0.016 seconds per frame.
			this.contador += UnityEngine.Time.deltaTime;
		}
		// This is light's own static cantidad_luz, separate from prender_luz.cantidad_luz.
		if (cantidad_luz == 1)
		{
			this.GetComponent<UnityEngine.Light>().intensity = this.GetComponent<UnityEngine.Light>().intensity + 1;
		}
		if (UnityEngine.Input.GetKeyDown(KeyCode.Alpha4))
		{
			this.GetComponent<UnityEngine.Light>().intensity = this.GetComponent<UnityEngine.Light>().intensity - 1;
		}
		if (!(this.contador < 5))
		{
			this.contador = 0;
		}
	}

	public virtual void Main()
	{
	}
}
