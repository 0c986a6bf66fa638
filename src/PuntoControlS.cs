/*
 * Saves and restores the game's shared state as a newline-separated text file under
 * Application.persistentDataPath; that state lives in static fields of INICIO and
 * FirstPersonControl. Other code asks for a save or a load by setting INICIO.Salvar or
 * INICIO.Cargar, and Update polls those flags every frame and calls Save or Load. Each method
 * clears its own flag at the end of a normal run. Save writes every value at a fixed line position
 * between runs of filler lines, and Load reads the same positions back by index, so the two
 * methods must always be changed together. When INICIO.FirstLoad is set, Load reads only two
 * settings; otherwise it restores the full state, can start loading the saved scene, and sets
 * Carg.
 */
using UnityEngine;
using System.IO;

[System.Serializable]

public class PuntoControlS : MonoBehaviour {


	/// <summary>
	/// Save directory, set once in Start. Unity runs Start before the first Update, so the Save and
	/// Load calls made from Update always see it set. Save and Load append the file name to it
	/// themselves.
	/// </summary>
	private string Ruta;
    [System.NonSerialized]
    public static bool Carg;
    /// <summary>
    /// Object that the full-load path activates, only when this component sits on a GameObject
    /// named "GAME". It is never deactivated here.
    /// </summary>
    public GameObject CARGANDO;
    void Start()
    {
        // Path.Combine places the folder under the platform's persistent data path. Save creates
        // the folder on demand, while Load checks for it and gives up if it is missing.
        Ruta = Path.Combine(Application.persistentDataPath, "gfd65ol/");
    }

    /// <summary>
    /// Polls the static request flags once per frame. The order matters: if both flags are set in
    /// the same frame, Save runs first and writes the file, and Load then reads back the file that
    /// was just written.
    /// </summary>
    void Update()
    {

        // Save sets Salvar back to false when it finishes, so one request produces one write. If
        // the flag stays set, a fresh file is written every frame.
        if (INICIO.Salvar)
            Save(); 

        // Load clears Cargar on each path that returns normally. If reading or parsing throws,
        // Cargar stays true and Load runs again on the next frame.
        if (INICIO.Cargar)
            Load();
        
     }

