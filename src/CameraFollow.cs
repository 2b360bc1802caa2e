/*
 * Each physics step moves the camera part of the way to a spot behind and above the target, turned
 * to face along it.
 */
using UnityEngine;

public class CameraFollow : MonoBehaviour {
	public Transform target;
	public float distance;
	public float height;
	public float forward;
	public float rate;

	void Start () {

	}
	void FixedUpdate () {

		// A rate of 1 snaps straight to the goal each step, and 0 never moves.
		transform.position  = Vector3.Lerp (transform.position, target.position - target.forward * distance + Vector3.up * height, rate);
		transform.rotation = Quaternion.Lerp (transform.rotation, Quaternion.LookRotation(target.forward * forward), rate);

	}
}
