using UnityEngine;

/// <summary>
/// Clears one poo on click, lowering the "dirty" count, and hides it after its animation.
/// </summary>
public class poo11 : MonoBehaviour {
	public GameObject poo;
	public Animator pooanim; //Used to get animations from the poo object.
	public float timecount;
	public bool check;
	public AudioSource source; //Assign Player Object to "source"
	public AudioClip button_sound; //Assign button click sound to "button_sound"
	// Use this for initialization
	void Start () {
		pooanim = (Animator)poo.gameObject.GetComponent("Animator");
		source.GetComponent (typeof(AudioSource));
	}
	
	// Update is called once per frame
	void Update () {
		RaycastHit hit;
		Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
		if (GetComponent<Collider> ().Raycast (ray, out hit, 100.0f)) {
			// Clicks count only while "poo01" is 1, and once until the poo is hidden.
			if (Input.GetMouseButtonDown(0) && PlayerPrefs.GetInt("poo01")==1 && check == false){
				PlayerPrefs.SetInt ("dirty", PlayerPrefs.GetInt ("dirty") - 1);
				if (PlayerPrefs.GetInt("sfx") == 1)
					source.PlayOneShot(button_sound, 1); //Plays your sound
				pooanim.SetTrigger("disappear");
				check = true;
			}
		}
		// The object is deactivated 1 second after the click so the disappear animation can play
		// first.
		if (check == true) {
			timecount += Time.deltaTime;
			if (timecount >= 1) {
				timecount = 0;
				poo.gameObject.SetActive(false);
				check = false;
			}
		}
	}
}
