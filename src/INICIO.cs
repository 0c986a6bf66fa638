using System;
using UnityEngine;

/// <summary>
/// The game's global state: every script reads and writes these static fields.
/// </summary>
[Serializable]
public class INICIO : MonoBehaviour
{
	public static bool ACTUALIZAR, Aguado, BAJA, BookFantasma, CONTACTO, Caida, Caida2, CanJump, Cargar, Cont, Danger, Eliminar,
		FirstLoad, H, HD, Habla2, Jump, LeeStress, LinON, MaskOn, Opt, Salvar, Tocados;

	public static int Azufre, Barra, Bomba, Cables, Cables2, Carbon, Cristal, Cuchillo, Dinamita, Energy, Fuse, GarrafaF,
		GarrafaTrapo, Guantes, Habla, Idioma, Lapida, Linterna, LinternaBateria, Llave1, Llave2, Llave3, Llave4, Llave5,
		Mascara, Mechero, Medicina, Medicina2, Medicina3, Medicina4, Palo, Perro, Pilas, Polvora, Sal, Sierra, Stress,
		Tape, Tijeras, Trapo, Tubo, TuboCar, TuboTig, Vision, Water, Wrench, woodplank;

	public static float PosIniX, PosIniY, Sens;

	public static Vector3 PosTemp, RotTemp;

	public static GameObject Equipo1, Suma1, Suma2;

	public static string Equipo2, equipo, TocarF, TocarB, TocarD, TocarI;

	public static AsyncOperation async;

	/// <summary>
	/// The interaction slots; the checkpoint file holds all 100.
	/// </summary>
	public static int[] INTER = new int[100];

	/// <summary>
	/// Filler lines of the checkpoint file, picked at random; none may hold a newline.
	/// </summary>
	public static string[] a = new string[]
	{
		"ss6o2372", "v1oe93qm4", "cqhk7ihiw", "xooz24d", "bvqura", "1eq9al",
		"811i70", "opt9wmx", "aters3kii", "r1zx8", "0jk55", "4v6tj49",
		"fl7w8", "lqniq", "ptzj0i6", "f84rooo", "yqqkovasw", "kzz8gre",
		"8i0ar9x", "ndrqck5k1", "x75qnihj", "xj854ldq", "2p9ffh", "mrsdk",
		"ckcce", "0sjbj2n", "k87oh014q", "ghrhd", "1sbty69", "8ahw9h3",
		"1n99f", "9q5s2ew", "7d9kj", "nmzpn", "jrqc1v2rm", "2l2shfw",
		"20zcu8vb", "0lxas"
	};
}
