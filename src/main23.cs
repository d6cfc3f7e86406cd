/*
 * Counts back-and-forth drag strokes and plays a staged animation as the count rises. A press on
 * this object's collider starts the drag, and any mouse release ends it. While dragging, the
 * pointer's world x must go below -1.5 and then above 1.5 to add one stroke. Thresholds on the
 * count fire ball and silk animator triggers in turn, and 22 strokes reveal the finish button. The
 * check flag also swaps the silk and reel objects between their idle and pulled versions.
 */
using System;
using UnityEngine;

[Serializable]
public class main23 : MonoBehaviour
{
	public Camera cam;

	/// <summary>
	/// Completed strokes. It stops rising at 22, because strokes are only counted while count is
	/// below 22.
	/// </summary>
	public int count;

	public bool check;

	/// <summary>
	/// Set when the pointer passes left of -1.5 and cleared when a stroke is counted. One stroke
	/// therefore needs a full left-then-right pass, and staying on the right adds nothing.
	/// </summary>
	public bool silkcheck;

	public GameObject finishbutton;

	public GameObject silk11;

	public GameObject silk12;

	public GameObject silk21;

	public GameObject silk22;

	public GameObject reel1;

	public GameObject reel2;

	public GameObject ball01;

	public GameObject ball02;

	public GameObject ball03;

	public GameObject ball04;

	public GameObject ball05;

	public GameObject ball06;

	public GameObject ball07;

	public GameObject ball08;

	public GameObject ball09;

	public GameObject ball10;

	public GameObject silk06;

	public GameObject silk07;

	public GameObject silk08;

	public GameObject silk09;

	public GameObject silk10;

	public Animator ball01anim;

	public Animator ball02anim;

	public Animator ball03anim;

	public Animator ball04anim;

	public Animator ball05anim;

	public Animator ball06anim;

	public Animator ball07anim;

	public Animator ball08anim;

	public Animator ball09anim;

	public Animator ball10anim;

	public Animator silk06anim;

	public Animator silk07anim;

	public Animator silk08anim;

	public Animator silk09anim;

	public Animator silk10anim;

	public GameObject loading;

	public AudioSource source;

	public AudioClip rope_sound;

	public virtual void Start()
	{
		silk12.gameObject.SetActive(false);
		silk22.gameObject.SetActive(false);
		reel2.gameObject.SetActive(false);
		finishbutton.gameObject.SetActive(false);
		loading.gameObject.SetActive(false);
		ball01.gameObject.GetComponent("Animator");
		ball02.gameObject.GetComponent("Animator");
		ball03.gameObject.GetComponent("Animator");
		ball04.gameObject.GetComponent("Animator");
		ball05.gameObject.GetComponent("Animator");
		ball06.gameObject.GetComponent("Animator");
		ball07.gameObject.GetComponent("Animator");
		ball08.gameObject.GetComponent("Animator");
		ball09.gameObject.GetComponent("Animator");
		ball10.gameObject.GetComponent("Animator");
		silk06.gameObject.GetComponent("Animator");
		silk07.gameObject.GetComponent("Animator");
		silk08.gameObject.GetComponent("Animator");
		silk09.gameObject.GetComponent("Animator");
		silk10.gameObject.GetComponent("Animator");
		AudioSource audio = GetComponent<AudioSource>();
		if (PlayerPrefs.GetInt("bgm") == 1)
		{
			audio.Play();
		}
		source.GetComponent(typeof(AudioSource));
	}

	public virtual void Update()
	{
		RaycastHit hitInfo = default(RaycastHit);
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		// The hit test uses Camera.main, while the drag position below is converted with cam.
		if (GetComponent<Collider>().Raycast(ray, out hitInfo, 100f) && Input.GetMouseButtonDown(0))
		{
			check = true;
		}
		// No hit test is needed here, so releasing the button anywhere ends the drag.
		if (Input.GetMouseButtonUp(0))
		{
			check = false;
		}
		if (check == true && count < 22)
		{
			Vector3 mousePosition = Input.mousePosition;
			Vector3 dragPosition = cam.ScreenToWorldPoint(mousePosition);
			if (dragPosition.x < -1.5f)
			{
				silkcheck = true;
			}
			if (dragPosition.x > 1.5f && silkcheck == true)
			{
				if (PlayerPrefs.GetInt("sfx") == 1)
				{
					source.PlayOneShot(rope_sound, 1f);
				}
				count++;
				silkcheck = false;
				Debug.Log("count = " + count);
			}
		}
		// Each threshold is checked every frame, and its trigger is set again on every frame while
		// count stays at or above it. Triggers from earlier stages are therefore also set again.
		// For example, count 13 sets the triggers for ball10 through ball05 and silk06's "6B".
		if (count >= 2)
		{
			ball10anim.SetTrigger("10");
		}
		if (count >= 4)
		{
			ball09anim.SetTrigger("9");
		}
		if (count >= 6)
		{
			ball08anim.SetTrigger("8");
		}
		if (count >= 8)
		{
			ball07anim.SetTrigger("7");
		}
		if (count >= 10)
		{
			ball06anim.SetTrigger("6");
		}
		if (count >= 12)
		{
			ball05anim.SetTrigger("5");
			silk06anim.SetTrigger("6B");
		}
		if (count >= 14)
		{
			ball04anim.SetTrigger("4");
			silk07anim.SetTrigger("6B");
		}
		if (count >= 16)
		{
			ball03anim.SetTrigger("3");
			silk08anim.SetTrigger("6B");
		}
		if (count >= 18)
		{
			ball02anim.SetTrigger("2");
			silk09anim.SetTrigger("6B");
		}
		if (count >= 20)
		{
			ball01anim.SetTrigger("1");
			silk10anim.SetTrigger("6B");
		}
		if (count >= 22)
		{
			finishbutton.gameObject.SetActive(true);
		}
		// When check is true, silk12, silk22 and reel2 are shown in place of silk11, silk21 and
		// reel1; when it is false, the originals are restored.
		if (check == true)
		{
			silk11.gameObject.SetActive(false);
			silk21.gameObject.SetActive(false);
			reel1.gameObject.SetActive(false);
			silk12.gameObject.SetActive(true);
			silk22.gameObject.SetActive(true);
			reel2.gameObject.SetActive(true);
		}
		else if (!check)
		{
			silk11.gameObject.SetActive(true);
			silk21.gameObject.SetActive(true);
			reel1.gameObject.SetActive(true);
			silk12.gameObject.SetActive(false);
			silk22.gameObject.SetActive(false);
			reel2.gameObject.SetActive(false);
		}
	}
}
