using System;
using UnityEngine;

/// <summary>
/// Shows exactly one of five water frames, chosen by the shared counter i modulo 5, and starts
/// background music when the saved "bgm" setting is 1.
/// </summary>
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
		((Component)waterA).gameObject.SetActive(false);
		((Component)waterB).gameObject.SetActive(false);
		((Component)waterC).gameObject.SetActive(false);
		((Component)waterD).gameObject.SetActive(false);
		((Component)waterE).gameObject.SetActive(false);
		loading.gameObject.SetActive(false);
		AudioSource component = ((Component)this).GetComponent<AudioSource>();
		// Any value other than 1, including a missing key read as 0, leaves the music off.
		if (PlayerPrefs.GetInt("bgm") == 1)
		{
			component.Play();
		}
	}

	public virtual void Update()
	{
		// A negative i gives a negative remainder in C#, which matches no branch and leaves the
		// last frame shown.
		if (i % 5 == 0)
		{
			((Component)waterA).gameObject.SetActive(true);
			((Component)waterB).gameObject.SetActive(false);
			((Component)waterC).gameObject.SetActive(false);
			((Component)waterD).gameObject.SetActive(false);
			((Component)waterE).gameObject.SetActive(false);
		}
		else if (i % 5 == 1)
		{
			((Component)waterA).gameObject.SetActive(false);
			((Component)waterB).gameObject.SetActive(true);
			((Component)waterC).gameObject.SetActive(false);
			((Component)waterD).gameObject.SetActive(false);
			((Component)waterE).gameObject.SetActive(false);
		}
		else if (i % 5 == 2)
		{
			((Component)waterA).gameObject.SetActive(false);
			((Component)waterB).gameObject.SetActive(false);
			((Component)waterC).gameObject.SetActive(true);
			((Component)waterD).gameObject.SetActive(false);
			((Component)waterE).gameObject.SetActive(false);
		}
		else if (i % 5 == 3)
		{
			((Component)waterA).gameObject.SetActive(false);
			((Component)waterB).gameObject.SetActive(false);
			((Component)waterC).gameObject.SetActive(false);
			((Component)waterD).gameObject.SetActive(true);
			((Component)waterE).gameObject.SetActive(false);
		}
		else if (i % 5 == 4)
		{
			((Component)waterA).gameObject.SetActive(false);
			((Component)waterB).gameObject.SetActive(false);
			((Component)waterC).gameObject.SetActive(false);
			((Component)waterD).gameObject.SetActive(false);
			((Component)waterE).gameObject.SetActive(true);
		}
	}
}
