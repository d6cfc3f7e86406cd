using System;
using UnityEngine;

/// <summary>
/// Washing tutorial: after the first hint the soap piece may be dropped (step 1); the soap wash of
/// step 2 runs 9.3 s, as in main31, then the soda piece may be dropped (step 3); the soda wash of
/// step 4 runs 6.6 s, then the cord's turn comes (step 7).
/// </summary>
[Serializable]
public class tutorial31 : MonoBehaviour
{
	[NonSerialized]
	public static int tutorial;

	public GameObject soapanim;

	public GameObject sodaanim;

	public GameObject arrow5;

	public GameObject loading;

	public GameObject text1;

	public float timecount;

	public AudioSource source;

	public AudioClip tap_sound;

	public virtual void Start()
	{
		soapanim.gameObject.SetActive(false);
		sodaanim.gameObject.SetActive(false);
		arrow5.gameObject.SetActive(false);
		loading.gameObject.SetActive(false);
		tutorial = 0;
		source.GetComponent(typeof(AudioSource));
		AudioSource audio = GetComponent<AudioSource>();
		audio.Play();
	}

	public virtual void Update()
	{
		if (tutorial == 0)
		{
			timecount += Time.deltaTime;
			if (timecount >= 3)
			{
				text1.gameObject.SetActive(false);
				timecount = 0;
				tutorial = 1;
				source.PlayOneShot(tap_sound, 1);
			}
		}
		// tutorial_soap31 moves step 1 to 2 and shows the soap wash.
		if (tutorial == 2)
		{
			timecount += Time.deltaTime;
			if (timecount >= 9.3f)
			{
				soapanim.gameObject.SetActive(false);
				timecount = 0;
				tutorial = 3;
				source.PlayOneShot(tap_sound, 1);
			}
		}
		// tutorial_soda31 moves step 3 to 4 and shows the soda wash.
		if (tutorial == 4)
		{
			timecount += Time.deltaTime;
			if (timecount >= 6.6f)
			{
				sodaanim.gameObject.SetActive(false);
				timecount = 0;
				tutorial = 7;
				source.PlayOneShot(tap_sound, 1);
			}
		}
	}
}
