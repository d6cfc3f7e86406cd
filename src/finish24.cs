/*
 * Hides the loading object at start. On a click it shows the loading object, stores 3 under "menu"
 * and loads the Menu scene.
 */
using System;
using UnityEngine;

[Serializable]
public class finish24 : MonoBehaviour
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
			// The "menu" key is read by code outside this class, after the Menu scene opens.
			PlayerPrefs.SetInt("menu", 3);
			Application.LoadLevel("Menu");
		}
	}
}
