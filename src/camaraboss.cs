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
	
	if (vidatiempo == 0) GetComponent<AudioSource>().PlayOneShot(fuegosonido);
	
	// Counts time spent in the trigger, so the fire sound plays on the first step only.
	vidatiempo = Time.deltaTime + vidatiempo;
 }
 }
}
