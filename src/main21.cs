using UnityEngine;

[System.Serializable]
public class main21 : MonoBehaviour {

    // main camera
    public Camera cam;

    // Use this for initialization
    void Start () {
				// Background music plays only when the bgm setting is 1.
				AudioSource audio = GetComponent<AudioSource>();
				if (PlayerPrefs.GetInt("bgm") == 1) audio.Play();
    }

    // Update is called once per frame
    void Update () {

    }
}
