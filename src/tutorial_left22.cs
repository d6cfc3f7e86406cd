/*
 * Clicking this object at tutorial22 stage 1, while okbutton22.check is false, plays the button
 * sound, fires the "leftclick" trigger on button's Animator and lowers the shared counter
 * tutorial22.i by one per click.
 */
using UnityEngine;
using System;

[System.Serializable]
public class tutorial_left22  : MonoBehaviour
 {
		
	public Transform button;
	public Animator buttonanim;
	
	//buttonsound
	public AudioSource source;
    	public AudioClip button_sound;
	
	public virtual void  Start () {
		buttonanim = (Animator)button.gameObject.GetComponent("Animator");
		//audio
		source.GetComponent(typeof(AudioSource));
		
	}
	
	
	
	public virtual void  Update () {
		if (this.GetComponent<Collider>().Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out RaycastHit hit, 100) && tutorial22.tutorial == 1 && Input.GetMouseButtonDown(0) && okbutton22.check == false)
		{
			//audio
			source.PlayOneShot(button_sound);
				
			buttonanim.SetTrigger("leftclick");
			tutorial22.i--;
		
		}
		
	}
}
