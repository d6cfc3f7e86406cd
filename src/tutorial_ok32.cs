/*
 * Confirms the colour choice at tutorial32 step 4. A click maps the shared counter tutorial32.i to
 * a colour 1–5 in PlayerPrefs, sets the static check flag, saves tutorial stage 4 and shows the
 * four finish objects. tutorial_right32 stops incrementing that counter once check is set.
 */
using UnityEngine;
using System;

[System.Serializable]
public class tutorial_ok32 : MonoBehaviour{
	
	public int i;
	public GameObject loading;
	
	// 사운드
	public AudioSource source;
	public AudioClip button_sound;

	[System.NonSerialized]
	public static bool check;
	
	public GameObject finishbg;
	public GameObject finishtop;
	public GameObject finishbutton;
	public GameObject finishclose;
	
	// Use this for initialization
	public virtual void  Start (){
		loading.gameObject.SetActive(false);
		source.GetComponent(typeof(AudioSource));

	}

	// Update is called once per frame
	public virtual void  Update (){
		RaycastHit hit = new RaycastHit();
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		// Copies the shared counter into this inspector-visible field every frame.
		i = tutorial32.i;
		
		if (GetComponent<Collider>().Raycast (ray, out hit, 100) && Input.GetMouseButtonDown(0) && tutorial32.tutorial == 4){
			 // 클릭시 바꾸며 킬 대상 넣어주기
			if (tutorial32.i%5 == 0) {
				PlayerPrefs.SetInt("color",1);
			}else if (tutorial32.i%5 == 1){
				PlayerPrefs.SetInt("color",2);
			}else if (tutorial32.i%5 == 2){
				PlayerPrefs.SetInt("color",3);
			}else if (tutorial32.i%5 == 3){
				PlayerPrefs.SetInt("color",4);
			}else if (tutorial32.i%5 == 4){
				PlayerPrefs.SetInt("color",5);
			}
			source.PlayOneShot(button_sound);
			check = true;
			// Stage 4 makes tutorial_menu start its 40 chain the next time it loads.
			PlayerPrefs.SetInt ("tutorial",4);
			finishbg.gameObject.SetActive(true);
			finishtop.gameObject.SetActive(true);
			finishbutton.gameObject.SetActive(true);
			finishclose.gameObject.SetActive(true);
		}
	}
}
