/*
 * Returns to the menu when the collider is clicked.
 */
using System;
using UnityEngine;

[Serializable]
public class finish1 : MonoBehaviour
{
	public GameObject loading;

	public AudioSource source;

	public AudioClip button_sound;

	public virtual void Start()
	{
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
			// Shows the loading object, plays the sound if "sfx" is 1 and stores 2 under "menu"
			// before the Menu scene loads.
			loading.gameObject.SetActive(true);
			PlayerPrefs.SetInt("menu", 2);
			Application.LoadLevel("Menu");
		}
	}
}
