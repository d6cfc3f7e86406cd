using UnityEngine;

/// <summary>
/// The on icon's button: clicking it turns sound effects off.
/// </summary>
public class sfxon_button : MonoBehaviour {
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
				// Setting 0 mutes button clicks, which require a value of exactly 1.
				PlayerPrefs.SetInt("sfx", 0);
				sfx_on.gameObject.SetActive (false);
				sfx_off.gameObject.SetActive (true);
			}
		}
	}
}
