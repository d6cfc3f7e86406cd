using UnityEngine;
using System;

/// <summary>
/// Right arrow that steps the color counter in tutorial32 at state 4, until the choice has been
/// confirmed.
/// </summary>
[System.Serializable]
public class tutorial_right32 : MonoBehaviour{
	
	public Transform button;
	public Animator buttonanim;

	// 사운드
	public AudioSource source;
	public AudioClip button_sound;

	
	// Use this for initialization
	public virtual void  Start (){
		buttonanim = (Animator)button.gameObject.GetComponent("Animator");

		source.GetComponent(typeof(AudioSource));

	}

	// Update is called once per frame
	public virtual void  Update (){
		RaycastHit hit = new RaycastHit();
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		
		if (GetComponent<Collider>().Raycast (ray, out hit, 100) && Input.GetMouseButtonDown(0) &&  !tutorial_ok32.check && tutorial32.tutorial == 4){
			 // 클릭시 바꾸며 킬 대상 넣어주기
			source.PlayOneShot(button_sound);
			buttonanim.SetTrigger("rightclick");
			// Unbounded increment; the confirm button maps it with i%5, so growth past 4 wraps.
			tutorial32.i++;
		}
	}
}
