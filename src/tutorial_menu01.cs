using UnityEngine;
using System;

/// <summary>
/// Opens the stage 1 tutorial scene, only once tutorial_menu has reached state 11, so taps during
/// the timed hints are ignored.
/// </summary>
[System.Serializable]
public class tutorial_menu01 : MonoBehaviour{
	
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
		
		// Raycast against this object's own collider only, up to 100 units, so other objects
		// cannot block or trigger it.
		if (GetComponent<Collider>().Raycast (ray, out hit, 100) && tutorial_menu.tutorial == 11 && Input.GetMouseButtonDown(0)){
			 // 클릭시 바꾸며 킬 대상 넣어주기
			source.PlayOneShot(button_sound);
			loading.gameObject.SetActive(true);
			Application.LoadLevel("tutorial1");
		}
	}
}
