using UnityEngine;

public class rotacionheart : MonoBehaviour {


public float cantidadRotacion = 6.0f;
public float speed = 5;

	// Use this for initialization
	public void Start () {



	}
	
	// Update is called once per frame
	public void Update () 



		{
		// Rotation is per frame, not per second, so spin speed follows frame rate: 6 degrees at 60
		// fps is 360 degrees per second.
		transform.Rotate (new Vector3 (0f, cantidadRotacion, 0f));

		// Drift is scaled by deltaTime: speed 5 moves 5 units per second along local X.
		transform.Translate(new Vector3(speed * Time.deltaTime, 0, 0));

		}

}
