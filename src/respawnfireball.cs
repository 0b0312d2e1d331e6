/*
 * Each frame, destroys its object once it falls below a height of -1000 or has existed longer than
 * tiempoFireball seconds (500 by default).
 */
using System;
using UnityEngine;
[Serializable]
public class respawnfireball : MonoBehaviour
{
	public float fireballtiempo;
	public int tiempoFireball;
	public respawnfireball()
	{
		this.tiempoFireball = 500;
	}

	public virtual void Update()
	{
		// The height check catches objects that fall out of the level long before the time limit.
		if (!(this.transform.position.y >= -1000))
		{
			UnityEngine.Object.Destroy(this.gameObject);
		}
		this.fireballtiempo += UnityEngine.Time.deltaTime;
		// The time limit is strictly greater than, so at 60 fps about 30,000 frames pass before it
		// triggers.
		if (!(this.fireballtiempo <= this.tiempoFireball))
		{
			UnityEngine.Object.Destroy(this.gameObject);
		}
	}
	public virtual void Main()
	{
	}
}
