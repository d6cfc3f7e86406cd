/*
 * Lets the player drag this object with the pointer and drop it on the circle of radius 3 around
 * (-2.1, -0.21). While check30 is 0, each such drop shows soapanim, adds 20 to score3 and sets
 * Soap to 1. No flag is tested first, so repeated drops keep adding. A release over the collider
 * snaps it back to the home point saved in Start, and check3 reads 0 during a drag and 1 after.
 */
using UnityEngine;

[System.Serializable]
public class SoapButton31 : MonoBehaviour//31 button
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


			if (Input.GetMouseButtonUp(0)){

				//for backbutton
				if( (button.position.x+2.1f)*(button.position.x+2.1f) + (button.position.y+0.21f) * (button.position.y+0.21f) <= 9 
						&& PlayerPrefs.GetInt("check30")==0 
					){ 
				soapanim.gameObject.SetActive(true);
				PlayerPrefs.SetInt("score3",PlayerPrefs.GetInt("score3")+20);

				PlayerPrefs.SetInt("Soap",1);
				
				}
				
				button.position = first.position;
				check = false;

				PlayerPrefs.SetInt("check3",1);//for buttons
				
			}


		}

		// Only x and y follow the pointer's world point, so the button keeps its own z.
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
