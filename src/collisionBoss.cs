/*
 * The first hit on an object tagged Boss plays the dance sound, starts Boss_up on the object named
 * BossOk and destroys controlador. Update then times tiempoBailefinal seconds and calls Boss_idle,
 * which plays the second sound and the idle clip.
 */
using UnityEngine;

[RequireComponent(typeof(AudioSource))]
public class collisionBoss : MonoBehaviour {
	bool intro;
	float baileTiempo;
	public int tiempoBailefinal = 6;
	bool idle;
	public GameObject miBoss;
	public GameObject controlador;
	public Transform player;
public AudioClip sonidoBaile1;
public AudioClip sonidoBaile2;
	
	public void Update () 
	{
	
	if(intro ==true)
	{
	baileTiempo = Time.deltaTime + baileTiempo;
	// With the default of 6, Boss_idle runs on the first frame past 6 s and clears intro, so this
	// runs once per intro.
	if (baileTiempo > tiempoBailefinal) 
		{
			Boss_idle();
		}
	}
	}
	
    public void OnControllerColliderHit(ControllerColliderHit hit) // objeto propio, variable interna
    	{
    	// The intro check stops repeat starts while the dance timer is running.
    	if(hit.gameObject.tag =="Boss" && intro==false)
    	{
    	GetComponent<AudioSource>().PlayOneShot(sonidoBaile1);
    	Boss_up();
    	
    	Destroy (controlador.gameObject);
    	}
    	
    	}
    
    public void Boss_up () 
	{
	intro = true;
	miBoss = GameObject.Find("BossOk");
	miBoss.GetComponent<Animation>().Play("Boss_up");
	}
	
	public void Boss_idle () 
	{
	GetComponent<AudioSource>().PlayOneShot(sonidoBaile2);
	// Clearing intro stops the Update timer; baileTiempo starts again for any later intro.
	intro = false;
	baileTiempo = 0;
	
	miBoss = GameObject.Find("BossOk");
	miBoss.GetComponent<Animation>().Play("Boss_idle");
	}

}
