/*
 * Sets INICIO.BAJA whenever any collider stays inside this trigger.
 */
using System;
using UnityEngine;

[Serializable]
public class Bajas : MonoBehaviour
{
	public void Start()
	{
		
	}

	public void Update()
	{
		
	}

	public void OnTriggerStay(Collider other)
	{
		// Nothing in this component clears the flag again.
		INICIO.BAJA = true;
	}

	public void Main()
	{
	}
}
