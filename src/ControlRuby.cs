/*
 * Counts calls to killBoss down from cantidadClicks. Once they run out, Update plays the boss's
 * fall each frame. After tiempoBoss_down seconds it removes completeBoss, switches to
 * cameraElevacion, lifts the player and spawns the flash and win objects.
 */
using UnityEngine;

[RequireComponent(typeof(AudioSource))]
public class ControlRuby : MonoBehaviour {

	private bool down;
	public int cantidadClicks  = 6;
	public GameObject miBoss;
	public GameObject miPlayer;
	public Camera cameraElevacion;
	public Camera cameraBoss;
	public GameObject completeBoss;
	private float Boss_downTiempo;
	public int tiempoBoss_down = 1;
	public Transform PuntoDisparo;
	public GameObject destelloRuby;
	public Transform PuntoDestello;
	public GameObject win;
	public GameObject misiles;
	public AudioClip sonidoDownboss;
	
	// Update is called once per frame
	public void Update () {
	
	miBoss = GameObject.Find("BossOk");
	if (down==true) 
	{
	// The timer only grows while down is set, so it measures seconds since the final click.
	Boss_downTiempo = Time.deltaTime + Boss_downTiempo;
	
	BossDown();
	if (misiles != null)
	Destroy(misiles.gameObject);
	
	// Unity reports a destroyed object as null from the next frame, so this block runs once. With
	// the default of 1 it runs on the first frame past 1 s.
	if (Boss_downTiempo > tiempoBoss_down && completeBoss != null) 
	{
	Destroy (completeBoss.gameObject);
	cameraElevacion.enabled=true;
	cameraBoss.enabled=false;
	miPlayer.GetComponent<Animation>().Play("Player_elevation");
	
	miPlayer.GetComponent<CharacterController>().enabled = false;
	
	Instantiate (destelloRuby,PuntoDestello.position,Quaternion.identity);
	
	Instantiate(win,PuntoDestello.position,Quaternion.identity);
	}	
	}
	}
	
	public void killBoss ()
	{
	cantidadClicks = cantidadClicks-1;
	// With the default of 6, the sixth call sets down. Every later call also replays the sound,
	// because the count keeps falling below zero.
	if(cantidadClicks <=0)
	{
	down = true;
	GetComponent<AudioSource>().PlayOneShot(sonidoDownboss);
	}
	}
	
	public void BossDown () 
	{
	down=true;
	miBoss.GetComponent<Animation>().Play("Boss_down");
	}

}
