/*
 * Lets the player drag this button during tutorial step 19. A drop inside a target circle shows
 * four leaf objects and moves the shared tutorial1 step to 20. After any release the button snaps
 * back to where it started.
 */
using System;
using UnityEngine;

[Serializable]
public class tutorial_buttonl1 : MonoBehaviour
{
	public Camera cam;

	public Transform button;

	public Transform first;

	public bool check;

	public GameObject leafl1;

	public GameObject leafl2;

	public GameObject leafl3;

	public GameObject leafl4;

	public AudioSource source;

	public AudioClip tap_sound;

	public virtual void Start()
	{
		// The start position is copied into first and used to snap back after every release.
		first.position = button.position;
		PlayerPrefs.SetInt("check1", 1);
		source.GetComponent(typeof(AudioSource));
	}

	public virtual void Update()
	{
		RaycastHit hitInfo = default(RaycastHit);
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		if (GetComponent<Collider>().Raycast(ray, out hitInfo, 100f) && tutorial1.tutorial == 19)
		{
			// check1 in PlayerPrefs acts as a latch, so a new drag starts only when none is in
			// progress.
			if (Input.GetMouseButtonDown(0) && PlayerPrefs.GetInt("check1") == 1)
			{
				PlayerPrefs.SetInt("check1", 0);
				check = true;
				source.PlayOneShot(tap_sound, 1f);
			}
			if (Input.GetMouseButtonUp(0))
			{
				// The drop succeeds when the button lies within 3 units of (-2.1, -0.21). At (0.5,
				// 0.2) the squared distance is 2.6² + 0.41² ≈ 6.93, which is at most 9.
				if ((button.position.x + 2.1f) * (button.position.x + 2.1f) + (button.position.y + 0.21f) * (button.position.y + 0.21f) <= 9f)
				{
					leafl1.gameObject.SetActive(true);
					leafl2.gameObject.SetActive(true);
					leafl3.gameObject.SetActive(true);
					leafl4.gameObject.SetActive(true);
					tutorial1.tutorial = 20;
				}
				button.position = first.position;
				check = false;
				PlayerPrefs.SetInt("check1", 1);
			}
		}
		if (check == true)
		{
			Vector3 mousePosition = Input.mousePosition;
			Vector3 dragPosition = cam.ScreenToWorldPoint(mousePosition);
			Vector3 position = button.position;
			// Only x and y follow the mouse; z keeps the button's own depth.
			position.x = dragPosition.x;
			button.position = position;
			Vector3 position2 = button.position;
			position2.y = dragPosition.y;
			button.position = position2;
		}
	}
}
