using UnityEngine;

/// <summary>
/// Spawns a rigidbody prefab at PointCreation each time a "Punch" collider enters.
/// </summary>
public class punchFloorPrefabscreation : MonoBehaviour {
	
	public Rigidbody objectPrefabs;
	public Transform PointCreation;
		
	// Use this for initialization
	public void Start () {
		
	}
	
	// Update is called once per frame
	public void Update () {
	
	}
	  /// <summary>
	  /// OnTriggerEnter fires once per entry, giving one spawn per punch contact.
	  /// </summary>
	  public void OnTriggerEnter(Collider other) {
	      if(other.CompareTag("Punch")) {
	Instantiate (objectPrefabs,PointCreation.position,Quaternion.identity);
	}
	}
}
