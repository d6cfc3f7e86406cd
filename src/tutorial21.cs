/*
 * Runs a short arrow-guided lesson on its own static step counter, separate from tutorial1's.
 * Start hides the captions and four arrows, sets the check preference to 1 and resets the step.
 * Update shows the intro for 3 s, then moves the highlight from arrow2 to arrow5 as the step
 * rises.
 */
using System;
using UnityEngine;

[Serializable]
public class tutorial21 : MonoBehaviour
{
	[NonSerialized]
	public static int tutorial;

	public GameObject arrow2;

	public GameObject arrow3;

	public GameObject arrow4;

	public GameObject arrow5;

	public float timecount;

	public GameObject text1;

	public GameObject text2;

	public AudioSource source;

	public AudioClip tap_sound;

	public virtual void Start()
	{
		arrow2.gameObject.SetActive(false);
		arrow3.gameObject.SetActive(false);
		arrow4.gameObject.SetActive(false);
		arrow5.gameObject.SetActive(false);
		text1.gameObject.SetActive(false);
		text2.gameObject.SetActive(false);
		PlayerPrefs.SetInt("check", 1);
		tutorial = 0;
		source.GetComponent(typeof(AudioSource));
		AudioSource audio = GetComponent<AudioSource>();
		audio.Play();
	}

	public virtual void Update()
	{
		if (tutorial == 0)
		{
			text1.gameObject.SetActive(true);
			timecount += Time.deltaTime;
			if (timecount >= 3)
			{
				tutorial = 1;
				source.PlayOneShot(tap_sound, 1);
			}
		}
		if (tutorial == 1)
		{
			arrow2.gameObject.SetActive(true);
			text1.gameObject.SetActive(false);
			text2.gameObject.SetActive(true);
		}
		// Steps 2 to 4 are not assigned in this class. Each one swaps the previous arrow for the
		// next one.
		if (tutorial == 2)
		{
			arrow2.gameObject.SetActive(false);
			arrow3.gameObject.SetActive(true);
		}
		if (tutorial == 3)
		{
			arrow3.gameObject.SetActive(false);
			arrow4.gameObject.SetActive(true);
		}
		if (tutorial == 4)
		{
			arrow4.gameObject.SetActive(false);
			arrow5.gameObject.SetActive(true);
		}
	}
}
