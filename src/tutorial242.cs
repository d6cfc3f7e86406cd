using System;
using UnityEngine;

/// <summary>
/// Tutorial for the last stage 2 scene: main242's timer, which shows the finish button 7 seconds
/// after the start tap, and then the step 2 that tutorial_finish24 waits for.
/// </summary>
[Serializable]
public class tutorial242 : main242
{
	[NonSerialized]
	public static int tutorial;

	public GameObject finishbg;

	public GameObject finishtop;

	public GameObject finishbuttonA;

	public GameObject finishclose;

	public override void Start()
	{
		base.Start();
		finishbg.gameObject.SetActive(false);
		finishtop.gameObject.SetActive(false);
		finishbuttonA.gameObject.SetActive(false);
		finishclose.gameObject.SetActive(false);
		tutorial = 0;
	}

	public override void Update()
	{
		base.Update();
		if (timecount >= 7f)
		{
			tutorial = 2;
		}
	}
}
