using UnityEngine;

[RequireComponent(typeof(AudioSource))]
public class camaraboss : MonoBehaviour {
	
	 public Camera cam;
	 public Camera cameraBoss;
	 public float vidatiempo;
	 public float tiempoVida;
	 public AudioClip fuegosonido;
	 
	 public GameObject infierno;
	 public GameObject infierno2;
	
     public void OnTriggerStay(Collider player) {
     
     if(player.CompareTag("Player")) {
	cam.enabled = false;
	cameraBoss.enabled=true;
	
	GetComponent<AudioSource>().PlayOneShot(fuegosonido);
	
	// Counts time spent in the trigger; nothing here reads it.
	vidatiempo = Time.deltaTime + vidatiempo;
 }
 }
}
