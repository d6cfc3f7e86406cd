/*
 * Same press-drag-release feeding as the other leaf buttons, for a kind shown as three leaf
 * sprites. It shares the check1 lock in PlayerPrefs, so only one leaf can be held at a time, and a
 * valid drop sets worm_phase to 2 for main1.
 */
using UnityEngine;

[System.Serializable]
public class leafbuttonM11 : MonoBehaviour {
	
	// main camera
	public Camera cam;
	
	public Transform button;
	public Transform first;
	public bool check;
	public GameObject leafm1;
	public GameObject leafm2;
	public GameObject leafm3;
	
	// Sounds
	public AudioSource source;
	public AudioClip button_sound;
	
	// Use this for initialization
	void Start () {
		// Home point for the snap-back after each release.
		first.position = button.position;
		PlayerPrefs.SetInt ("check1", 1);
		source.GetComponent<AudioSource>();
	}
	
	// Update is called once per frame
	void Update () {
		
		RaycastHit hit;
		Ray ray_out = Camera.main.ScreenPointToRay (Input.mousePosition);
		
		if (GetComponent<Collider>().Raycast (ray_out, out hit, 100.0f)) {
			
			// Click
			if (Input.GetMouseButtonDown (0) && PlayerPrefs.GetInt ("check1") == 1) {
				
				if (PlayerPrefs.GetInt("sfx") == 1) source.PlayOneShot(button_sound, 1f);
				
				PlayerPrefs.SetInt ("check1", 0);
				check = true;
			}
			
			// Click up
			if (Input.GetMouseButtonUp (0)) {
				
				// Same drop zone as the other leaves: within 3 units of (-2.1, -0.21) and only in
				// phase 1, while the worm lives.
				if (Mathf.Sqrt ((button.position.x + 2.1f) * (button.position.x + 2.1f) + (button.position.y + 0.21f) * (button.position.y + 0.21f)) <= 3  && 
				    PlayerPrefs.GetInt("worm_phase") == 1 && main1.dead == false) {
					leafm1.gameObject.SetActive (true);
					leafm2.gameObject.SetActive (true);
					leafm3.gameObject.SetActive (true);
					// Zeroes main1's static timer so the phase 2 countdown that hides the leaves
					// starts fresh.
					main1.timecount = 0;
					// This kind earns 10 only for worm_growth 2 or 3; for example growth 1 or 4
					// gets 5.
					if (PlayerPrefs.GetInt ("worm_growth") >= 2 && PlayerPrefs.GetInt ("worm_growth") <= 3)
						PlayerPrefs.SetInt ("score1", PlayerPrefs.GetInt ("score1") + 10);
					else
						PlayerPrefs.SetInt ("score1", PlayerPrefs.GetInt ("score1") + 5);
					PlayerPrefs.SetInt ("worm_phase", 2);
				}
				button.position = first.position;
				
				Debug.Log("score1 = " + PlayerPrefs.GetInt("score1"));
				check = false;
				PlayerPrefs.SetInt ("check1", 1);
			}
		}
		
		// Click down
		if(check == true) {
			// Dragging sits outside the raycast test, so the button follows the cursor each frame
			// while held.
			Vector3 mousePosition = Input.mousePosition;
			Vector3 dragPosition = cam.ScreenToWorldPoint(mousePosition);
			Vector3 position = button.position;
			position.x = dragPosition.x;
			button.position = position;
			Vector3 position2 = button.position;
			position2.y = dragPosition.y;
			button.position = position2;
		}
	}
}
