/*
 * Leaves the results screen when the collider is clicked.
 */
using System;
using UnityEngine;

[Serializable]
public class final_button : MonoBehaviour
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
			// Chooses the next scene by whether the key has ever been set. Without it the tutorial
			// menu opens. With it, "menu" is set to 1 and the Menu scene loads.
			if (!PlayerPrefs.HasKey("tutorial_a"))
				Application.LoadLevel("tutorial-menu");
			else
			{
				PlayerPrefs.SetInt("menu", 1);
				Application.LoadLevel("Menu");
			}
		}
	}
}
