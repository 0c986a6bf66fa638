/*
 * While a collider named CABLEX stays inside and INICIO.INTER[42] is 0, sets INICIO.INTER[48] to
 * 1.
 */
using System;
using UnityEngine;

[Serializable]
public class ContactoPerro : MonoBehaviour
{
	public void Start ()
	{
	}
	
	public void Update ()
	{
	}
	
	public virtual void OnTriggerStay ( Collider other  )
	{
		if ( other.name == "CABLEX" && INICIO.INTER[42] == 0 )
		{
			INICIO.INTER[48] = 1;
		}
	}
}
