/*
 * A left click aims the object at the nearest Player-tagged object, and each physics step then
 * flies it forward and turns it toward that target.
 */
using System;
using UnityEngine;

[Serializable]
public class DishLaunch : MonoBehaviour
{
	public float _velocity = 10;
	public float _torque = 5;

	public Transform _target;
	public Rigidbody _rigidbody;

	public void Update ()
	{
		if (Input.GetMouseButtonDown(0))
		{
			// FixedUpdate does nothing until the first click sets this.
			_rigidbody = transform.rigidbody;
			Fire();
		}
	}

	public void Fire ()
	{
		float closest = Mathf.Infinity;

		foreach (GameObject player in GameObject.FindGameObjectsWithTag("Player"))
		{
			float distance = (player.transform.position - transform.position).sqrMagnitude;

			// Squared distances rank the same as distances, and on a tie the earlier player stays.
			if (distance >= closest) continue;

			closest = distance;
			_target = player.transform;
		}
	}

	public void FixedUpdate ()
	{
		if (_target == null || _rigidbody == null) return;

		_rigidbody.velocity = transform.forward * _velocity;

		Quaternion targetRotation = Quaternion.LookRotation(_target.position - transform.position);
		// _torque caps the turn at that many degrees per physics step.
		_rigidbody.MoveRotation(Quaternion.RotateTowards(transform.rotation, targetRotation, _torque));
	}

	public void OnCollisionEnter (Collision collision)
	{
		Destroy(gameObject);
	}
}
