/*
 * Shows exactly one of five water transforms at a time, picked each frame from the static counter
 * i modulo 5. Start first hides all five and the loading object, and plays the attached audio only
 * when the bgm preference is 1.
 */
using System;
using UnityEngine;

[Serializable]
public class main22 : MonoBehaviour
{
	public Transform waterA;

	public Transform waterB;

	public Transform waterC;

	public Transform waterD;

	public Transform waterE;

	public GameObject loading;

	[NonSerialized]
	public static int i = 5000;

	public virtual void Start()
	{
		waterA.gameObject.SetActive(false);
		waterB.gameObject.SetActive(false);
		waterC.gameObject.SetActive(false);
		waterD.gameObject.SetActive(false);
		waterE.gameObject.SetActive(false);
		loading.gameObject.SetActive(false);
		AudioSource audio = GetComponent<AudioSource>();
		if (PlayerPrefs.GetInt("bgm") == 1)
		{
			audio.Play();
		}
	}

	public virtual void Update()
	{
		// Each branch writes all five flags, so the previously shown transform is hidden. A
		// negative i gives a negative remainder in C#, matches no branch and leaves the objects
		// unchanged.
		if (i % 5 == 0)
		{
			waterA.gameObject.SetActive(true);
			waterB.gameObject.SetActive(false);
			waterC.gameObject.SetActive(false);
			waterD.gameObject.SetActive(false);
			waterE.gameObject.SetActive(false);
		}
		else if (i % 5 == 1)
		{
			waterA.gameObject.SetActive(false);
			waterB.gameObject.SetActive(true);
			waterC.gameObject.SetActive(false);
			waterD.gameObject.SetActive(false);
			waterE.gameObject.SetActive(false);
		}
		else if (i % 5 == 2)
		{
			waterA.gameObject.SetActive(false);
			waterB.gameObject.SetActive(false);
			waterC.gameObject.SetActive(true);
			waterD.gameObject.SetActive(false);
			waterE.gameObject.SetActive(false);
		}
		else if (i % 5 == 3)
		{
			waterA.gameObject.SetActive(false);
			waterB.gameObject.SetActive(false);
			waterC.gameObject.SetActive(false);
			waterD.gameObject.SetActive(true);
			waterE.gameObject.SetActive(false);
		}
		else if (i % 5 == 4)
		{
			waterA.gameObject.SetActive(false);
			waterB.gameObject.SetActive(false);
			waterC.gameObject.SetActive(false);
			waterD.gameObject.SetActive(false);
			waterE.gameObject.SetActive(true);
		}
	}
}
