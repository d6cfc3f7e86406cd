using UnityEngine;

/// <summary>
/// Plays the background clip once when the scene starts.
/// </summary>
public class sound4 : MonoBehaviour {
	public AudioSource source; //Assign Player Object to "source"
	public AudioClip bgm; //Assign Audio Clip to "bgm"
	public bool playsound;
	// Use this for initialization
	void Start () {
		source.GetComponent (typeof(AudioSource));
		// PlayOneShot does not loop, so the music ends when the clip ends.
		source.PlayOneShot(bgm, 1); //Play background Music // 
	}
	// Update is called once per frame
	void Update () {
	}
}
