/*
 * Covers small behaviours driven by Start, Update and collision messages: moving the equipped item
 * to the Equipos object, a collision sound, menu panels switched by INICIO flags, and a follower
 * that copies its target's position.
 */
using UnityEngine;
using Xunit;

public class ObjetosTests
{
	[Fact]
	public void EquippedItemMovesToEquiposAtStart()
	{
		// Only the item named in INICIO.Equipo2 takes the Equipos position 3, 4, 5; the other
		// stays at the zero vector.
		new GameObject("Equipos").transform.position = new Vector3 { x = 3, y = 4, z = 5 };
		INICIO.Equipo2 = "Linterna";
		Activo equipado = Escena.Nuevo<Activo>("Linterna");
		Activo otro = Escena.Nuevo<Activo>("Pilas");

		equipado.gameObject.SendMessage("Start");
		otro.gameObject.SendMessage("Start");

		Assert.Equal(new Vector3 { x = 3, y = 4, z = 5 }, equipado.transform.position);
		Assert.Equal(new Vector3(), otro.transform.position);
	}

	[Fact]
	public void ImpactPlaysAtARandomPitchWithoutRestarting()
	{
		ColisionAudio golpe = Escena.Nuevo<ColisionAudio>("Caja");
		AudioSource audio = golpe.gameObject.AddComponent<AudioSource>();

		golpe.gameObject.SendMessage("OnCollisionEnter");
		Assert.True(audio.isPlaying);
		Assert.InRange(audio.pitch, 0.7f, 0.99f);

		// While the source is playing, a second impact leaves the pitch at 1, so the sound is not
		// restarted.
		audio.pitch = 1;
		golpe.gameObject.SendMessage("OnCollisionEnter");
		Assert.Equal(1, audio.pitch);
	}

	[Fact]
	public void PanelsFollowOptAndCont()
	{
		Config config = Escena.Nuevo<Config>("Menu");
		config.Confg = new GameObject("Opciones");
		Continuar continuar = Escena.Nuevo<Continuar>("Menu");
		continuar.Conti = new GameObject("Continuar");

		foreach (bool valor in new[] { false, true, false })
		{
			INICIO.Opt = valor;
			INICIO.Cont = !valor;
			config.gameObject.SendMessage("Update");
			continuar.gameObject.SendMessage("Update");
			Assert.Equal(valor, config.Confg.activeSelf);
			Assert.Equal(!valor, continuar.Conti.activeSelf);
		}
		// The last loop pass leaves Cont true, so it is cleared for later tests.
		INICIO.Cont = false;
	}

	[Fact]
	public void SeguirFollowsXAndZOnly()
	{
		Seguir seguir = Escena.Nuevo<Seguir>("Luz");
		seguir.transform.position = new Vector3 { y = 8 };
		seguir.target = new GameObject("Player").transform;
		seguir.target.position = new Vector3 { x = 1, y = 2, z = 3 };

		// The target's y of 2 is ignored: only x and z are copied, and the follower keeps its y of
		// 8.
		seguir.gameObject.SendMessage("Update");

		Assert.Equal(new Vector3 { x = 1, y = 8, z = 3 }, seguir.transform.position);
	}
}
