/*
 * Drags the lava transform while the pointer is held over this collider. On release it hides the
 * lava and adds to a score kept only in this component's field: 3 when x is above 5 and 1 when x
 * is below.
 */
using UnityEngine;

[System.Serializable]
public class DragScript : MonoBehaviour {//cup's stain

public Camera cam;
public Transform lava;
public int score;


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
											)
			){
			if (Input.GetMouseButton(0)) 
				{

				Vector3 mousePosition = Input.mousePosition;
				Vector3 mouseposition = cam.ScreenToWorldPoint(mousePosition);
				Debug.Log(string.Empty+mouseposition); 

				float mousex = mouseposition.x;
				Vector3 lavaposition = lava.position;
				lavaposition.x = mousex;
				lava.position = lavaposition;

  

				float mousey = mouseposition.y;
				Vector3 lavapositiony = lava.position;
				lavapositiony.y = mousey;
				lava.position = lavapositiony;

				}

				if (Input.GetMouseButtonUp(0)){
					Debug.Log("released");

					// A drop at exactly x = 5 matches neither branch, so the lava stays visible
					// and nothing is added.
					if(lava.position.x>5)
					{
						score+=3;
						lava.gameObject.SetActive(false);
					}
					else if(lava.position.x<5)
					{
						score+=1;
						lava.gameObject.SetActive(false);
					}
					
					Debug.Log(string.Empty+score);

				}
		}
	}
}
