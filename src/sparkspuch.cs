using UnityEngine;

/// <summary>
/// Spawns the floor-strike effect where a "Punch" collider enters.
/// </summary>
public class sparkspuch : MonoBehaviour {
	
	public GameObject floorstrike;
	public Transform PuntoDisparo;
	
	// Use this for initialization
	public void Start () {
	
	}
	
	// Update is called once per frame
	public void Update () {
	
	}
	
	 public void OnTriggerEnter(Collider other) {
	      if(other.CompareTag("Punch")) {
	Instantiate(floorstrike,PuntoDisparo.position,Quaternion.identity);
	}
	}
}
