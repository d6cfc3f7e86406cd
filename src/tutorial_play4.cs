/*
 * Once tutorial_button4 reaches step 1, this script accumulates time. A click on its collider
 * after at least half a second then sets that shared step to 2, plays the button sound and hides
 * the button object.
 */
using UnityEngine;
using System;

[System.Serializable]
public class tutorial_play4 : MonoBehaviour{
	
	[System.NonSerialized]
	public static bool play;
	public GameObject button;
	public float timecount;

	// 사운드
	public AudioSource source;
	public AudioClip button_sound;
	
	// Use this for initialization
	public virtual void  Start (){
		source.GetComponent(typeof(AudioSource));

	}

	// Update is called once per frame
	public virtual void  Update (){
		RaycastHit hit = new RaycastHit();
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		
		if(tutorial_button4.tutorial == 1){
			timecount += Time.deltaTime;
		}
		// timecount grows only while the step is 1 and is never reset, so after the first 0.5 s
		// clicks pass this test whatever the step is.
		if (GetComponent<Collider>().Raycast (ray, out hit, 100) && Input.GetMouseButtonDown(0) && timecount>=0.5f){
			 // 클릭시 바꾸며 킬 대상 넣어주기
			source.PlayOneShot(button_sound);
			tutorial_button4.tutorial = 2;
			button.gameObject.SetActive(false);
		}
	}
}
