/*
 * Clicking this object shows the loading object, plays the button sound and loads the scene
 * "tutorial2-3". The click is read each frame by casting the cursor ray against the object's own
 * collider.
 */
using UnityEngine;
using System;

[System.Serializable]
public class tutorial_finish22  : MonoBehaviour
 {
	
	//loading
	public GameObject loading;
	
	//buttonsound
	public AudioSource source;	
    	public AudioClip button_sound;
	
	
	public virtual void  Start () {
		source.GetComponent(typeof(AudioSource));
	}
	
	
	
	public virtual void  Update () {
		if (this.GetComponent<Collider>().Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out RaycastHit hit, 100))//레벨 이미지 클릭시
		{			if ((Input.GetMouseButtonDown(0)))
			{
				source.PlayOneShot(button_sound);
				loading.gameObject.SetActive(true);
				Application.LoadLevel("tutorial2-3");
			}
	
		}
	}
}
