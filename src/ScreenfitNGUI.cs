using UnityEngine;

[System.Serializable]
public class ScreenfitNGUI : MonoBehaviour {

public Camera nGUIcam;


	// Use this for initialization
	public void Start () {
	
	}
	
	// Update is called once per frame
	public void Update () {
	
		// Fixes the visible width at 14 world units, as screenfit does. On a 1920 by 1080 screen:
		// 14 * 1080 / 1920 * 0.5 = 3.94.
		nGUIcam.orthographicSize = 14f * Screen.height/ Screen.width* 0.5f;
	
	}
}
