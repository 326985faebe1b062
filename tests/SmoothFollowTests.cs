/*
 * Tests SmoothFollow on a camera whose three targets are all the car. The checks cover where the
 * first frame places and aims the camera, how the saved camera mode sets the orthographic zoom,
 * and that null targets do not stop the zoom.
 */
using System;
using UnityEngine;
using Xunit;

public class SmoothFollowTests : SceneTest {
	GameObject car = new GameObject("Car");
	GameObject cam = new GameObject("Main Camera");

	public SmoothFollowTests() {
		cam.AddComponent<Camera>();
		SmoothFollow follow = cam.AddComponent<SmoothFollow>();
		follow.target = follow.target2 = follow.target3 = car.transform;
	}

	[Fact]
	public void FirstFrameSitsBehindAndAboveTheTargetLookingAtIt() {
		PlayerPrefs.SetInt("CameraModeLast", 3);
		// With the car at (2, 1, 10) and mode 3, the camera should sit 5 above and 16.6 behind,
		// pitched down by atan2(5, 16.6), about 16.8 degrees, with zoom 6.
		car.transform.position = new Vector3(2, 1, 10);
		Send(cam, "Start", "Update", "LateUpdate");
		Vector3 p = cam.transform.position;
		Assert.Equal(2, p.x, 4);
		Assert.Equal(6, p.y, 4);
		Assert.Equal(10 - 16.6, p.z, 4);
		Assert.Equal(Math.Atan2(5, 16.6) * 180 / Math.PI, cam.transform.eulerAngles.x, 3);
		Assert.Equal(0, cam.transform.eulerAngles.y, 3);
		Assert.Equal(6, cam.GetComponent<Camera>().orthographicSize);
	}

	[Fact]
	public void UnassignedTargetsLeaveTheMainTargetAndTheZoomWorking() {
		SmoothFollow follow = cam.GetComponent<SmoothFollow>();
		// Clearing the secondary targets must keep the follow; clearing the main one must still
		// let LateUpdate apply CameraMode 2 as zoom 5.
		follow.target2 = follow.target3 = null;
		car.transform.position = new Vector3(2, 1, 10);
		Send(cam, "Start", "Update", "LateUpdate");
		Assert.Equal(10 - 16.6, cam.transform.position.z, 4);
		follow.target = null;
		PlayerPrefs.SetInt("CameraMode", 2);
		Send(cam, "LateUpdate");
		Assert.Equal(5, cam.GetComponent<Camera>().orthographicSize);
	}

	[Theory]
	[InlineData(0, 4)]
	[InlineData(2, 5)]
	[InlineData(4, 7)]
	public void ModeSetsTheZoomAndLaterFramesKeepTheTargetsHeight(int mode, float size) {
		PlayerPrefs.SetInt("CameraModeLast", mode);
		car.transform.position = new Vector3(0, 3, 0);
		Send(cam, "Start", "Update", "LateUpdate", "Update", "LateUpdate");
		Assert.Equal(size, cam.GetComponent<Camera>().orthographicSize);
		Assert.Equal(Math.Max(mode, 1), PlayerPrefs.GetInt("CameraMode"));
		Assert.Equal(3, cam.transform.position.y, 4);
	}
}
