using System;
using UnityEngine;

/// <summary>
/// Tutorial for the last stage 2 scene: as main242, time counts once main24.check is set, and at 7
/// seconds the finish button shows and the step is 2, the one tutorial_finish24 waits for.
/// </summary>
[Serializable]
public class tutorial242 : MonoBehaviour
{
	[NonSerialized]
	public static int tutorial;

	public float timecount;

	public Transform finishbutton;

	public GameObject loading;

	public GameObject finishbg;

	public GameObject finishtop;

	public GameObject finishbuttonA;

	public GameObject finishclose;

	public virtual void Start()
	{
		loading.gameObject.SetActive(false);
		((Component)finishbutton).gameObject.SetActive(false);
		finishbg.gameObject.SetActive(false);
		finishtop.gameObject.SetActive(false);
		finishbuttonA.gameObject.SetActive(false);
		finishclose.gameObject.SetActive(false);
		tutorial = 0;
		AudioSource _source = (AudioSource)GetComponent<AudioSource>();
		_source.Play();
	}

	public virtual void Update()
	{
		bool flag = true;
		if (main24.check == flag)
		{
			timecount += Time.deltaTime;
		}
		if (!(timecount < 7f))
		{
			((Component)finishbutton).gameObject.SetActive(true);
			tutorial = 2;
		}
	}
}
