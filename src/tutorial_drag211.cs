/*
 * Lets the player drag the lava object with the mouse while tutorial21 is at stage 1. A press
 * starts the drag, each held frame moves it to the cursor, and a release either keeps the new spot
 * as its home or snaps it back to first. A drop in the right-hand circle also moves the stage to
 * 2.
 */
using UnityEngine;
using System;

[System.Serializable]
public class tutorial_drag211  : MonoBehaviour
 {
	
	public Camera cam;
	public Transform lava;
	public Transform first;
	public bool check;
	
	//buttonsound
	public AudioSource source;	
    	public AudioClip button_sound;
	
	public virtual void  Start () {
		first.position = lava.position;
		//audio
		source.GetComponent(typeof(AudioSource));
		
	}
	
	
	
	public virtual void  Update () {
		//마우스 이동
		{
			if (this.GetComponent<Collider>().Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out RaycastHit hit, 100) && tutorial21.tutorial == 1)
			{				//마우스 버튼 클릭하면 check 바꾸기
				if(Input.GetMouseButtonDown(0) && PlayerPrefs.GetInt("check")==1){
					// The shared "check" pref works as a one-grab lock: a press counts only while
					// it is 1, and release sets it back to 1.
					PlayerPrefs.SetInt("check",0);
					//audio
					check = true;
					source.PlayOneShot(button_sound);
				}
				//땔 때 checking false로 만들어 다시 누를 수 있도록
				if(Input.GetMouseButtonUp(0))
				{
					// Circle test with radius squared 4.5. For example, lava at (3.5, 0.5) gives
					// 0.52² + 1.17² ≈ 1.64, so it counts as inside.
					if((lava.position.x-2.98f)*(lava.position.x-2.98f)+(lava.position.y+0.67f)*(lava.position.y+0.67f)<=4.5f){
						first.position = lava.position;
						tutorial21.tutorial = 2;
					}
					else if((lava.position.x+2.81f)*(lava.position.x+2.81f)+(lava.position.y+0.66f)*(lava.position.y+0.66f)<=4.5f){
						first.position = lava.position;
					}
					else{
						lava.position = first.position;
					}
					check = false;
					//audio
					source.PlayOneShot(button_sound);
					PlayerPrefs.SetInt("check",1);
				
				}
			
			}
		}
		//누르고 있을 때
		if(check == true) {
			//마우스 위치
			var mouseposition = Input.mousePosition;
			var dragPosition = cam.ScreenToWorldPoint(mouseposition);
			//마우스 위치가 버튼이 있는 곳
			var lavaPosition = lava.position;
			lavaPosition.x = dragPosition.x;
			lava.position = lavaPosition;
			lavaPosition = lava.position;
			lavaPosition.y = dragPosition.y;
			lava.position = lavaPosition;
		}
	}
}
