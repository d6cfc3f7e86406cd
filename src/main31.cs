/*
 * Runs three timed phases that are signalled through the PlayerPrefs keys Base, Soda and Soap.
 * Start resets these keys and check30 to 0, and stores score3 and check3. When a key is set to 1
 * elsewhere, Update adds frame time, holds check30 at 1 and, for Base and Soda, sets the water
 * animator trigger. When the phase time is reached, Update hides the matching object, drops
 * check30 to 0, sets the key to 2 so the phase does not run again, and resets the timer.
 */
using System;
using UnityEngine;

[Serializable]
public class main31 : MonoBehaviour
{
	public GameObject silkbefore;

	public GameObject silkafter;

	public GameObject baseanim;

	public GameObject sodaanim;

	public GameObject soapanim;

	public Animator sodawater;

	public Animator basewater;

	public GameObject loading;

	/// <summary>
	/// A single timer serves all three phases. If two keys are 1 at the same time, each branch adds
	/// deltaTime, so the timer advances twice per frame.
	/// </summary>
	public float timecount;

	public virtual void Start()
	{
		baseanim.gameObject.SetActive(false);
		sodaanim.gameObject.SetActive(false);
		soapanim.gameObject.SetActive(false);
		silkafter.gameObject.SetActive(false);
		loading.gameObject.SetActive(false);
		sodawater.gameObject.GetComponent("Animator");
		basewater.gameObject.GetComponent("Animator");
		PlayerPrefs.SetInt("score3", 40);
		PlayerPrefs.SetInt("check3", 1);
		PlayerPrefs.SetInt("check30", 0);
		PlayerPrefs.SetInt("Base", 0);
		PlayerPrefs.SetInt("Soda", 0);
		PlayerPrefs.SetInt("Soap", 0);
		AudioSource audio = GetComponent<AudioSource>();
		if (PlayerPrefs.GetInt("bgm") == 1)
		{
			audio.Play();
		}
	}

	public virtual void Update()
	{
		if (PlayerPrefs.GetInt("Base") == 1)
		{
			timecount += Time.deltaTime;
			PlayerPrefs.SetInt("check30", 1);
			basewater.SetTrigger("base");
			if (timecount >= 6.6f)
			{
				baseanim.gameObject.SetActive(false);
				PlayerPrefs.SetInt("check30", 0);
				PlayerPrefs.SetInt("Base", 2);
				timecount = 0f;
			}
		}
		if (PlayerPrefs.GetInt("Soda") == 1)
		{
			timecount += Time.deltaTime;
			PlayerPrefs.SetInt("check30", 1);
			sodawater.SetTrigger("soda");
			if (timecount >= 6.6f)
			{
				sodaanim.gameObject.SetActive(false);
				PlayerPrefs.SetInt("check30", 0);
				PlayerPrefs.SetInt("Soda", 2);
				timecount = 0f;
			}
		}
		if (PlayerPrefs.GetInt("Soap") == 1)
		{
			timecount += Time.deltaTime;
			PlayerPrefs.SetInt("check30", 1);
			if (timecount >= 9.3f)
			{
				soapanim.gameObject.SetActive(false);
				PlayerPrefs.SetInt("check30", 0);
				PlayerPrefs.SetInt("Soap", 2);
				timecount = 0f;
			}
		}
	}
}
