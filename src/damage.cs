using UnityEngine;

/// <summary>
/// Player health: fire drains it over time, and running out or falling below y -50 resets position
/// and health.
/// </summary>
public class damage : MonoBehaviour {

//vida parte
public float health = 180;
/// <summary>
/// Per second: at 38 per second, full health of 180 lasts about 4.7 seconds in fire.
/// </summary>
public float damageRate = 38;

public float maxhealth;

public void Awake() {
// Stores the health set in the Inspector as the value restored on Respawn.
maxhealth = health;
}

public void Update(){
// Strictly below zero, so health at exactly zero does not reset.
if(health < 0) Respawn();
if(transform.position.y < -50) Respawn();
}

public void Respawn() {
transform.position = new Vector3 (-31.74428f, -0.1323662f, 16.03696f);
health = maxhealth;

}

public void OnGUI () {
GUI.Box(new Rect (100, 100 , 150 , 30), "Soul:  " + Mathf.Round (health));

}

public void OnTriggerStay(Collider col) {

if (col.tag =="fire") health -= damageRate * Time.deltaTime; 
}

}
