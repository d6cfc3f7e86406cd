/*
 * During tutorial22 step 2, a click on this collider moves the shared step to 4, plays the button
 * sound and reveals the next object, which Start hides.
 */
using UnityEngine;
using System;

[System.Serializable]
public class tutorial_ok22 : MonoBehaviour{
	
	public GameObject next;

	// 사운드
	public AudioSource source;
	public AudioClip button_sound;

	
	// Use this for initialization
	public virtual void  Start (){
		next.gameObject.SetActive(false);
		source.GetComponent(typeof(AudioSource));

	}

	// Update is called once per frame
	public virtual void  Update (){
		RaycastHit hit = new RaycastHit();
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		
		if (GetComponent<Collider>().Raycast (ray, out hit, 100) && Input.GetMouseButtonDown(0) && tutorial22.tutorial == 2)	 {
			tutorial22.tutorial = 4;
			source.PlayOneShot(button_sound);
			next.gameObject.SetActive(true);
		}
	}
}
