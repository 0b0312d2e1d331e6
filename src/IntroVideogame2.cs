/*
 * Starts full-screen playback of a bundled movie on black; any input cancels it.
 */
using UnityEngine;

public class IntroVideogame2 : MonoBehaviour {
	
public void Start(){

	//use this for initialization

	Handheld.PlayFullScreenMovie("intronivel.mp4", Color.black, FullScreenMovieControlMode.CancelOnInput);
	}
}
