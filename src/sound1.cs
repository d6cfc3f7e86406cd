using UnityEngine;

/// <summary>
/// Loops this object's AudioSource while "worm_phase" is 1, and stops it at phase 2 or when
/// main1.dead is set.
/// </summary>
public class sound1 : MonoBehaviour {
	public bool playsound;
	public AudioSource sourceL; //Taken from this object's AudioSource //
	// Use this for initialization
	void Start () {
		sourceL = GetComponent<AudioSource>();
	}
	
	// Update is called once per frame
	void Update () {
		//Play sound//
		if (PlayerPrefs.GetInt ("sfx") == 1 && playsound == false && PlayerPrefs.GetInt("worm_phase")==1) {
			sourceL.Play();
			// The flag stops Play being restarted every frame while phase 1 lasts.
			playsound = true;
		} 
		//Stop Sound//
		if (PlayerPrefs.GetInt ("worm_phase") == 2) {
			sourceL.Stop ();
			playsound = false;
		}
		// This check comes after the start check, so a dead state stops the sound in the same
		// frame it began.
		if (main1.dead == true) {
			sourceL.Stop ();
			playsound = false;
		}
	}
}
