/*
 * Toggles a pause each time the Jump button is released by switching Time.timeScale between 0 and
 * 1, and tracks the state in paused.
 */
using System;
using UnityEngine;
[Serializable]
public class PauseButton : MonoBehaviour
{
	public bool paused;
	public PauseButton()
	{
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		if (UnityEngine.Input.GetButtonUp("Jump"))
		{
			if (!this.paused)
			{
				// A timeScale of 0 stops scaled time, so deltaTime-driven motion halts while
				// Update keeps running and can still unpause.
				UnityEngine.Time.timeScale = 0;
				this.paused = true;
			}
			else
			{
				UnityEngine.Time.timeScale = 1;
				this.paused = false;
			}
		}
	}

	public virtual void Main()
	{
	}
}
