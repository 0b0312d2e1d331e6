/*
 * Each frame a 5-unit ray is cast forward to look for a door tagged puerta2. With at least one
 * key, the door opens and the key icon named llave_gui is hidden. Without a key, a hint goes to
 * consejo. Keys are picked up by touching objects named llave, and an open door closes itself
 * after tiempoAbierta seconds.
 */
using UnityEngine;

[RequireComponent(typeof(AudioSource))]
public class collisions1 : MonoBehaviour {
	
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
			// The key count is only read, never lowered, so once a key is held the door opens
			// again each time it has closed and is faced.
			if(miChoque.collider.gameObject.tag == "puerta2" && puertaAbierta == false && coger_llave.cantidad_Llave >=1) { 
				miCasa2 = miChoque.collider.gameObject;
				PuertaCasa(sonidoAbierto, true, "abrir2",miCasa2);
				GameObject.Find("llave_gui").GetComponent<GUITexture>().enabled = false;
			}else if(miChoque.collider.gameObject.tag == "puerta2" && puertaAbierta == false && coger_llave.cantidad_Llave < 1){
				// While the ray stays on the door, this is set again every frame.
				consejo.mensaje ="YOU NEED ONE KEY";
				consejo.textoSi=true;
			}
		}
		
		
		
	if(puertaAbierta == true){
	puertaTiempo = Time.deltaTime + puertaTiempo;
	if (puertaTiempo > tiempoAbierta) 
	{
	PuertaCasa(sonidoCerrado,false,"cerrar2",miCasa2);
	puertaTiempo = 0;
	} 
	}
	
	}
	
	/// <summary>
	/// The hit collider needs a parent with an Animation that holds the clip.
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
    // Keys are matched by name, not tag.
    coger_llave.cantidad_Llave ++;
    	GetComponent<AudioSource>().PlayOneShot(llave_sonido);
    	Destroy(objetoCol.gameObject);
    }
    
    }
    
    

}
