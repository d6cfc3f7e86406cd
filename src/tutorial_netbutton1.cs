/*
 * Lets the player drag a button during tutorial1 step 7 and drop it inside a target circle. A
 * press on the collider starts the drag, and the check1 pref makes only one press count until
 * release. While dragging, the button follows the cursor each frame. On release it snaps back to
 * its start, and a drop inside the circle turns the net on, stores Net = 1 and sets the step to 8.
 */
using UnityEngine;
using System;

[System.Serializable]
public class tutorial_netbutton1 : MonoBehaviour{
	
	public Camera cam;
	public Transform button;
	public GameObject net;
	public float timecount;
	public Transform first;
	public bool check;

	// 사운드
	public AudioSource source;
	public AudioClip tap_sound;
	
	// Use this for initialization
	public virtual void  Start (){
		net.gameObject.SetActive(false);
		// The start position is saved so that every release can snap the button back.
		first.position = button.position;
		PlayerPrefs.SetInt ("check1",1);
		PlayerPrefs.SetInt ("Net",0);
		source.GetComponent(typeof(AudioSource));
	}

	// Update is called once per frame
	public virtual void  Update (){
		RaycastHit hit = new RaycastHit();
		Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
		
		if (GetComponent<Collider>().Raycast (ray, out hit, 100) && tutorial1.tutorial == 7) {
			if (Input.GetMouseButtonDown(0)&&PlayerPrefs.GetInt("check1")==1) {
				PlayerPrefs.SetInt("check1",0);
				check = true;
				source.PlayOneShot(tap_sound);
			}
			
			if (Input.GetMouseButtonUp(0)){
				// Accepts drops within radius 3 of (-2.1, -0.21). At (0, 0) the sum is 4.41 +
				// 0.0441 ≈ 4.45 ≤ 9, so the drop passes; at (1, 0) it is 9.61 and fails.
				if((button.position.x+2.1f)*(button.position.x+2.1f)+(button.position.y+0.21f)*(button.position.y+0.21f)<=9){
					net.gameObject.SetActive(true);
					PlayerPrefs.SetInt("Net",1);
					tutorial1.tutorial = 8;
				}
				button.position = first.position;
				check = false;
				PlayerPrefs.SetInt("check1",1);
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
