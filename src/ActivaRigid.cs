/*
 * Turns physics on for the assigned Rigidbody once its shared INICIO.INTER slot is raised, either
 * by the player touching it or by any other script writing that slot.
 */
using System;
using UnityEngine;

[Serializable]
public class ActivaRigid : MonoBehaviour
{
	public ActivaRigid()
	{
		this.ID = 0;
	}

	public void Start()
	{
		
	}

	public void Update()
	{
		// Any value of 1 or more triggers the drop and is clamped back to 1, so a stored 3 becomes
		// 1.
		if (INICIO.INTER[this.ID] >= 1)
		{
			this.Rig.useGravity = true;
			this.Rig.isKinematic = false;
			INICIO.INTER[this.ID] = 1;
		}
	}

	public void OnTriggerEnter(Collider other)
	{
		if (other.tag == "Player")
		{
			this.Rig.useGravity = true;
			this.Rig.isKinematic = false;
			// Writing the slot keeps the object falling on later frames, since Update re-applies
			// physics from it.
			INICIO.INTER[this.ID] = 1;
		}
	}

	public void Main()
	{
	}

	public int ID;

	public Rigidbody Rig;
}
