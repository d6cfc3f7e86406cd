/*
 * Lets the player drag the button onto a target area during stage 1 of tutorial1. Dropping it
 * close enough fires the "powder" trigger on formade's Animator once and moves the stage to 2.
 * Whether or not the drop counts, the button returns to where it started. The shared "check1" pref
 * stops a second grab from starting until release.
 */
using UnityEngine;
using System;

[System.Serializable]
public class tutorial_formade1  : MonoBehaviour
 {
	
	public Camera cam;
	public Transform button;
	public float timecount;
	public Transform first;
	public bool check;
	public bool check2;
	public GameObject formade;
	public Animator formadeanim;
	
	
	//buttonsound
	public AudioSource source;
	public AudioClip tap_sound;
	
	
	public virtual void  Start () 
	{		//first에 button 위치 저장
		first.position = button.position;
		formadeanim = (Animator)formade.gameObject.GetComponent("Animator");
		            
		//audio
		source.GetComponent(typeof(AudioSource));
	}
	
	
	
	public virtual void  Update () 
	{
		//마우스 이동
		{			if (this.GetComponent<Collider>().Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out RaycastHit hit, 100) && tutorial1.tutorial == 1)
			{//마우스 버튼 클릭하면 check 바꾸기
				if(Input.GetMouseButtonDown(0) && PlayerPrefs.GetInt("check1")==1){
					//audio 
					PlayerPrefs.SetInt("check1",0);
					check = true;
					source.PlayOneShot(tap_sound);
				}
				//땔 때 checking false로 만들어 다시 누를 수 있도록
				if(Input.GetMouseButtonUp(0))
				{
					// The target is a circle of radius 3 around (-2.1, -0.21). A drop at (0, 2)
					// gives 4.41 + 4.88 = 9.29, just outside. check2 keeps the trigger from firing
					// a second time.
					if((button.position.x+2.1f)*(button.position.x+2.1f)+(button.position.y+0.21f)*(button.position.y+0.21f)<=9 && check2==false){
						formadeanim.SetTrigger("powder");
						check2 = true;
						tutorial1.tutorial = 2;
					}
					
					button.position = first.position;
					Debug.Log("score1 = "+PlayerPrefs.GetInt("score1"));
					check = false;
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
			buttonPosition.x = dragPosition.x;
			button.position = buttonPosition;
			buttonPosition = button.position;
			buttonPosition.y = dragPosition.y;
			button.position = buttonPosition;
		}
	}
}
