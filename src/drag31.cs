/*
 * Turns a vertical drag into a rubbing count. The button is dragged up and down within a clamped
 * range. Each full stroke, from above 1.5 down to below 0, adds one count. After ten strokes the
 * button is locked at its start, the after-effect and wink objects appear, and the next button
 * shows 3 s later.
 */
using System;
using UnityEngine;

[Serializable]
public class drag31 : MonoBehaviour
{
	public Camera cam;

	public Transform button;

	public Transform silkafter;

	public GameObject wink;

	public int count;

	public bool silkcheck;

	public float timecount;

	public GameObject nextbutton;

	public Transform first;

	public bool check;

	public AudioSource source;

	public AudioClip button_sound;

	public virtual void Start()
	{
		first.position = button.position;
		wink.gameObject.SetActive(false);
		silkafter.gameObject.SetActive(false);
		nextbutton.gameObject.SetActive(false);
		source.GetComponent(typeof(AudioSource));
	}

	public virtual void Update()
	{
		RaycastHit hitInfo = default(RaycastHit);
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		if (GetComponent<Collider>().Raycast(ray, out hitInfo, 100f) && Input.GetMouseButtonDown(0))
			check = true;
		// Releasing anywhere, not just over the collider, sends the button home and ends the drag.
		if (Input.GetMouseButtonUp(0))
		{
			button.position = first.position;
			check = false;
		}
		if (check == true && count < 10)
		{
			Vector3 mousePosition = Input.mousePosition;
			float y = cam.ScreenToWorldPoint(mousePosition).y;
			Vector3 position = button.position;
			position.y = y;
			button.position = position;
			// Clamps y to the range -0.5 to 2, so the stroke thresholds at 1.5 and 0 can always be
			// reached.
			if (button.position.y > 2f)
			{
				Vector3 position2 = button.position;
				position2.y = 2f;
				button.position = position2;
			}
			if (button.position.y < -0.5f)
			{
				Vector3 position3 = button.position;
				position3.y = -0.5f;
				button.position = position3;
			}
			if (button.position.y > 1.5f)
				silkcheck = true;
			// silkcheck arms the count at the top of a stroke. Going to 1.8 and then to -0.2 adds
			// one, while small jiggles below 1.5 add nothing.
			if (button.position.y < 0f && silkcheck == true)
			{
				if (PlayerPrefs.GetInt("sfx") == 1)
				{
					source.PlayOneShot(button_sound, 1f);
				}
				count++;
				silkcheck = false;
				Debug.Log("count = " + count);
			}
		}
		// Runs on every frame after ten strokes, so timecount keeps growing and the button stays
		// pinned home.
		if (count >= 10)
		{
			button.position = first.position;
			silkafter.gameObject.SetActive(true);
			wink.gameObject.SetActive(true);
			timecount += Time.deltaTime;
			if (timecount >= 3f)
				nextbutton.gameObject.SetActive(true);
		}
	}
}
