/*
 * Checks trigger zones that write INICIO's shared state: item zones, equip swapping, ground
 * contact with falls and landing, crouch zones, falling bodies, section switching and the dog's
 * cable. The constructor clears the flags, item references and INTER slots these tests read,
 * because they are static and survive between tests. Each test builds its objects with
 * Escena.Nuevo and drives them with SendMessage.
 */
using UnityEngine;
using Xunit;

public class ZonasTests
{
	public ZonasTests()
	{
		INICIO.Eliminar = false;
		INICIO.Equipo1 = null;
		INICIO.Suma1 = null;
		INICIO.Suma2 = null;
		INICIO.CONTACTO = false;
		INICIO.BAJA = false;
		INICIO.Caida = false;
		INICIO.Caida2 = false;
		INICIO.Jump = false;
		INICIO.Tocados = false;
		INICIO.INTER[5] = 0;
		INICIO.INTER[42] = 0;
		INICIO.INTER[48] = 0;
	}

	[Fact]
	public void TrashShowsItsSpriteAndMarksTheItemForDeletion()
	{
		Colis trash = Escena.Nuevo<Colis>("Trash");
		SpriteRenderer sprite = trash.gameObject.AddComponent<SpriteRenderer>();
		// An Objeto-tagged item inside Trash enables the sprite and sets Eliminar without
		// replacing Equipo1; leaving clears both.
		Collider objeto = Escena.Nuevo<Collider>("Trapo", "Objeto");
		GameObject equipado = new GameObject("Polvora");
		INICIO.Equipo1 = equipado;

		trash.gameObject.SendMessage("OnTriggerStay", objeto);
		Assert.True(sprite.enabled);
		Assert.True(INICIO.Eliminar);
		Assert.Same(equipado, INICIO.Equipo1);

		trash.gameObject.SendMessage("OnTriggerExit", objeto);
		Assert.False(sprite.enabled);
		Assert.False(INICIO.Eliminar);
	}

	[Fact]
	public void SumaAndEquipoZonesRecordTheItem()
	{
		Colis suma1 = Escena.Nuevo<Colis>("Suma1");
		Colis suma2 = Escena.Nuevo<Colis>("Suma2");
		Colis equipo1 = Escena.Nuevo<Colis>("Equipo1");
		Collider a = Escena.Nuevo<Collider>("Trapo", "Objeto");
		Collider b = Escena.Nuevo<Collider>("Polvora", "Objeto");

		suma1.gameObject.SendMessage("OnTriggerStay", a);
		suma2.gameObject.SendMessage("OnTriggerStay", b);
		equipo1.gameObject.SendMessage("OnTriggerStay", a);
		// A Player touch in the Equipo1 zone does not overwrite the item already recorded.
		equipo1.gameObject.SendMessage("OnTriggerStay", Escena.Nuevo<Collider>("Player"));
		Assert.Same(a.gameObject, INICIO.Suma1);
		Assert.Same(b.gameObject, INICIO.Suma2);
		Assert.Same(a.gameObject, INICIO.Equipo1);

		suma1.gameObject.SendMessage("OnTriggerExit", a);
		suma2.gameObject.SendMessage("OnTriggerExit", b);
		equipo1.gameObject.SendMessage("OnTriggerExit", a);
		Assert.Null(INICIO.Suma1);
		Assert.Null(INICIO.Suma2);
		Assert.Null(INICIO.Equipo1);
	}

	[Fact]
	public void EquipSwapSendsThePreviousItemBack()
	{
		INICIO.PosIniX = 1;
		INICIO.PosIniY = 2;
		GameObject zona = Escena.Nuevo<ColisEqui>("Equipo").gameObject;
		Collider nuevo = Escena.Nuevo<Collider>("Polvora", "Objeto");
		// With nothing equipped, the first item contact does not set Equipo1.
		zona.SendMessage("OnTriggerStay", nuevo);
		Assert.Null(INICIO.Equipo1);

		GameObject viejo = new GameObject("Trapo");
		viejo.transform.position = new Vector3 { x = 5, y = 6, z = 7 };
		INICIO.Equipo1 = viejo;
		zona.SendMessage("OnTriggerStay", Escena.Nuevo<Collider>("Player"));
		Assert.Same(viejo, INICIO.Equipo1);

		// The new item's contact swaps them: the old item moves to x 1, y 2 from PosIniX and
		// PosIniY, keeps its z of 7, and the new item becomes Equipo1.
		zona.SendMessage("OnTriggerStay", nuevo);
		Assert.Equal(new Vector3 { x = 1, y = 2, z = 7 }, viejo.transform.position);
		Assert.Same(nuevo.gameObject, INICIO.Equipo1);
	}

