/*
 * Shows a key icon driven by the static cantidad_Llave, which collisions1 and collisions2
 * increment and Start sets back to zero.
 */
using UnityEngine;

public class coger_llave : MonoBehaviour {
	public Texture2D Llave_tex;
	public Texture2D Llave2_tex;
	public static int cantidad_Llave;
	
	public void Start () {
		GetComponent<GUITexture>().enabled = false;
		cantidad_Llave = 0;
	}
	
	public void Update () {
		// At exactly one key it shows Llave_tex. At any other count it only swaps in Llave2_tex
		// and leaves visibility as it was.
		if(cantidad_Llave == 1) {
			GetComponent<GUITexture>().texture = Llave_tex;
			GetComponent<GUITexture>().enabled = true; 
		}else {
			GetComponent<GUITexture>().texture = Llave2_tex;
		}
	
	}
}
