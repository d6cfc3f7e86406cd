using UnityEngine;

/// <summary>
/// Confirms the colour option picked with rightbutton32 and saves it as the "color" preference.
/// </summary>
public class okbutton32 : MonoBehaviour {
	public int i;
	public GameObject finish;
	public GameObject loading;
	public static bool check;
	public AudioSource source; //Assign Player Object to "source"
	public AudioClip button_sound; //Assign button click sound to "button_sound"
	
	// Use this for initialization
	void Start () {
		finish.gameObject.SetActive (false);
		loading.gameObject.SetActive (false);
		check = false;
		source.GetComponent (typeof(AudioSource));
	}
	
	// Update is called once per frame
	void Update () {
		RaycastHit hit;
		Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
		// The index is copied every frame so the value used on a click is the current one.
		i = main32.i;
		if (GetComponent<Collider> ().Raycast (ray, out hit, 100.0f)) {
			if(Input.GetMouseButtonDown(0) && !check){
				if (PlayerPrefs.GetInt("sfx") == 1)
					source.PlayOneShot(button_sound, 1); //Plays your sound
				// i mod 5 maps to colour 1 to 5. For example, i = 7 gives 2, which saves colour 3.
				// A negative i would match none of these branches.
				if (i %5 == 0)
					PlayerPrefs.SetInt ("color", 1);
				if (i %5 == 1)
					PlayerPrefs.SetInt ("color", 2);
				if (i %5 == 2)
					PlayerPrefs.SetInt ("color", 3);
				if (i %5 == 3)
					PlayerPrefs.SetInt ("color", 4);
				if (i %5 == 4)
					PlayerPrefs.SetInt ("color", 5);
				// The static lock stops further picks until the scene starts again.
				check = true;
				finish.gameObject.SetActive(true);
			}
		}
	}
}
