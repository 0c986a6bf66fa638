/*
 * On Start, moves this object to the object named "Equipos" when its name equals INICIO.Equipo2.
 */
using System;
using UnityEngine;

[Serializable]
public class Activo : MonoBehaviour
{
	public void Start()
	{
		if (INICIO.Equipo2 == base.gameObject.name)
		{
			base.transform.position = GameObject.Find("Equipos").transform.position;
		}
	}

	public void Update()
	{
		
	}

	public void Main()
	{
	}
}
