/*
 * Waits segundosEspera seconds after start, logs the time, then loads the W1_Stage_1.1 scene.
 */
using UnityEngine;
using System.Collections;

public class nivel01 : MonoBehaviour {
	public float segundosEspera = 5.0f;
 
	public void Start() {
     StartCoroutine(Whait());
	}

	public IEnumerator Whait() {
     yield return new WaitForSeconds (segundosEspera);
     print(Time.time);
     Application.LoadLevel("W1_Stage_1.1");
	}
}
