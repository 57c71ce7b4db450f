/*
 * Moves the object forward a fixed step each frame and jumps on space; an obstacle hit zeroes
 * speed and jump, and sets fallDown.
 */
using UnityEngine;

public class playerMovement : MonoBehaviour {

public float speed = 0.1f;
public float jumpHeight=0.5f;

public bool fallDown;

private Vector3 initialVelocity;

// Use this for initialization
void Start () {
	fallDown = false;
	initialVelocity = rigidbody.velocity;
}

void Update(){
	if(fallDown){
			rigidbody.isKinematic=false;
			// Runs every frame once fallDown is set, so the starting velocity is added again each
			// frame.
			rigidbody.AddForce(initialVelocity, ForceMode.VelocityChange);

		}
	if (Input.GetKeyDown("space")){

		gameObject.rigidbody.AddForce(transform.up *jumpHeight); }
	
	transform.position += transform.forward*speed;
}

	void OnCollisionEnter(Collision coll){

		if(coll.gameObject.tag=="obstacle"){
			speed=0.0f;
			rigidbody.isKinematic=true;
			jumpHeight=0.0f;
			fallDown=true;
		}

}
}
