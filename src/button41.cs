/*
 * Runs a ten-beat tap-timing round and scores each tap by how close it lands to the beat. While
 * play41.play is true, Update advances a round clock. After 8.3 s it starts the cir01 animation
 * and times each beat with timecount1. A tap on this object's collider is judged Perfect, Cool or
 * Bad, and a beat with no tap is counted as a Miss. A popup shows for each judgement. After the
 * last beat the result labels are filled in and the weighted total is saved to "score4".
 */
using System;
using UnityEngine;

[Serializable]
public class button41 : MonoBehaviour
{
	public GameObject cir01;

	public Animator cir01anim;

	public float timecount;

	public float timecount1;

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

	/// <summary>
	/// Counts finished beats. The beat block runs while i is at most 9, so ten beats are judged
	/// before the results appear at i = 10.
	/// </summary>
	public int i;

	/// <summary>
	/// Set once a tap is judged in the current beat, so later taps in that beat score nothing. It
	/// is cleared when the beat ends.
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

	public AudioClip bad_sound;

	public bool playsound;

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
		source.GetComponent(typeof(AudioSource));
		sourceL = GetComponent<AudioSource>();
		if (PlayerPrefs.GetInt("bgm") == 1) sourceL.Play();
	}

	public virtual void Update()
	{
		RaycastHit hitInfo = default(RaycastHit);
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		if (play41.play == true)
		{
			// Stopped on every playing frame so the menu music started in Start gives way to the
			// round's music.
			sourceL.Stop();
			timecount += Time.deltaTime;
			if (!playsound && PlayerPrefs.GetInt("bgm") == 1)
			{
				source.PlayOneShot(bgm, 1f);
				playsound = true;
			}
			// Ties the music pitch to Time.timeScale, so a slowed or sped-up game clock bends the
			// track to match.
			source.pitch = Time.timeScale;
			if (timecount >= 8.3f && i <= 9)
			{
				cir01anim.SetTrigger("play");
				timecount1 += Time.deltaTime;
				if (GetComponent<Collider>().Raycast(ray, out hitInfo, 100f) && Input.GetMouseButtonDown(0) && !j)
				{
					// The windows overlap and are tested narrowest first. A tap at 3.3 s misses
					// Perfect (2.5–3.1) and lands in Cool (2–3.5). Taps before 1 s or after 3.7 s
					// score nothing.
					if (timecount1 >= 2.5f && timecount1 <= 3.1f)
					{
						if (PlayerPrefs.GetInt("sfx") == 1)
						{
							source.PlayOneShot(perfect_sound, 1f);
						}
						Debug.Log("Perfect!");
						perfect.gameObject.SetActive(true);
						perfect_c++;
						j = true;
					}
					else if (timecount1 >= 2f && timecount1 <= 3.5f)
					{
						if (PlayerPrefs.GetInt("sfx") == 1)
						{
							source.PlayOneShot(perfect_sound, 1f);
						}
						Debug.Log("Cool!");
						cool.gameObject.SetActive(true);
						cool_c++;
						j = true;
					}
					else if (timecount1 >= 1f && timecount1 <= 3.7f)
					{
						if (PlayerPrefs.GetInt("sfx") == 1)
						{
							source.PlayOneShot(bad_sound, 1f);
						}
						Debug.Log("Bad!");
						bad.gameObject.SetActive(true);
						bad_c++;
						j = true;
					}
				}
				// Runs on the same frame that the beat resets below, so a beat with no judged tap
				// adds exactly one miss.
				if (timecount1 >= 3.8f && !j)
				{
					Debug.Log("Miss");
					miss_c++;
					miss.gameObject.SetActive(true);
				}
				if (timecount1 >= 3.8f)
				{
					timecount1 = 0f;
					i++;
					if (i <= 8)
					{
						cir01anim.SetTrigger("push");
					}
					else if (i > 8)
					{
						cir01anim.SetTrigger("stop");
					}
					j = false;
				}
			}
			// timecount2 only advances while a popup is showing. After 1.35 s all four popups are
			// hidden together.
			if (perfect.gameObject.activeInHierarchy == true || cool.gameObject.activeInHierarchy == true || bad.gameObject.activeInHierarchy == true || miss.gameObject.activeInHierarchy == true)
				timecount2 += Time.deltaTime;
			if (timecount2 >= 1.35f)
			{
				perfect.gameObject.SetActive(false);
				cool.gameObject.SetActive(false);
				bad.gameObject.SetActive(false);
				miss.gameObject.SetActive(false);
				timecount2 = 0f;
			}
			if (i > 9)
			{
				result01.gameObject.SetActive(true);
				Perfect_L.enabled = true;
				Cool_L.enabled = true;
				Bad_L.enabled = true;
				Miss_L.enabled = true;
				Perfect_L.text = "" + perfect_c;
				Cool_L.text = "" + cool_c;
				Bad_L.text = "" + bad_c;
				Miss_L.text = "" + miss_c;
				if (!playsound2 && PlayerPrefs.GetInt("bgm") == 1)
				{
					source.PlayOneShot(resultbgm, 1f);
					playsound2 = true;
				}
				// Rewritten on every frame once results show. For example, 6 Perfect, 3 Cool and 1
				// Bad give 60 + 21 + 3 = 84. Ten Perfects give the top score of 100.
				PlayerPrefs.SetInt("score4", perfect_c * 10 + cool_c * 7 + bad_c * 3);
			}
		}
	}
}
