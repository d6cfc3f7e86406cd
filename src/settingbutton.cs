/*
 * Opens a settings panel when this object is clicked. Start hides the background, the close button
 * and both on/off icons for music and sound effects. A click then shows the background and close
 * button and sets the static setting flag. It also picks the icon for each setting from the bgm
 * and sfx PlayerPrefs values.
 */
using UnityEngine;

public class settingbutton : MonoBehaviour {
	public GameObject settingbg;
	public GameObject bgm_on;
	public GameObject bgm_off;
	public GameObject sfx_on;
	public GameObject sfx_off;
	public GameObject closebt;
	/// <summary>
	/// Set true whenever the panel opens; nothing in this class sets it back to false.
	/// </summary>
	public static bool setting;
	// Use this for initialization
	void Start () {
		settingbg.gameObject.SetActive (false);
		bgm_on.gameObject.SetActive (false);
		bgm_off.gameObject.SetActive (false);
		sfx_on.gameObject.SetActive (false);
		sfx_off.gameObject.SetActive (false);
		closebt.gameObject.SetActive (false);
	}
	
	// Update is called once per frame
	void Update () {
		RaycastHit hit;
		Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
		if (GetComponent<Collider> ().Raycast (ray, out hit, 100.0f)) {
			if (Input.GetMouseButtonDown(0)){
				settingbg.gameObject.SetActive (true);
				closebt.gameObject.SetActive (true);
				setting = true;
				// A missing key reads as 0 and shows the off icon. A stored value other than 0 or
				// 1 shows neither icon for that setting.
				if (PlayerPrefs.GetInt ("bgm") == 0)
					bgm_off.gameObject.SetActive (true);
				if (PlayerPrefs.GetInt ("bgm") == 1)
					bgm_on.gameObject.SetActive (true);
				if (PlayerPrefs.GetInt ("sfx") == 0)
					sfx_off.gameObject.SetActive (true);
				if (PlayerPrefs.GetInt ("sfx") == 1)
					sfx_on.gameObject.SetActive (true);
			}
		}
	}
}
