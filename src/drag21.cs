/*
 * Lets the player drag the lava object with the mouse and drop it on one of two target spots. A
 * drop near a target becomes the object's new resting place, and any other drop snaps it back. The
 * PlayerPrefs key "check" acts as a grab lock: it is cleared on grab and set back to 1 on release.
 */
using System;
using UnityEngine;

[Serializable]
public class drag21 : MonoBehaviour
{
	public Camera cam;

	public Transform lava;

	public Transform first;

	public bool check;

	public AudioSource source;

	public AudioClip button_sound;

	public virtual void Start()
	{
		first.position = lava.position;
		source.GetComponent(typeof(AudioSource));
	}

	public virtual void Update()
	{
		RaycastHit hitInfo = default(RaycastHit);
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		if (GetComponent<Collider>().Raycast(ray, out hitInfo, 100f))
		{
			// A grab only starts when "check" is 1, and it sets the key to 0, so a second grab
			// needs a release first.
			if (Input.GetMouseButtonDown(0) && PlayerPrefs.GetInt("check") == 1)
			{
				PlayerPrefs.SetInt("check", 0);
				check = true;
				if (PlayerPrefs.GetInt("sfx") == 1)
				{
					source.PlayOneShot(button_sound, 1f);
				}
			}
			// Only seen while the pointer is over this collider.
			if (Input.GetMouseButtonUp(0))
			{
				if (PlayerPrefs.GetInt("sfx") == 1)
				{
					source.PlayOneShot(button_sound, 1f);
				}
				// Each test is a squared-distance check against a radius of about 2.12 units (4.5
				// squared). A drop at (3.5, -0.2) gives 0.27 + 0.22 = 0.49 and is accepted.
				if ((lava.position.x - 2.98f) * (lava.position.x - 2.98f) + (lava.position.y + 0.67f) * (lava.position.y + 0.67f) <= 4.5f)
					first.position = lava.position;
				else if ((lava.position.x + 2.81f) * (lava.position.x + 2.81f) + (lava.position.y + 0.66f) * (lava.position.y + 0.66f) <= 4.5f)
					first.position = lava.position;
				else
					lava.position = first.position;
				check = false;
				PlayerPrefs.SetInt("check", 1);
			}
		}
		// While grabbed, the lava follows the pointer in x and y, and z keeps its value.
		if (check == true)
		{
			Vector3 mousePosition = Input.mousePosition;
			Vector3 dragPosition = cam.ScreenToWorldPoint(mousePosition);
			Vector3 position = lava.position;
			position.x = dragPosition.x;
			lava.position = position;
			Vector3 position2 = lava.position;
			position2.y = dragPosition.y;
			lava.position = position2;
		}
	}
}
