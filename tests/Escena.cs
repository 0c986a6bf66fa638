using UnityEngine;

/// <summary>
/// Makes a GameObject with one component attached, as a scene would hold it.
/// </summary>
static class Escena
{
	public static T Nuevo<T>(string name, string tag = "Untagged") where T : Component, new()
	{
		GameObject go = new GameObject(name);
		go.tag = tag;
		return go.AddComponent<T>();
	}
}
