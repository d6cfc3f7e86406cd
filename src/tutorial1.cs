/*
 * Runs a step-by-step lesson by showing and hiding scene objects according to a static step
 * counter. Start hides the props, arrows, captions and finish panel and sets the step to 0. Each
 * Update then moves on by timers, by a click at step 17, or by another class writing the counter.
 * All timed steps share one timecount field. When step 21's timer runs out, the tutorial
 * preference is saved and the finish panel is revealed.
 */
using System;
using UnityEngine;

[Serializable]
public class tutorial1 : MonoBehaviour
{
	[NonSerialized]
	public static int tutorial;

	public GameObject worm1;

	public GameObject worm2;

	public GameObject worm3;

	public GameObject worm4;

	public GameObject leafs1;

	public GameObject leafs2;

	public GameObject leafs3;

	public GameObject leafs4;

	public GameObject leafm1;

	public GameObject leafm2;

	public GameObject leafm3;

	public GameObject leafl1;

	public GameObject leafl2;

	public GameObject leafl3;

	public GameObject leafl4;

	public GameObject wormpoo1;

	public GameObject wormpoo2;

	public GameObject wormpoo3;

	public Animator poo1anim;

	public Animator poo2anim;

	public Animator poo3anim;

	public GameObject loading;

	public GameObject net;

	/// <summary>
	/// Seconds spent in the current timed step. Each timed transition zeroes it, so the next step's
	/// thresholds count from 0.
	/// </summary>
	public float timecount;

	public GameObject arrow1;

	public GameObject arrow2;

	public GameObject arrow3;

	public GameObject arrow4;

	public GameObject arrow5;

	public GameObject arrow6;

	public GameObject arrow7;

	public GameObject arrow8;

	public GameObject arrow9;

	public GameObject arrow10;

	public GameObject finishbg;

	public GameObject finishtop;

	public GameObject finishbutton;

	public GameObject finishclose;

	public GameObject text1;

	public GameObject text2;

	public GameObject text3;

	public GameObject text4;

	public GameObject text5;

	public GameObject text6;

	public GameObject text7;

	public GameObject text8;

	public GameObject text9;

	public GameObject text10;

	public GameObject text11;

	public AudioSource source;

	public AudioClip tap_sound;

	/// <summary>
	/// Hides every worm but worm1, plus the leaves, droppings, net, arrows, captions and finish
	/// panel. It then caches the three poo Animators and starts this object's AudioSource.
	/// </summary>
	public virtual void Start()
	{
		worm2.gameObject.SetActive(false);
		worm3.gameObject.SetActive(false);
		worm4.gameObject.SetActive(false);
		wormpoo1.gameObject.SetActive(false);
		wormpoo2.gameObject.SetActive(false);
		wormpoo3.gameObject.SetActive(false);
		leafs1.gameObject.SetActive(false);
		leafs2.gameObject.SetActive(false);
		leafs3.gameObject.SetActive(false);
		leafs4.gameObject.SetActive(false);
		leafl1.gameObject.SetActive(false);
		leafl2.gameObject.SetActive(false);
		leafl3.gameObject.SetActive(false);
		leafl4.gameObject.SetActive(false);
		leafm1.gameObject.SetActive(false);
		leafm2.gameObject.SetActive(false);
		leafm3.gameObject.SetActive(false);
		net.gameObject.SetActive(false);
		arrow1.gameObject.SetActive(false);
		arrow2.gameObject.SetActive(false);
		arrow3.gameObject.SetActive(false);
		arrow4.gameObject.SetActive(false);
		arrow5.gameObject.SetActive(false);
		arrow6.gameObject.SetActive(false);
		arrow7.gameObject.SetActive(false);
		arrow8.gameObject.SetActive(false);
		arrow9.gameObject.SetActive(false);
		arrow10.gameObject.SetActive(false);
		text1.gameObject.SetActive(false);
		text2.gameObject.SetActive(false);
		text3.gameObject.SetActive(false);
		text4.gameObject.SetActive(false);
		text5.gameObject.SetActive(false);
		text6.gameObject.SetActive(false);
		text7.gameObject.SetActive(false);
		text8.gameObject.SetActive(false);
		text9.gameObject.SetActive(false);
		text10.gameObject.SetActive(false);
		text11.gameObject.SetActive(false);
		loading.gameObject.SetActive(false);
		poo1anim = (Animator)wormpoo1.gameObject.GetComponent("Animator");
		poo2anim = (Animator)wormpoo2.gameObject.GetComponent("Animator");
		poo3anim = (Animator)wormpoo3.gameObject.GetComponent("Animator");
		finishbg.gameObject.SetActive(false);
		finishtop.gameObject.SetActive(false);
		finishbutton.gameObject.SetActive(false);
		finishclose.gameObject.SetActive(false);
		// Reset here, not in a static constructor, which runs only once per session.
		tutorial = 0;
		source.GetComponent(typeof(AudioSource));
		AudioSource audio = GetComponent<AudioSource>();
		audio.Play();
	}

