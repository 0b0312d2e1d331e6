/*
 * Shows the second collected photo, driven by the shared static counter cantidad_Foto, which
 * collisionsFoto2 raises on hitting the object named foto2. While the counter is exactly 1, Update
 * puts Foto_tex in the GUITexture, shows it, plays the named animation and adds frame time to
 * contador. After 4 seconds it stops the animation and hides the texture.
 */
using System;
using UnityEngine;
[Serializable]
public class coger_foto2 : MonoBehaviour
{
	[NonSerialized]
	public static int cantidad_Foto;
	public Texture2D Foto_tex;
	private float contador;
	public bool Reproducir;
	public string Animacion;
	public coger_foto2()
	{
	}

	static coger_foto2()
	{
	}

	public virtual void Start()
	{
		this.GetComponent<UnityEngine.GUITexture>().enabled = false;
		// Start hides the texture and zeroes the shared counter, so no photo counts as collected
		// when the scene loads.
		coger_foto2.cantidad_Foto = 0;
		this.contador = 0;
	}

	public virtual void Update()
	{
		// A second pickup that makes the counter 2 skips this block, which stops contador from
		// advancing.
		if (coger_foto2.cantidad_Foto == 1)
		{
			this.GetComponent<UnityEngine.GUITexture>().texture = this.Foto_tex;
			this.GetComponent<UnityEngine.GUITexture>().enabled = true;
			this.Reproducir = true;
			this.contador += UnityEngine.Time.deltaTime;
		}
		if (this.Reproducir)
		{
			this.GetComponent<UnityEngine.Animation>().Play(this.Animacion);
		}
		// Once contador reaches 4, every later frame shows and then hides the texture and plays
		// and then stops the animation, so both end up off.
		if (!(this.contador < 4))
		{
			coger_foto2.cantidad_Foto = 1;
			this.GetComponent<UnityEngine.Animation>().Stop(this.Animacion);
			this.GetComponent<UnityEngine.GUITexture>().enabled = false;
		}
	}

	public virtual void Main()
	{
		this.GetComponent<UnityEngine.Animation>().Stop(this.Animacion);
	}
}
