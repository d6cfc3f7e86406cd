using UnityEngine;
using System;

/// <summary>
/// Drag piece for tutorial step 15: dropping it within radius 3 of (-2.1, -0.21) shows three leaves
/// and moves the tutorial to step 16.
/// </summary>
[System.Serializable]
public class tutorial_buttonm1  : MonoBehaviour
 {
	
	public Camera cam;
	public Transform button;
	public Transform first;
	public bool check;
	
	public GameObject leafm1;
	public GameObject leafm2;
	public GameObject leafm3;
	
	
	
	//buttonsound
	public AudioSource source;
	public AudioClip tap_sound;
	
	
	public virtual void  Start () 
	{		//first에 button 위치 저장
		// Saves the start spot, so every release can snap the piece back here.
		first.position = button.position;
		//check 시작 checking 
		PlayerPrefs.SetInt("check1",1);
		
		//audio
		source.GetComponent(typeof(AudioSource));
	}
	
	
	
	public virtual void  Update () 
	{
		//마우스 이동
		{			if (this.GetComponent<Collider>().Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out RaycastHit hit, 100) && tutorial1.tutorial == 15)
			{//마우스 버튼 클릭하면 check 바꾸기
				// PlayerPrefs key "check1" acts as a shared lock, so only one piece with this key
				// can start a drag at a time.
				if(Input.GetMouseButtonDown(0) && PlayerPrefs.GetInt("check1")==1){
					//audio 
					PlayerPrefs.SetInt("check1",0);
					check = true;
					source.PlayOneShot(tap_sound);
				}
				//땔 때 checking false로 만들어 다시 누를 수 있도록
				if(Input.GetMouseButtonUp(0))
				{
					
					// Squared distance to (-2.1, -0.21) is compared with 9, a radius of 3; for
					// example a drop at (0.9, -0.21) gives 9 and still counts.
					if((button.position.x+2.1f)*(button.position.x+2.1f)+(button.position.y+0.21f)*(button.position.y+0.21f)<=9){
						leafm1.gameObject.SetActive(true);
						leafm2.gameObject.SetActive(true);
						leafm3.gameObject.SetActive(true);
						tutorial1.tutorial = 16;
					}
					
					// The piece returns home on every release, hit or miss.
					button.position = first.position;
					Debug.Log("score1 = "+PlayerPrefs.GetInt("score1"));
					check = false;
					// Frees the lock for the next drag.
					PlayerPrefs.SetInt("check1",1);
				
				}
			
			}
		}
		//누르고 있을 때
		if(check == true) {
			//마우스 위치
			var mouseposition = Input.mousePosition;
			var dragPosition = cam.ScreenToWorldPoint(mouseposition);
			//마우스 위치가 버튼이 있는 곳
			var buttonPosition = button.position;
			// The drag follows the pointer in x and y and keeps its own z.
			buttonPosition.x = dragPosition.x;
			button.position = buttonPosition;
			buttonPosition = button.position;
			buttonPosition.y = dragPosition.y;
			button.position = buttonPosition;
		}
	}
}
