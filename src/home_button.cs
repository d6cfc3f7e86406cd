/*
 * Returns to the Menu scene when the collider is clicked, after playing the sound if "sfx" is 1
 * and showing the loading object.
 */
using System;
using UnityEngine;

[Serializable]
public class home_button : MonoBehaviour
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
			// Time.timeScale is global and is kept across scene loads. Resetting it here stops a
			// paused or slowed game clock from carrying into the menu.
			Time.timeScale = 1f;
			loading.gameObject.SetActive(true);
			Application.LoadLevel("Menu");
		}
	}
}
