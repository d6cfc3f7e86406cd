/*
 * Clicking this object at tutorial32 stage 4 plays the button sound, fires the "leftclick" trigger
 * on button's Animator and decrements the shared counter tutorial32.i, once per press frame.
 */
using UnityEngine;
using System;

[System.Serializable]
public class tutorial_left32  : MonoBehaviour
 {
		
	public Transform button;
	public Animator buttonanim;
	
	//buttonsound
	public AudioSource source;
    	public AudioClip button_sound;
	
	public virtual void  Start () {
		// The Animator is looked up by name once here and reused on every click.
		buttonanim = (Animator)button.gameObject.GetComponent("Animator");
		//audio
		source.GetComponent(typeof(AudioSource));
		
	}
	
	
	
	public virtual void  Update () {
		// Blocked while tutorial_ok32.check is true.
		if (this.GetComponent<Collider>().Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out RaycastHit hit, 100) && Input.GetMouseButtonDown(0) && tutorial_ok32.check == false && tutorial32.tutorial == 4)
		{
			//audio
			source.PlayOneShot(button_sound);
				
			buttonanim.SetTrigger("leftclick");
			tutorial32.i--;
		
		}
		
	}
}
