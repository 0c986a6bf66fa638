using System;
using UnityEngine;
[Serializable]
public class AnimaWater : MonoBehaviour
{
	public void Start()
	{
		
	}

	public void Update()
	{
		if (INICIO.Water == 1)
		{
			this.Anix.SetInteger("Estados", 1);
		}
		if (INICIO.Water == 2)
		{
			this.Anix.SetInteger("Estados", 2);
		}
		// Any other Water value, 0 included, leaves the parameter as last set.
		if (INICIO.Water == 3)
		{
			this.Anix.SetInteger("Estados", 3);
		}
	}

	public void Main()
	{
	}

	public Animator Anix;
}
