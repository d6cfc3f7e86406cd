/*
 * Same drag-and-drop as the stage-1 lava script, but active at tutorial21 stage 2. A drop in the
 * right-hand circle becomes the new home and moves the stage to 3. A drop in the left-hand circle
 * becomes the new home without changing the stage. Any other drop snaps the lava back to first.
 */
using UnityEngine;
using System;

[System.Serializable]
public class tutorial_drag212  : MonoBehaviour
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
			if (this.GetComponent<Collider>().Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out RaycastHit hit, 100) && tutorial21.tutorial == 2)
			{//마우스 버튼 클릭하면 check 바꾸기
				if(Input.GetMouseButtonDown(0) && PlayerPrefs.GetInt("check")==1){
					PlayerPrefs.SetInt("check",0);
					//audio
					check = true;
					source.PlayOneShot(button_sound);
				}
				//땔 때 checking false로 만들어 다시 누를 수 있도록
				if(Input.GetMouseButtonUp(0))
				{
					
					if((lava.position.x-2.98f)*(lava.position.x-2.98f)+(lava.position.y+0.67f)*(lava.position.y+0.67f)<=4.5f){
						// first is overwritten so that a later miss snaps back to this accepted
						// spot instead of the starting one.
						first.position = lava.position;
						tutorial21.tutorial = 3;
					}
					else if((lava.position.x+2.81f)*(lava.position.x+2.81f)+(lava.position.y+0.66f)*(lava.position.y+0.66f)<=4.5f){
						first.position = lava.position;
					}
					else{
						lava.position = first.position;
					}
					//audio
					source.PlayOneShot(button_sound);
					check = false;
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
			// Only x and y take the cursor's world values, so lava keeps its own z.
			lavaPosition.x = dragPosition.x;
			lava.position = lavaPosition;
			lavaPosition = lava.position;
			lavaPosition.y = dragPosition.y;
			lava.position = lavaPosition;
		}
	}
}
