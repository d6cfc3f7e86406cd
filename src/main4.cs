/*
 * Keeps only the background and g object that match the stored color preference and hides the
 * other eight. Update does nothing.
 */
using System;
using UnityEngine;

[Serializable]
public class main4 : MonoBehaviour
{
	public GameObject bg01;

	public GameObject bg02;

	public GameObject bg03;

	public GameObject bg04;

	public GameObject bg05;

	public GameObject g01;

	public GameObject g02;

	public GameObject g03;

	public GameObject g04;

	public GameObject g05;

	public virtual void Start()
	{
		// Values 1 to 5 select bgN and gN. The chosen pair is not touched, so it keeps whatever
		// active state the scene gave it. Any other value skips every branch and leaves all ten
		// objects as they are; this includes 0, which GetInt returns when the key was never saved.
		// For example, color 3 hides bg01, bg02, bg04, bg05 and g01, g02, g04, g05.
		if (PlayerPrefs.GetInt("color") == 1)
		{
			bg02.gameObject.SetActive(false);
			bg03.gameObject.SetActive(false);
			bg04.gameObject.SetActive(false);
			bg05.gameObject.SetActive(false);
			g02.gameObject.SetActive(false);
			g03.gameObject.SetActive(false);
			g04.gameObject.SetActive(false);
			g05.gameObject.SetActive(false);
		}
		else if (PlayerPrefs.GetInt("color") == 2)
		{
			bg01.gameObject.SetActive(false);
			bg03.gameObject.SetActive(false);
			bg04.gameObject.SetActive(false);
			bg05.gameObject.SetActive(false);
			g01.gameObject.SetActive(false);
			g03.gameObject.SetActive(false);
			g04.gameObject.SetActive(false);
			g05.gameObject.SetActive(false);
		}
		else if (PlayerPrefs.GetInt("color") == 3)
		{
			bg02.gameObject.SetActive(false);
			bg01.gameObject.SetActive(false);
			bg04.gameObject.SetActive(false);
			bg05.gameObject.SetActive(false);
			g02.gameObject.SetActive(false);
			g01.gameObject.SetActive(false);
			g04.gameObject.SetActive(false);
			g05.gameObject.SetActive(false);
		}
		else if (PlayerPrefs.GetInt("color") == 4)
		{
			bg02.gameObject.SetActive(false);
			bg03.gameObject.SetActive(false);
			bg01.gameObject.SetActive(false);
			bg05.gameObject.SetActive(false);
			g02.gameObject.SetActive(false);
			g03.gameObject.SetActive(false);
			g01.gameObject.SetActive(false);
			g05.gameObject.SetActive(false);
		}
		else if (PlayerPrefs.GetInt("color") == 5)
		{
			bg02.gameObject.SetActive(false);
			bg03.gameObject.SetActive(false);
			bg04.gameObject.SetActive(false);
			bg01.gameObject.SetActive(false);
			g02.gameObject.SetActive(false);
			g03.gameObject.SetActive(false);
			g04.gameObject.SetActive(false);
			g01.gameObject.SetActive(false);
		}
	}

	/// <summary>
	/// Empty, because the selection runs only once in Start; a change to the preference takes
	/// effect when the scene is next loaded.
	/// </summary>
	public virtual void Update()
	{
	}
}
