using UnityEngine;

/// <summary>
/// Opens the pause panel and freezes the game.
/// </summary>
public class pause_button : MonoBehaviour {
	public GameObject settingbg;
	public GameObject resume;
	public GameObject restart;
	public GameObject home;
	public GameObject closebt;
	public AudioSource source; //Assign Player Object to "source"
	public AudioClip button_sound; //Assign button click sound to "button_sound"
	// Use this for initialization
	void Start () {
		settingbg.gameObject.SetActive (false);
		resume.gameObject.SetActive (false);
		restart.gameObject.SetActive (false);
		home.gameObject.SetActive (false);
		closebt.gameObject.SetActive (false);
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
				// Setting timeScale to 0 stops Time.deltaTime-driven timers. Raycast clicks still
				// work, because Update keeps running.
				Time.timeScale = 0;
				settingbg.gameObject.SetActive (true);
				resume.gameObject.SetActive (true);
				restart.gameObject.SetActive (true);
				home.gameObject.SetActive (true);
				closebt.gameObject.SetActive (true);
			}
		}
	}
}
