/*
 * Feeding button for the leaf kind shown as four small leaves. Press, drag and release work as in
 * the other leaf buttons and share the check1 lock; a drop in the zone while worm_phase is 1 sets
 * it to 2 and scores into score1.
 */
using UnityEngine;

[System.Serializable]
public class leafbuttonS11 : MonoBehaviour {
	
	// main camera
	public Camera cam;
	
	public Transform button;
	public Transform first;
	public bool check;
	public GameObject leafs1;
	public GameObject leafs2;
	public GameObject leafs3;
	public GameObject leafs4;
	
	// Sounds
	public AudioSource source;
	public AudioClip button_sound;
	
	// Use this for initialization
	void Start () {
		// The starting spot becomes the home the button returns to on release.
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
				
				// Same drop zone: within 3 units of (-2.1, -0.21), in phase 1, while the worm lives.
				if (Mathf.Sqrt ((button.position.x + 2.1f) * (button.position.x + 2.1f) + (button.position.y + 0.21f) * (button.position.y + 0.21f)) <= 3  && 
				    PlayerPrefs.GetInt("worm_phase") == 1 && main1.dead == false) {
					leafs1.gameObject.SetActive (true);
					leafs2.gameObject.SetActive (true);
					leafs3.gameObject.SetActive (true);
					leafs4.gameObject.SetActive (true);
					// main1's static timer restarts, so its phase 2 schedule hides these four
					// leaves at 2, 4, 6 and 8 seconds.
					main1.timecount = 0;
					// Pays 10 while worm_growth is 0 or 1 and 5 from growth 2 up.
					if (PlayerPrefs.GetInt ("worm_growth") <= 1)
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
			// While check is set the button tracks the cursor every frame, whether or not the ray
			// hits.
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
