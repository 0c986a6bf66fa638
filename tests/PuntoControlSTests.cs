/*
 * Exercises the checkpoint save and load in PuntoControlS.Update, triggered by INICIO.Salvar and
 * INICIO.Cargar. Each test starts with the flags cleared, INTER zeroed, an empty temporary data
 * folder and a fresh GAME object whose PuntoControlS has an inactive CARGANDO object and has
 * already run Start. Saving writes gfd65ol/gfd65ol.sys; loading reads it back into INICIO, the
 * loaded level and the screen.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class PuntoControlSTests
{
	readonly GameObject game;
	readonly GameObject cargando = new GameObject("CARGANDO");

	public PuntoControlSTests()
	{
		INICIO.Salvar = false;
		INICIO.Cargar = false;
		INICIO.FirstLoad = false;
		INICIO.Opt = false;
		INICIO.ACTUALIZAR = false;
		INICIO.HD = false;
		INICIO.Cont = false;
		INICIO.LinON = false;
		PuntoControlS.Carg = false;
		Array.Clear(INICIO.INTER);
		Application.persistentDataPath = Path.Combine(Path.GetTempPath(), "game-tests");
		// Deleting the folder means each test begins with no checkpoint file, which the no-save
		// test relies on.
		if (Directory.Exists(Application.persistentDataPath))
		{
			Directory.Delete(Application.persistentDataPath, true);
		}
		game = new GameObject("GAME");
		cargando.SetActive(false);
		game.AddComponent<PuntoControlS>().CARGANDO = cargando;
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

	string Archivo
	{
		get { return Path.Combine(Application.persistentDataPath, "gfd65ol", "gfd65ol.sys"); }
	}

	[Fact]
	public void SaveWritesTheCheckpointFile()
	{
		Application.LoadLevelAsync("Nivel1");
		INICIO.LinON = true;
		INICIO.INTER[0] = 7;

		Salvar();

		// The test expects LinON's value at index 31, INTER[0] at 59 and the level name at 159.
		string[] y = File.ReadAllLines(Archivo);
		Assert.Equal("True", y[31]);
		Assert.Equal("7", y[59]);
		Assert.Equal("Nivel1", y[159]);
		Assert.False(INICIO.Salvar);
	}

	[Fact]
	public void LoadRestoresTheSavedState()
	{
		Application.LoadLevelAsync("Nivel1");
		INICIO.INTER[0] = 1;
		INICIO.INTER[99] = 1;
		INICIO.Energy = 75;
		INICIO.PosTemp.x = 12.5f;
		INICIO.TuboTig = 1;
		INICIO.Danger = true;
		Salvar();
		Application.LoadLevelAsync("Menu");
		INICIO.INTER[0] = 0;
		INICIO.INTER[99] = 0;
		INICIO.Energy = 0;
		INICIO.PosTemp.x = 0;
		INICIO.TuboTig = 0;

		Cargar();

		Assert.Equal(1, INICIO.INTER[0]);
		Assert.Equal(1, INICIO.INTER[99]);
		Assert.Equal(75, INICIO.Energy);
		Assert.Equal(12.5f, INICIO.PosTemp.x);
		Assert.Equal(1, INICIO.TuboTig);
		Assert.Equal("Nivel1", Application.loadedLevelName);
		// Danger was true when saved, yet it is false after loading.
		Assert.False(INICIO.Danger);
		Assert.True(cargando.activeSelf);
		Assert.True(PuntoControlS.Carg);
		Assert.False(INICIO.Cargar);
	}

	[Fact]
	public void LoadWithActualizarKeepsTheCurrentLevel()
	{
		Application.LoadLevelAsync("Nivel1");
		Salvar();
		Application.LoadLevelAsync("Menu");
		INICIO.ACTUALIZAR = true;

		Cargar();

		// With ACTUALIZAR set, loading keeps Menu as the level instead of switching to the saved
		// Nivel1.
		Assert.Equal("Menu", Application.loadedLevelName);
	}

	[Theory]
	[InlineData(true, 568, 319)]
	[InlineData(false, 1136, 639)]
	public void LoadSetsTheResolutionByHD(bool hd, int width, int height)
	{
		// The resolution follows the HD value written in the file, not the one set just before
		// loading: saved true gives 568x319, saved false 1136x639, both fullscreen.
		INICIO.HD = hd;
		Salvar();
		INICIO.HD = !hd;

		Cargar();

		Assert.Equal(width, Screen.width);
		Assert.Equal(height, Screen.height);
		Assert.True(Screen.fullScreen);
	}

	[Fact]
	public void FirstLoadReadsOnlyContAndActualizar()
	{
		INICIO.Cont = true;
		INICIO.ACTUALIZAR = true;
		INICIO.Energy = 75;
		Salvar();
		INICIO.Cont = false;
		INICIO.ACTUALIZAR = false;
		INICIO.Energy = 0;
		INICIO.FirstLoad = true;

		Cargar();

		// A first load restores only Cont and ACTUALIZAR; Energy stays 0 and Carg stays false.
		Assert.True(INICIO.Cont);
		Assert.True(INICIO.ACTUALIZAR);
		Assert.Equal(0, INICIO.Energy);
		Assert.False(PuntoControlS.Carg);
		Assert.False(INICIO.Cargar);
	}

	[Fact]
	public void LoadWithoutASaveOnlyClearsCargar()
	{
		Cargar();

		Assert.False(INICIO.Cargar);
		Assert.False(PuntoControlS.Carg);
		Assert.False(cargando.activeSelf);
	}

	[Fact]
	public void LoadWithOptClearsCargar()
	{
		Salvar();
		INICIO.Opt = true;

		Cargar();

		Assert.False(INICIO.Cargar);
		Assert.False(PuntoControlS.Carg);
	}
}
