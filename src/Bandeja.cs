/*
 * Shows or hides each inventory icon in Objs every frame from the item flags stored on INICIO, so
 * the tray always matches the current inventory. Each flag equal to 1 activates its slot and every
 * other value hides it. Objs must be filled in the Inspector with at least 41 entries, because the
 * highest slot written is 40; a shorter array throws an IndexOutOfRangeException on the first
 * Update.
 */
using System;
using UnityEngine;

[Serializable]
public class Bandeja : MonoBehaviour
{
	public void Start()
	{
		
	}

	public void Update()
	{
		// Slots 0 to 21 follow the flags one to one in this order, for example Trapo at 0 and
		// Guantes at 21.
		if (INICIO.Trapo == 1)
		{
			this.Objs[0].SetActive(true);
		}
		else
		{
			this.Objs[0].SetActive(false);
		}
		if (INICIO.TuboCar == 1)
		{
			this.Objs[1].SetActive(true);
		}
		else
		{
			this.Objs[1].SetActive(false);
		}
		if (INICIO.Polvora == 1)
		{
			this.Objs[2].SetActive(true);
		}
		else
		{
			this.Objs[2].SetActive(false);
		}
		if (INICIO.Cables == 1)
		{
			this.Objs[3].SetActive(true);
		}
		else
		{
			this.Objs[3].SetActive(false);
		}
		if (INICIO.Llave1 == 1)
		{
			this.Objs[4].SetActive(true);
		}
		else
		{
			this.Objs[4].SetActive(false);
		}
		if (INICIO.Llave2 == 1)
		{
			this.Objs[5].SetActive(true);
		}
		else
		{
			this.Objs[5].SetActive(false);
		}
		if (INICIO.Llave3 == 1)
		{
			this.Objs[6].SetActive(true);
		}
		else
		{
			this.Objs[6].SetActive(false);
		}
		if (INICIO.Llave4 == 1)
		{
			this.Objs[7].SetActive(true);
		}
		else
		{
			this.Objs[7].SetActive(false);
		}
		if (INICIO.Medicina == 1)
		{
			this.Objs[8].SetActive(true);
		}
		else
		{
			this.Objs[8].SetActive(false);
		}
		if (INICIO.Linterna == 1)
		{
			this.Objs[9].SetActive(true);
		}
		else
		{
			this.Objs[9].SetActive(false);
		}
		if (INICIO.Pilas == 1)
		{
			this.Objs[10].SetActive(true);
		}
		else
		{
			this.Objs[10].SetActive(false);
		}
		if (INICIO.LinternaBateria == 1)
		{
			this.Objs[11].SetActive(true);
		}
		else
		{
			this.Objs[11].SetActive(false);
		}
		if (INICIO.Tape == 1)
		{
			this.Objs[12].SetActive(true);
		}
		else
		{
			this.Objs[12].SetActive(false);
		}
		if (INICIO.Sal == 1)
		{
			this.Objs[13].SetActive(true);
		}
		else
		{
			this.Objs[13].SetActive(false);
		}
		if (INICIO.GarrafaF == 1)
		{
			this.Objs[14].SetActive(true);
		}
		else
		{
			this.Objs[14].SetActive(false);
		}
		if (INICIO.Mechero == 1)
		{
			this.Objs[15].SetActive(true);
		}
		else
		{
			this.Objs[15].SetActive(false);
		}
		if (INICIO.Mascara == 1)
		{
			this.Objs[16].SetActive(true);
		}
		else
		{
			this.Objs[16].SetActive(false);
		}
		if (INICIO.Cuchillo == 1)
		{
			this.Objs[17].SetActive(true);
		}
		else
		{
			this.Objs[17].SetActive(false);
		}
		if (INICIO.Tijeras == 1)
		{
			this.Objs[18].SetActive(true);
		}
		else
		{
			this.Objs[18].SetActive(false);
		}
		if (INICIO.Medicina2 == 1)
		{
			this.Objs[19].SetActive(true);
		}
		else
		{
			this.Objs[19].SetActive(false);
		}
		if (INICIO.Palo == 1)
		{
			this.Objs[20].SetActive(true);
		}
		else
		{
			this.Objs[20].SetActive(false);
		}
		if (INICIO.Guantes == 1)
		{
			this.Objs[21].SetActive(true);
		}
		else
		{
			this.Objs[21].SetActive(false);
		}
		// From here the slot numbers skip ahead: Medicina3 uses slot 23, so slot 22 is never set
		// by this method.
		if (INICIO.Medicina3 == 1)
		{
			this.Objs[23].SetActive(true);
		}
		else
		{
			this.Objs[23].SetActive(false);
		}
		// Cables2 shows its icon for both value 1 and value 2, so either state counts as holding
		// the item; 0 or 3 hides it.
		if (INICIO.Cables2 == 1 || INICIO.Cables2 == 2)
		{
			this.Objs[24].SetActive(true);
		}
		else
		{
			this.Objs[24].SetActive(false);
		}
		if (INICIO.woodplank == 1)
		{
			this.Objs[25].SetActive(true);
		}
		else
		{
			this.Objs[25].SetActive(false);
		}
		if (INICIO.Medicina4 == 1)
		{
			this.Objs[26].SetActive(true);
		}
		else
		{
			this.Objs[26].SetActive(false);
		}
		if (INICIO.Llave5 == 1)
		{
			this.Objs[27].SetActive(true);
		}
		else
		{
			this.Objs[27].SetActive(false);
		}
		if (INICIO.Sierra == 1)
		{
			this.Objs[28].SetActive(true);
		}
		else
		{
			this.Objs[28].SetActive(false);
		}
		if (INICIO.Cristal == 1)
		{
			this.Objs[29].SetActive(true);
		}
		else
		{
			this.Objs[29].SetActive(false);
		}
		if (INICIO.Barra == 1)
		{
			this.Objs[30].SetActive(true);
		}
		else
		{
			this.Objs[30].SetActive(false);
		}
		if (INICIO.Azufre == 1)
		{
			this.Objs[31].SetActive(true);
		}
		else
		{
			this.Objs[31].SetActive(false);
		}
		// Tubo uses slot 33, so slot 32 is not touched here.
		if (INICIO.Tubo == 1)
		{
			this.Objs[33].SetActive(true);
		}
		else
		{
			this.Objs[33].SetActive(false);
		}
		if (INICIO.TuboTig == 1)
		{
			this.Objs[34].SetActive(true);
		}
		else
		{
			this.Objs[34].SetActive(false);
		}
		if (INICIO.Dinamita == 1)
		{
			this.Objs[35].SetActive(true);
		}
		else
		{
			this.Objs[35].SetActive(false);
		}
		// Wrench jumps to slot 38, so slots 36 and 37 are never set by this method and keep
		// whatever active state they had.
		if (INICIO.Wrench == 1)
		{
			this.Objs[38].SetActive(true);
		}
		else
		{
			this.Objs[38].SetActive(false);
		}
		if (INICIO.Carbon == 1)
		{
			this.Objs[39].SetActive(true);
		}
		else
		{
			this.Objs[39].SetActive(false);
		}
		// Lapida writes slot 40, the highest index used, which sets the minimum array length of
		// 41.
		if (INICIO.Lapida == 1)
		{
			this.Objs[40].SetActive(true);
		}
		else
		{
			this.Objs[40].SetActive(false);
		}
	}

	public void Main()
	{
	}

	/// <summary>
	/// Each entry is the icon for one item flag; the index must match the mapping in Update, not
	/// the order of the flags on INICIO.
	/// </summary>
	public GameObject[] Objs;
}
