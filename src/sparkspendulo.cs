using UnityEngine;

public class sparkspendulo : MonoBehaviour {
	
public Rigidbody objectPrefabs;
public Transform PointCreation;


// Use this for initialization
	public void Start () {

	}
	
	// Update is called once per frame
	public void Update () { }


public void OnTriggerEnter(Collider other){

// Only colliders tagged "Pendulo" spawn; every swing back into the zone adds another copy.
if (other.CompareTag("Pendulo"))	 
	Instantiate(objectPrefabs, PointCreation.position, Quaternion.identity);

	}

}
