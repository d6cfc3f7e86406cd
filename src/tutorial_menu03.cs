using UnityEngine;
using System;

/// <summary>
/// Opens the stage 3 scene, only while tutorial_menu is at state 31, so taps during the timed hint
/// are ignored.
/// </summary>
[System.Serializable]
public class tutorial_menu03 : MonoBehaviour{
	
	public GameObject loading;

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
		
		// The state check keeps this button dead until the stage 3 arrow is showing.
		if (GetComponent<Collider>().Raycast (ray, out hit, 100) && tutorial_menu.tutorial == 31 && Input.GetMouseButtonDown(0)){
			 // 클릭시 바꾸며 킬 대상 넣어주기
			source.PlayOneShot(button_sound);
			loading.gameObject.SetActive(true);
			Application.LoadLevel("tutorial3-1");
		}
	}
}
