/*
 * Lets the player drag this object with the pointer and drop it on a target circle. A press over
 * its collider sets check, so each later frame moves the button to the pointer's world x and y. A
 * release over the collider snaps it back to the home point stored in Start. A drop within radius
 * 3 of (-2.1, -0.21), while check30 and Base are 0, shows baseanim, adds 20 to score3 and sets
 * Base to 1, so later drops do not score while it stays 1.
 */
using UnityEngine;

[System.Serializable]
public class Base31Button : MonoBehaviour//31 button
{

public Camera cam;
public Transform button;
public Transform first;
public bool check;

public GameObject baseanim;
public GameObject sodaanim;
public GameObject soapanim;

public AudioSource source;
public AudioClip button_sound;

	// Use this for initialization
	public void Start ()
	{
		// Records the home position the button returns to on release.
		first.position = button.position;

		source.GetComponent("AudioSource");
	}

	// Update is called once per frame
	public void Update ()
	{ 
		RaycastHit hit;
		if (GetComponent<Collider>().Raycast(	
												Camera.main.ScreenPointToRay( Input.mousePosition ),
												out hit,
												100f 
											)
			){

			if (Input.GetMouseButtonDown(0)){	

				if (PlayerPrefs.GetInt("sfx")==1) source.PlayOneShot(button_sound);

				PlayerPrefs.SetInt("check3",0);//for buttons
					check = true;
			}


			// A drop at (0, 0) gives 4.41 + 0.04 = 4.45, inside 9; at (1, 0) the x term alone is
			// 9.61, outside.
			if (Input.GetMouseButtonUp(0)){

				//for backbutton
				if( (button.position.x+2.1f)*(button.position.x+2.1f) + (button.position.y+0.21f) * (button.position.y+0.21f) <= 9 
						&& PlayerPrefs.GetInt("check30")==0 
						&& PlayerPrefs.GetInt("Base")==0
					){ 
				baseanim.gameObject.SetActive(true);
				PlayerPrefs.SetInt("score3",PlayerPrefs.GetInt("score3")+20);

				PlayerPrefs.SetInt("Base",1);
				
				}
				
				button.position = first.position;
				check = false;

				PlayerPrefs.SetInt("check3",1);//for buttons
				
			}


		}

		if (check==true){

				Vector3 mousePosition = Input.mousePosition;
				Vector3 mouseposition = cam.ScreenToWorldPoint(mousePosition);

				float mousex = mouseposition.x;
				Vector3 buttonposition = button.position;
				buttonposition.x = mousex;

				button.position = buttonposition;

  

				float mousey = mouseposition.y;
				Vector3 buttonpositiony = button.position;
				buttonpositiony.y = mousey;

				button.position = buttonpositiony;


		}

	}
}
