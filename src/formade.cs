/*
 * Lets the player drag a powder button onto a target to score once. The grab is gated by the
 * PlayerPrefs lock "check1". On release inside the target, the animator on a plays "powder" and
 * "score1" grows by an amount set by "worm_growth". The button always returns to its start after a
 * release.
 */
using System;
using UnityEngine;

[Serializable]
public class formade : MonoBehaviour
{
	public Camera cam;

	public Transform button;

	public float timecount;

	public Transform first;

	public bool check;

	/// <summary>
	/// Set after the first successful drop, so later drops never score again.
	/// </summary>
	public bool check2;

	public GameObject a;

	public Animator formadeanim;

	public AudioSource source;

	public AudioClip button_sound;

	public virtual void Start()
	{
		first.position = button.position;
		formadeanim = (Animator)a.gameObject.GetComponent("Animator");
		source.GetComponent(typeof(AudioSource));
	}

	public virtual void Update()
	{
		RaycastHit hitInfo = default(RaycastHit);
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		if (GetComponent<Collider>().Raycast(ray, out hitInfo, 100f))
		{
			// A grab starts only when "check1" is 1. Setting it to 0 blocks other grabs until
			// release.
			if (Input.GetMouseButtonDown(0) && PlayerPrefs.GetInt("check1") == 1)
			{
				if (PlayerPrefs.GetInt("sfx") == 1)
				{
					source.PlayOneShot(button_sound, 1f);
				}
				PlayerPrefs.SetInt("check1", 0);
				check = true;
			}
			if (Input.GetMouseButtonUp(0))
			{
				// The target is a circle of radius 3 around (-2.1, -0.21). A drop at (-1, 1) gives
				// 1.21 + 1.46 = 2.67 and hits.
				if ((button.position.x + 2.1f) * (button.position.x + 2.1f) + (button.position.y + 0.21f) * (button.position.y + 0.21f) <= 9f && !check2)
				{
					formadeanim.SetTrigger("powder");
					// A growth of 1 or less adds 40, 2–3 adds 30 and 4 or more adds 20.
					if (PlayerPrefs.GetInt("worm_growth") <= 1)
						PlayerPrefs.SetInt("score1", PlayerPrefs.GetInt("score1") + 40);
					else if (PlayerPrefs.GetInt("worm_growth") >= 2 && PlayerPrefs.GetInt("worm_growth") <= 3)
						PlayerPrefs.SetInt("score1", PlayerPrefs.GetInt("score1") + 30);
					else if (PlayerPrefs.GetInt("worm_growth") >= 4)
						PlayerPrefs.SetInt("score1", PlayerPrefs.GetInt("score1") + 20);
					check2 = true;
				}
				// Sends the button home whether the drop hit or missed.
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
