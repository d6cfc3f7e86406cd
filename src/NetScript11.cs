/*
 * Drives a net that drags sideways and carries three worms with it. Once PlayerPrefs Net is 1, a
 * timer must pass one second before the worms move to sorting layer worm2, the worm sound plays
 * once, and presses and releases are read. A drag places the net 3 units left of the pointer,
 * clamps its x to [-7.46, 0] and keeps each worm 2.72 left of it. Going below -6 sets poo01 to 1.
 * A release right of -2.8 with dirty at most 0 puts the worms back, restarts the timer and hides
 * net0.
 */
using UnityEngine;

[System.Serializable]
public class NetScript11 : MonoBehaviour {

public Camera cam;//net button
public Transform net;

public GameObject net0;

public Transform worm1;
public Transform worm2;
public Transform worm3;
public Transform wormp;
public float timecount;

public bool check;

public AudioSource source;
public AudioClip worm_sound;
public AudioClip tap_sound;

public bool playsound;


	// Use this for initialization
	public void Start () {
	
		// Keeps worm1's starting position so a successful release can return all three worms
		// there.
		wormp.position = worm1.position;

		PlayerPrefs.SetInt("poo01",0);

		source.GetComponent("AudioSource");
	}
	
	// Update is called once per frame
	public void Update () {

		RaycastHit hit;
		if (PlayerPrefs.GetInt("Net")==1){//tell that u use this button
		
		timecount = timecount + Time.deltaTime;

			if (timecount >=1){

				worm1.GetComponent<Renderer>().sortingLayerName="worm2";
				worm2.GetComponent<Renderer>().sortingLayerName="worm2";
				worm3.GetComponent<Renderer>().sortingLayerName="worm2";


				// playsound latches, so the sound plays once per cycle until the reset below
				// clears it.
				if (PlayerPrefs.GetInt("sfx")==1 && playsound==false) {
					
					source.PlayOneShot(worm_sound);
					playsound = true;

				}

   
		if (GetComponent<Collider>().Raycast(	
												Camera.main.ScreenPointToRay( Input.mousePosition ),
												out hit,
												100f ) &&
												Input.GetMouseButtonDown(0))
		{ check = true; 

				if (PlayerPrefs.GetInt("sfx")==1) source.PlayOneShot(tap_sound);

		}

		// The release branch sits inside the Net and timer checks, so it is only read after a full
		// second has passed.
		if (Input.GetMouseButtonUp(0)){ 
			check = false;

			if( net.position.x > -2.8f
				&& PlayerPrefs.GetInt("dirty")<=0
				){

				worm1.position = wormp.position;
				worm2.position = wormp.position;
				worm3.position = wormp.position;

				worm1.GetComponent<Renderer>().sortingLayerName="worm";
				worm2.GetComponent<Renderer>().sortingLayerName="worm";
				worm3.GetComponent<Renderer>().sortingLayerName="worm";

					//reset
					playsound = false;
					// Restarting the timer means the next press or release is ignored for another
					// second.
					timecount = 0;
					PlayerPrefs.SetInt("poo01",0);
				net0.gameObject.SetActive(false);

				}//worm on first position

			}//button up

		}

	 }


		if (check==true){

			Vector3 mousePosition = Input.mousePosition;
			Vector3 mouseposition = cam.ScreenToWorldPoint(mousePosition);

			// With the pointer at x = 1 the net lands at -2 and the worms at -4.72.
			float mousex = mouseposition.x -3;
			Vector3 netposition = net.position;
			netposition.x = mousex;
			net.position = netposition;


			Vector3 wormposition=worm1.position;
			wormposition.x = net.position.x-2.72f;
			worm1.position=wormposition;

			Vector3 wormposition2=worm2.position;
			wormposition2.x = net.position.x-2.72f;
			worm2.position=wormposition2;

			Vector3 wormposition3=worm3.position;
			wormposition3.x = net.position.x-2.72f;
			worm3.position=wormposition3;
			
			// At pointer x = -6 the net would sit at -9, so it is clamped to -7.46 and the worms
			// are realigned to -10.18. That x is also below -6, so poo01 becomes 1.
			if(net.position.x < -7.46f){
				Vector3 newposition = net.position;
				newposition.x = -7.46f;
				net.position = newposition;

			Vector3 wormfirstpos=worm1.position;
			wormfirstpos.x = net.position.x-2.72f;
			worm1.position=wormfirstpos;

			Vector3 wormfirstpos2=worm2.position;
			wormfirstpos2.x = net.position.x-2.72f;
			worm2.position=wormfirstpos2;

			Vector3 wormfirstpos3=worm3.position;
			wormfirstpos3.x = net.position.x-2.72f;
			worm3.position=wormfirstpos3;

			}

			if( net.position.x >0){
				
				Vector3 newposition = net.position;
				newposition.x = 0;
				net.position = newposition;

			Vector3 wormnegapos=worm1.position;
			wormnegapos.x = net.position.x-2.72f;
			worm1.position=wormnegapos;

			Vector3 wormnegapos2=worm2.position;
			wormnegapos2.x = net.position.x-2.72f;
			worm2.position=wormnegapos2;

			Vector3 wormnegapos3=worm3.position;
			wormnegapos3.x = net.position.x-2.72f;
			worm3.position=wormnegapos3;

			}

			if(net.position.x < -6)//user hit poo
			{
				PlayerPrefs.SetInt("poo01",1);
			}
		}
	}
}
