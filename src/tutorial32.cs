using System;
using UnityEngine;

/// <summary>
/// Colour tutorial: timed hints lead to step 4, where the arrows change the static i and ok saves
/// the colour; as in main32, both frame sets show i % 5.
/// </summary>
[Serializable]
public class tutorial32 : MonoBehaviour
{
	public Transform A;

	public Transform B;

	public Transform C;

	public Transform D;

	public Transform E;

	public Transform A1;

	public Transform B1;

	public Transform C1;

	public Transform D1;

	public Transform E1;

	[NonSerialized]
	public static int i = 1000;

	[NonSerialized]
	public static int tutorial;

	public GameObject text1;

	public GameObject text2;

	public GameObject text3;

	public GameObject text4;

	public GameObject finishbg;

	public GameObject finishtop;

	public GameObject finishbutton;

	public GameObject finishclose;

	public float timecount;

	public AudioSource source;

	public AudioClip tap_sound;

	public virtual void Start()
	{
		finishbg.gameObject.SetActive(false);
		finishtop.gameObject.SetActive(false);
		finishbutton.gameObject.SetActive(false);
		finishclose.gameObject.SetActive(false);
		tutorial = 0;
		source.GetComponent(typeof(AudioSource));
		AudioSource audio = GetComponent<AudioSource>();
		audio.Play();
	}

	public virtual void Update()
	{
		// A negative i matches no frame and leaves the last ones shown, as in main32.
		if (i % 5 >= 0)
		{
			A.gameObject.SetActive(i % 5 == 0);
			B.gameObject.SetActive(i % 5 == 1);
			C.gameObject.SetActive(i % 5 == 2);
			D.gameObject.SetActive(i % 5 == 3);
			E.gameObject.SetActive(i % 5 == 4);
			A1.gameObject.SetActive(i % 5 == 0);
			B1.gameObject.SetActive(i % 5 == 1);
			C1.gameObject.SetActive(i % 5 == 2);
			D1.gameObject.SetActive(i % 5 == 3);
			E1.gameObject.SetActive(i % 5 == 4);
		}
		// Steps 0 to 3 each show their hint for 3 s; the last hint stays up at step 4.
		if (tutorial < 4)
		{
			text1.gameObject.SetActive(tutorial == 0);
			text2.gameObject.SetActive(tutorial == 1);
			text3.gameObject.SetActive(tutorial == 2);
			text4.gameObject.SetActive(tutorial == 3);
			timecount += Time.deltaTime;
			if (timecount >= 3)
			{
				timecount = 0;
				tutorial++;
				source.PlayOneShot(tap_sound, 1);
			}
		}
	}
}
