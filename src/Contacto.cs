/*
 * Raises or lowers this object's box trigger each frame from INICIO.BAJA and reports non-Player
 * contacts in INICIO.CONTACTO. On entering a non-Player collider it updates INICIO.Stress from the
 * fall flags and can play the attached sound.
 */
using System;
using UnityEngine;

[Serializable]
public class Contacto : MonoBehaviour
{
	public void Start ()
	{
	}
	
	public void Update ()
	{
		if ( INICIO.BAJA )
		{
			// Reads a copy of the centre, changes only y and writes it back, because center
			// returns a Vector3 value and editing its y in place would not compile.
			Vector3 center = ( (BoxCollider)GetComponent(typeof( BoxCollider)) ).center ;
			center.y = 9.3f;
			( (BoxCollider)GetComponent(typeof( BoxCollider)) ).center = center;
		}
		if ( INICIO.BAJA == false )
		{
			Vector3 center = ( (BoxCollider)GetComponent(typeof( BoxCollider)) ).center ;
			center.y = 0.33f;
			( (BoxCollider)GetComponent(typeof( BoxCollider)) ).center = center;
		}
	}
	
	public virtual void OnTriggerStay ( Collider other  )
	{
		if ( other.name != "Player" )
		{
			INICIO.CONTACTO = true;
		}
	}
	
	public virtual void OnTriggerExit ( Collider other  )
	{
		// Any collider leaving, Player included, clears CONTACTO, even if another non-Player
		// collider is still inside.
		INICIO.CONTACTO = false;
	}
	
	public virtual void OnTriggerEnter ( Collider other  )
	{
		if ( other.name != "Player" )
		{
			if ( INICIO.Caida )
			{
				INICIO.Stress = 0;
				INICIO.LeeStress = true;
			}
			if ( INICIO.Caida2 )
			{
				INICIO.Stress -= 1;
				INICIO.LeeStress = true;
				INICIO.Caida2 = false;
			}
			if ( INICIO.Jump )
			{
				INICIO.Tocados = true;
			}
			// Plays only when the AudioSource is idle, so a contact arriving mid-playback leaves
			// Tocados and BAJA set for a later entry.
			if ( INICIO.Tocados && ( (AudioSource)GetComponent(typeof( AudioSource)) ).isPlaying == false )
			{
				INICIO.BAJA = false;
				INICIO.Tocados = false;
				( (AudioSource)GetComponent(typeof( AudioSource)) ).Play();
			}
		}
	}
}
