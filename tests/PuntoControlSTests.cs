using System;
using System.IO;
using UnityEngine;
using Xunit;

public class PuntoControlSTests
{
	readonly GameObject game;

	public PuntoControlSTests()
	{
		INICIO.Salvar = false;
		INICIO.Cargar = false;
		INICIO.FirstLoad = false;
		INICIO.Opt = false;
		INICIO.ACTUALIZAR = false;
		Array.Clear(INICIO.INTER);
		Application.persistentDataPath = Path.Combine(Path.GetTempPath(), "game-tests");
		if (Directory.Exists(Application.persistentDataPath))
		{
			Directory.Delete(Application.persistentDataPath, true);
		}
		game = new GameObject("GAME");
		game.AddComponent<PuntoControlS>().CARGANDO = new GameObject("CARGANDO");
		game.SendMessage("Start");
	}

	void Salvar()
	{
		INICIO.Salvar = true;
		game.SendMessage("Update");
	}

	void Cargar()
	{
		INICIO.Cargar = true;
		game.SendMessage("Update");
	}

	[Fact]
	public void LoadRestoresEveryInterSlot()
	{
		INICIO.INTER[0] = 1;
		INICIO.INTER[99] = 1;
		Salvar();
		INICIO.INTER[0] = 0;
		INICIO.INTER[99] = 0;

		Cargar();

		Assert.Equal(1, INICIO.INTER[0]);
		Assert.Equal(1, INICIO.INTER[99]);
	}
}
