using UnityEngine;

/// <summary>
/// Start button that sets the static play flag and hides itself.
/// </summary>
public class play41 : MonoBehaviour {
	public static bool play;
	public GameObject button;
	public AudioSource source; //Assign Player Object to "source"
	public AudioClip button_sound; //Assign button click sound to "button_sound"
	// Use this for initialization
	void Start () {
		play = false;
		source.GetComponent (typeof(AudioSource));
	}
	
	// Update is called once per frame
	void Update () {
		RaycastHit hit; Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
		if (GetComponent<Collider> ().Raycast (ray, out hit, 100.0f)) {
			if (Input.GetMouseButtonDown(0)){
				if (PlayerPrefs.GetInt("sfx") == 1)
					source.PlayOneShot(button_sound, 1); //Plays your sound
				// play is static; Start clears it when the scene loads again.
				play = true;
				// Hiding the button stops any further clicks on it.
				button.gameObject.SetActive(false);
			}
		}
	}
}
