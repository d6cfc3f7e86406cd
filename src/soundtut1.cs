/*
 * Plays the attached AudioSource once when the shared tutorial1.tutorial step reaches 3, 15 or 19.
 * It stops the sound at 4, 16 or 20 and clears playsound there, so the next prompt step can play
 * it again.
 */
using System;
using UnityEngine;

[Serializable]
public class soundtut1 : MonoBehaviour
{
	public bool playsound;

	public AudioSource sourceL;

	public virtual void Start()
	{
		sourceL = (AudioSource)GetComponent(typeof(AudioSource));
	}

	public virtual void Update()
	{
		if (tutorial1.tutorial == 3 && !playsound)
		{
			sourceL.Play();
			playsound = true;
		}
		if (tutorial1.tutorial == 15 && !playsound)
		{
			sourceL.Play();
			playsound = true;
		}
		if (tutorial1.tutorial == 19 && !playsound)
		{
			sourceL.Play();
			playsound = true;
		}
		if (tutorial1.tutorial == 4 || tutorial1.tutorial == 16 || tutorial1.tutorial == 20)
		{
			sourceL.Stop();
			playsound = false;
		}
	}
}
