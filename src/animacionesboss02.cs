using UnityEngine;

[RequireComponent(typeof(AudioSource))]
public class animacionesboss02 : MonoBehaviour {
	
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
	
	
	
    
    /// <summary>
    /// Each frame inside the trigger advances all three timers in this order.
    /// </summary>
    public void OnTriggerStay(Collider player) {
    
     if(player.CompareTag("Player")) {

Boss_up();
Boss_idle();
Boss_punchright();

 }
 }
 
 /// <summary>
 /// On the step that passes 1 second of stay, this plays its sound and animation once.
 /// </summary>
 public void Boss_up ()
 {
  Boss_uptiempo = Time.deltaTime + Boss_uptiempo;
    if (Boss_uptiempo > tiempoBoss_up && Boss_uptiempo - Time.deltaTime <= tiempoBoss_up) 
    {
	GetComponent<AudioSource>().PlayOneShot(sonidoBoss_up);
	GetComponent<Animation>().Play("Boss_up");
	}

 }
 /// <summary>
 /// Takes over once, on the step that passes 4.1 seconds.
 /// </summary>
 public void Boss_idle ()
 {
  Boss_idletiempo = Time.deltaTime + Boss_idletiempo;
  if(Boss_idletiempo > tiempoBoss_idle && Boss_idletiempo - Time.deltaTime <= tiempoBoss_idle)
  {
   GetComponent<AudioSource>().PlayOneShot(sonidoBoss_idle);
   GetComponent<Animation>().Play("Boss_idle");
  }
 }
 /// <summary>
 /// Takes over once, on the step that passes 8 seconds.
 /// </summary>
 public void Boss_punchright ()
 {
  Boss_punchrighttiempo = Time.deltaTime + Boss_punchrighttiempo;
  if(Boss_punchrighttiempo > tiempoBoss_punchright && Boss_punchrighttiempo - Time.deltaTime <= tiempoBoss_punchright)
  {
   GetComponent<AudioSource>().PlayOneShot(sonidoBoss_punch);
   GetComponent<Animation>().Play("Boss_punchright");
  }
 }
 /// <summary>
 /// Clears the idle and punch timers once 10 seconds are reached; only the call that crosses the
 /// limit has any effect.
 /// </summary>
 public void Restart()
 {
 	Restart_tiempo = Time.deltaTime + Restart_tiempo;
 	if(Restart_tiempo > tiempo_Restart)
 	{
 	Boss_idletiempo = 0;
 	Boss_punchrighttiempo = 0;
 	}
 	
 }

}
