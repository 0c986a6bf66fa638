/*
 * Holds one shared static flag, INs, and no other members.
 */
using System;
using UnityEngine;

[Serializable]
public class FirstPersonControl : MonoBehaviour
{
	public static bool INs;
}
