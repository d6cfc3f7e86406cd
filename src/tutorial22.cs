/*
 * Shows one of five water objects, chosen by a static counter modulo 5, and runs a short lesson on
 * its own static step counter. The counter i starts at 5000 in the static constructor and is only
 * read here. The lesson shows the intro for 3 s, then keeps arrow1 up until i equals 4998. After
 * that it shows arrow2, and arrow3 once the step is 4.
 */
using System;
using UnityEngine;

[Serializable]
public class tutorial22 : MonoBehaviour
{
	public Transform waterA;

	public Transform waterB;

	public Transform waterC;

	public Transform waterD;

	public Transform waterE;

	public GameObject arrow1;

	public GameObject arrow2;

	public GameObject arrow3;

	public GameObject text1;

	public GameObject text2;

	public float timecount;

	public GameObject loading;

	[NonSerialized]
	public static int i;

	[NonSerialized]
	public static int tutorial;

	public AudioSource source;

	public AudioClip tap_sound;

	static tutorial22()
	{
		i = 5000;
	}

	public virtual void Start()
	{
		waterA.gameObject.SetActive(false);
		waterB.gameObject.SetActive(false);
		waterC.gameObject.SetActive(false);
		waterD.gameObject.SetActive(false);
		waterE.gameObject.SetActive(false);
		arrow1.gameObject.SetActive(false);
		arrow2.gameObject.SetActive(false);
		arrow3.gameObject.SetActive(false);
		text2.gameObject.SetActive(false);
		text1.gameObject.SetActive(false);
		loading.gameObject.SetActive(false);
		tutorial = 0;
		source.GetComponent(typeof(AudioSource));
		AudioSource audio = GetComponent<AudioSource>();
		audio.Play();
	}

	public virtual void Update()
	{
		// Exactly one water object is active for each remainder. For example, 5000 % 5 = 0 shows
		// waterA, 4999 gives 4 and waterE, and 4998 gives 3 and waterD. A negative i gives a
		// negative remainder in C#, so no branch matches and the objects keep their last state.
		if (i % 5 == 0)
		{
			waterA.gameObject.SetActive(true);
			waterB.gameObject.SetActive(false);
			waterC.gameObject.SetActive(false);
			waterD.gameObject.SetActive(false);
			waterE.gameObject.SetActive(false);
		}
		else
		{
			if (i % 5 == 1)
			{
				waterA.gameObject.SetActive(false);
				waterB.gameObject.SetActive(true);
				waterC.gameObject.SetActive(false);
				waterD.gameObject.SetActive(false);
				waterE.gameObject.SetActive(false);
			}
			else
			{
				if (i % 5 == 2)
				{
					waterA.gameObject.SetActive(false);
					waterB.gameObject.SetActive(false);
					waterC.gameObject.SetActive(true);
					waterD.gameObject.SetActive(false);
					waterE.gameObject.SetActive(false);
				}
				else
				{
					if (i % 5 == 3)
					{
						waterA.gameObject.SetActive(false);
						waterB.gameObject.SetActive(false);
						waterC.gameObject.SetActive(false);
						waterD.gameObject.SetActive(true);
						waterE.gameObject.SetActive(false);
					}
					else
					{
						if (i % 5 == 4)
						{
							waterA.gameObject.SetActive(false);
							waterB.gameObject.SetActive(false);
							waterC.gameObject.SetActive(false);
							waterD.gameObject.SetActive(false);
							waterE.gameObject.SetActive(true);
						}
					}
				}
			}
		}
		if (tutorial == 0)
		{
			text1.gameObject.SetActive(true);
			timecount += Time.deltaTime;
			if (timecount >= 3)
			{
				tutorial = 1;
				source.PlayOneShot(tap_sound, 1);
			}
		}
		if (tutorial == 1)
		{
			arrow1.gameObject.SetActive(true);
			text1.gameObject.SetActive(false);
			text2.gameObject.SetActive(true);
			// Step 1 ends only when i equals exactly 4998, two below its start, at which point
			// waterD is the water showing.
			if (i == 4998)
			{
				tutorial = 2;
			}
		}
		if (tutorial == 2)
		{
			arrow1.gameObject.SetActive(false);
			arrow2.gameObject.SetActive(true);
		}
		// No block handles step 3, so arrow2 stays visible until the step becomes 4.
		if (tutorial == 4)
		{
			arrow2.gameObject.SetActive(false);
			arrow3.gameObject.SetActive(true);
		}
	}
}
