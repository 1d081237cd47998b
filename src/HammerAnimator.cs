/*
 * This spins the object about the y axis at rotateSpeed degrees per second.
 */
using UnityEngine;

public partial class HammerAnimator : MonoBehaviour
{
	public float rotateSpeed;

	public HammerAnimator ()
	{
		rotateSpeed = 300.0f;
	}

	void Update ()
	{
		float deltaTime = Time.deltaTime;
		transform.Rotate (Vector3.up * deltaTime * rotateSpeed); // 角度を足す
	}
}
