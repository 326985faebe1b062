/*
 * Keeps a camera at a fixed offset from a target for one of four stored camera modes. Start copies
 * the saved "CameraModeLast" value into "CameraMode", and each LateUpdate reads "CameraMode" from
 * PlayerPrefs to pick a branch. Modes 1 to 4 do the same follow step: the camera sits at the
 * target's x, 16.6 units back along world z, and at the target's height. They differ only in
 * orthographic size. The shared state between frames and other scripts is the PlayerPrefs keys,
 * not fields.
 */
using System;
using UnityEngine;

[Serializable]
[AddComponentMenu("Camera-Control/Smooth Follow")]
public class SmoothFollow : MonoBehaviour
{

	public float smoothTime = 0.3f;
	public Transform target;
	public Transform target2;
	public Transform target3;
	public float distance = 10f;
	public float height = 5f;
	public float heightDamping = 2f;
	public float rotationDamping = 3f;
	/// <summary>
	/// Overwritten from "CameraModeLast" in Start and again every Update, so this default never
	/// survives the first frame.
	/// </summary>
	public int lastcamera = 4;

	void Start()
	{
		// A missing key yields 0, so "CameraMode" becomes 0 and LateUpdate then turns it into mode
		// 1.
		this.lastcamera = PlayerPrefs.GetInt("CameraModeLast");
		PlayerPrefs.SetInt("CameraMode", this.lastcamera);

	}
	void Update()
	{
		this.lastcamera = PlayerPrefs.GetInt("CameraModeLast");

	}
	// Update is called once per frame
	void LateUpdate()
	{

		//Get the current angles
		float wantedRotationAngle = target ? target.eulerAngles.y : 0;

		// Read before the mode branches set height to 0, so the first frame aims at target.y plus
		// the inspector height and later frames aim at target.y alone.
		float wantedHeight = target ? target.position.y + height : 0;

		int currentRotationAngle = 0;

		float currentHeight = this.transform.position.y;

		// Built while currentRotationAngle is still 0, so it has no rotation; the later lerp of
		// the angle never feeds back into it.
		Quaternion currentRotation = Quaternion.Euler(0, currentRotationAngle, 0);

		// Values other than 0 to 4 match no branch below and leave the camera where it is.
		if (PlayerPrefs.GetInt("CameraMode") == 0) PlayerPrefs.SetInt("CameraMode", 1);

		if (PlayerPrefs.GetInt("CameraMode") == 1)
		{
			this.distance = 16.6f;
			this.height = 0;

			this.heightDamping = 2000f;
			this.rotationDamping = 2f;
			// Set before the target check, so the zoom still changes when there is no target.
			this.camera.orthographicSize = 4f;
			if (!target) return;
			currentRotationAngle = (int)Mathf.LerpAngle(currentRotationAngle, wantedRotationAngle, rotationDamping * Time.deltaTime);
			// With heightDamping 2000 at 60 fps, t is about 2000 × 0.0167 ≈ 33. Lerp clamps t to
			// 1, so the camera snaps to wantedHeight whenever deltaTime is at least 0.0005.
			currentHeight = Mathf.Lerp(currentHeight, wantedHeight, heightDamping * Time.deltaTime);

			transform.position = new Vector3(transform.position.x, transform.position.y, target.position.z);
			// These two assignments copy the target's z and then its x, keeping the camera's own
			// y.
			transform.position = new Vector3(target.position.x, transform.position.y, transform.position.z);
			// currentRotation has zero yaw, so the camera backs off along world -z: z becomes
			// target.z - 16.6.
			transform.position = transform.position - currentRotation * Vector3.forward * distance;
			transform.position = new Vector3(transform.position.x, currentHeight, transform.position.z);
			transform.LookAt(target);

		}

		if (PlayerPrefs.GetInt("CameraMode") == 2)
		{
			this.distance = 16.6f;
			this.height = 0;

			this.heightDamping = 2000f;
			this.rotationDamping = 2f;
			this.camera.orthographicSize = 5f;
			if (!target) return;
			currentRotationAngle = (int)Mathf.LerpAngle(currentRotationAngle, wantedRotationAngle, rotationDamping * Time.deltaTime);
			currentHeight = Mathf.Lerp(currentHeight, wantedHeight, heightDamping * Time.deltaTime);

			transform.position = new Vector3(transform.position.x, transform.position.y, target.position.z);
			transform.position = new Vector3(target.position.x, transform.position.y, transform.position.z);
			transform.position = transform.position - currentRotation * Vector3.forward * distance;
			transform.position = new Vector3(transform.position.x, currentHeight, transform.position.z);
			transform.LookAt(target);

		}

		if (PlayerPrefs.GetInt("CameraMode") == 3)
		{
			this.distance = 16.6f;
			this.height = 0;

			this.heightDamping = 2000f;
			this.rotationDamping = 2f;
			this.camera.orthographicSize = 6f;
			if (!target) return;
			currentRotationAngle = (int)Mathf.LerpAngle(currentRotationAngle, wantedRotationAngle, rotationDamping * Time.deltaTime);
			currentHeight = Mathf.Lerp(currentHeight, wantedHeight, heightDamping * Time.deltaTime);

			transform.position = new Vector3(transform.position.x, transform.position.y, target.position.z);
			transform.position = new Vector3(target.position.x, transform.position.y, transform.position.z);
			transform.position = transform.position - currentRotation * Vector3.forward * distance;
			transform.position = new Vector3(transform.position.x, currentHeight, transform.position.z);
			transform.LookAt(target);

		}


		if (PlayerPrefs.GetInt("CameraMode") == 4)
		{
			this.distance = 16.6f;
			this.height = 0;

			this.heightDamping = 2000f;
			this.rotationDamping = 2f;
			// This is the widest view of the four modes; the follow steps match modes 1 to 3.
			this.camera.orthographicSize = 7f;
			if (!target) return;
			currentRotationAngle = (int)Mathf.LerpAngle(currentRotationAngle, wantedRotationAngle, rotationDamping * Time.deltaTime);
			currentHeight = Mathf.Lerp(currentHeight, wantedHeight, heightDamping * Time.deltaTime);

			transform.position = new Vector3(transform.position.x, transform.position.y, target.position.z);
			transform.position = new Vector3(target.position.x, transform.position.y, transform.position.z);
			transform.position = transform.position - currentRotation * Vector3.forward * distance;
			transform.position = new Vector3(transform.position.x, currentHeight, transform.position.z);
			transform.LookAt(target);

		}


	}

}
