/*
 * This swings the object along z between -20 and 20 about every 3.14 seconds.
 */
using UnityEngine;

public class LightAnimator : MonoBehaviour
{
	void Update ()
	{
		float time = Time.time;

		float offset = 20.0f * Mathf.Sin (time * 2.0f); // 前後に往復させる
		gameObject.transform.position = new Vector3 (0.0f, 2.5f, 0 + offset); 
	}
}