	/// <summary>
	/// Gives the feet a BoxCollider centred at 1, 5, 2, so later checks can see that only y
	/// changes, and an AudioSource for landing.
	/// </summary>
	static Contacto NuevoContacto()
	{
		Contacto contacto = Escena.Nuevo<Contacto>("Pies");
		contacto.gameObject.AddComponent<BoxCollider>().center = new Vector3 { x = 1, y = 5, z = 2 };
		contacto.gameObject.AddComponent<AudioSource>();
		return contacto;
	}

	[Fact]
	public void GroundContactIgnoresThePlayer()
	{
		GameObject pies = NuevoContacto().gameObject;

		// Only a collider not named Player sets CONTACTO; exit clears it.
		pies.SendMessage("OnTriggerStay", Escena.Nuevo<Collider>("Player"));
		Assert.False(INICIO.CONTACTO);
		pies.SendMessage("OnTriggerStay", Escena.Nuevo<Collider>("Suelo"));
		Assert.True(INICIO.CONTACTO);
		pies.SendMessage("OnTriggerExit", Escena.Nuevo<Collider>("Suelo"));
		Assert.False(INICIO.CONTACTO);
	}

	[Fact]
	public void FallsLowerStress()
	{
		GameObject pies = NuevoContacto().gameObject;
		INICIO.Stress = 5;
		INICIO.Caida2 = true;

		// With Caida2 set, the first landing lowers Stress from 5 to 4 and clears Caida2, so the
		// second landing changes nothing.
		pies.SendMessage("OnTriggerEnter", Escena.Nuevo<Collider>("Suelo"));
		pies.SendMessage("OnTriggerEnter", Escena.Nuevo<Collider>("Suelo"));
		Assert.Equal(4, INICIO.Stress);
		Assert.False(INICIO.Caida2);

		// Caida leaves Stress at 0 and sets LeeStress.
		INICIO.Caida = true;
		pies.SendMessage("OnTriggerEnter", Escena.Nuevo<Collider>("Suelo"));
		Assert.Equal(0, INICIO.Stress);
		Assert.True(INICIO.LeeStress);
	}

	[Fact]
	public void LandingAfterAJumpPlaysOnceAndClearsBaja()
	{
		Contacto contacto = NuevoContacto();
		AudioSource audio = (AudioSource)contacto.GetComponent(typeof(AudioSource));
		INICIO.Jump = true;
		INICIO.BAJA = true;

		// The first landing after a jump plays the sound, clears BAJA and leaves Tocados false; a
		// second landing, with Jump still set, sets Tocados and no longer clears BAJA.
		contacto.gameObject.SendMessage("OnTriggerEnter", Escena.Nuevo<Collider>("Suelo"));
		Assert.True(audio.isPlaying);
		Assert.False(INICIO.BAJA);
		Assert.False(INICIO.Tocados);

		INICIO.BAJA = true;
		contacto.gameObject.SendMessage("OnTriggerEnter", Escena.Nuevo<Collider>("Suelo"));
		Assert.True(INICIO.BAJA);
		Assert.True(INICIO.Tocados);
	}

	[Fact]
	public void ContactHeightFollowsBaja()
	{
		Contacto contacto = NuevoContacto();
		BoxCollider caja = (BoxCollider)contacto.GetComponent(typeof(BoxCollider));

		// The centre's y becomes 9.3 while BAJA is set and 0.33 otherwise; x and z are kept.
		INICIO.BAJA = true;
		contacto.gameObject.SendMessage("Update");
		Assert.Equal(new Vector3 { x = 1, y = 9.3f, z = 2 }, caja.center);

		INICIO.BAJA = false;
		contacto.gameObject.SendMessage("Update");
		Assert.Equal(new Vector3 { x = 1, y = 0.33f, z = 2 }, caja.center);
	}

	[Fact]
	public void CrouchZoneSetsBaja()
	{
		Escena.Nuevo<Bajas>("Techo").gameObject.SendMessage("OnTriggerStay", Escena.Nuevo<Collider>("Player"));

		Assert.True(INICIO.BAJA);
	}

