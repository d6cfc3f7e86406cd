/*
 * Runs a timed tap tutorial as a state machine on the shared static tutorial value. Timed delays
 * swap hint texts and arrows, then one guided tap on this object's collider, then four timed
 * rounds judged by when the click lands. The hit popups share one hide timer. After the fourth
 * round the counts go to the labels and the weighted total is saved to PlayerPrefs.
 */
using System;
using UnityEngine;

[Serializable]
public class tutorial_button4 : MonoBehaviour
{
	/// <summary>
	/// Static, so every instance and any other script share one tutorial step; Start resets it to
	/// 0.
	/// </summary>
	[NonSerialized]
	public static int tutorial;


	public GameObject cir01;

	public Animator cir01anim;

	/// <summary>
	/// Seconds spent in the current timed step of states 0, 2 and 4; reset whenever the step
	/// changes.
	/// </summary>
	public float timecount;

	/// <summary>
	/// Seconds into the current round of state 5; each round lasts 2.5 seconds.
	/// </summary>
	public float timecount1;

	/// <summary>
	/// Seconds any judgement popup has been showing, shared by all four popups.
	/// </summary>
	public float timecount2;

	public int perfect_c;

	public int cool_c;

	public int bad_c;

	public int miss_c;

	public GameObject perfect;

	public GameObject cool;

	public GameObject bad;

	public GameObject miss;


	public int score;

	public GameObject arrow1;

	public GameObject arrow2;

	public GameObject text1;

	public GameObject text2;

	public GameObject text3;

	public GameObject text4;

	public GameObject text5;

	public GameObject text6;

	/// <summary>
	/// Rounds finished in state 5; judging stops once it reaches 4.
	/// </summary>
	public int i;

	/// <summary>
	/// Set once the current round is judged, so later clicks in that round are ignored and no Miss
	/// is added.
	/// </summary>
	public bool j;

	public UILabel Perfect_L;

	public UILabel Cool_L;

	public UILabel Bad_L;

	public UILabel Miss_L;

	public GameObject result01;

	public GameObject loading;

	public AudioSource source;

	public AudioSource sourceL;

	public AudioClip bgm;

	public AudioClip resultbgm;

	public AudioClip firstbgm;

	public AudioClip perfect_sound;

	public AudioClip tap_sound;

	public AudioClip bad_sound;

	public bool playsound2;

	public virtual void Start()
	{
		cir01.gameObject.GetComponent("Animator");
		perfect.gameObject.SetActive(false);
		cool.gameObject.SetActive(false);
		bad.gameObject.SetActive(false);
		miss.gameObject.SetActive(false);
		result01.gameObject.SetActive(false);
		loading.gameObject.SetActive(false);
		Perfect_L.enabled = false;
		Cool_L.enabled = false;
		Bad_L.enabled = false;
		Miss_L.enabled = false;
		arrow1.gameObject.SetActive(false);
		arrow2.gameObject.SetActive(false);
		text2.gameObject.SetActive(false);
		text3.gameObject.SetActive(false);
		text4.gameObject.SetActive(false);
		text5.gameObject.SetActive(false);
		text6.gameObject.SetActive(false);
		// Stored score values are set to 100 every time this object starts.
		PlayerPrefs.SetInt("score1", 100);
		PlayerPrefs.SetFloat("score2", 100f);
		PlayerPrefs.SetInt("score3", 100);
		tutorial = 0;
		source.GetComponent(typeof(AudioSource));
		// sourceL is this object's own AudioSource; it plays from the start until the results
		// appear.
		sourceL = GetComponent<AudioSource>();
		sourceL.Play();
	}

