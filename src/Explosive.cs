/*
 * Any rigidbody entering the trigger is pushed upward with a random horizontal tilt.
 */
using UnityEngine;

public partial class Explosive : MonoBehaviour
{
	public float power;

	public Explosive ()
	{
		power = 1000.0f;
	}

	void OnTriggerEnter (Collider other)
	{
		//ヴィン！ってなるのはrigidbodyがついているもののみ
		Rigidbody targetRigidbody = other.GetComponent<Rigidbody> ();
		if (targetRigidbody != null) {
			// Y is fixed at 1 and X and Z each fall in -1..1, so every push has an upward part.
			Vector3 dir = new Vector3 (Random.Range (-1.0f, 1.0f), 1.0f, Random.Range (-1.0f, 1.0f));
			targetRigidbody.AddForce (dir * power);
		}
	}
	void OnTriggerStay (Collider other)
	{
	}
	void OnTriggerExit(Collider other)
	{

	}
}
