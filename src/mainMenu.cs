/*
 * Start hides the eight town objects and the loading object, and plays audio if bgm is 1. Update
 * then reads the menu preference every frame and shows the chosen town's plain object together
 * with the "l" variant of each other town.
 */
using System;
using UnityEngine;

[Serializable]
public class mainMenu : MonoBehaviour
{
	public GameObject town1;

	public GameObject town1l;

	public GameObject town2;

	public GameObject town2l;

	public GameObject town3;

	public GameObject town3l;

	public GameObject town4;

	public GameObject town4l;

	public GameObject loading;

	public virtual void Start()
	{
		town1.gameObject.SetActive(false);
		town1l.gameObject.SetActive(false);
		town2.gameObject.SetActive(false);
		town2l.gameObject.SetActive(false);
		town3.gameObject.SetActive(false);
		town3l.gameObject.SetActive(false);
		town4.gameObject.SetActive(false);
		town4l.gameObject.SetActive(false);
		loading.gameObject.SetActive(false);
		AudioSource audio = GetComponent<AudioSource>();
		if (PlayerPrefs.GetInt("bgm") == 1)
		{
			audio.Play();
		}
	}

	public virtual void Update()
	{
		// Update only turns objects on and never off. If menu changes while the scene runs,
		// objects shown for the earlier value stay active. Example: menu 2 shows town2, town1l,
		// town3l and town4l, while a value outside 1 to 4 shows nothing.
		if (PlayerPrefs.GetInt("menu") == 1)
		{
			town1.gameObject.SetActive(true);
			town2l.gameObject.SetActive(true);
			town3l.gameObject.SetActive(true);
			town4l.gameObject.SetActive(true);
		}
		else if (PlayerPrefs.GetInt("menu") == 2)
		{
			town2.gameObject.SetActive(true);
			town1l.gameObject.SetActive(true);
			town3l.gameObject.SetActive(true);
			town4l.gameObject.SetActive(true);
		}
		else if (PlayerPrefs.GetInt("menu") == 3)
		{
			town3.gameObject.SetActive(true);
			town1l.gameObject.SetActive(true);
			town2l.gameObject.SetActive(true);
			town4l.gameObject.SetActive(true);
		}
		else if (PlayerPrefs.GetInt("menu") == 4)
		{
			town4.gameObject.SetActive(true);
			town1l.gameObject.SetActive(true);
			town2l.gameObject.SetActive(true);
			town3l.gameObject.SetActive(true);
		}
	}
}
