using UnityEngine;

/// <summary>
/// Right arrow that moves the option index main22.i forward.
/// </summary>
public class rightbutton22 : MonoBehaviour {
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
			// Inactive once okbutton22 has confirmed a choice.
			if(Input.GetMouseButtonDown(0) && !okbutton22.check) {
				if (PlayerPrefs.GetInt("sfx") == 1)
					source.PlayOneShot(button_sound, 1); //Plays your sound
				buttonanim.SetTrigger("rightclick");
				// i only increases and is reduced with mod 5 where it is read, so the options wrap
				// around. For example, the fifth click returns to option 0.
				main22.i++; 
			}
		}
	}
}
