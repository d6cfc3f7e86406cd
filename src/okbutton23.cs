using UnityEngine;

/// <summary>
/// Continue button that loads "gameplay2-4" behind the loading overlay.
/// </summary>
public class okbutton23 : MonoBehaviour {
	public GameObject loading;
	public AudioSource source; //Assign Player Object to "source"
	public AudioClip button_sound; //Assign button click sound to "button_sound"
	
	// Use this for initialization
	void Start () {
		// The overlay is hidden at start so it only appears once the button is clicked.
		loading.gameObject.SetActive (false);
		source.GetComponent (typeof(AudioSource));
	}
	
	// Update is called once per frame
	void Update () {
		RaycastHit hit;
		Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
		if (GetComponent<Collider> ().Raycast (ray, out hit, 100.0f)) {
			if(Input.GetMouseButtonDown(0)){
				if (PlayerPrefs.GetInt("sfx") == 1)
					source.PlayOneShot(button_sound, 1); //Plays your sound
				loading.gameObject.SetActive(true);
				Application.LoadLevel ("gameplay2-4");
			}
		}
	}
}
