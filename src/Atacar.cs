/*
 * While a collider named "Player" stays inside the trigger, sets animator "Estados" to 3.
 */
using System;
using UnityEngine;

[Serializable]
public class Atacar : MonoBehaviour
{
	public void Start()
	{
		
	}

	public void Update()
	{
		
	}

	public void OnTriggerStay(Collider Col)
	{
		// Matches on the object's name, not its tag.
		if (Col.name == "Player")
		{
			this.Anix.SetInteger("Estados", 3);
		}
	}

	public void Main()
	{
	}

	public Animator Anix;
}
