/*
 * Switches between two scene pieces A and B using shared state INICIO.INTER[ID]: 0 shows A, 1
 * shows B, 2 hides both.
 */
using System;
using UnityEngine;

[Serializable]
public class CargaEscenario : MonoBehaviour
{
	public void Start()
	{
		
	}

	public void Update()
	{
		if (INICIO.INTER[this.ID] == 0)
		{
			this.A.SetActive(true);
			this.B.SetActive(false);
		}
		if (INICIO.INTER[this.ID] == 1)
		{
			this.A.SetActive(false);
			this.B.SetActive(true);
		}
		if (INICIO.INTER[this.ID] == 2)
		{
			this.A.SetActive(false);
			this.B.SetActive(false);
		}
	}

	public void OnTriggerEnter(Collider Col)
	{
		// Example: the player crosses the "AB" trigger, so state becomes 2; then enters "B", so
		// state becomes 1 and only B shows. The "A" and "B" triggers act only while state is 2.
		if (Col.name == "Player" && base.gameObject.name == "AB")
		{
			INICIO.INTER[this.ID] = 2;
			return;
		}
		if (Col.name == "Player" && INICIO.INTER[this.ID] == 2 && base.gameObject.name == "A")
		{
			INICIO.INTER[this.ID] = 0;
			return;
		}
		if (Col.name == "Player" && INICIO.INTER[this.ID] == 2 && base.gameObject.name == "B")
		{
			INICIO.INTER[this.ID] = 1;
		}
	}

	public void Main()
	{
	}

	public int ID;
	public GameObject A;
	public GameObject B;
}
