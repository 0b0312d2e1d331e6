/*
 * Waits segundosEspera seconds after the scene starts, logs the time, then loads the Home scene.
 */
using UnityEngine;
using System.Collections;

public class introgame : MonoBehaviour {
	public float segundosEspera = 5.0f;
 
	public void Start() {
     StartCoroutine(Whait());
	}

	public IEnumerator Whait() {
     yield return new WaitForSeconds (segundosEspera);
     print(Time.time);
     Application.LoadLevel("Home");
	}
}
