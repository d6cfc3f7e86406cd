/*
 * When the collider is clicked, it plays the button sound if "sfx" is 1, shows the loading object
 * and loads the "gameplay2-3" scene.
 */
using System;
using UnityEngine;

[Serializable]
public class finish22 : MonoBehaviour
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
			loading.gameObject.SetActive(true);
			Application.LoadLevel("gameplay2-3");
		}
	}
}
