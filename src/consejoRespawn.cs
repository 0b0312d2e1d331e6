/*
 * Shows the static mensaje on this GUIText while textoRespawnSi is set, and hides it after 5
 * seconds. collisionRespawn sets both fields.
 */
using UnityEngine;

public class consejoRespawn : MonoBehaviour {
	
	public static bool textoRespawnSi;
	public static string mensaje;
	
	private float contador;
	
	
	// Use this for initialization
	public void Start () {
	contador = 0;
	textoRespawnSi= false;
	GetComponent<GUIText> ().text = string.Empty;
	}
	
	// Update is called once per frame
	public void Update () {
	if(textoRespawnSi == true){
	GetComponent<GUIText> ().enabled = true;
	GetComponent<GUIText> ().text = mensaje;
	// If a new message arrives while one is shown, the text changes but the 5-second count keeps
	// going.
	contador += Time.deltaTime;
	}
	if(contador >= 5) {
		textoRespawnSi = false;
		GetComponent<GUIText> ().enabled = false;
		contador = 0;
		
	}
	}
}
