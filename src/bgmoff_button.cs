using UnityEngine;

[System.Serializable]
public class bgmoff_button : MonoBehaviour {

	public GameObject bgm_on;
	public GameObject bgm_off;

	// Use this for initialization
	public void Start () {
	
	}
	
	// Update is called once per frame
	public void Update () {
		
		RaycastHit hit;
		if (GetComponent<Collider>().Raycast(	
										Camera.main.ScreenPointToRay( Input.mousePosition ),
										out hit,
										100f 
									) &&
		Input.GetMouseButtonDown(0) 
		){

			// Writes 1 and shows the on object; the matching bgmon_button writes 0.
			PlayerPrefs.SetInt("bgm",1);//bgm is on
			bgm_on.gameObject.SetActive(true);
			bgm_off.gameObject.SetActive(false);

		}
	}
}
