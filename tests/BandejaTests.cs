/*
 * Checks that the tray shows the icon at an index only while the INICIO counter mapped to that
 * index equals 1, with every other used icon hidden. Counters are set by name through reflection
 * on INICIO's public static int fields, so each name must match a field exactly.
 */
using UnityEngine;
using Xunit;

public class BandejaTests
{
	// The INICIO counter behind each Objs index; null where no item uses the slot.
	static readonly string[] Contadores =
	{
		"Trapo", "TuboCar", "Polvora", "Cables", "Llave1", "Llave2", "Llave3", "Llave4", "Medicina", "Linterna",
		"Pilas", "LinternaBateria", "Tape", "Sal", "GarrafaF", "Mechero", "Mascara", "Cuchillo", "Tijeras", "Medicina2",
		"Palo", "Guantes", null, "Medicina3", "Cables2", "woodplank", "Medicina4", "Llave5", "Sierra", "Cristal",
		"Barra", "Azufre", null, "Tubo", "TuboTig", "Dinamita", null, null, "Wrench", "Carbon", "Lapida",
	};

	static void Poner(string contador, int valor)
	{
		typeof(INICIO).GetField(contador).SetValue(null, valor);
	}

	[Fact]
	public void EachIconShowsOnlyWhileItsCounterIsOne()
	{
		Bandeja bandeja = Escena.Nuevo<Bandeja>("Bandeja");
		bandeja.Objs = new GameObject[41];
		for (int i = 0; i < bandeja.Objs.Length; i++)
		{
			bandeja.Objs[i] = new GameObject("Icono" + i);
		}
		foreach (string contador in Contadores)
		{
			if (contador != null)
			{
				Poner(contador, 0);
			}
		}

		for (int i = 0; i < Contadores.Length; i++)
		{
			if (Contadores[i] == null)
			{
				continue;
			}
			foreach (int valor in new[] { 1, 2 })
			{
				Poner(Contadores[i], valor);
				bandeja.gameObject.SendMessage("Update");
				// Cables2 is the one exception: its icon stays visible at value 2 as well.
				bool visible = valor == 1 || Contadores[i] == "Cables2";
				for (int j = 0; j < bandeja.Objs.Length; j++)
				{
					// Unused slots are never touched.
					if (Contadores[j] != null)
					{
						Assert.True(bandeja.Objs[j].activeSelf == (j == i && visible), Contadores[i] + " = " + valor + ", icon " + j);
					}
				}
			}
			// Setting the counter back to 0 keeps its icon from showing while the next index is
			// checked.
			Poner(Contadores[i], 0);
		}
	}
}
