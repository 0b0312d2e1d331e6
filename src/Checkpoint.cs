/*
 * When an object tagged Player enters this trigger, SpawnPoint is moved to this checkpoint's
 * position.
 */
using UnityEngine;

public class Checkpoint : MonoBehaviour {
	
	public Transform SpawnPoint;

    public void OnTriggerEnter(Collider  col){
	
    if (col.tag == "Player")
	SpawnPoint.position = new Vector3(transform.position.x,transform.position.y,transform.position.z);

	}
}
