using UnityEngine;

[System.Serializable]
public class balloon32 : MonoBehaviour {

public Transform button;//balloon button
public Transform none;

public Transform balloon;

public Animator slide;

public AudioSource source;
public AudioClip button_sound;

	// Use this for initialization
	public void Start () {
	
		// Takes the Animator from the balloon object, replacing whatever was assigned in the
		// inspector.
		slide =(Animator) balloon.gameObject.GetComponent("Animator");

		source.GetComponent("AudioSource");
	}
	
	// Update is called once per frame
	public void Update () {
	
		RaycastHit hit;
		if (GetComponent<Collider>().Raycast(	
										Camera.main.ScreenPointToRay( Input.mousePosition ),
										out hit,
										100f 
									) &&
		Input.GetMouseButtonDown(0) 
		){

			if (PlayerPrefs.GetInt("sfx")==1) source.PlayOneShot(button_sound);

			// Each tap fires the trigger again; nothing here blocks repeat taps.
			slide.SetTrigger("slide");//check balloon animation

			// Hiding none is one-way; nothing in this script turns it back on.
			none.gameObject.SetActive(false);//transfer to none

		}
	}
}
