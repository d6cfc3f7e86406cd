/*
 * Drags this button with the pointer and returns it home on release. A drop with x above 5 also
 * sets dirty to 0 for other objects to read. The PlayerPrefs key button, set to 2 by a press over
 * the collider, gates the drag. Only the x and y of positions are copied, so each transform keeps
 * its own z.
 */
using UnityEngine;

[System.Serializable]
public class CleanButton : MonoBehaviour//clean button
{	

public Camera cam;
public Transform button;
public Transform first;
public int score;

	// Use this for initialization
	public void Start ()
	{
		// Home takes the button's starting x and y but keeps first's own z.
		var x = button.position.x;
		Vector3 pos = first.position;
		pos.x = x;
		first.position = pos;

		var y = button.position.y;
		Vector3 post = first.position;
		post.y = y;
		first.position = post;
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
			if (Input.GetMouseButtonDown(0)) PlayerPrefs.SetInt("button",2);

				if (Input.GetMouseButton(0) &&  PlayerPrefs.GetInt("button")==2) 
				{

				Vector3 mousePosition = Input.mousePosition;
				Vector3 mouseposition = cam.ScreenToWorldPoint(mousePosition);
				Debug.Log(string.Empty+mouseposition); 

				float mousex = mouseposition.x;
				Vector3 buttonposition = button.position;
				buttonposition.x = mousex;

				button.position = buttonposition;

  

				float mousey = mouseposition.y;
				Vector3 buttonpositiony = button.position;
				buttonpositiony.y = mousey;

				button.position = buttonpositiony;

				}

				// Release is only handled while the pointer is over the collider. When x is
				// exactly 5, neither branch runs and the button stays where it was dropped.
				if (Input.GetMouseButtonUp(0)){
					
					Debug.Log("released");
					// A drop at x = 6 clears dirty before the snap back, while a drop at x = 4
					// takes the else branch and only snaps back.
					if (button.position.x > 5 ){
					
					PlayerPrefs.SetInt("dirty",0);//for another object

					var firstx = first.position.x;
					Vector3 pos = button.position;
					float newx=pos.x = firstx; 
					button.position = new Vector3(newx, pos.y,pos.z);


					var firsty = first.position.y;
					Vector3 post = button.position;
					float newy=post.y = firsty;
					button.position = new Vector3(post.x, newy,post.z);


				}

				else if(button.position.x < 5)
				{

					var firstx = first.position.x;
					Vector3 pos = button.position;
					float newx=pos.x = firstx; 
					button.position = new Vector3(newx, pos.y,pos.z);


					var firsty = first.position.y;
					Vector3 post = button.position;
					float newy=post.y = firsty;
					button.position = new Vector3(post.x, newy,post.z);

				}
				}

		}
		
	}
}
