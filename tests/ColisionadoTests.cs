using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ColisionadoTests
{
	[Fact]
	public void ListedNameCanBePickedUp()
	{
		Colisionado.Coger = false;
		Colisionado.colisiOK = null;
		GameObject player = new GameObject("Player");
		player.AddComponent<Colisionado>();
		Collider linterna = new GameObject("Linterna").AddComponent<Collider>();

		player.SendMessage("OnTriggerStay", linterna);

		Assert.True(Colisionado.Coger);
		Assert.Same(linterna.gameObject, Colisionado.colisiOK);
	}
}
