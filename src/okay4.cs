using UnityEngine;

/// <summary>
/// Button that shows the loading overlay and loads the "final" scene when clicked.
/// </summary>
public class okay4 : MonoBehaviour {
	public GameObject loading;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		RaycastHit hit;
		// The collider is tested directly against the mouse ray each frame, so no UI event system
		// is needed.
		Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
		if (GetComponent<Collider> ().Raycast (ray, out hit, 100.0f)) {
			if (Input.GetMouseButtonDown (0)) {
				loading.gameObject.SetActive(true);
				Application.LoadLevel ("final");
			}
		}
	}
}
