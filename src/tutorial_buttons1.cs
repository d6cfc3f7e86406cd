using UnityEngine;
using System;

/// <summary>
/// Drag piece for tutorial step 3: a drop within radius 3 of (-2.1, -0.21) shows four leaves and
/// moves to step 4.
/// </summary>
[System.Serializable]
public class tutorial_buttons1  : MonoBehaviour
 {
	
	public Camera cam;
	public Transform button;
	public Transform first;
	public bool check;
	
	public GameObject leafs1;
	public GameObject leafs2;
	public GameObject leafs3;
	public GameObject leafs4;
	
	
	
	//buttonsound
	public AudioSource source;
	public AudioClip tap_sound;
	
	
	public virtual void  Start () 
	{		//first에 button 위치 저장
		// Start spot for snapping back after each release.
		first.position = button.position;
		//check 시작 checking 
		PlayerPrefs.SetInt("check1",1);
		
		//audio
		source.GetComponent(typeof(AudioSource));
	}
	
	
	
	public virtual void  Update () 
	{
		//마우스 이동
		{			if (this.GetComponent<Collider>().Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out RaycastHit hit, 100) && tutorial1.tutorial == 3)
			{//마우스 버튼 클릭하면 check 바꾸기
				// Starts a drag only while "check1" is 1, which keeps other pieces using this key
				// from being picked up at the same time.
				if(Input.GetMouseButtonDown(0) && PlayerPrefs.GetInt("check1")==1){
					//audio 
					PlayerPrefs.SetInt("check1",0);
					check = true;
					source.PlayOneShot(tap_sound);
				}
				//땔 때 checking false로 만들어 다시 누를 수 있도록
				if(Input.GetMouseButtonUp(0))
				{
					// Inside the circle means squared distance 9 or less; for example (-2.1, 2.79)
					// lies exactly on its edge.
					if((button.position.x+2.1f)*(button.position.x+2.1f)+(button.position.y+0.21f)*(button.position.y+0.21f)<=9){
						leafs1.gameObject.SetActive(true);
						leafs2.gameObject.SetActive(true);
						leafs3.gameObject.SetActive(true);
						leafs4.gameObject.SetActive(true);
						tutorial1.tutorial = 4;
					}
					
					// Snaps home whether or not the drop counted.
					button.position = first.position;
					check = false;
					// Releases the shared lock.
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
			// Only x and y follow the pointer; z stays as it was.
			buttonPosition.x = dragPosition.x;
			button.position = buttonPosition;
			buttonPosition = button.position;
			buttonPosition.y = dragPosition.y;
			button.position = buttonPosition;
		}
	}
}
