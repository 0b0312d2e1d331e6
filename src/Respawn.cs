/*
 * When an object tagged Player enters this trigger, the player object is moved to SpawnPoint.
 */
using UnityEngine;

public class Respawn : MonoBehaviour {

	public Transform SpawnPoint;

    public GameObject player;

	public void OnTriggerEnter(Collider  col){
		
			if (col.tag == "Player")
		
				player.transform.position = SpawnPoint.position;
	
		}

}
