/*
 * Third lava drag step, active only at tutorial21 stage 3, and it moves the stage to 4 when the
 * lava is dropped in the right-hand circle. Press, per-frame follow and release work as in the
 * other lava scripts. They share the "check" pref, so only one of them holds a grab at a time.
 */
using UnityEngine;
using System;

[System.Serializable]
public class tutorial_drag213  : MonoBehaviour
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
			if (this.GetComponent<Collider>().Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out RaycastHit hit, 100) && tutorial21.tutorial == 3)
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
					// Here the sound plays on every release over the object, before the drop is
					// judged.
					source.PlayOneShot(button_sound);
					if((lava.position.x-2.98f)*(lava.position.x-2.98f)+(lava.position.y+0.67f)*(lava.position.y+0.67f)<=4.5f){
						first.position = lava.position;
						tutorial21.tutorial = 4;
					}
					else if((lava.position.x+2.81f)*(lava.position.x+2.81f)+(lava.position.y+0.66f)*(lava.position.y+0.66f)<=4.5f){
						// Left-hand circle centred at (-2.81, -0.66) with the same 4.5 bound: the
						// drop is accepted as a new home, but the stage stays at 3.
						first.position = lava.position;
					}
					else{
						lava.position = first.position;
					}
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
			lavaPosition.x = dragPosition.x;
			lava.position = lavaPosition;
			lavaPosition = lava.position;
			lavaPosition.y = dragPosition.y;
			lava.position = lavaPosition;
		}
	}
}
