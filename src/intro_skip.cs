/*
 * A left click on this object's collider, tested with a 100-unit ray from the cursor, writes 31.2
 * into the static intro.timecount and plays the skip sound.
 */
using UnityEngine;

[System.Serializable]
public class intro_skip : MonoBehaviour {
    public AudioSource source;
    public AudioClip skip_sound;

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
                intro.timecount = 31.2f;
                source.PlayOneShot (skip_sound, 1f);
            }
        }
    }
}
