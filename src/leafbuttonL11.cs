/*
 * Drag-and-drop feeding for one leaf kind: pressing this collider grabs the button, it follows the
 * cursor, and releasing near the worm in phase 1 shows four leaf sprites, adds to score1 and hands
 * control to main1's phase 2. The PlayerPrefs key check1 is shared with the other leaf buttons, so
 * while one leaf is held the others refuse a press.
 */
using UnityEngine;

[System.Serializable]
public class leafbuttonL11 : MonoBehaviour {

	// main camera
	public Camera cam;

	public Transform button;
	public Transform first;
	public bool check;
	public GameObject leafl1;
	public GameObject leafl2;
	public GameObject leafl3;
	public GameObject leafl4;

    // Sounds
    public AudioSource source;
    public AudioClip button_sound;

    // Use this for initialization
    void Start () {
		// Saves the start point so every release can snap the button home.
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

				// Drop counts only within 3 units of (-2.1, -0.21), in phase 1, while the worm lives.
				// Example: dropped at (0, 0) gives sqrt(4.41 + 0.0441) ≈ 2.11, inside.
				if (Mathf.Sqrt ((button.position.x + 2.1f) * (button.position.x + 2.1f) + (button.position.y + 0.21f) * (button.position.y + 0.21f)) <= 3  && 
                    PlayerPrefs.GetInt("worm_phase") == 1 && main1.dead == false) {
					leafl1.gameObject.SetActive (true);
					leafl2.gameObject.SetActive (true);
					leafl3.gameObject.SetActive (true);
					leafl4.gameObject.SetActive (true);
					// Restarts main1's shared timer so its phase 2 leaf fade-out counts from zero.
					main1.timecount = 0;
					// Example: worm_growth of 4 or more adds 10 to score1; growth 0 to 3 adds only
					// 5.
					if (PlayerPrefs.GetInt ("worm_growth") >= 4)
						PlayerPrefs.SetInt ("score1", PlayerPrefs.GetInt ("score1") + 10);
					else
						PlayerPrefs.SetInt ("score1", PlayerPrefs.GetInt ("score1") + 5);
					PlayerPrefs.SetInt ("worm_phase", 2);
				}
				// Snaps home on every release over the collider, fed or not.
				button.position = first.position;

				Debug.Log("score1 = " + PlayerPrefs.GetInt("score1"));
				check = false;
				PlayerPrefs.SetInt ("check1", 1);
            }
        }

		// Click down
		if(check == true) {
			// This runs outside the raycast test, so the button follows the cursor every frame
			// while check is set, even when the ray misses; the release is only seen while the ray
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
