using UnityEngine;

[System.Serializable]
public class bgmon_button : MonoBehaviour {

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

			// Writes 0 and shows the off object, the mirror of bgmoff_button.
			PlayerPrefs.SetInt("bgm",0);//bgm is off
			bgm_on.gameObject.SetActive(false);
			bgm_off.gameObject.SetActive(true);

		}
	}
}
