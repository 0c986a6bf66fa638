/*
 * Every frame, moves this object to the target's x and z world position while keeping its own
 * height.
 */
using System;
using UnityEngine;

[Serializable]
public class Seguir : MonoBehaviour
{
	public Transform target;

	public Seguir()
	{
		this.target = null;
	}

	public void Start()
	{
	}

	public void Update()
	{
		// Needs target assigned first, because the constructor sets it to null.
		float x = this.target.transform.position.x;
		Vector3 position = base.transform.position;
		position.x = x;
		base.transform.position = position;
		float z = this.target.transform.position.z;
		position = base.transform.position;
		position.z = z;
		base.transform.position = position;
	}
}
