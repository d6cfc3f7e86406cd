/*
 * Same rotation as main22 over two sets: one of A to E and the matching one of A1 to E1 are shown,
 * picked each frame from the static counter i modulo 5. Start hides all ten and plays the attached
 * audio when the bgm preference is 1.
 */
using System;
using UnityEngine;

[Serializable]
public class main32 : MonoBehaviour
{
	public Transform A;

	public Transform B;

	public Transform C;

	public Transform D;

	public Transform E;

	public Transform A1;

	public Transform B1;

	public Transform C1;

	public Transform D1;

	public Transform E1;

	[NonSerialized]
	public static int i = 1000;

	public virtual void Start()
	{
		A.gameObject.SetActive(false);
		B.gameObject.SetActive(false);
		C.gameObject.SetActive(false);
		D.gameObject.SetActive(false);
		E.gameObject.SetActive(false);
		A1.gameObject.SetActive(false);
		B1.gameObject.SetActive(false);
		C1.gameObject.SetActive(false);
		D1.gameObject.SetActive(false);
		E1.gameObject.SetActive(false);
		AudioSource audio = GetComponent<AudioSource>();
		if (PlayerPrefs.GetInt("bgm") == 1)
		{
			audio.Play();
		}
	}

	public virtual void Update()
	{
		// Every branch writes all ten flags, so the previously shown pair is hidden. A negative i
		// gives a negative remainder, matches no branch and leaves the objects as they are.
		if (i % 5 == 0)
		{
			A.gameObject.SetActive(true);
			B.gameObject.SetActive(false);
			C.gameObject.SetActive(false);
			D.gameObject.SetActive(false);
			E.gameObject.SetActive(false);
			A1.gameObject.SetActive(true);
			B1.gameObject.SetActive(false);
			C1.gameObject.SetActive(false);
			D1.gameObject.SetActive(false);
			E1.gameObject.SetActive(false);
		}
		else if (i % 5 == 1)
		{
			A.gameObject.SetActive(false);
			B.gameObject.SetActive(true);
			C.gameObject.SetActive(false);
			D.gameObject.SetActive(false);
			E.gameObject.SetActive(false);
			A1.gameObject.SetActive(false);
			B1.gameObject.SetActive(true);
			C1.gameObject.SetActive(false);
			D1.gameObject.SetActive(false);
			E1.gameObject.SetActive(false);
		}
		else if (i % 5 == 2)
		{
			A.gameObject.SetActive(false);
			B.gameObject.SetActive(false);
			C.gameObject.SetActive(true);
			D.gameObject.SetActive(false);
			E.gameObject.SetActive(false);
			A1.gameObject.SetActive(false);
			B1.gameObject.SetActive(false);
			C1.gameObject.SetActive(true);
			D1.gameObject.SetActive(false);
			E1.gameObject.SetActive(false);
		}
		else if (i % 5 == 3)
		{
			A.gameObject.SetActive(false);
			B.gameObject.SetActive(false);
			C.gameObject.SetActive(false);
			D.gameObject.SetActive(true);
			E.gameObject.SetActive(false);
			A1.gameObject.SetActive(false);
			B1.gameObject.SetActive(false);
			C1.gameObject.SetActive(false);
			D1.gameObject.SetActive(true);
			E1.gameObject.SetActive(false);
		}
		else if (i % 5 == 4)
		{
			A.gameObject.SetActive(false);
			B.gameObject.SetActive(false);
			C.gameObject.SetActive(false);
			D.gameObject.SetActive(false);
			E.gameObject.SetActive(true);
			A1.gameObject.SetActive(false);
			B1.gameObject.SetActive(false);
			C1.gameObject.SetActive(false);
			D1.gameObject.SetActive(false);
			E1.gameObject.SetActive(true);
		}
	}
}
