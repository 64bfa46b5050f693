/*
 * While a collider tagged vehicle stays in this trigger, tells it to stop turning and pushes the
 * two vehicles apart sideways at 10 units per second. With detector 1 it moves its own parent away
 * from the other parent, but never past the player's left or right limit. With detector 2 it moves
 * the other parent away instead, with no limit check.
 */
using UnityEngine;

public class Challenger_Detector : MonoBehaviour
{
	public int detector = 1;

	void Start ()
	{
	
	}

	void OnTriggerStay (Collider other)
	{
		if (other.transform.tag == "vehicle") {
			// DontRequireReceiver stops an error when the vehicle has no Stop_Turn method.
			other.SendMessage ("Stop_Turn", SendMessageOptions.DontRequireReceiver);
			if (detector == 1) {
				// The side is chosen by comparing the parents' x positions. A tie falls to the
				// else branch, so this parent moves left.
				if (this.transform.parent.transform.position.x > other.transform.parent.transform.position.x) {
					if (this.transform.parent.transform.position.x < Player.limit_right) {
						float x = this.transform.parent.transform.position.x + (10 * Time.deltaTime);
						this.transform.parent.transform.position = new Vector3 (x, this.transform.parent.transform.position.y, this.transform.parent.transform.position.z);
					}
				}
				
				else {
					if (this.transform.parent.transform.position.x > Player.limit_left) {
						float x = this.transform.parent.transform.position.x - (10 * Time.deltaTime); 
						this.transform.parent.transform.position = new Vector3 (x, this.transform.parent.transform.position.y, this.transform.parent.transform.position.z);
					}
				}				
			}
			if (detector == 2) {
				if (this.transform.parent.transform.position.x > other.transform.parent.transform.position.x) {
					// The other parent is pushed to the side it is already on, which widens the
					// gap.
					float x = other.transform.parent.transform.position.x - (10 * Time.deltaTime); 
					other.transform.parent.transform.position = new Vector3 (x, other.transform.parent.transform.position.y, other.transform.parent.transform.position.z);
				} else {
					float x = other.transform.parent.transform.position.x + (10 * Time.deltaTime); 
					other.transform.parent.transform.position = new Vector3 (x, other.transform.parent.transform.position.y, other.transform.parent.transform.position.z);
				}
			}
		}
	}
}
