/*
 * Starts the game from the intro: a left click while a 100-unit ray from the cursor hits this
 * object's collider plays the button sound, shows the loading object and loads the tutorial-menu
 * scene.
 */
using UnityEngine;

[System.Serializable]
public class intro_play : MonoBehaviour {
    public AudioSource source;
    public AudioClip button_sound;

    // Game object
    public GameObject loading;

    // Use this for initialization
    void Start () {
        source.GetComponent<AudioSource> ();
    }
    
    // Update is called once per frame

    void Update () {
        RaycastHit hit;
        Ray ray_out = Camera.main.ScreenPointToRay (Input.mousePosition);

        if (GetComponent<Collider>().Raycast (ray_out, out hit, 100.0f)) {
            // Click
            if (Input.GetMouseButtonDown (0)) {
                source.PlayOneShot (button_sound, 1f);
                loading.gameObject.SetActive (true);
                Application.LoadLevel ("tutorial-menu");
            }
        }
    }
}
