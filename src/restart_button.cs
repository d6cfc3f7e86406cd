using UnityEngine;

/// <summary>
/// Restarts the current scene from the pause panel.
/// </summary>
public class restart_button : MonoBehaviour {
	public GameObject loading;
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
			if (Input.GetMouseButtonDown (0)) {
				if (PlayerPrefs.GetInt("sfx") == 1)
					source.PlayOneShot(button_sound, 1); //Plays your sound
				// timeScale must go back to 1 before reloading, because it is global and stays at
				// 0 from pause_button across scene loads.
				Time.timeScale = 1;
				loading.gameObject.SetActive(true);
				Application.LoadLevel (Application.loadedLevel);
			}
		}
	}
}
