/*
 * While space is held, this spawns a copy of ballPrefab at the camera's position and pushes it
 * along the camera's facing direction with force. It fires at most once per second.
 */
using UnityEngine;

public partial class Ballgenerator : MonoBehaviour
{
	public GameObject ballPrefab;
	public GameObject camera;
	public float force;
	float cdTime;

	public Ballgenerator ()
	{
		force = 1000;
	}

	void Update ()
	{
		cdTime -= Time.deltaTime;

		//  スペースキーを押したら
		if (Input.GetKey ("space") && cdTime < 0) {
			// The countdown restarts at one second and Update lowers it each frame, which spaces
			// out shots while the key is held.
			cdTime = 1.0f;

			//ballPrefabを作る
			GameObject ball = (GameObject)Instantiate (ballPrefab);
			// カメラのpositionをballに当てはめる。
			Vector3 pos = camera.transform.position;
			ball.transform.position = pos;


			// 飛ぶ方向
			Rigidbody rigidbody = ball.GetComponent<Rigidbody> ();
			Vector3 direction = camera.transform.rotation * Vector3.forward;

			// 力を加える 
			rigidbody.AddForce(direction * force);
		}
	}
}
