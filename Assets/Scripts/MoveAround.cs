/*
 * Moves this object back and forth between target_one and target_two at speed units per second,
 * switching to the other target once it is within 1 unit of the current one.
 */
using UnityEngine;

public class MoveAround : MonoBehaviour {
 public Transform target_one;
	public Transform target_two;
	public float speed;
	private bool target;
	private bool target2;
	private float distance;

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		// target marks the leg toward target_two; reaching that target clears it, so the next
		// frame heads back to target_one, and target2 stays false throughout.
		if ((!this.target) && (!this.target2)) {
			this.distance = Vector3.Distance (transform.position, target_one.position);
			if (this.distance > 1) {
				float step = speed * Time.deltaTime;
				transform.position = Vector3.MoveTowards (transform.position, target_one.position, step);
			} else {
				this.target = true;
			}
		} else if (this.target && !target2) {
			this.distance = Vector3.Distance (transform.position, target_two.position);
			if (this.distance > 1) {
				float step = speed * Time.deltaTime;
				transform.position = Vector3.MoveTowards (transform.position, target_two.position, step);
			} else {
				target = false;
				this.target2 = false;
			}

		}
	}
}
