/*
 * Runs the tutorial map screen. Start hides every town, arrow and caption, reads the saved
 * "tutorial" stage from PlayerPrefs, shows that stage's towns and seeds the static tutorial code
 * with 10, 20, 30, 40 or 50. Update then steps through captions every 3 seconds with a tap sound.
 * Stages 1–4 stop on an arrow state (11, 21, 31, 41), which the tutorial_menu01–04 click scripts
 * check before loading their scene. Stage 5 saves two flags and loads Menu.
 */
using UnityEngine;
using System;

[System.Serializable]
public class tutorial_menu : MonoBehaviour{

	public GameObject town1;
	public GameObject town1l;
	public GameObject town2;
	public GameObject town2l;
	public GameObject town3;
	public GameObject town3l;
	public GameObject town4;
	public GameObject town4l;
	
	public GameObject arrow1;
	public GameObject arrow2;
	public GameObject arrow3;
	public GameObject arrow4;
	public GameObject text11;
	public GameObject text12;
	public GameObject text13;
	public GameObject text21;
	public GameObject text31;
	public GameObject text41;
	public GameObject text42;
	public GameObject text51;
	public GameObject text52;
	public GameObject text53;
	public GameObject text54;
	
	/// <summary>
	/// Static so the click scripts can read it. Because it is static it keeps its value across
	/// scene loads, so a saved stage outside 1–5 leaves it at whatever it last held.
	/// </summary>
	[System.NonSerialized]
	public static int tutorial;
	public GameObject loading;
	/// <summary>
	/// Seconds spent in the current timed step; it is reset to 0 whenever a step advances.
	/// </summary>
	public float timecount;
	
	// 사운드
	public AudioSource source;
	public AudioClip tap_sound;