	[Fact]
	public void FallingBodyDropsOnAPlayerTouchOrItsSlot()
	{
		ActivaRigid tocado = Escena.Nuevo<ActivaRigid>("Lampara");
		tocado.ID = 5;
		tocado.Rig = tocado.gameObject.AddComponent<Rigidbody>();
		tocado.Rig.isKinematic = true;
		ActivaRigid otro = Escena.Nuevo<ActivaRigid>("Lampara");
		otro.ID = 6;
		otro.Rig = otro.gameObject.AddComponent<Rigidbody>();
		otro.Rig.isKinematic = true;

		// A Player-tagged touch releases the body, with gravity on and kinematic off, and sets its
		// slot INTER[5] to 1.
		tocado.gameObject.SendMessage("OnTriggerEnter", Escena.Nuevo<Collider>("Cuerpo", "Player"));
		Assert.True(tocado.Rig.useGravity);
		Assert.False(tocado.Rig.isKinematic);
		Assert.Equal(1, INICIO.INTER[5]);

		// Without a touch, slot value 0 keeps the body held; value 3 releases it on Update and
		// rewrites the slot to 1.
		INICIO.INTER[6] = 0;
		otro.gameObject.SendMessage("Update");
		Assert.False(otro.Rig.useGravity);
		INICIO.INTER[6] = 3;
		otro.gameObject.SendMessage("Update");
		Assert.True(otro.Rig.useGravity);
		Assert.False(otro.Rig.isKinematic);
		Assert.Equal(1, INICIO.INTER[6]);
	}

	[Fact]
	public void SectionTriggersSwitchTheLoadedSection()
	{
		CargaEscenario ab = Escena.Nuevo<CargaEscenario>("AB");
		CargaEscenario a = Escena.Nuevo<CargaEscenario>("A");
		CargaEscenario b = Escena.Nuevo<CargaEscenario>("B");
		ab.ID = a.ID = b.ID = 7;
		ab.A = new GameObject("SeccionA");
		ab.B = new GameObject("SeccionB");
		Collider player = Escena.Nuevo<Collider>("Player");
		INICIO.INTER[7] = 0;

		// B does nothing while slot 7 is 0; AB then sets it to 2, and with 2 Update hides both
		// sections.
		b.gameObject.SendMessage("OnTriggerEnter", player);
		Assert.Equal(0, INICIO.INTER[7]);
		ab.gameObject.SendMessage("OnTriggerEnter", player);
		Assert.Equal(2, INICIO.INTER[7]);
		ab.gameObject.SendMessage("Update");
		Assert.False(ab.A.activeSelf);
		Assert.False(ab.B.activeSelf);

		// From 2, B sets the slot to 1 and only section B shows; A turns 2 into 0 and only section
		// A shows.
		b.gameObject.SendMessage("OnTriggerEnter", player);
		Assert.Equal(1, INICIO.INTER[7]);
		ab.gameObject.SendMessage("Update");
		Assert.False(ab.A.activeSelf);
		Assert.True(ab.B.activeSelf);

		INICIO.INTER[7] = 2;
		a.gameObject.SendMessage("OnTriggerEnter", player);
		Assert.Equal(0, INICIO.INTER[7]);
		ab.gameObject.SendMessage("Update");
		Assert.True(ab.A.activeSelf);
		Assert.False(ab.B.activeSelf);
	}

	[Fact]
	public void DogCableOnlyWhileSlot42IsZero()
	{
		GameObject perro = Escena.Nuevo<ContactoPerro>("Perro").gameObject;

		// Slot 48 becomes 1 only on contact with CABLEX while slot 42 is 0; a collider named
		// Cable, or slot 42 at 1, leaves it 0.
		perro.SendMessage("OnTriggerStay", Escena.Nuevo<Collider>("Cable"));
		Assert.Equal(0, INICIO.INTER[48]);
		INICIO.INTER[42] = 1;
		perro.SendMessage("OnTriggerStay", Escena.Nuevo<Collider>("CABLEX"));
		Assert.Equal(0, INICIO.INTER[48]);
		INICIO.INTER[42] = 0;
		perro.SendMessage("OnTriggerStay", Escena.Nuevo<Collider>("CABLEX"));
		Assert.Equal(1, INICIO.INTER[48]);
	}
}
