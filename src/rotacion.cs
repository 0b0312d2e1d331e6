using UnityEngine;

/// <summary>
/// Spins the object about Y by a fixed amount every frame.
/// </summary>
public class rotacion : MonoBehaviour {
	
	public float cantidadRotacion =6f;
	
	// Use this for initialization
	public void Start () {
	
	}
	
	// Update is called once per frame
	public void Update () {
	// This depends on frame rate: at 60 fps, 6 degrees per frame is 360 degrees per second.
	transform.Rotate(new Vector3(0, cantidadRotacion, 0));
	}
}
