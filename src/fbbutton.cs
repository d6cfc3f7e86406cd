/*
 * Hides the loading object at start. When this object's collider is clicked, it plays the button
 * sound, and only if the "sfx" preference is 1.
 */
using System;
using UnityEngine;

[Serializable]
public class fbbutton : MonoBehaviour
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
		if (GetComponent<Collider>().Raycast(ray, out hitInfo, 100f) && Input.GetMouseButtonDown(0) && PlayerPrefs.GetInt("sfx") == 1)
		{
			source.PlayOneShot(button_sound, 1f);
		}
	}
}
