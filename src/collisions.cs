/*
 * A controller hit on an object tagged puerta plays the open sound and the abrir clip on the
 * object named casa. After tiempoAbierta seconds, Update plays the close sound and cerrar, and
 * resets the timer.
 */
using UnityEngine;

[RequireComponent(typeof(AudioSource))]
public class collisions : MonoBehaviour {
	
	private bool puertaAbierta;
	private float puertaTiempo;
	private GameObject miCasa;
	public int tiempoAbierta = 3;
	public AudioClip sonidoAbierto;
	public AudioClip sonidoCerrado;
	


	public void Update () {
	if(puertaAbierta == true){
	puertaTiempo = Time.deltaTime + puertaTiempo;
	// The limit is an int compared with the float timer, so with 3 the door closes on the first
	// frame past 3.0 s.
	if (puertaTiempo > tiempoAbierta) 
	{
	cerrarPuerta();
	puertaTiempo = 0;
	
	} 
	}
	}
	
    public void OnControllerColliderHit(ControllerColliderHit hit) // objeto propio, variable interna
    	{
    	// The puertaAbierta check keeps hits from reopening the door while it is open.
    	if(hit.gameObject.tag =="puerta" && puertaAbierta == false)	
    	abrirPuerta();
    	}
    	
	public void abrirPuerta () 
	{
	GetComponent<AudioSource>().PlayOneShot(sonidoAbierto);
	puertaAbierta = true; 
	miCasa = GameObject.Find ("casa");
	miCasa.GetComponent<Animation>().Play("abrir");
	}
	
	public void cerrarPuerta () 
	{
	GetComponent<AudioSource>().PlayOneShot(sonidoCerrado);
	puertaAbierta = false;
		miCasa = GameObject.Find ("casa");
		miCasa.GetComponent<Animation>().Play("cerrar");
	}
	
	
}
