/*
 * When an object tagged callendo enters this trigger, this object plays sonidocallendo and the
 * animation named in animacion1.
 */
using UnityEngine;

[RequireComponent(typeof(AudioSource))]
public class Respawn1 : MonoBehaviour{
 
 public float segundosEspera= 5f;
 public string animacion1;
 public AudioClip sonidocallendo;
 
public void OnTriggerEnter(Collider  col){
		
			if (col.tag == "callendo")
			{
			GetComponent<AudioSource>().PlayOneShot(sonidocallendo);
			GetComponent<Animation>().Play(animacion1);
			}
	}

}
