/*
 * Draggable button that follows the pointer's world x and y while dragged and snaps back to the
 * position saved in Start on release. If it is dropped near a fixed point while the dirty
 * preference is at least 1, it shows the net and sets Net to 1.
 */
using System;
using UnityEngine;

[Serializable]
public class netbutton1 : MonoBehaviour
{
	public Camera cam;

	public Transform button;

	public GameObject net;

	public float timecount;

	public Transform first;

	public bool check;

	public AudioSource source;

	public AudioClip button_sound;

	public virtual void Start()
	{
		net.gameObject.SetActive(false);
		first.position = button.position;
		// check1 works as a lock: a press starts a drag only while it is 1, it drops to 0 during
		// the drag, and it returns to 1 on release.
		PlayerPrefs.SetInt("check1", 1);
		PlayerPrefs.SetInt("Net", 0);
		source.GetComponent(typeof(AudioSource));
	}

	public virtual void Update()
	{
		RaycastHit hitInfo = default(RaycastHit);
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		if (GetComponent<Collider>().Raycast(ray, out hitInfo, 100f))
		{
			if (Input.GetMouseButtonDown(0))
			{
				if (PlayerPrefs.GetInt("check1") == 1)
				{
					if (PlayerPrefs.GetInt("sfx") == 1)
					{
						source.PlayOneShot(button_sound, 1f);
					}
					PlayerPrefs.SetInt("check1", 0);
					check = true;
				}
			}
			// Release is handled only inside the hit test, so letting go while the pointer is off
			// the collider leaves check set.
			if (Input.GetMouseButtonUp(0))
			{
				// True when the button lies within 3 units of (-2.1, -0.21), since 9 is 3 squared.
				// At (0, 0) the sum is 4.41 + 0.0441 = 4.4541, which is at most 9, so a drop there
				// counts.
				if ((button.position.x + 2.1f) * (button.position.x + 2.1f) + (button.position.y + 0.21f) * (button.position.y + 0.21f) <= 9f && PlayerPrefs.GetInt("dirty") >= 1)
				{
					net.gameObject.SetActive(true);
					PlayerPrefs.SetInt("Net", 1);
				}
				button.position = first.position;
				Debug.Log("score1 = " + PlayerPrefs.GetInt("score1"));
				check = false;
				PlayerPrefs.SetInt("check1", 1);
			}
		}
		if (check == true)
		{
			Vector3 mousePosition = Input.mousePosition;
			Vector3 dragPosition = cam.ScreenToWorldPoint(mousePosition);
			Vector3 position = button.position;
			position.x = dragPosition.x;
			button.position = position;
			Vector3 position2 = button.position;
			position2.y = dragPosition.y;
			button.position = position2;
		}
	}
}
