/*
 * When a left click's ray hits this object's own collider within 100 units, it shows loading,
 * saves 2 under tutorial-menu and loads that scene.
 */
using System;
using UnityEngine;

[Serializable]
public class tutfinish1 : MonoBehaviour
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
		RaycastHit hit = default(RaycastHit);
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		if (GetComponent<Collider>().Raycast(ray, out hit, 100f) && Input.GetMouseButtonDown(0))
		{
			// The button sound needs sfx set to 1. Any other stored value, or no key, leaves the
			// click silent.
			if (PlayerPrefs.GetInt("sfx") == 1)
			{
				source.PlayOneShot(button_sound, 1);
			}
			loading.gameObject.SetActive(true);
			PlayerPrefs.SetInt("tutorial-menu", 2);
			Application.LoadLevel("tutorial-menu");
		}
	}
}
