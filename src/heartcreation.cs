using UnityEngine;

[RequireComponent (typeof (AudioSource))]


public class heartcreation : MonoBehaviour {

public Transform PuntoDisparo;

//tiempo que aparecen las plataformas portales que te llevaran al final de la sección
public float portaltiempo;

//audio y visual del portal
public AudioClip heartsonido;
public GameObject win;

public GameObject player;

	
	/// <summary>
	/// Fires for any collider, with no tag check, so each entry repeats the sound, portal spawn and
	/// message.
	/// </summary>
	public void OnTriggerEnter(Collider other) {

		GetComponent<AudioSource>().PlayOneShot(heartsonido);
		Instantiate(win, PuntoDisparo.position, Quaternion.identity);

	// Text scrolling text
	consejo.mensaje = "TOUCH THE HEART";
	// Sets static fields on consejo, which that script is expected to read to show the hint.
	consejo.textoSi = true;


	// texto scrolling de consejos (necesitas el script "consejo")


		Destroy(player);
	}


}
