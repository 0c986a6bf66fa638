/*
 * Swaps the equipped object when a different "Objeto" enters this trigger while INICIO.Equipo1 is
 * set.
 */
using System;
using UnityEngine;

[Serializable]
public class ColisEqui : MonoBehaviour
{
	public void Start()
	{
		
	}

	public void Update()
	{
		
	}

	public void OnTriggerStay(Collider Col)
	{
		if (INICIO.Equipo1 != null && Col.tag == "Objeto" && Col.name != INICIO.Equipo1.name)
		{
			// The old Equipo1 is moved back to PosIniX/PosIniY before the reference is reassigned;
			// reversing the order would move the newcomer instead.
			Vector3 position = INICIO.Equipo1.transform.position;
			position.x = INICIO.PosIniX;
			INICIO.Equipo1.transform.position = position;
			Vector3 position2 = INICIO.Equipo1.transform.position;
			position2.y = INICIO.PosIniY;
			INICIO.Equipo1.transform.position = position2;
			INICIO.Equipo1 = Col.gameObject;
		}
	}

	public void OnTriggerExit(Collider Col)
	{
	}

	public void Main()
	{
	}
}
