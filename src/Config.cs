/*
 * Shows the Confg object while INICIO.Opt is true and hides it otherwise, checked every frame.
 */
using System;
using UnityEngine;

[Serializable]
public class Config : MonoBehaviour
{
	public GameObject Confg;
	public void Start ()
	{
	}
	
	public void Update ()
	{
		if ( INICIO.Opt )
		{
			Confg.SetActive(true);
		}
		if ( !INICIO.Opt )
		{
			Confg.SetActive(false);
		}
	}
}
