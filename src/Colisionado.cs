/*
 * Tracks which object is inside this trigger and flags whether it is one the rest of the game may
 * act on, through static fields that any instance can overwrite. On each physics step
 * OnTriggerStay records the staying object in colisi, then tests its tag and its exact name
 * against a fixed list; on a match it stores the object in colisiOK and sets Coger. An object
 * tagged NOVer sets a per-instance latch that blocks every match until OnTriggerExit.
 * OnTriggerExit clears colisi, Coger and the latch but leaves colisiOK as it was. Two names are
 * also gated on INICIO values.
 */
using System;
using UnityEngine;

[Serializable]
public class Colisionado : MonoBehaviour
{
	/// <summary>
	/// Last object reported by OnTriggerStay of any instance. It is set before any filtering, so it
	/// may be a NOVer or unlisted object, and it is null after any exit.
	/// </summary>
	[NonSerialized]
	public static GameObject colisi;
	/// <summary>
	/// Last object that passed the name checks; nothing in this class resets it, so after an exit
	/// it still points at the previous match.
	/// </summary>
	[NonSerialized]
	public static GameObject colisiOK;
	/// <summary>
	/// True from the first accepted match until OnTriggerExit; a later unlisted object staying in
	/// the trigger does not clear it.
	/// </summary>
	[NonSerialized]
	public static bool Coger;
	/// <summary>
	/// Per-instance latch set by a NOVer-tagged stay; unlike the statics, each Colisionado keeps
	/// its own copy.
	/// </summary>
	bool NoCoge;
	public void Start ()
	{
	}
	
	public void Update ()
	{
	}
	
	/// <summary>
	/// Unity calls this once per physics step for each collider inside the trigger, so with several
	/// colliders inside, colisi ends up holding whichever was processed last.
	/// </summary>
	public virtual void OnTriggerStay ( Collider other  )
	{
		// Assigned before the tag check, so even objects that are then rejected become colisi.
		colisi = other.gameObject ;
		// The tag test comes before the latch test, so a NOVer object sets NoCoge again on every
		// step it stays.
		if ( colisi.tag == "NOVer" )
		{
			// With a NOVer object and Sierra both inside, Sierra is ignored until an exit clears
			// the latch; if the NOVer object was the one that left, Sierra's next stay sets Coger.
			NoCoge = true;
			// Returning here skips the name list, so a NOVer-tagged object is never accepted,
			// whatever its name.
			return ;
		}
		// While latched, listed names are ignored.
		if ( NoCoge )
		{
			return ;
		}
		// Each check below compares the name by exact, case-sensitive string equality and returns
		// on the first hit; every hit makes the same two assignments, so the list works as a set
		// of accepted names.
		if ( colisi.name == "Sierra" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Candil" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Tijeras" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Llave1" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Cilindro" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "CuerdaColgante" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		// Exact equality keeps CuerdaColgante2 from matching the CuerdaColgante check above; each
		// numbered name needs its own check.
		if ( colisi.name == "CuerdaColgante2" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Pica" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "ColocaCable" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "PicaAct1" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Cables" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Cables2" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Cristal" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Trapo" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Banner" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Banner2" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Banner3" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Ascensor" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "TOCADO" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Wrench" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "PicaAct2" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "PicaAct3" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "PicaAct4" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Cubo" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "PicaporteCUB" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "PicaporteBA" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		// Muro is accepted only while INICIO.Tubo is at most 10: at 10 it matches, while at 11 it
		// falls through, and since no later check names Muro, nothing is set.
		if ( colisi.name == "Muro" && INICIO.Tubo <= 10 )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Portalon" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		// The space is part of the comparison, so an object named CajaPuerta would not match Caja
		// Puerta.
		if ( colisi.name == "Caja Puerta" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Picaporte34" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Palanca" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Cuchillo" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "CableCorto" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Llave2" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Llave3" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Llave4" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Llave5" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Medicina" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Medicina2" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Medicina3" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Medicina4" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Pilas" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Linterna" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		// PalancaDoors is a separate string from Palanca, so the earlier Palanca check does not
		// capture it.
		if ( colisi.name == "PalancaDoors" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Carbon" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Cajon Puerta2" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Vase Puerta" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Palanca34" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Palanca36" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Palanca37" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		// The comparison is case-sensitive: an object named Glass would not match GLASS.
		if ( colisi.name == "GLASS" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Maderas2" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Picaporte1" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Picaporte2" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "ESPEJO" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Picaporte4" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Picaporte5" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Picaporte6" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Picaporte7" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Picaporte8" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Picaporte35" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Picaporte9" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Picaporte10" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Picaporte11" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Picaporte12" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Picaporte13" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Picaporte14" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Picaporte15" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Picaporte16" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Picaporte17" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Picaporte18" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Picaporte19" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Picaporte20" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Picaporte21" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Picaporte22" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		// Each check tests one exact name, so Picaporte27 sitting before Picaporte26 does not
		// change which branch fires.
		if ( colisi.name == "Picaporte27" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Picaporte26" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Picaporte23" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Picaporte24" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Picaporte25" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Picaporte29" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Picaporte30" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Picaporte31" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Picaporte36" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Picaporte37" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Picaporte38" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Picaporte39" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Picaporte40" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Picaporte43" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Picaporte44" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Picaporte45" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Picaporte46" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Picaporte47" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Picaporte51" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Picaporte54" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Picaporte55" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Picaporte56" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		// Cajon Puerta and the earlier Cajon Puerta2 are distinct strings, so neither check
		// captures the other.
		if ( colisi.name == "Cajon Puerta" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "PicaActTape" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "PIPEB2" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Tapa" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Tape" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "PonCenizas2" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Aro" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		// T1 does not match T12 or T22 further down; each needs its own check.
		if ( colisi.name == "T1" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "T2" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "T3" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "T4" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Planks" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		// woodplanks, woodplank, woodplank2 and Plank are separate exact names; lowercase
		// woodplank also differs from Plank.
		if ( colisi.name == "woodplanks" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "woodplank" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "T12" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "T22" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Plank" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "woodplank2" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Urna" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Sal" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Palet" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Picaporte42s" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Puerta Bloque" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Horm Puerta" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Pozo" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Clavo" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Mask" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Dinam" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Bomba" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Dinamita" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Destor" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "CONECTOR" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Corte" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Tapadera" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Guantes" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Barra" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Barras" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		// TablaOK is accepted only while INICIO.INTER[41] is 0; any other value skips it, and with
		// no later TablaOK check, Coger is left unchanged.
		if ( colisi.name == "TablaOK" && INICIO.INTER[41] == 0 )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Maleta Puerta" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Pala" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "SuletaPlaca" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Entrada" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Mechero" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "BookCoger" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Polvora" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Jeringa" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Vela" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "TuboCar" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Cuerda28" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Rope" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Tubo" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Palo" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Maleta" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "Papel" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		if ( colisi.name == "LanzaTabla" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
		// This is the last check. An object whose name matches none of them leaves Coger and
		// colisiOK as an earlier match set them, so Coger can stay true while colisi points at an
		// unlisted object.
		if ( colisi.name == "Picaporte32" )
		{
			colisiOK = colisi;
			Coger = true;
			return ;
		}
	}
	
	/// <summary>
	/// Fires for any collider leaving. If two objects are inside and one leaves, the flags are
	/// cleared even though the other remains; its next OnTriggerStay sets them again.
	/// </summary>
	public virtual void OnTriggerExit ( Collider other  )
	{
		colisi = null;
		Coger = false;
		NoCoge = false;
	}
}
