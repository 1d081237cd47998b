/*
 * On start, this places ten gatePrefab copies, shifted along z by -20, -16 and so on up to 16.
 */
using UnityEngine;

public partial class LevelGenerator : MonoBehaviour
{
	public Transform gatePrefab;

	// Use this for initialization
	void Start ()
	{
		for (int i = 0; i < 10; i++) {
			Transform gate = (Transform)Instantiate (gatePrefab);

			gate.transform.Translate (new Vector3 (0.0f, 0.0f, -20 + 4 * i));
		}
	}

}
