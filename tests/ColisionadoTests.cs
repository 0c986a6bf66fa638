/*
 * Checks the player's trigger handling: which touched objects set Colisionado.Coger and colisiOK,
 * how a NOVer tag blocks pickup until the trigger exits, and that exit clears the shared statics.
 * Test parallelization is off for the assembly because every test class writes the same static
 * fields.
 */
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ColisionadoTests
{
	readonly Colisionado player = Escena.Nuevo<Colisionado>("Player");

	public ColisionadoTests()
	{
		Colisionado.Coger = false;
		Colisionado.colisiOK = null;
		INICIO.Tubo = 0;
		INICIO.INTER[41] = 0;
	}

	/// <summary>
	/// Coger is cleared first so the result reflects only this contact; each call makes a new
	/// collider object.
	/// </summary>
	bool Toca(string name, string tag = "Untagged")
	{
		Colisionado.Coger = false;
		player.gameObject.SendMessage("OnTriggerStay", Escena.Nuevo<Collider>(name, tag));
		return Colisionado.Coger;
	}

	[Fact]
	public void ListedNameCanBePickedUp()
	{
		Collider linterna = Escena.Nuevo<Collider>("Linterna");

		player.gameObject.SendMessage("OnTriggerStay", linterna);

		Assert.True(Colisionado.Coger);
		Assert.Same(linterna.gameObject, Colisionado.colisiOK);
	}

	[Fact]
	public void UnlistedNameIsNotPickedUp()
	{
		Assert.False(Toca("Piedra"));
		Assert.Null(Colisionado.colisiOK);
		Assert.Equal("Piedra", Colisionado.colisi.name);
	}

	[Fact]
	public void NOVerContactBlocksPickupUntilExit()
	{
		Toca("Linterna", "NOVer");
		Assert.False(Colisionado.Coger);
		Assert.False(Toca("Linterna"));

		player.gameObject.SendMessage("OnTriggerExit", Escena.Nuevo<Collider>("Linterna"));

		Assert.True(Toca("Linterna"));
	}

	[Fact]
	public void MuroAndTablaOKOnlyWhileTheirRuleHolds()
	{
		// Muro is picked up with Tubo at 10 but not at 11, and TablaOK only while INTER[41] is 0.
		INICIO.Tubo = 10;
		Assert.True(Toca("Muro"));
		INICIO.Tubo = 11;
		Assert.False(Toca("Muro"));

		Assert.True(Toca("TablaOK"));
		INICIO.INTER[41] = 1;
		Assert.False(Toca("TablaOK"));
	}

	[Fact]
	public void ExitClearsColisiAndCoger()
	{
		Toca("Linterna");

		player.gameObject.SendMessage("OnTriggerExit", Escena.Nuevo<Collider>("Linterna"));

		Assert.Null(Colisionado.colisi);
		Assert.False(Colisionado.Coger);
	}
}
