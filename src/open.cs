using UnityEngine;

/// <summary>
/// Intro timer that chooses the next scene after 7 seconds.
/// </summary>
public class open : MonoBehaviour {
	public float timecount;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		timecount += Time.deltaTime;
		if (timecount >= 7) {
			PlayerPrefs.SetInt ("menu", 1);
			// The menu is skipped to only if "tutorial_a" has already been set.
			if (PlayerPrefs.HasKey ("tutorial_a"))
				Application.LoadLevel ("Menu");
			else
				Application.LoadLevel("intro");
		}
	}
}
