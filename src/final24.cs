/*
 * Hides the loading object at start. A click on the collider plays the button sound if "sfx" is 1
 * and then shows the loading object, without loading a scene here.
 */
using System;
using UnityEngine;

[Serializable]
public class final24 : MonoBehaviour
{
	public GameObject loading;

	public AudioSource source;

	public AudioClip button_sound;

	public virtual void Start()
	{
		loading.gameObject.SetActive(false);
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
			loading.gameObject.SetActive(true);
		}
	}
}
