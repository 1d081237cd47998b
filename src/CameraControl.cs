/*
 * Each frame this moves the object on its local horizontal plane from the Horizontal and Vertical
 * axes, and turns it from mouse movement. Both movement and turning are scaled by frame time.
 */
using UnityEngine;

public class CameraControl : MonoBehaviour {

	// Update is called once per frame
	void Update () {

		float speed = 10.0f;

		float deltaTime = Time.deltaTime;
		// Only the sign of each axis is used, so any nonzero input gives full speed in that
		// direction.
		Vector3 direction = new Vector3 (0.0f, 0.0f, 0.0f);
		if(Input.GetAxis("Horizontal") < 0) {
			direction += new Vector3 (-1.0f, 0.0f, 0.0f);
		}else if(Input.GetAxis("Horizontal") > 0){
			direction += new Vector3 (1.0f, 0.0f, 0.0f);
		}
		if (Input.GetAxis ("Vertical") > 0) {
			direction += new Vector3 (0.0f, 0.0f, 1.0f);
		} else if (Input.GetAxis ("Vertical") < 0) {
			direction += new Vector3 (0.0f, 0.0f, -1.0f);
		}
		//同じ速度になるようにnormalizeを使っている
		direction.Normalize();
		//transform使えばcameraが移動する
		transform.Translate(direction * deltaTime * speed);

		float rotSpeed = 2.0f;
		if (Input.GetAxis ("Mouse X") > 0) {
			transform.RotateAround (Vector3.up, deltaTime * rotSpeed);
		}
		if (Input.GetAxis ("Mouse X") < 0) {
			transform.RotateAround (Vector3.up, -deltaTime * rotSpeed);
		}
		// Pitch turns about the object's current right axis, so looking up or down follows the
		// present yaw.
		Vector3 axis = transform.rotation * Vector3.right;
		if (Input.GetAxis ("Mouse Y") > 0) {
			transform.RotateAround (axis, -deltaTime * rotSpeed);
		}
		if (Input.GetAxis ("Mouse Y") < 0) {
			transform.RotateAround (axis, deltaTime * rotSpeed);
		}
	}
}
