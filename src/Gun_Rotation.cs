using UnityEngine;

/// <summary>
/// Spins its object about the local Y axis to decorate the menu.
/// </summary>
public class Gun_Rotation : MonoBehaviour {

	public float rotation_Speed = 10f;

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		Debug.Log ("rotation of gun");
		// Degrees per frame, not per second, so spin speed follows frame rate.
		gameObject.transform.Rotate (0,rotation_Speed,0);
		Debug.Log ("rotation of gun_1111");
	}
}
