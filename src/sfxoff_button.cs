using UnityEngine;

/// <summary>
/// The off icon's button: clicking it turns sound effects on.
/// </summary>
public class sfxoff_button : MonoBehaviour {
	public GameObject sfx_on;
	public GameObject sfx_off;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		RaycastHit hit;
		Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
		if (GetComponent<Collider> ().Raycast (ray, out hit, 100.0f)) {
			if (Input.GetMouseButtonDown(0)){
				// "sfx" is the key that every button checks before playing its click sound.
				PlayerPrefs.SetInt("sfx", 1);
				sfx_on.gameObject.SetActive (true);
				sfx_off.gameObject.SetActive (false);
			}
		}
	}
}
