/*
 * Mirrors shared flag INICIO.INTER[ID] into the animator's "Estados" parameter every frame.
 */
using System;
using UnityEngine;

[Serializable]
public class AnimatorEstados : MonoBehaviour
{
	public void Start()
	{

	}

	public void Update()
	{
		if (this.Anix == null)
		{
			return;
		}
		// Values other than 0 and 1 leave the parameter unchanged.
		if (INICIO.INTER[this.ID] == 1)
		{
			this.Anix.SetInteger("Estados", 1);
		}
		if (INICIO.INTER[this.ID] == 0)
		{
			this.Anix.SetInteger("Estados", 0);
		}
	}

	public void Main()
	{
	}

	public Animator Anix;
	public int ID;
}
