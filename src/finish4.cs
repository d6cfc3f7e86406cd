/*
 * Leaves the rhythm round's results for the final screen. On a click it plays the sound if "sfx"
 * is 1, shows the loading object and hides the four result labels before loading the "final"
 * scene.
 */
using System;
using UnityEngine;

[Serializable]
public class finish4 : MonoBehaviour
{
	public GameObject loading;

	public UILabel Perfect_L;

	public UILabel Cool_L;

	public UILabel Bad_L;

	public UILabel Miss_L;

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
			// These are the four Perfect, Cool, Bad and Miss labels. They are switched off before
			// the scene change.
			Perfect_L.enabled = false;
			Cool_L.enabled = false;
			Bad_L.enabled = false;
			Miss_L.enabled = false;
			Application.LoadLevel("final");
		}
	}
}
