/*
 * Each frame a ray casts 5 units forward for a puerta2 door. The door opens only with two or more
 * keys, and it shows a consejo hint with fewer. Touching objects named llave adds to the shared
 * key count, and an open door closes on its own after tiempoAbierta seconds.
 */
using UnityEngine;

[RequireComponent(typeof(AudioSource))]
public class collisions2 : MonoBehaviour {
	
	private bool puertaAbierta;
	private float puertaTiempo;
	private GameObject miCasa2;


	public AudioClip llave_sonido;
	public int tiempoAbierta = 3;
	public AudioClip sonidoAbierto;
	public AudioClip sonidoCerrado;
	




	public void Update () {
		RaycastHit miChoque;
		
		if (Physics.Raycast(transform.position, transform.forward, out miChoque, 5)) {
			// Keys are checked, not spent. With two held, the door reopens whenever it has closed
			// and the ray finds it again.
			if(miChoque.collider.gameObject.tag == "puerta2" && puertaAbierta == false && coger_llave.cantidad_Llave >=2) { 
				miCasa2 = miChoque.collider.gameObject;
				PuertaCasa(sonidoAbierto, true, "abrir2",miCasa2);
				GameObject.Find("llave_gui").GetComponent<GUITexture>().enabled = false;
			}else if(miChoque.collider.gameObject.tag == "puerta2" && puertaAbierta == false && coger_llave.cantidad_Llave < 2){
			consejo.mensaje ="TWO KEYS FOR LOST";
			consejo.textoSi=true;
			}
		}
		
	if(puertaAbierta == true){
	puertaTiempo = Time.deltaTime + puertaTiempo;
	if (puertaTiempo > tiempoAbierta) 
	{
	// miCasa2 holds the door stored on opening, so the same door closes.
	PuertaCasa(sonidoCerrado,false,"cerrar2",miCasa2);
	puertaTiempo = 0;
	} 
	}
	
	}
	
	/// <summary>
	/// Plays the clip on the parent of the hit collider, which must carry an Animation with that
	/// clip.
	/// </summary>
	public void PuertaCasa (AudioClip otroSonido, bool comprobarPuerta, string otraAnimacion, GameObject estaPuerta)	
	{
	GetComponent<AudioSource>().PlayOneShot(otroSonido);
	puertaAbierta = comprobarPuerta;
	estaPuerta.transform.parent.GetComponent<Animation>().Play(otraAnimacion);
	
	}
    
    public void OnControllerColliderHit(ControllerColliderHit objetoCol)
    {
    if(objetoCol.gameObject.name =="llave")
    {
    // This is the same static counter that coger_llave resets in Start.
    coger_llave.cantidad_Llave ++;
    	GetComponent<AudioSource>().PlayOneShot(llave_sonido);
    	Destroy(objetoCol.gameObject);
    }
    
    }
    
    

}
