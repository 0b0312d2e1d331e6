using UnityEngine;

public class skullFloorPrefabscreation : MonoBehaviour {

public Rigidbody objectPrefabs;
public Transform PointCreation;

	// Use this for initialization
	public void Start () {}
	
	// Update is called once per frame
	public void Update () {}

public void OnTriggerEnter(Collider player){


// Only colliders tagged "Player" spawn a copy; each entry spawns one more, with no limit on how
// many.
if (player.CompareTag("Player"))
	Instantiate(objectPrefabs, PointCreation.position, Quaternion.identity);

	}

}
