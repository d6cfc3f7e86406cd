using UnityEngine;

/// <summary>
/// Right arrow that moves the colour index main32.i forward.
/// </summary>
public class rightbutton32 : MonoBehaviour {
	public Transform button;
	public Animator buttonanim; //Used to get animations from the button.
	public AudioSource source; //Assign Player Object to "source"
	public AudioClip button_sound; //Assign button click sound to "button_sound"
	
	// Use this for initialization
	void Start () {
		buttonanim = (Animator)button.gameObject.GetComponent("Animator");
		source.GetComponent (typeof(AudioSource));
	}
	
	// Update is called once per frame
	void Update () {
		RaycastHit hit;
		Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
		if (GetComponent<Collider> ().Raycast (ray, out hit, 100.0f)) {
			// Inactive once okbutton32 has saved a colour.
			if(Input.GetMouseButtonDown(0) && !okbutton32.check) {
				if (PlayerPrefs.GetInt("sfx") == 1)
					source.PlayOneShot(button_sound, 1); //Plays your sound
				buttonanim.SetTrigger("rightclick");
				// The index grows without bound, and its readers wrap it with mod 5.
				main32.i++; 
			}
		}
	}
}
