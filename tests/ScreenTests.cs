/*
 * Sets the screen size, puts screenfit and ScreenfitNGUI on a second camera, runs one engine
 * frame, then compares both cameras' orthographic sizes.
 */
using UnityEngine;
using Xunit;

// Both screen fits keep the view 14 units wide, here on a 1920 x 1080 screen.
public class ScreenTests
{
	[Fact]
	public void BothScreenFitsKeepTheViewFourteenUnitsWide()
	{
		Screen.width = 1920;
		Screen.height = 1080;
		Camera.main = new GameObject("Main Camera").AddComponent<Camera>();
		GameObject labels = new GameObject("labels");
		Camera labelCamera = labels.AddComponent<Camera>();
		labels.AddComponent<screenfit>();
		labels.AddComponent<ScreenfitNGUI>().nGUIcam = labelCamera;
		Engine.Frame(new Vector3(0, 0, 0), false);
		// Orthographic size is half the view height: 14 * 1080 / 1920 = 7.875 units tall, so
		// 3.9375, checked to four decimals.
		Assert.Equal(14f * 1080 / 1920 / 2, Camera.main.orthographicSize, 4);
		Assert.Equal(Camera.main.orthographicSize, labelCamera.orthographicSize, 4);
	}
}
