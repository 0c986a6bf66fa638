/*
 * Shows the Conti object while INICIO.Cont is true and hides it otherwise, checked every frame.
 */
using System;
using UnityEngine;

[Serializable]
public class Continuar : MonoBehaviour
{
	public GameObject Conti;
	public void Start ()
	{
	}
	
	public void Update ()
	{
		if ( INICIO.Cont )
		{
			Conti.SetActive(true);
		}
		if ( !INICIO.Cont )
		{
			Conti.SetActive(false);
		}
	}
}
