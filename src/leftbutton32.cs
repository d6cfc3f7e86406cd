/*
 * A left click on this collider, allowed only while okbutton32.check is false, plays the button
 * sound when the sfx preference is 1, fires the leftclick trigger on the button's Animator and
 * decreases the static main32.i by one.
 */
using UnityEngine;

[System.Serializable]
public class leftbutton32 : MonoBehaviour {

    public Transform button;
    public Animator buttonanim;

    // Sounds
    public AudioSource source;
    public AudioClip button_sound;

    // Use this for initialization
    void Start () {
	buttonanim = (Animator) button.gameObject.GetComponent ("Animator");
        source.GetComponent<AudioSource>();
    }

    // Update is called once per frame
    void Update () {

        RaycastHit hit;
        Ray ray_out = Camera.main.ScreenPointToRay (Input.mousePosition);

        if (GetComponent<Collider>().Raycast (ray_out, out hit, 100.0f)) {
            // Click
            if (Input.GetMouseButtonDown (0) && okbutton32.check == false) {
				
                if (PlayerPrefs.GetInt("sfx") == 1) source.PlayOneShot(button_sound, 1f);

            buttonanim.SetTrigger ("leftclick");
            main32.i--;
            }
        }
    }
}
