using UnityEngine;
using System;

/// <summary>
/// OK button that loads the next stage 2 scene on any tap, with no state check.
/// </summary>
[System.Serializable]
public class tutorial_ok21 : MonoBehaviour{
	
	public GameObject loading;
	
	// 사운드
	public AudioSource source;
	public AudioClip button_sound;


	// Use this for initialization
	public virtual void  Start (){
		loading.gameObject.SetActive(false);
		source.GetComponent(typeof(AudioSource));

	}

	// Update is called once per frame
	public virtual void  Update (){
		RaycastHit hit = new RaycastHit();
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		
		if (GetComponent<Collider>().Raycast (ray, out hit, 100) && Input.GetMouseButtonDown(0)){
			 // 클릭시 바꾸며 킬 대상 넣어주기
			source.PlayOneShot(button_sound);
			loading.gameObject.SetActive(true);
			// The loading overlay is shown before the load so it covers the scene switch.
			Application.LoadLevel("tutorial2-2");
		}
	}
}
