/*
 * When the character controller hits an object tagged caida, the player is frozen and sent to
 * SpawnPoint, and the fall sound and animacion2 play. After segundosEspera seconds, Whait gives
 * control back and plays animacion1.
 */
using UnityEngine;
using System.Collections;

[RequireComponent(typeof(AudioSource))]
public class Respawn2 : MonoBehaviour{
 
 public Transform SpawnPoint;
 public float segundosEspera= 5f;
 public float velocidad = 15;
 public GameObject player;
 public string animacion1;
 public string animacion2;
 public AudioClip sonidocaida;
 
public void OnControllerColliderHit(ControllerColliderHit hit)  { // variable interna
        
        if(hit.gameObject.tag == "caida")
        {
        // The controller stays off until Whait ends, so it cannot move the player during the wait.
        player.GetComponent<CharacterController>().enabled = false;
        GetComponent<AudioSource>().PlayOneShot(sonidocaida);
        GetComponent<Animation>().Play(animacion2);
        StartCoroutine(Whait());
        // StartCoroutine returns at the first yield, so the teleport happens at once and the wait
        // runs after it.
        player.transform.position = SpawnPoint.position;
        }
        }

public IEnumerator Whait() {
        yield return new WaitForSeconds (segundosEspera);
     		print(Time.time);
     		player.GetComponent<CharacterController>().enabled = true;
     		GetComponent<Animation>().Play(animacion1);
        }
}
