/*
 * Drag-and-drop for tutorial31 step 1. Pressing on this collider starts a drag that makes button
 * follow the cursor in x and y. Releasing snaps it back to the start saved in Start. If the
 * release point lies within radius 3 of (-2.1, -0.21), the step becomes 2 and soapanim is shown.
 */
using UnityEngine;
using System;

[System.Serializable]
public class tutorial_soap31 : MonoBehaviour{
	
	public Camera cam;
	public Transform button;
	public Transform first;
	public bool check;
	public GameObject baseanim;
	public GameObject sodaanim;
	public GameObject soapanim;

	// 사운드
	public AudioSource source;
	public AudioClip button_sound;

	
	// Use this for initialization
	public virtual void  Start (){
		// The start position is saved so that every release can snap the button back.
		first.position = button.position;
		
		source.GetComponent(typeof(AudioSource));

	}

	// Update is called once per frame
	public virtual void  Update (){
		RaycastHit hit = new RaycastHit();
		Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
		
		// Press and release count only while the mouse ray hits this collider within 100 units.
		if (GetComponent<Collider>().Raycast (ray, out hit, 100) && tutorial31.tutorial == 1) {
			if (Input.GetMouseButtonDown(0)) {
				check = true;
				source.PlayOneShot(button_sound);
			}
			
			if (Input.GetMouseButtonUp(0)){
				// For example, at (-2, 1) the sum is 0.01 + 1.4641 ≈ 1.47 ≤ 9, so the drop is
				// accepted.
				if((button.position.x+2.1f)*(button.position.x+2.1f)+(button.position.y+0.21f)*(button.position.y+0.21f)<=9){
					tutorial31.tutorial = 2;
					soapanim.gameObject.SetActive(true);
				}
				button.position = first.position;
				check = false;
			}
		}
		
		if (check == true) {
			//드래그 부분
			Vector3 mousePos  = Input.mousePosition;
			Vector3 target = cam.ScreenToWorldPoint(mousePos);
			// Only x and y follow the cursor; z is kept unchanged.
			button.position = new Vector3(target.x,button.position.y,button.position.z);
			button.position = new Vector3(button.position.x,target.y,button.position.z);
		}
	}
}
