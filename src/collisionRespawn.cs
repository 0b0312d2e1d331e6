/*
 * Each controller hit on an object tagged gate plays the death sound and raises the consejoRespawn
 * message. It also adds to a contact timer, and once that timer passes tiempoAbierta, the scene
 * named demo 0.3 is reloaded.
 */
using UnityEngine;

[RequireComponent(typeof(AudioSource))]
public class collisionRespawn : MonoBehaviour {
	
	private bool puertaAbierta;
	private float puertaTiempo;

	private GameObject miCasa2;


	public AudioClip dead_sonido;
	public int tiempoAbierta = 3;


    public void OnControllerColliderHit(ControllerColliderHit hit) {
    
        
    	if ( hit.gameObject.tag == "gate"){ 
    	GetComponent<AudioSource>().PlayOneShot(dead_sonido);
    	consejoRespawn.mensaje ="TWO KEYS FOR LOST";
		consejoRespawn.textoRespawnSi=true;
	// The timer only grows on frames with a gate hit. With 3, the reload comes after more than 3 s
	// of summed contact.
	puertaTiempo = Time.deltaTime + puertaTiempo;
	if (puertaTiempo > tiempoAbierta) 
	{
	Respawn();
	puertaTiempo = 0;
	
	} 
	
	
	}
	}
    	
	
	public void Respawn () {
	Destroy (gameObject);
	Application.LoadLevel ("demo 0.3");
	}
    

}
