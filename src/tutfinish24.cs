/*
 * Start hides the loading object. After that, a left click whose ray hits this object's collider
 * within 100 units plays a button sound if sfx is 1, shows loading, saves 3 under tutorial-menu
 * and loads the tutorial-menu scene.
 */
using System;
using UnityEngine;

[Serializable]
public class tutfinish24 : MonoBehaviour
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
		RaycastHit hit = default(RaycastHit);
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		if (GetComponent<Collider>().Raycast(ray, out hit, 100f) && Input.GetMouseButtonDown(0))
		{
			if (PlayerPrefs.GetInt("sfx") == 1)
			{
				source.PlayOneShot(button_sound, 1);
			}
			loading.gameObject.SetActive(true);
			PlayerPrefs.SetInt("tutorial-menu", 3);
			Application.LoadLevel("tutorial-menu");
		}
	}
}
