using UnityEngine;

public class screenfit : MonoBehaviour {
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		// This keeps a fixed width of 14 world units across all aspect ratios. For example,
		// 1920x1080 gives 14 * 1080/1920 * 0.5 = 3.94.
		Camera.main.orthographicSize = 14f * Screen.height / Screen.width * 0.5f;
	}
}
