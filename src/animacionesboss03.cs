/*
 * Three timers advance together while the player stays in this trigger, and each one fires its own
 * sound and clip on the step that crosses its limit. Up fires at 1 s, idle at 4.1 s and punch at 8
 * s.
 */
using UnityEngine;

[RequireComponent(typeof(AudioSource))]
public class animacionesboss03 : MonoBehaviour {
	
	public Camera cameraBoss;
	public Camera cameraGolpe;
	public float Boss_uptiempo;
	public float tiempoBoss_up = 1f;
	
	public float Boss_idletiempo;
	public float tiempoBoss_idle = 4.1f;
	
	public float Boss_punchrighttiempo;
	public float tiempoBoss_punchright = 8f;
	
	
	public float Restart_tiempo;
	public float tiempo_Restart = 10;
	
	
	public AudioClip sonidoBoss_up;
	public AudioClip sonidoBoss_idle;
	public AudioClip sonidoBoss_punch;
	
	
	
    
    public void OnTriggerStay(Collider player) {
    
     if(player.CompareTag("Player")) {
	// The timers grow only while the player is inside, so leaving pauses them. Nothing here resets
	// them, so each clip plays once per component lifetime.
	Boss_uptiempo = Time.deltaTime + Boss_uptiempo;
	Boss_idletiempo = Time.deltaTime + Boss_idletiempo;
	Boss_punchrighttiempo = Time.deltaTime + Boss_punchrighttiempo;
	
	// Example: if a step takes the timer from 0.99 to 1.01, the first test passes and the previous
	// value 0.99 is within the limit, so the block runs. Later steps fail the second test.
	if (Boss_uptiempo > tiempoBoss_up && Boss_uptiempo - Time.deltaTime <= tiempoBoss_up) 
	{
	GetComponent<AudioSource>().PlayOneShot(sonidoBoss_up);
	// Each clip plays once, on the step that passes its time, and stops the one before: idle
	// after 4.1 s, punch after 8 s.
	GetComponent<Animation>().Stop();
	GetComponent<Animation>().Play("Boss_up");
	}
 
	if(Boss_idletiempo > tiempoBoss_idle && Boss_idletiempo - Time.deltaTime <= tiempoBoss_idle)
	{
	GetComponent<AudioSource>().PlayOneShot(sonidoBoss_idle);
	GetComponent<Animation>().Stop();
	GetComponent<Animation>().Play("Boss_idle");
	}
	
	if(Boss_punchrighttiempo > tiempoBoss_punchright && Boss_punchrighttiempo - Time.deltaTime <= tiempoBoss_punchright)
	{
	GetComponent<AudioSource>().PlayOneShot(sonidoBoss_punch);
	GetComponent<Animation>().Stop();
	GetComponent<Animation>().Play("Boss_punchright");
	}
 }
 }
 	
 }