	/// <summary>
	/// Steps are tested in separate ifs in ascending order, so a step that advances runs its new
	/// step's block in the same frame. For example, when step 0 reaches 3 s it sets step 1, and the
	/// step 1 block at once hides text1 and adds that frame's deltaTime.
	/// </summary>
	public virtual void Update()
	{
		// The intro caption holds for 3 s, then the tap sound marks the move to step 1.
		if (tutorial == 0)
		{
			text1.gameObject.SetActive(true);
			timecount += Time.deltaTime;
			if (timecount >= 3)
			{
				timecount = 0;
				tutorial = 1;
				source.PlayOneShot(tap_sound, 1);
			}
		}
		if (tutorial == 1)
		{
			text1.gameObject.SetActive(false);
			arrow1.gameObject.SetActive(true);
			// Alternates the captions on a roughly 6 s cycle: text2 for 0–3 s, then text11 for 3–6
			// s. On the first frame past 6 s it shows text2 and resets the count; a timecount of
			// 6.02 does both. This method never leaves step 1 itself.
			timecount += Time.deltaTime;
			if (timecount <= 3)
			{
				text2.gameObject.SetActive(true);
				text11.gameObject.SetActive(false);
			}
			else
			{
				if (timecount <= 6)
				{
					text2.gameObject.SetActive(false);
					text11.gameObject.SetActive(true);
				}
				else
				{
					if (timecount <= 9)
					{
						text2.gameObject.SetActive(true);
						text11.gameObject.SetActive(false);
						timecount = 0;
					}
				}
			}
		}
		// A 2.5 s pause with no arrow before the step 3 prompt, which soundtut1 also uses to start
		// its sound.
		if (tutorial == 2)
		{
			arrow1.gameObject.SetActive(false);
			timecount += Time.deltaTime;
			if (timecount >= 2.5f)
			{
				tutorial = 3;
				timecount = 0;
			}
		}
		// No timer runs here. Step 3 holds its prompt until the counter is set to 4 from outside.
		if (tutorial == 3)
		{
			arrow2.gameObject.SetActive(true);
			text2.gameObject.SetActive(false);
			text11.gameObject.SetActive(false);
			text3.gameObject.SetActive(true);
		}
		// Small leaves vanish at 2, 4, 6 and 8 s, and step 5 starts at 8.5 s. The checks use >=,
		// so a leaf already hidden is simply hidden again on later frames.
		if (tutorial == 4)
		{
			arrow2.gameObject.SetActive(false);
			timecount += Time.deltaTime;
			if (timecount >= 2)
			{
				leafs1.gameObject.SetActive(false);
			}
			if (timecount >= 4)
			{
				leafs2.gameObject.SetActive(false);
			}
			if (timecount >= 6)
			{
				leafs3.gameObject.SetActive(false);
			}
			if (timecount >= 8)
			{
				leafs4.gameObject.SetActive(false);
			}
			if (timecount >= 8.5f)
			{
				timecount = 0;
				tutorial = 5;
			}
		}
		// This block runs every frame for 3 s. The droppings are re-enabled and their appear
		// triggers set again on each frame until the jump to step 7, which skips 6.
		if (tutorial == 5)
		{
			wormpoo1.gameObject.SetActive(true);
			poo1anim.SetTrigger("appear");
			wormpoo2.gameObject.SetActive(true);
			poo2anim.SetTrigger("appear");
			wormpoo3.gameObject.SetActive(true);
			poo3anim.SetTrigger("appear");
			text3.gameObject.SetActive(false);
			text4.gameObject.SetActive(true);
			timecount += Time.deltaTime;
			if (timecount >= 3)
			{
				tutorial = 7;
				timecount = 0;
				source.PlayOneShot(tap_sound, 1);
			}
		}
		if (tutorial == 7)
		{
			arrow3.gameObject.SetActive(true);
			text4.gameObject.SetActive(false);
			text5.gameObject.SetActive(true);
		}
		// Every second the timer restarts and arrow4 is shown again, so time alone never ends this
		// step.
		if (tutorial == 8)
		{
			arrow3.gameObject.SetActive(false);
			timecount += Time.deltaTime;
			if (timecount >= 1)
			{
				arrow4.gameObject.SetActive(true);
				timecount = 0;
			}
		}
		// Steps 9 to 12 pass the highlight from arrow4 along to arrow8, one arrow per step, with
		// no timer.
		if (tutorial == 9)
		{
			arrow4.gameObject.SetActive(false);
			arrow5.gameObject.SetActive(true);
		}
		if (tutorial == 10)
		{
			arrow5.gameObject.SetActive(false);
			arrow6.gameObject.SetActive(true);
		}
		if (tutorial == 11)
		{
			arrow6.gameObject.SetActive(false);
			arrow7.gameObject.SetActive(true);
		}
		if (tutorial == 12)
		{
			arrow7.gameObject.SetActive(false);
			arrow8.gameObject.SetActive(true);
		}
		// worm2 replaces worm1, and after 3 s the lesson jumps to step 15, skipping 14.
		if (tutorial == 13)
		{
			arrow8.gameObject.SetActive(false);
			worm1.gameObject.SetActive(false);
			worm2.gameObject.SetActive(true);
			text5.gameObject.SetActive(false);
			text6.gameObject.SetActive(true);
			timecount += Time.deltaTime;
			if (timecount >= 3)
			{
				tutorial = 15;
				timecount = 0;
				source.PlayOneShot(tap_sound, 1);
			}
		}
		if (tutorial == 15)
		{
			arrow9.gameObject.SetActive(true);
			text6.gameObject.SetActive(false);
			text7.gameObject.SetActive(true);
		}
		// Medium leaves vanish at 2, 5 and 8 s; at 8.5 s step 17 waits for a tap.
		if (tutorial == 16)
		{
			arrow9.gameObject.SetActive(false);
			timecount += Time.deltaTime;
			if (timecount >= 2)
			{
				leafm1.gameObject.SetActive(false);
			}
			if (timecount >= 5)
			{
				leafm2.gameObject.SetActive(false);
			}
			if (timecount >= 8)
			{
				leafm3.gameObject.SetActive(false);
			}
			if (timecount >= 8.5f)
			{
				tutorial = 17;
				timecount = 0;
			}
		}
		// Any left click advances, wherever it lands, because no raycast is made.
		if (tutorial == 17 && Input.GetMouseButtonDown(0))
		{
			tutorial = 18;
			source.PlayOneShot(tap_sound, 1);
		}
		// worm3 replaces worm2, and after 3 s the step 19 prompt follows with the tap sound.
		if (tutorial == 18)
		{
			worm2.gameObject.SetActive(false);
			worm3.gameObject.SetActive(true);
			text7.gameObject.SetActive(false);
			text8.gameObject.SetActive(true);
			timecount += Time.deltaTime;
			if (timecount >= 3)
			{
				tutorial = 19;
				timecount = 0;
				source.PlayOneShot(tap_sound, 1);
			}
		}
		if (tutorial == 19)
		{
			arrow10.gameObject.SetActive(true);
			text8.gameObject.SetActive(false);
			text9.gameObject.SetActive(true);
		}
		// Large leaves vanish at 2, 4, 6 and 8 s, and step 21 starts at 8.5 s.
		if (tutorial == 20)
		{
			arrow10.gameObject.SetActive(false);
			timecount += Time.deltaTime;
			if (timecount >= 2)
			{
				leafl1.gameObject.SetActive(false);
			}
			if (timecount >= 4)
			{
				leafl2.gameObject.SetActive(false);
			}
			if (timecount >= 6)
			{
				leafl3.gameObject.SetActive(false);
			}
			if (timecount >= 8)
			{
				leafl4.gameObject.SetActive(false);
			}
			if (timecount >= 8.5f)
			{
				timecount = 0;
				tutorial = 21;
			}
		}
		// After 3 s the save, sound and panel reveal run once and the lesson ends at step 22.
		if (tutorial == 21)
		{
			worm3.gameObject.SetActive(false);
			worm4.gameObject.SetActive(true);
			text9.gameObject.SetActive(false);
			text10.gameObject.SetActive(true);
			timecount += Time.deltaTime;
			if (timecount >= 3)
			{
				PlayerPrefs.SetInt("tutorial", 2);
				source.PlayOneShot(tap_sound, 1);
				timecount = 0;
				finishbg.gameObject.SetActive(true);
				finishtop.gameObject.SetActive(true);
				finishbutton.gameObject.SetActive(true);
				finishclose.gameObject.SetActive(true);
				// No block matches step 22, so Update changes nothing from here on.
				tutorial = 22;
			}
		}
	}
}
