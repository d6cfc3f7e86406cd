/*
 * Lets the player drag an object with the mouse and scores it on release by which side of x = 5 it
 * lands. Start moves first onto the button's x and y, so first holds the home point. A press on
 * this collider sets the PlayerPrefs key button to 1, holding then drags the button, and releasing
 * snaps it home. Hold and release only act while the cursor's ray hits this collider.
 */
using UnityEngine;

[System.Serializable]
public class leafbutton : MonoBehaviour {

    // main camera
    public Camera cam;

    public Transform button;
    public Transform first;
    /// <summary>
    /// Counted only on this component; nothing here writes it to PlayerPrefs.
    /// </summary>
    public int score;

    // Use this for initialization
    void Start () {
        // Only x and y are copied, so first keeps its own z.
        Vector3 position = first.position;
        position.x = button.position.x;
        first.position = position;
        Vector3 position2 = first.position;
        position2.y = button.position.y;
        first.position = position2;
    }

    // Update is called once per frame
    void Update () {

        RaycastHit hit;
        Ray ray_out = Camera.main.ScreenPointToRay (Input.mousePosition);

        if (GetComponent<Collider>().Raycast (ray_out, out hit, 100.0f)) {

            // Click down
            if (Input.GetMouseButtonDown (0))
                PlayerPrefs.SetInt("button",1);

            // Hold
            if (Input.GetMouseButton (0) && PlayerPrefs.GetInt("button")==1) {
                Vector3 mousePosition = Input.mousePosition;
                // Only the x and y of this world point are applied below, so the button keeps its
                // own z.
                Vector3 dragPosition = cam.ScreenToWorldPoint(mousePosition);
            	Debug.Log(string.Empty+dragPosition);
                Vector3 position = button.position;
                position.x = dragPosition.x;
                button.position = position;
                Vector3 position2 = button.position;
                position2.y = dragPosition.y;
                button.position = position2;
            }

            // Click up
            if (Input.GetMouseButtonUp (0)) {
                Debug.Log("released");
				// Example: released at x = 6 adds 3 to score, raises worm_growth by one and sets
				// worm_phase to 2; at x = 4 it adds 1; at exactly x = 5 neither branch runs and
				// the button stays where it was dropped.
				if(button.position.x > 5){
								score += 3;
                    			// worm
								PlayerPrefs.SetInt("worm_growth",PlayerPrefs.GetInt("worm_growth")+1);
								Debug.Log("worm_growth = "+PlayerPrefs.GetInt("worm_growth"));
								Debug.Log("worm_hungry = "+PlayerPrefs.GetInt("worm_hungry"));
								Debug.Log("worm_phase = "+PlayerPrefs.GetInt("worm_phase"));
								PlayerPrefs.SetInt("worm_phase",2);

								Vector3 position = button.position;
								position.x = first.position.x;
								button.position = position;
								Vector3 position2 = button.position;
								position2.y = first.position.y;
								button.position = position2;
						}else if(button.position.x < 5){
                    			score += 1;
								Vector3 position = button.position;
								position.x = first.position.x;
								button.position = position;
								Vector3 position2 = button.position;
								position2.y = first.position.y;
								button.position = position2;
						}
				Debug.Log(string.Empty+score);
        }
        }
    }
}
