/*
 * Clicking this object, at any tutorial stage, shows the loading object, plays the button sound
 * and loads the scene "tutorial3-2".
 */
using UnityEngine;
using System;

[System.Serializable]
public class tutorial_finish31  : MonoBehaviour
 {
	
	//loading
	public GameObject loading;
	
	//buttonsound
	public AudioSource source;	
	public AudioClip button_sound;
	
	
	public virtual void  Start () {
		
	}
	
	
	
	public virtual void  Update () {
		// The ray test counts a hit only within 100 units of the camera.
		if (this.GetComponent<Collider>().Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out RaycastHit hit, 100) && Input.GetMouseButtonDown(0))//레벨 이미지 클릭시
		{loading.gameObject.SetActive(true);
			source.PlayOneShot(button_sound);
				
				Application.LoadLevel("tutorial3-2");
		}
	}
}
