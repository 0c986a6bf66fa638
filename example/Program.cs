// The start: does Unity's part for the scripts. It builds a small scene from them, calls Start once,
// sends the trigger and Update messages, and prints what the scripts computed.
using System;
using System.IO;
using UnityEngine;

Application.persistentDataPath = Path.Combine(Path.GetTempPath(), "game-" + Guid.NewGuid().ToString("N"));
Console.WriteLine("persistentDataPath: " + Application.persistentDataPath);
// The level the host has loaded when the scene starts.
Application.LoadLevelAsync("Nivel1");

GameObject game = new GameObject("GAME");
PuntoControlS punto = game.AddComponent<PuntoControlS>();
punto.CARGANDO = new GameObject("CARGANDO");
punto.CARGANDO.SetActive(false);
GameObject player = new GameObject("Player");
player.AddComponent<Colisionado>();
Collider linterna = new GameObject("Linterna").AddComponent<Collider>();
GameObject tray = new GameObject("Bandeja");
Bandeja bandeja = tray.AddComponent<Bandeja>();
bandeja.Objs = new GameObject[41];
for (int i = 0; i < bandeja.Objs.Length; i++)
{
	bandeja.Objs[i] = new GameObject("Icono" + i);
}
foreach (GameObject go in new[] { game, player, tray })
{
	go.SendMessage("Start");
}

player.SendMessage("OnTriggerStay", linterna);
Console.WriteLine("Coger: " + Colisionado.Coger + ", colisiOK: " + Colisionado.colisiOK.name);

INICIO.Linterna = 1;
tray.SendMessage("Update");
Console.WriteLine("active tray icon: " + Array.FindIndex(bandeja.Objs, o => o.activeSelf));

INICIO.Energy = 75;
INICIO.INTER[3] = 1;
INICIO.PosTemp.x = 12.5f;
INICIO.PosTemp.y = 1.75f;
INICIO.PosTemp.z = -3f;
INICIO.Salvar = true;
game.SendMessage("Update");
string file = Path.Combine(Application.persistentDataPath, "gfd65ol", "gfd65ol.sys");
Console.WriteLine("saved: " + file + " (" + File.ReadAllLines(file).Length + " lines)");

// The player goes back to the menu and changes state; the checkpoint brings it back.
Application.LoadLevelAsync("Menu");
INICIO.Energy = 0;
INICIO.INTER[3] = 0;
INICIO.PosTemp = new Vector3();
INICIO.Cargar = true;
game.SendMessage("Update");
Console.WriteLine("loaded: Energy " + INICIO.Energy + ", INTER[3] " + INICIO.INTER[3]
	+ ", PosTemp (" + INICIO.PosTemp.x + ", " + INICIO.PosTemp.y + ", " + INICIO.PosTemp.z + ")");
Console.WriteLine("Carg: " + PuntoControlS.Carg + ", level: " + Application.loadedLevelName
	+ ", screen: " + Screen.width + "x" + Screen.height + (Screen.fullScreen ? " fullscreen" : ""));
