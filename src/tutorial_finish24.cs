/*
 * Ends the tutorial when its object is clicked at tutorial242 stage 2. It plays the button sound,
 * stores 3 under the "tutorial" pref, and shows the loading object and the four finish-panel
 * objects.
 */
using UnityEngine;
using System;

[System.Serializable]
public class tutorial_finish24  : MonoBehaviour
 {
	
	//loading
	public GameObject loading;
	
	//buttonsound
	public AudioSource source;	
    public AudioClip button_sound;
    
    //finish part
    public GameObject finishbg;
	public GameObject finishtop;
	public GameObject finishbuttonA;
	public GameObject finishclose;

	
	
	public virtual void  Start () {
		// loading starts hidden, so it appears only after the finishing click.
		loading.gameObject.SetActive(false);
		source.GetComponent(typeof(AudioSource));
	}
	
	
	
	public virtual void  Update () {
		if (this.GetComponent<Collider>().Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out RaycastHit hit, 100) && Input.GetMouseButtonDown(0) && tutorial242.tutorial == 2)//레벨 이미지 클릭시
		{			
			
				source.PlayOneShot(button_sound);
				PlayerPrefs.SetInt("tutorial",3);
				loading.gameObject.SetActive(true);
				
				finishbg.gameObject.SetActive(true);
				finishtop.gameObject.SetActive(true);
				finishbuttonA.gameObject.SetActive(true);
				finishclose.gameObject.SetActive(true);
			
		}
	}
}
