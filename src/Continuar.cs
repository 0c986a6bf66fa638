using System;
using UnityEngine;

[Serializable]
public class Continuar : MonoBehaviour
{
	public GameObject Conti;
	public void Start ()
	{
	}
	
	/// <summary>
	/// Mirrors INICIO.Cont every frame, so Conti's visibility always follows that flag and any
	/// other toggling is overwritten.
	/// </summary>
	public void Update ()
	{
		bool _boo0 = true;
		if ( INICIO.Cont == _boo0 )
		{
			Conti.SetActive(true);
		}
		if ( !INICIO.Cont )
		{
			Conti.SetActive(false);
		}
	}
}