    /// <summary>
    /// Writes the whole state in one File.WriteAllText call, replacing any earlier file. Every
    /// value is turned into text with its default ToString, so bools become True or False and
    /// floats use the current culture's format. Load relies on exactly these forms when it parses
    /// the lines back.
    /// </summary>
    public void Save()
    {


        // CreateDirectory also creates any missing parent folders, so the first save works on a
        // clean install.
        if (!Directory.Exists(Ruta))
            Directory.CreateDirectory(Ruta);

        // Copies the equipped object's name into the string that gets saved. When Equipo1 is null,
        // equipo keeps whatever value it already had, for example a name read by an earlier Load,
        // so that older name is written again.
        if (INICIO.Equipo1 != null) INICIO.equipo = INICIO.Equipo1.name;
        
        File.WriteAllText(Ruta + "/gfd65ol.sys", "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)]
        + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)]
        + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)]
        + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)]
        + "\n" + INICIO.LinON + "\n" + INICIO.equipo + "\n" + INICIO.Energy + "\n" + INICIO.Trapo + "\n" + INICIO.Fuse + "\n" + INICIO.Polvora + "\n" + INICIO.Cables + "\n" + INICIO.Llave1 + "\n" + INICIO.Llave2 + "\n" + INICIO.Llave3 + "\n" + INICIO.Llave4 + "\n" + INICIO.Medicina + "\n" + INICIO.Linterna + "\n" + INICIO.Pilas + "\n" + INICIO.LinternaBateria + "\n" + INICIO.Tape + "\n" +
        INICIO.Mechero + "\n" + INICIO.Water + "\n" + INICIO.GarrafaTrapo + "\n" + INICIO.MaskOn + "\n" + INICIO.Cuchillo + "\n" + INICIO.Tijeras + "\n" + INICIO.PosTemp.x + "\n" + INICIO.PosTemp.y + "\n" + INICIO.PosTemp.z + "\n" + INICIO.RotTemp.x + "\n" + INICIO.RotTemp.y + "\n" + INICIO.RotTemp.z + "\n" + INICIO.INTER[0] + "\n" + INICIO.INTER[1] + "\n" + INICIO.INTER[2] + "\n" + INICIO.INTER[3]
        + "\n" + INICIO.INTER[4] + "\n" + INICIO.INTER[5] + "\n" + INICIO.INTER[6] + "\n" + INICIO.INTER[7] + "\n" + INICIO.INTER[8] + "\n" + INICIO.INTER[9] + "\n" + INICIO.INTER[10] + "\n" + INICIO.INTER[11] + "\n" + INICIO.INTER[12] + "\n" + INICIO.INTER[13] + "\n" + INICIO.INTER[14] + "\n" + INICIO.INTER[15] + "\n" + INICIO.INTER[16] + "\n" + INICIO.INTER[17] + "\n" + INICIO.INTER[18] + "\n" + INICIO.INTER[19]
        + "\n" + INICIO.INTER[20] + "\n" + INICIO.INTER[21] + "\n" + INICIO.INTER[22] + "\n" + INICIO.INTER[23] + "\n" + INICIO.INTER[24] + "\n" + INICIO.INTER[25] + "\n" + INICIO.INTER[26] + "\n" + INICIO.INTER[27] + "\n" + INICIO.INTER[28] + "\n" + INICIO.INTER[29] + "\n" + INICIO.INTER[30] + "\n" + INICIO.INTER[31] + "\n" + INICIO.INTER[32] + "\n" + INICIO.INTER[33] + "\n" + INICIO.INTER[34] + "\n" + INICIO.INTER[35]
        + "\n" + INICIO.INTER[36] + "\n" + INICIO.INTER[37] + "\n" + INICIO.INTER[38] + "\n" + INICIO.INTER[39] + "\n" + INICIO.INTER[40] + "\n" + INICIO.INTER[41] + "\n" + INICIO.INTER[42] + "\n" + INICIO.INTER[43] + "\n" + INICIO.INTER[44] + "\n" + INICIO.INTER[45] + "\n" + INICIO.INTER[46] + "\n" + INICIO.INTER[47] + "\n" + INICIO.INTER[48] + "\n" + INICIO.INTER[49] + "\n" + INICIO.INTER[50] + "\n" + INICIO.INTER[51]
        + "\n" + INICIO.INTER[52] + "\n" + INICIO.INTER[53] + "\n" + INICIO.INTER[54] + "\n" + INICIO.INTER[55] + "\n" + INICIO.INTER[56] + "\n" + INICIO.INTER[57] + "\n" + INICIO.INTER[58] + "\n" + INICIO.INTER[59] + "\n" + INICIO.INTER[60] + "\n" + INICIO.INTER[61] + "\n" + INICIO.INTER[62] + "\n" + INICIO.INTER[63] + "\n" + INICIO.INTER[64] + "\n" + INICIO.INTER[65] + "\n" + INICIO.INTER[66] + "\n" + INICIO.INTER[67]
        + "\n" + INICIO.INTER[68] + "\n" + INICIO.INTER[69] + "\n" + INICIO.INTER[70] + "\n" + INICIO.INTER[71] + "\n" + INICIO.INTER[72] + "\n" + INICIO.INTER[73] + "\n" + INICIO.INTER[74] + "\n" + INICIO.INTER[75] + "\n" + INICIO.INTER[76] + "\n" + INICIO.INTER[77] + "\n" + INICIO.INTER[78] + "\n" + INICIO.INTER[79] + "\n" + INICIO.INTER[80] + "\n" + INICIO.INTER[81] + "\n" + INICIO.INTER[82] + "\n" + INICIO.INTER[83]
        + "\n" + INICIO.INTER[84] + "\n" + INICIO.INTER[85] + "\n" + INICIO.INTER[86] + "\n" + INICIO.INTER[87] + "\n" + INICIO.INTER[88] + "\n" + INICIO.INTER[89] + "\n" + INICIO.INTER[90] + "\n" + INICIO.INTER[91] + "\n" + INICIO.INTER[92] + "\n" + INICIO.INTER[93] + "\n" + INICIO.INTER[94] + "\n" + INICIO.INTER[95] + "\n" + INICIO.INTER[96] + "\n" + INICIO.INTER[97] + "\n" + INICIO.INTER[98] + "\n" + INICIO.INTER[99]
        + "\n" + Application.loadedLevelName + "\n" + INICIO.Stress + "\n" + FirstPersonControl.INs + "\n" + INICIO.Equipo2 + "\n" + INICIO.Cont + "\n" + INICIO.BAJA + "\n" + INICIO.Medicina2 + "\n" + INICIO.Idioma + "\n" + INICIO.Perro + "\n" + INICIO.Palo + "\n" + INICIO.Medicina3 + "\n" + INICIO.Cables2 + "\n" + INICIO.HD + "\n" + INICIO.Habla + "\n" + INICIO.Habla2 + "\n" + INICIO.BookFantasma + "\n" + INICIO.Sierra 
            + "\n" + INICIO.Medicina4 + "\n" + INICIO.Llave5 + "\n" + INICIO.ACTUALIZAR + "\n" + INICIO.Vision + "\n" + INICIO.woodplank + "\n" + INICIO.Cristal + "\n" + INICIO.Barra + "\n" + INICIO.TuboCar + "\n" + INICIO.Azufre
            + "\n" + INICIO.Tubo + "\n" + INICIO.Sens + "\n" + INICIO.Dinamita + "\n" + INICIO.Bomba + "\n" + INICIO.Danger + "\n" + INICIO.Sal + "\n" + INICIO.Mascara + "\n" + INICIO.Guantes + "\n" + INICIO.Wrench + "\n" + INICIO.Carbon + "\n" + INICIO.TuboTig

            + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)]
        + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)]
        + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)]
        + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)]
        + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)]
        + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)]
        + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)]
        + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)]
        + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)]
        + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)]
        + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)]
        + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)]
        + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)]
        + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)]
        + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)]
        + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)]
        + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)]
        + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)]
        + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)]
        + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)]
        + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)]
        + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)]
        + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)]
        + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)]
        + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)]
        + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)]
        + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)]
        + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)]
        + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)]
        + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)]
        + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)]
        + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)]
        + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)]
        + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)]
        + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)]
        + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)]
        + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)]
        + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)]
        + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)]
        + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)]
        + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)]
        + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)]
        + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)]
        + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)]
        + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)]
        + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)]
        + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)]
        + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)] + "\n" + INICIO.a[Random.Range(0, 38)]

        );
    // Clearing the request only after the write means that if WriteAllText throws, Salvar stays
    // set and Update tries the save again on the next frame.
    INICIO.Salvar = false;
    }

    public void Load()
    {

        // Without the folder there is nothing to read, so the request is simply dropped and no
        // state changes.
        if (!Directory.Exists(Ruta))
        {
			
			// Cargar is cleared so that Update stops calling Load every frame while no save
			// exists.
			INICIO.Cargar = false;

		
			
        }
        else
        {
            // ReadAllLines splits on line breaks, so y[k] is line k as Save laid it out. The empty
            // first line makes y[0] an empty string, which is why data indexes start at 31. The
            // folder check does not cover the file itself: if the file is missing, this call
            // throws before Cargar is cleared.
            string[] y = File.ReadAllLines(Ruta + "/gfd65ol.sys");
			
			
			
			
			
			
			 // The FirstLoad path reads only the Cont and ACTUALIZAR settings and leaves
			 // everything else, including the scene, untouched.
			 if (INICIO.FirstLoad)
			{
			   
			    // Cargar is cleared before parsing on this path. A parse failure after this point
			    // therefore does not cause a retry on the next frame.
			    INICIO.Cargar = false;
            INICIO.Cont = bool.Parse(y[163]);
				if (y.Length > 148)
            INICIO.ACTUALIZAR = bool.Parse(y[178]);
			}
			else
			{

               
                
               // The loading object is shown only when this component is on the object named
               // "GAME"; on any other host the full load runs without it.
               if (this.gameObject.name == "GAME")
                    CARGANDO.SetActive(true);
                // From here on, each parse throws FormatException on malformed text and
                // IndexOutOfRangeException on a file too short for the index. Fields already
                // assigned before the failure keep their new values.
                INICIO.LinON = bool.Parse(y[31]);
                // equipo is kept as raw text because it is the saved name and needs no parsing.
                // Equipo1 itself is set to null further down on the non-Opt path.
                INICIO.equipo = y[32];
                INICIO.Energy = int.Parse(y[33]);
                INICIO.Trapo = int.Parse(y[34]);
                INICIO.Fuse = int.Parse(y[35]);
                INICIO.Polvora = int.Parse(y[36]);
                INICIO.Cables = int.Parse(y[37]);
                INICIO.Llave1 = int.Parse(y[38]);
                INICIO.Llave2 = int.Parse(y[39]);
                INICIO.Llave3 = int.Parse(y[40]);
                INICIO.Llave4 = int.Parse(y[41]);
                INICIO.Medicina = int.Parse(y[42]);
                INICIO.Linterna = int.Parse(y[43]);
                INICIO.Pilas = int.Parse(y[44]);
                INICIO.LinternaBateria = int.Parse(y[45]);
                INICIO.Tape = int.Parse(y[46]);
                INICIO.Mechero = int.Parse(y[47]);
                INICIO.Water = int.Parse(y[48]);
                INICIO.GarrafaTrapo = int.Parse(y[49]);
                INICIO.MaskOn = bool.Parse(y[50]);
                INICIO.Cuchillo = int.Parse(y[51]);
                INICIO.Tijeras = int.Parse(y[52]);
                // float.Parse uses the current culture. A file saved under one decimal-separator
                // setting, for example 1,5 against 1.5, only parses correctly under the same
                // setting.
                INICIO.PosTemp.x = float.Parse(y[53]);
                INICIO.PosTemp.y = float.Parse(y[54]);
                INICIO.PosTemp.z = float.Parse(y[55]);
                INICIO.RotTemp.x = float.Parse(y[56]);
                INICIO.RotTemp.y = float.Parse(y[57]);
                INICIO.RotTemp.z = float.Parse(y[58]);
				
				// INTER[i] is read from line i + 59. The loop bound of 100 covers INTER[0..99],
				// that is lines 59–158.
				for (int i = 0; i < 100; i++)
				INICIO.INTER[i] = int.Parse(y[i + 59]);
				
                if (INICIO.ACTUALIZAR == false)
                INICIO.async = Application.LoadLevelAsync(y[159]);
                // Stress is parsed as a float and cast to int, which truncates toward zero: "3.7"
                // gives 3 and "-3.7" gives -3. Plain integer text such as "12" also parses this
                // way.
                INICIO.Stress = (int) float.Parse(y[160]);
                FirstPersonControl.INs = bool.Parse(y[161]);
                INICIO.Cont = bool.Parse(y[163]);
                INICIO.BAJA = bool.Parse(y[164]);
                INICIO.Medicina2 = int.Parse(y[165]);
                INICIO.Idioma = int.Parse(y[166]);
                INICIO.Perro = int.Parse(y[167]);
                INICIO.Palo = int.Parse(y[168]);
                INICIO.Medicina3 = int.Parse(y[169]);
                INICIO.Cables2 = int.Parse(y[170]);
                
                
                
                if (y.Length > 141)
                INICIO.HD = bool.Parse(y[171]);
                INICIO.Habla = int.Parse(y[172]);
                INICIO.Habla2 = bool.Parse(y[173]);
                INICIO.H = false;
                INICIO.BookFantasma = bool.Parse(y[174]);
                INICIO.Sierra = int.Parse(y[175]);
                INICIO.Medicina4 = int.Parse(y[176]);
                INICIO.Llave5 = int.Parse(y[177]);
                INICIO.Vision = int.Parse(y[179]);
                INICIO.woodplank = int.Parse(y[180]);
                INICIO.Cristal = int.Parse(y[181]);
                INICIO.Barra = int.Parse(y[182]);
                INICIO.TuboCar = int.Parse(y[183]);
                INICIO.Azufre = int.Parse(y[184]);
                INICIO.Tubo = int.Parse(y[185]);
                // Sens is the only field in this block parsed as a float, so it is subject to the
                // culture-dependent parsing described above.
                INICIO.Sens = float.Parse(y[186]);
                INICIO.Dinamita = int.Parse(y[187]);
                INICIO.Bomba = int.Parse(y[188]);
                INICIO.Danger = false;
                INICIO.Sal = int.Parse(y[190]);
                INICIO.Mascara = int.Parse(y[191]);
                INICIO.Guantes = int.Parse(y[192]);
                INICIO.Wrench = int.Parse(y[193]);
                INICIO.Carbon = int.Parse(y[194]);
                INICIO.TuboTig = int.Parse(y[195]);
                // Caida, Caida2 and the four Tocar strings are not in the file. They are reset
                // here, on both the Opt path and the full path, so values left from before the
                // load do not carry over.
                INICIO.Caida = false;
                INICIO.Caida2 = false;
                // string.Empty is assigned explicitly, so after a load these strings are never
                // null.
                INICIO.TocarF = string.Empty;
                INICIO.TocarB = string.Empty;
                INICIO.TocarD = string.Empty;
                INICIO.TocarI = string.Empty;
                
                
                
                // The two checks are on the same bool, so exactly one SetResolution call runs and
                // fullscreen is always requested. HD true selects 568x319, and HD false selects
                // 1136x639.
                if (INICIO.HD == true)
                Screen.SetResolution(568,319,true);

                if (INICIO.HD == false)
                Screen.SetResolution(1136,639,true);





                // When INICIO.Opt is set, the method clears the request and returns after applying
                // the settings and resolution. Carg is not set.
                if (INICIO.Opt)
                {
                    INICIO.Cargar = false;
                    return;
                }
                else
                {

				 // Caida and Caida2 were already cleared above; this repeats the reset on the
				 // non-Opt path, together with the other movement and pickup flags.
				 INICIO.Caida = false;
                INICIO.Caida2 = false;
                // This resets a static on Colisionado, so no pickup state from before the load
                // survives into the restored game.
                Colisionado.Coger = false;
                INICIO.Jump = false;
                INICIO.CanJump = false;
                // Only the equipped name, restored into INICIO.equipo, comes back from the file.
                // The object reference is cleared here, and Save then keeps writing the restored
                // name until Equipo1 is set again.
                INICIO.Equipo1 = null;
				
				
                // Carg is set only on this path and only after every field has been parsed and
                // reset. Code that reacts to it therefore sees the complete restored state,
                // although the scene started above may still be loading.
                Carg = true;
               
                // Aguado is not part of the save and is reset here. Cargar is cleared last, so
                // Update does not call Load again.
                INICIO.Aguado = false;
                INICIO.Cargar = false;
			    }
            }
           
        }
    }
	
}