	// Use this for initialization
	public virtual void  Start (){
		// Everything starts hidden, so each stage branch below only has to turn on what it shows.
		town1.gameObject.SetActive(false);
		town1l.gameObject.SetActive(false);
		town2.gameObject.SetActive(false);
		town2l.gameObject.SetActive(false);
		town3.gameObject.SetActive(false);
		town3l.gameObject.SetActive(false);
		town4.gameObject.SetActive(false);
		town4l.gameObject.SetActive(false);
		
		arrow1.gameObject.SetActive(false);
		arrow2.gameObject.SetActive(false);
		arrow3.gameObject.SetActive(false);
		arrow4.gameObject.SetActive(false);
		text11.gameObject.SetActive(false);
		text12.gameObject.SetActive(false);
		text13.gameObject.SetActive(false);
		text21.gameObject.SetActive(false);
		text31.gameObject.SetActive(false);
		text41.gameObject.SetActive(false);
		text42.gameObject.SetActive(false);
		text51.gameObject.SetActive(false);
		text52.gameObject.SetActive(false);
		text53.gameObject.SetActive(false);
		text54.gameObject.SetActive(false);
		
		loading.gameObject.SetActive(false);
		
		// Both sound options are forced to 1 every time this screen starts.
		PlayerPrefs.SetInt("bgm",1);
		PlayerPrefs.SetInt("sfx",1);
		
		// Stage n (1–4) shows town n and the l-variant of the other three; stage 5 shows all four
		// plain towns. For example, saved 2 activates town2, town1l, town3l and town4l and sets
		// tutorial to 20.
		if(PlayerPrefs.GetInt ("tutorial") == 1){
			town1.gameObject.SetActive(true);
			town2l.gameObject.SetActive(true);
			town3l.gameObject.SetActive(true);
			town4l.gameObject.SetActive(true);
			tutorial = 10;
		}else if(PlayerPrefs.GetInt ("tutorial") == 2){
			town2.gameObject.SetActive(true);
			town1l.gameObject.SetActive(true);
			town3l.gameObject.SetActive(true);
			town4l.gameObject.SetActive(true);
			tutorial = 20;
		}else if(PlayerPrefs.GetInt ("tutorial") == 3){
			town3.gameObject.SetActive(true);
			town1l.gameObject.SetActive(true);
			town2l.gameObject.SetActive(true);
			town4l.gameObject.SetActive(true);
			tutorial = 30;
		}else if(PlayerPrefs.GetInt ("tutorial") == 4){
			town4.gameObject.SetActive(true);
			town1l.gameObject.SetActive(true);
			town2l.gameObject.SetActive(true);
			town3l.gameObject.SetActive(true);
			tutorial = 40;
		}else if(PlayerPrefs.GetInt ("tutorial") == 5){
			town1.gameObject.SetActive(true);
			town2.gameObject.SetActive(true);
			town3.gameObject.SetActive(true);
			town4.gameObject.SetActive(true);
			tutorial = 50;
		}
		source.GetComponent(typeof(AudioSource));
		// 오디오파일 불러들이기
		AudioSource audio = GetComponent<AudioSource>();
		// Plays the AudioSource on this GameObject, not the source field used for the tap sound.
		audio.Play();
	}

	
	// Update is called once per frame
	public virtual void  Update (){
	
		// The step blocks are separate ifs, so a step that advances falls straight into the next
		// block in the same frame. When 10 becomes 101, that block at once swaps text11 for text12
		// and adds this frame's deltaTime to the just-zeroed timer.
		if(tutorial == 10){
			text11.gameObject.SetActive(true);
			
			timecount += Time.deltaTime;
			
			if(timecount>=3){
				source.PlayOneShot(tap_sound);
				tutorial = 101;
				timecount = 0;
			}
		}
		if(tutorial == 101){
			text11.gameObject.SetActive(false);
			text12.gameObject.SetActive(true);
			
			timecount += Time.deltaTime;
			
			if(timecount>=3){
				source.PlayOneShot(tap_sound);
				tutorial = 102;
				timecount = 0;
			}
		}
		if(tutorial == 102){
			text12.gameObject.SetActive(false);
			text13.gameObject.SetActive(true);
			
			timecount += Time.deltaTime;
			
			if(timecount>=3){
				source.PlayOneShot(tap_sound);
				tutorial = 11;
				timecount = 0;
			}
		}
		// A waiting state: nothing in this script leaves 11, so arrow1 stays up until
		// tutorial_menu01 sees a click.
		if(tutorial == 11){
			arrow1.gameObject.SetActive(true);
		}
		
		if(tutorial == 20){
			text21.gameObject.SetActive(true);
			
			timecount += Time.deltaTime;
			
			if(timecount>=3){
				timecount = 0;
				source.PlayOneShot(tap_sound);
				tutorial = 21;
			}
		}
		if(tutorial == 21){
			arrow2.gameObject.SetActive(true);	
		}
		
		if(tutorial == 30){
			text31.gameObject.SetActive(true);
			
			timecount += Time.deltaTime;
			
			if(timecount>=3){
				timecount = 0;
				source.PlayOneShot(tap_sound);
				tutorial = 31;
			}
		}
		if(tutorial == 31){
			arrow3.gameObject.SetActive(true);	
		}
		
		if(tutorial == 40){
			text41.gameObject.SetActive(true);
			
			timecount += Time.deltaTime;
			
			if(timecount>=3){
				timecount = 0;
				source.PlayOneShot(tap_sound);
				tutorial = 41;
			}
		}
		// Unlike 21 and 31, this waiting state also swaps text41 for text42.
		if(tutorial == 41){
			text41.gameObject.SetActive(false);
			text42.gameObject.SetActive(true);
			arrow4.gameObject.SetActive(true);	
		}

		if(tutorial == 50){
			text51.gameObject.SetActive(true);
			
			timecount += Time.deltaTime;
			
			if(timecount>=3){
				source.PlayOneShot(tap_sound);
				timecount = 0;
				tutorial = 51;
			}
		}
		if(tutorial == 51){
			text52.gameObject.SetActive(true);
			text51.gameObject.SetActive(false);
			
			timecount += Time.deltaTime;
			
			if(timecount>=3){
				source.PlayOneShot(tap_sound);
				timecount = 0;
				tutorial = 52;
			}
		}
		if(tutorial == 52){
			text53.gameObject.SetActive(true);
			text52.gameObject.SetActive(false);
			
			timecount += Time.deltaTime;
			
			if(timecount>=3){
				source.PlayOneShot(tap_sound);
				timecount = 0;
				tutorial = 53;
			}
		}
		// After 3 more seconds this stores tutorial_a and menu as 1 and loads Menu; tutorial is
		// left at 53.
		if(tutorial == 53){
			text54.gameObject.SetActive(true);
			text53.gameObject.SetActive(false);
			
			timecount += Time.deltaTime;
			
			if(timecount>=3){
				source.PlayOneShot(tap_sound);
				timecount = 0;
				PlayerPrefs.SetInt("tutorial_a",1);
				PlayerPrefs.SetInt("menu",1);
				Application.LoadLevel("Menu");
			}
		}		
	}
}
