/*
 * Shows the finish button once seven seconds have built up while main24.check is true. The timer
 * only advances while that flag is set, and the button stays shown afterwards.
 */
using System;
using UnityEngine;

[Serializable]
public class main242 : MonoBehaviour
{
	public float timecount;

	public Transform finishbutton;

	public GameObject loading;

	public virtual void Start()
	{
		loading.gameObject.SetActive(false);
		finishbutton.gameObject.SetActive(false);
		AudioSource audio = GetComponent<AudioSource>();
		if (PlayerPrefs.GetInt("bgm") == 1)
		{
			audio.Play();
		}
	}

	public virtual void Update()
	{
		if (main24.check == true)
		{
			timecount += Time.deltaTime;
		}
		if (timecount >= 7f)
		{
			finishbutton.gameObject.SetActive(true);
		}
	}
}
