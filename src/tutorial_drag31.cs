/*
 * Runs a rubbing step at tutorial31 stage 7. After a press on the object, it slides only
 * vertically with the cursor, clamped to y between -0.5 and 2. Each stroke up past 1.5 and back
 * below 0 counts once and plays a sound. At ten strokes the object returns home, silkafter and
 * wink appear and the stage becomes 8; three seconds later arrow5 and nextbutton show.
 */
using UnityEngine;
using System;

[System.Serializable]
public class tutorial_drag31  : MonoBehaviour
 {
	
	public Camera cam;
	public Transform button;
	public Transform silkafter;
	public GameObject wink;
	public int count;
	public bool silkcheck;
	public float timecount;
	public GameObject nextbutton;
	public Transform first;
	public bool check;
	public GameObject arrow5;
	
	//buttonsound
	public AudioSource source;	
    	public AudioClip button_sound;
	
	public virtual void  Start () {
		first.position = button.position;
		wink.gameObject.SetActive(false);
		silkafter.gameObject.SetActive(false);
		nextbutton.gameObject.SetActive(false);
	}
	
	
	
	public virtual void  Update () {
		//마우스 이동
		{			if (this.GetComponent<Collider>().Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out RaycastHit hit, 100) && tutorial31.tutorial == 7)
			{//마우스 버튼 클릭하면 check 바꾸기
				if(Input.GetMouseButtonDown(0)){
					check = true;
				}
			
			}
		}
		//땔 때 checking false로 만들어 다시 누를 수 있도록
		if(Input.GetMouseButtonUp(0))
		{
			// Release is handled wherever the cursor is, not only over the collider, so any
			// mouse-up ends the drag and sends the object home.
			button.position = first.position;
			check = false;
		
		}
		//누르고 있을 때
		if(check == true && count<10) {
			//마우스 위치
			var mouseposition = Input.mousePosition;
			var dragPosition = cam.ScreenToWorldPoint(mouseposition);
			//마우스 위치가 버튼이 있는 곳
			var buttonPosition = button.position;
			buttonPosition.y = dragPosition.y;
			button.position = buttonPosition;
			if(button.position.y>2){
				dragPosition = button.position;
				dragPosition.y = 2;
				button.position = dragPosition;
			}
			if(button.position.y<-0.5f){
				dragPosition = button.position;
				dragPosition.y = -0.5f;
				button.position = dragPosition;
			}
			
			if(button.position.y>1.5f){
				silkcheck=true;
			}
			// silkcheck makes a count need a full stroke. At y 1.6 it is set; at -0.2 count rises
			// and the flag clears, so staying below 0 adds nothing more.
			if(button.position.y<0 && silkcheck==true){
				count++;
				source.PlayOneShot(button_sound);
				silkcheck=false;
				Debug.Log("count = "+count);
			}
		}
		// This block runs every frame once count reaches ten, so timecount keeps growing from the
		// tenth stroke.
		if(count>=10){
			//button의 위치를 원래의 위치로
			button.position = first.position;
			//costume으로 교체
			silkafter.gameObject.SetActive(true);
			//윙크 출력
			wink.gameObject.SetActive(true);
			tutorial31.tutorial = 8;
			timecount = timecount + Time.deltaTime;
			if(timecount>=3){
				arrow5.gameObject.SetActive(true);
				nextbutton.gameObject.SetActive(true);}
		}
	}
}
