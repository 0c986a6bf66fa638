/*
 * Holds one GameObject reference, a, that no method here reads.
 */
using System;
using UnityEngine;

[Serializable]
public class CogBib : MonoBehaviour
{

	public void Start()
	{
		
	}

	public void Update()
	{
		
	}

	public void Main()
	{
	}

	public GameObject a;
}
