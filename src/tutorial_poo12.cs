/*
 * Second in a chain of three: at tutorial1 step 10, which tutorial_poo11 sets, a click lowers the
 * saved dirty count by one, plays the tap sound, fires disappear and advances the step to 11. One
 * second later the poo object is deactivated.
 */
using UnityEngine;
using System;

[System.Serializable]
public class tutorial_poo12 : MonoBehaviour{
	
	public GameObject poo;
	public Animator pooanim;
	public float timecount;
	public bool check;

	// 사운드
	public AudioSource source;
	public AudioClip tap_sound;
	
	
	// Use this for initialization
	public virtual void  Start (){
		// Fetched once by type name; Update uses it without checking that poo has an Animator.
		pooanim = (Animator)poo.gameObject.GetComponent("Animator");

		source.GetComponent(typeof(AudioSource));

	}

	// Update is called once per frame
	public virtual void  Update (){
		RaycastHit hit = new RaycastHit();
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		
		if (GetComponent<Collider>().Raycast (ray, out hit, 100) && Input.GetMouseButtonDown(0) && tutorial1.tutorial == 10) {
			// Read and written back with no clamp, so a dirty count of 0 becomes -1.
			PlayerPrefs.SetInt ("dirty",PlayerPrefs.GetInt ("dirty")-1);
			source.PlayOneShot(tap_sound);
			pooanim.SetTrigger("disappear");
			tutorial1.tutorial = 11;
			check = true;
		}
		if(check==true){
			timecount += Time.deltaTime;
			
			if (timecount >= 1){
				timecount = 0;
				poo.gameObject.SetActive(false);
				check = false;
			}
		}
	}
}