	public virtual void Update()
	{
		RaycastHit hitInfo = default(RaycastHit);
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		if (tutorial == 0)
		{
			timecount += Time.deltaTime;
			if (timecount >= 3f)
			{
				tutorial = 1;
				timecount = 0f;
				source.PlayOneShot(tap_sound, 1f);
				arrow1.gameObject.SetActive(true);
			}
		}
		if (tutorial == 2)
		{
			arrow1.gameObject.SetActive(false);
			timecount += Time.deltaTime;
			// Between 2 and 4 seconds this branch runs every frame, so play1 is set again on each
			// of those frames.
			if (timecount >= 2f)
			{
				cir01anim.SetTrigger("play1");
				text1.gameObject.SetActive(false);
				text2.gameObject.SetActive(true);
			}
			if (timecount >= 4f)
			{
				text2.gameObject.SetActive(false);
				text3.gameObject.SetActive(true);
				timecount = 0f;
				arrow2.gameObject.SetActive(true);
				tutorial = 3;
			}
		}
		// The click must hit this object's own collider within 100 units. This guided tap always
		// counts as Perfect, so perfect_c is already 1 before the timed rounds.
		if (tutorial == 3 && GetComponent<Collider>().Raycast(ray, out hitInfo, 100f) && Input.GetMouseButtonDown(0))
		{
			source.PlayOneShot(perfect_sound, 1f);
			cir01anim.SetTrigger("play2");
			perfect.gameObject.SetActive(true);
			arrow2.gameObject.SetActive(false);
			text3.gameObject.SetActive(false);
			text4.gameObject.SetActive(true);
			perfect_c++;
			tutorial = 4;
		}
		if (tutorial == 4)
		{
			timecount += Time.deltaTime;
			if (timecount >= 3f)
			{
				tutorial = 5;
				source.PlayOneShot(tap_sound, 1f);
				timecount = 0f;
				text4.gameObject.SetActive(false);
				text5.gameObject.SetActive(true);
			}
		}
		if (tutorial == 5 && i < 4)
		{
			cir01anim.SetTrigger("play");
			timecount1 += Time.deltaTime;
			if (GetComponent<Collider>().Raycast(ray, out hitInfo, 100f) && Input.GetMouseButtonDown(0) && !j)
			{
				// The windows nest, so the first match wins: 1.7–2.1 s is Perfect, otherwise
				// 1.0–2.2 s is Cool, otherwise 0.5–2.4 s is Bad. A click at 1.2 s gives Cool. A
				// click at 0.3 s matches no window, is ignored and leaves j false, so the round
				// can still end as a Miss.
				if (timecount1 >= 1.7f && timecount1 <= 2.1f)
				{
					Debug.Log("Perfect!");
					source.PlayOneShot(perfect_sound, 1f);
					perfect.gameObject.SetActive(true);
					perfect_c++;
					j = true;
				}
				else if (timecount1 >= 1f && timecount1 <= 2.2f)
				{
					Debug.Log("Cool!");
					source.PlayOneShot(perfect_sound, 1f);
					cool.gameObject.SetActive(true);
					cool_c++;
					j = true;
				}
				else if (timecount1 >= 0.5f && timecount1 <= 2.4f)
				{
					Debug.Log("Bad!");
					source.PlayOneShot(bad_sound, 1f);
					bad.gameObject.SetActive(true);
					bad_c++;
					j = true;
				}
			}
			if (timecount1 >= 2.5f && !j)
			{
				Debug.Log("Miss");
				miss_c++;
				miss.gameObject.SetActive(true);
			}
			// At round end the timer restarts and push starts the next round; after the fourth
			// round stop is set instead.
			if (timecount1 >= 2.5f)
			{
				timecount1 = 0f;
				i++;
				if (i < 4)
				{
					cir01anim.SetTrigger("push");
				}
				else if (i >= 4)
				{
					cir01anim.SetTrigger("stop");
					result01.gameObject.SetActive(false);
				}
				j = false;
			}
			// The enclosing block needs i below 4, so this runs only in the frame where i reaches
			// 4, and the results are written once.
			if (i >= 4)
			{
				timecount += Time.deltaTime;
				text5.gameObject.SetActive(false);
				text6.gameObject.SetActive(true);
				result01.gameObject.SetActive(true);
				Perfect_L.enabled = true;
				Cool_L.enabled = true;
				Bad_L.enabled = true;
				Miss_L.enabled = true;
				Perfect_L.text = string.Empty + perfect_c;
				Cool_L.text = string.Empty + cool_c;
				Bad_L.text = string.Empty + bad_c;
				Miss_L.text = string.Empty + miss_c;
				PlayerPrefs.SetInt("tutorial", 5);
				// Misses add nothing. With the guided Perfect plus rounds of Perfect, Cool, Bad
				// and Miss: 2*25 + 15 + 5 = 70. The highest possible total is 5*25 = 125.
				PlayerPrefs.SetInt("score4", perfect_c * 25 + cool_c * 15 + bad_c * 5);
				sourceL.Stop();
				if (!playsound2)
				{
					source.PlayOneShot(resultbgm, 1f);
					playsound2 = true;
				}
			}
		}
		// The timer runs while any popup is visible and is not restarted when another popup
		// appears. At 1.35 s all popups hide together, so a newer popup can vanish sooner.
		if (perfect.gameObject.activeInHierarchy == true || cool.gameObject.activeInHierarchy == true || bad.gameObject.activeInHierarchy == true || miss.gameObject.activeInHierarchy == true)
		{
			timecount2 += Time.deltaTime;
		}
		if (timecount2 >= 1.35f)
		{
			perfect.gameObject.SetActive(false);
			cool.gameObject.SetActive(false);
			bad.gameObject.SetActive(false);
			miss.gameObject.SetActive(false);
			timecount2 = 0f;
		}
	}
}
