using UnityEngine;

/// <summary>
/// Confirms the option picked with the arrow buttons and adds its points to "score2".
/// </summary>
public class okbutton22 : MonoBehaviour {
	
	public int score;
	public static bool check;
	public GameObject next;
	public AudioSource source; //Assign Player Object to "source"
	public AudioClip button_sound; //Assign button click sound to "button_sound"
	
	// Use this for initialization
	void Start () {
		next.gameObject.SetActive (false);
		check = false;
		source.GetComponent (typeof(AudioSource));
	}
	
	// Update is called once per frame
	void Update () {
		RaycastHit hit;
		Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
		if (GetComponent<Collider> ().Raycast (ray, out hit, 100.0f)) {
			// The static check makes confirmation happen only once; it also blocks rightbutton22.
			if(Input.GetMouseButtonDown(0) && !check){
				if (PlayerPrefs.GetInt("sfx") == 1)
					source.PlayOneShot(button_sound, 1); //Plays your sound
				// main22.i is taken mod 5 to give an option from 0 to 4, worth 0, 5, 10, 20 or 10
				// points. For example, i = 8 gives 3, which adds 20.
				if (main22.i%5 == 0) {}
				else if (main22.i%5 == 1) { score += 5;}
				else if (main22.i%5 == 2) { score += 10;}
				else if (main22.i%5 == 3) { score += 20;}
				else if (main22.i%5 == 4) { score += 10;}
				// Adds to the stored total instead of replacing it, keeping the points from the
				// earlier sorting round.
				PlayerPrefs.SetFloat("score2",(PlayerPrefs.GetFloat ("score2") + score));
				print ("score2 = "+ PlayerPrefs.GetFloat("score2"));
				check = true;
				next.gameObject.SetActive (true);
			}
		}
	}
}
