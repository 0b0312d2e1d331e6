/*
 * While the player stays in this trigger, vidatiempo adds up the time inside. The first step
 * starts the idle clip and the up sound. Once tiempoVida (4.1 s by default) is passed, the idle
 * clip stops, and Boss_up plays once.
 */
using UnityEngine;

[RequireComponent(typeof(AudioSource))]
public class animacionesboss : MonoBehaviour {
	
	public Camera cameraBoss;
	public Camera cameraGolpe;
	public float vidatiempo;
	public float tiempoVida = 4.1f;
	public AudioClip sonidoBoss_up;
	public AudioClip sonidoBoss_idle;
    
    public void OnTriggerStay(Collider player) {
    
     if(player.CompareTag("Player")) {
	
	// vidatiempo is zero only before the first step adds to it, and nothing here resets it, so
	// these two calls run once.
	if (vidatiempo == 0) GetComponent<Animation>().Play("Boss_idle");
	
	if (vidatiempo == 0) GetComponent<AudioSource>().PlayOneShot(sonidoBoss_up);
	
	vidatiempo = Time.deltaTime + vidatiempo;

	
	  if (vidatiempo > tiempoVida) GetComponent<Animation>().Stop("Boss_idle");

     
     // Boss_up takes over from the idle clip once, on the step that passes tiempoVida.
     if (GetComponent<Animation>() != null && vidatiempo > tiempoVida && vidatiempo - Time.deltaTime <= tiempoVida) 
     {
     
     GetComponent<Animation>().Play("Boss_up");
     GetComponent<AudioSource>().PlayOneShot(sonidoBoss_idle);
	 }
 }
 }
}
