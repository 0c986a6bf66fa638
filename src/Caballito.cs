/*
 * Starts the "Caballo" animation once the player is inside the trigger, keeping state in
 * INICIO.INTER[45].
 */
using System;
using UnityEngine;

[Serializable]
public class Caballito : MonoBehaviour
{
	public void Start()
	{
		
	}

	public void Update()
	{
		// Re-applying from the shared flag keeps the animation on if the flag was set earlier or
		// elsewhere.
		if (INICIO.INTER[45] == 1)
		{
			this.ANIX.SetInteger("Caballo", 1);
		}
	}

	public void OnTriggerStay(Collider other)
	{
		// The zero check makes the trigger fire only once.
		if (other.tag == "Player" && INICIO.INTER[45] == 0)
		{
			this.ANIX.SetInteger("Caballo", 1);
			INICIO.INTER[45] = 1;
		}
	}

	public void Main()
	{
	}

	public Animator ANIX;
}
