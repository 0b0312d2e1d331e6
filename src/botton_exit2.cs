/*
 * Quits the application when this object is clicked.
 */
using UnityEngine;

public class botton_exit2 : MonoBehaviour {
	
	public void OnMouseDown()
	{
	
	Application.Quit();
	
	}
}
