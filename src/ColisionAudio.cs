/*
 * Plays this object's AudioSource on any collision unless it is already playing, with a random
 * pitch.
 */
using System;
using UnityEngine;

[Serializable]
public class ColisionAudio : MonoBehaviour
{
	public void Start()
	{
		
	}

	public void OnCollisionEnter()
	{
		if (((AudioSource)base.GetComponent(typeof(AudioSource))).isPlaying)
		{
			return;
		}
		((AudioSource)base.GetComponent(typeof(AudioSource))).Play();
		((AudioSource)base.GetComponent(typeof(AudioSource))).pitch = UnityEngine.Random.Range(0.7f, 0.99f);
	}

	public void Main()
	{
	}
}
