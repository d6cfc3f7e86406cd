using UnityEngine;

/// <summary>
/// Closes the pause panel and resumes the game.
/// </summary>
public class resume_button : MonoBehaviour {
	public GameObject settingbg;
	public GameObject resume;
	public GameObject restart;
	public GameObject home;
	public GameObject closebt;
	public AudioSource source; //Assign Player Object to "source"
	public AudioClip button_sound; //Assign button click sound to "button_sound"
	// Use this for initialization
	void Start () {
		source.GetComponent (typeof(AudioSource));
	}
	
	// Update is called once per frame
	void Update () {
		RaycastHit hit;
		Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
		if (GetComponent<Collider> ().Raycast (ray, out hit, 100.0f)) {
			if (Input.GetMouseButtonDown (0)){
				if (PlayerPrefs.GetInt("sfx") == 1)
					source.PlayOneShot(button_sound, 1); //Plays your sound
				// This undoes pause_button's timeScale of 0. The same five objects are hidden that
				// pause_button showed, so the two lists must match.
				Time.timeScale = 1;
				settingbg.gameObject.SetActive (false);
				resume.gameObject.SetActive (false);
				restart.gameObject.SetActive (false);
				home.gameObject.SetActive (false);
				closebt.gameObject.SetActive (false);
			}
		}
	}
}
