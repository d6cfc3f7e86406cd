using System;
using UnityEngine;

/// <summary>
/// Intro scene that switches from the first panel to the second after 31.2 seconds.
/// </summary>
[Serializable]
public class intro : MonoBehaviour
{
	public GameObject A;

	public GameObject B;

	public GameObject button;

	public GameObject skip;

	public GameObject loading;

	/// <summary>
	/// Static, so intro_skip can move it on; Start resets it when the scene loads again.
	/// </summary>
	[NonSerialized]
	public static float timecount;

	public virtual void Start()
	{
		B.gameObject.SetActive(false);
		button.gameObject.SetActive(false);
		loading.gameObject.SetActive(false);
		timecount = 0;
		// Entering the intro sets "tutorial" to 1.
		PlayerPrefs.SetInt("tutorial", 1);
		AudioSource audio = GetComponent<AudioSource>();
		audio.Play();
	}

	public virtual void Update()
	{
		timecount += Time.deltaTime;
		// From 31.2 s on, this runs every frame, keeping B and the button shown and A and skip
		// hidden.
		if (timecount >= 31.2f)
		{
			A.gameObject.SetActive(false);
			B.gameObject.SetActive(true);
			button.gameObject.SetActive(true);
			skip.gameObject.SetActive(false);
		}
	}
}
