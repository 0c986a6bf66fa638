/*
 * Component with empty lifecycle hooks and an empty trigger-stay handler.
 */
using System;
using UnityEngine;

[Serializable]
public class Blibok : MonoBehaviour
{
	public void Start()
	{
		
	}

	public void Update()
	{
		
	}

	public void OnTriggerStay(Collider other)
	{
	}

	public void Main()
	{
	}
}
