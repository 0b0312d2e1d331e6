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
	
	GetComponent<Animation>().Play("Boss_idle");
	
	GetComponent<AudioSource>().PlayOneShot(sonidoBoss_up);
	
	// Time accumulates only while the player is in the trigger and is never reset.
	vidatiempo = Time.deltaTime + vidatiempo;

	
	  if (vidatiempo > tiempoVida) GetComponent<Animation>().Stop("Boss_idle");

     
     // Boss_up is played right after Boss_idle every frame, so it takes over from the idle clip.
     if (GetComponent<Animation>() != null) 
     {
     
     GetComponent<Animation>().Play("Boss_up");
     GetComponent<AudioSource>().PlayOneShot(sonidoBoss_idle);
	 }
 }
 }
}
