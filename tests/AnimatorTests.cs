/*
 * Drives animation components through SendMessage with an Animator attached, and checks the
 * integers they set on it from INICIO's slot and Water values or from trigger contacts. The
 * constructor zeroes the static fields these tests change, because INICIO's state outlives each
 * test.
 */
using UnityEngine;
using Xunit;

public class AnimatorTests
{
	public AnimatorTests()
	{
		INICIO.INTER[8] = 0;
		INICIO.INTER[45] = 0;
		INICIO.Water = 0;
	}

	[Fact]
	public void AnimatorEstadosMirrorsSlotValuesZeroAndOne()
	{
		AnimatorEstados estados = Escena.Nuevo<AnimatorEstados>("Puerta");
		estados.ID = 8;
		estados.Anix = estados.gameObject.AddComponent<Animator>();

		INICIO.INTER[8] = 1;
		estados.gameObject.SendMessage("Update");
		Assert.Equal(1, estados.Anix.GetInteger("Estados"));
		// A slot value of 2 leaves Estados at 1, the value from the previous Update, so only 0 and
		// 1 are mirrored.
		INICIO.INTER[8] = 2;
		estados.gameObject.SendMessage("Update");
		Assert.Equal(1, estados.Anix.GetInteger("Estados"));
		INICIO.INTER[8] = 0;
		estados.gameObject.SendMessage("Update");
		Assert.Equal(0, estados.Anix.GetInteger("Estados"));
	}

	[Fact]
	public void AnimaWaterFollowsWaterOneToThree()
	{
		AnimaWater agua = Escena.Nuevo<AnimaWater>("Agua");
		agua.Anix = agua.gameObject.AddComponent<Animator>();

		for (int water = 1; water <= 3; water++)
		{
			INICIO.Water = water;
			agua.gameObject.SendMessage("Update");
			Assert.Equal(water, agua.Anix.GetInteger("Estados"));
		}
		// Water above 3 leaves Estados at 3 from the previous step rather than setting 4.
		INICIO.Water = 4;
		agua.gameObject.SendMessage("Update");
		Assert.Equal(3, agua.Anix.GetInteger("Estados"));
	}

	[Fact]
	public void AtacarOnlyForThePlayer()
	{
		Atacar atacar = Escena.Nuevo<Atacar>("Perro");
		atacar.Anix = atacar.gameObject.AddComponent<Animator>();

		// A collider with any other name leaves Estados at the Animator's default of 0.
		atacar.gameObject.SendMessage("OnTriggerStay", Escena.Nuevo<Collider>("Gato"));
		Assert.Equal(0, atacar.Anix.GetInteger("Estados"));
		atacar.gameObject.SendMessage("OnTriggerStay", Escena.Nuevo<Collider>("Player"));
		Assert.Equal(3, atacar.Anix.GetInteger("Estados"));
	}

	[Fact]
	public void CaballitoStartsOnceOnAPlayerTouch()
	{
		Caballito caballito = Escena.Nuevo<Caballito>("Caballito");
		caballito.ANIX = caballito.gameObject.AddComponent<Animator>();

		caballito.gameObject.SendMessage("OnTriggerStay", Escena.Nuevo<Collider>("Cuerpo", "Player"));
		Assert.Equal(1, caballito.ANIX.GetInteger("Caballo"));
		Assert.Equal(1, INICIO.INTER[45]);

		// After Caballo is cleared by hand, a second touch does not set it again, but the next
		// Update sets it back to 1.
		caballito.ANIX.SetInteger("Caballo", 0);
		caballito.gameObject.SendMessage("OnTriggerStay", Escena.Nuevo<Collider>("Cuerpo", "Player"));
		Assert.Equal(0, caballito.ANIX.GetInteger("Caballo"));
		caballito.gameObject.SendMessage("Update");
		Assert.Equal(1, caballito.ANIX.GetInteger("Caballo"));
	}
}
