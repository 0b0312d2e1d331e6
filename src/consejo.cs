/*
 * Shows the static mensaje on this GUIText while textoSi is set, and hides it 5 seconds later.
 */
using UnityEngine;

public class consejo : MonoBehaviour {
	
	public static bool textoSi;
	public static string mensaje;
	
	private float contador;
	
	
	// Use this for initialization
	public void Start () {
	contador = 0;
	textoSi= false;
	GetComponent<GUIText> ().text = string.Empty;
	}
	
	// Update is called once per frame
	public void Update () {
	if(textoSi == true){
	GetComponent<GUIText> ().enabled = true;
	GetComponent<GUIText> ().text = mensaje;
	// The counter runs only while the flag is set. Setting the flag again while the text is shown
	// does not restart it.
	contador += Time.deltaTime;
	}
	if(contador >= 5) {
		textoSi = false;
		GetComponent<GUIText> ().enabled = false;
		contador = 0;
		
	}
	}
}
