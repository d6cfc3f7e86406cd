/*
 * Start button for a timed phase. A click on this object's collider plays the button sound if sfx
 * is 1, swaps bg01 for bg02, hides the start button and raises the static check flag.
 */
using System;
using UnityEngine;

[Serializable]
public class main24 : MonoBehaviour
{
	public GameObject bg01;

	public GameObject bg02;

	public Transform startbutton;

	public float timecount;

	[NonSerialized]
	public static bool check;

	public AudioSource source;

	public AudioClip button_sound;

	static main24()
	{
		check = false;
	}

	public virtual void Start()
	{
		bg02.gameObject.SetActive(false);
		check = false;
		source.GetComponent(typeof(AudioSource));
	}

	public virtual void Update()
	{
		RaycastHit hitInfo = default(RaycastHit);
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		if (GetComponent<Collider>().Raycast(ray, out hitInfo, 100f) && Input.GetMouseButtonDown(0))
		{
			if (PlayerPrefs.GetInt("sfx") == 1)
			{
				source.PlayOneShot(button_sound, 1f);
			}
			bg01.gameObject.SetActive(false);
			bg02.gameObject.SetActive(true);
			check = true;
			startbutton.gameObject.SetActive(false);
		}
	}
}
