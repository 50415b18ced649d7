/*
 * While Fire1 is held, each physics step sets the Arrow object's velocity to straight up at
 * jetpackForce, which also clears any horizontal velocity.
 */
using UnityEngine;

public class MouseController : MonoBehaviour 
{
	public float jetpackForce = 20f;
	GameObject arrow;

	void Start () {
		arrow = GameObject.Find ("Arrow");
	}

	void Update () {
	}

	void FixedUpdate () {
		bool jetpackActive = Input.GetButton("Fire1");
		if(jetpackActive){
			arrow.GetComponent<Rigidbody2D> ().velocity = new Vector2 (0, jetpackForce);
		}
	}
}
