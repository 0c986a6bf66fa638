/*
 * Fills shared drop slots on INICIO from objects tagged "Objeto" resting in this trigger, chosen
 * by this object's name.
 */
using System;
using UnityEngine;

[Serializable]
public class Colis : MonoBehaviour
{
	public void Start()
	{
		
	}

	public void Update()
	{
		
	}

	public void OnTriggerStay(Collider Col)
	{
		// The Trash zone shows its own sprite and flags the held object for deletion while it
		// stays.
		if (Col.tag == "Objeto" && base.gameObject.name == "Trash")
		{
			((SpriteRenderer)base.GetComponent(typeof(SpriteRenderer))).enabled = true;
			INICIO.Eliminar = true;
		}
		// The Suma1 and Suma2 zones record whichever object is inside.
		if (Col.tag == "Objeto" && base.gameObject.name == "Suma1")
		{
			INICIO.Suma1 = Col.gameObject;
		}
		else if (Col.tag == "Objeto" && base.gameObject.name == "Suma2")
		{
			INICIO.Suma2 = Col.gameObject;
		}
		else if (INICIO.Equipo1 == null)
		{
			if (Col.tag == "Objeto" && base.gameObject.name == "Equipo1")
			{
				INICIO.Equipo1 = Col.gameObject;
			}
		}
		else if (Col.tag == "Objeto" && base.gameObject.name == "Equipo1" && Col.name != INICIO.Equipo1.name)
		{
			INICIO.Equipo1 = Col.gameObject;
			Vector3 position = Col.transform.position;
			position.x = INICIO.PosIniX;
			Col.transform.position = position;
			Vector3 position2 = Col.transform.position;
			position2.y = INICIO.PosIniY;
			Col.transform.position = position2;
		}
	}

	public void OnTriggerExit(Collider Col)
	{
		// Cleared on any exit from any zone, not only Trash.
		INICIO.Eliminar = false;
		if (base.gameObject.name == "Trash")
		{
			((SpriteRenderer)base.GetComponent(typeof(SpriteRenderer))).enabled = false;
		}
		if (base.gameObject.name == "Suma1")
		{
			INICIO.Suma1 = null;
		}
		if (base.gameObject.name == "Suma2")
		{
			INICIO.Suma2 = null;
		}
		if (base.gameObject.name == "Equipo1")
		{
			INICIO.Equipo1 = null;
		}
	}

	public void Main()
	{
	}
}
