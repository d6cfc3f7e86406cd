/*
 * Tutorial form of the net drag, with the same timer, one-second delay, layer changes, 3-unit
 * offset, 2.72 worm spacing and [-7.46, 0] clamp. Progress is kept in the static
 * tutorial1.tutorial counter rather than in PlayerPrefs. Dragging below x = -6 moves the counter
 * from 8 to 9. A release right of -2.8 while the counter is 12 puts the worms back, restarts the
 * timer, sets the counter to 13 and hides net0. The sound plays without checking sfx.
 */
using UnityEngine;

[System.Serializable]
public class Net_tutorial1 : MonoBehaviour {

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
public AudioClip button_sound;

public bool playsound;


	// Use this for initialization
	public void Start () {
	
		// worm1's starting spot is the point all three worms return to.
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


				// This class never clears playsound, so from here the sound plays only on the
				// first cycle.
				if (playsound==false) {
					
					source.PlayOneShot(button_sound);
					playsound = true;

				}

   
		if (GetComponent<Collider>().Raycast(	
												Camera.main.ScreenPointToRay( Input.mousePosition ),
												out hit,
												100f ) &&
												Input.GetMouseButtonDown(0))
		{ check = true; }

		// Like the press check above, the release is only read while Net is 1 and at least a
		// second has passed.
		if (Input.GetMouseButtonUp(0)){ 
			check = false;

			if( net.position.x > -2.8f
				&& tutorial1.tutorial == 12
				){

				worm1.position = wormp.position;
				worm2.position = wormp.position;
				worm3.position = wormp.position;

				worm1.GetComponent<Renderer>().sortingLayerName="worm";
				worm2.GetComponent<Renderer>().sortingLayerName="worm";
				worm3.GetComponent<Renderer>().sortingLayerName="worm";

					//reset
					timecount = 0;
					// Moving the counter on to 13 also keeps a second release from repeating this
					// reset.
					tutorial1.tutorial = 13;

				net0.gameObject.SetActive(false);

				}//worm on first position

			}//button up

		}

	 }


		if (check==true){

			Vector3 mousePosition = Input.mousePosition;
			Vector3 mouseposition = cam.ScreenToWorldPoint(mousePosition);

			// Pointer x = 2 puts the net at -1 and the worms at -3.72. Pointer x = 4 would give 1,
			// which is clamped to 0 with the worms at -2.72.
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
				// Only step 8 advances; at any other step, dipping the net below -6 has no effect.
				if (tutorial1.tutorial == 8){
					tutorial1.tutorial=9;
				}
			}
		}//check
	}
}
