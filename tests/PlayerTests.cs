/*
 * Tests the player-side scripts by building a scene for each test, sending trigger and
 * controller-hit messages and stepping half-second frames. Most tests first check that an untagged
 * or wrongly tagged contact changes nothing. They then check that the right tag plays sounds and
 * clips, moves the player or turns off its CharacterController, and that control returns after the
 * script's wait. Engine.Log holds sounds and animations in the order they happened.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class PlayerTests : SceneTest
{
	// The animation plays as the level loads and stops SegundosEspera after a trigger entry.
	[Fact]
	public void PlayAnimationClearsReproducirAfterTheWaitFromAnEntry()
	{
		var play = Make<PlayAnimation>("puerta");
		var animation = play.gameObject.AddComponent<Animation>();
		(play.Reproducir, play.Animacion, play.SegundosEspera) = (true, "abrir", 2);
		Frames(1);
		Assert.True(animation.IsPlaying("abrir"));
		Send(play, "OnTriggerEnter", Make<Collider>("Player", "Player"));
		// With SegundosEspera 2 and the entry at 0.5 s, Reproducir is still set after three more
		// frames (2.0 s) and cleared on the fourth, at 2.5 s.
		Frames(3);
		Assert.True(play.Reproducir);
		Frames(1);
		Assert.False(play.Reproducir);
		// The last log line matches the five half-second frames run so far.
		Assert.Equal("2.5", Engine.Log[^1]);
	}

	// A checkpoint moves the spawn point; the respawn trigger moves the player there.
	[Fact]
	public void CheckpointMovesTheSpawnPointAndRespawnUsesIt()
	{
		var spawn = new GameObject("spawn").transform;
		var checkpoint = Make<Checkpoint>("checkpoint");
		checkpoint.SpawnPoint = spawn;
		checkpoint.transform.position = new Vector3(5, 1, 5);
		var pit = Make<Respawn>("pit");
		var player = Make<CharacterController>("Player", "Player");
		(pit.SpawnPoint, pit.player) = (spawn, player.gameObject);
		player.transform.position = new Vector3(9, 9, 9);
		var rock = Make<Collider>("rock");
		// A rock entering either trigger moves neither the spawn point nor the player.
		Send(checkpoint, "OnTriggerEnter", rock);
		Send(pit, "OnTriggerEnter", rock);
		Assert.Equal(new Vector3(9, 9, 9), player.transform.position);
		// The player's entry copies the checkpoint position (5, 1, 5) to the spawn point, which
		// the pit then uses.
		Send(checkpoint, "OnTriggerEnter", player);
		Send(pit, "OnTriggerEnter", player);
		Assert.Equal(new Vector3(5, 1, 5), player.transform.position);
	}

	// Falling plays its sound and animation; landing in a pit respawns the player and gives
	// control back after segundosEspera.
	[Fact]
	public void FallingAndRespawning()
	{
		var falling = Make<Respawn1>("Player", "Player");
		var animation = falling.gameObject.AddComponent<Animation>();
		var body = falling.gameObject.AddComponent<CharacterController>();
		(falling.animacion1, falling.sonidocallendo) = ("caer", Clip("grito"));
		Send(falling, "OnTriggerEnter", Make<Collider>("aire"));
		Assert.Empty(Engine.Log);
		// Only a collider tagged callendo starts the fall, and the untagged one above logged
		// nothing.
		Send(falling, "OnTriggerEnter", Make<Collider>("aire", "callendo"));
		Assert.Equal("Sound grito on Player", Engine.Log[0]);
		Assert.True(animation.IsPlaying("caer"));

		var pit = falling.gameObject.AddComponent<Respawn2>();
		(pit.player, pit.SpawnPoint, pit.segundosEspera) = (falling.gameObject, new GameObject("spawn").transform, 1);
		(pit.animacion1, pit.animacion2, pit.sonidocaida) = ("andar", "caida", Clip("golpe"));
		pit.SpawnPoint.position = new Vector3(1, 2, 3);
		Frames(1);
		Collide(pit, Hit("suelo"));
		Assert.True(body.enabled);
		Collide(pit, Hit("abismo", "caida"));
		// Skip(2) passes over the two log entries written by the fall.
		Assert.Equal(new[] { "Sound golpe on Player", "Animation caida on Player" }, Engine.Log.Skip(2));
		Assert.Equal(new Vector3(1, 2, 3), body.transform.position);
		// Control is cut on the next frame and comes back one frame later, with andar playing
		// again.
		Frames(1);
		Assert.False(body.enabled);
		Frames(1);
		Assert.True(body.enabled);
		Assert.True(animation.IsPlaying("andar"));
	}

	// A dance takes the camera and control once, and gives them back with a flash.
	[Fact]
	public void DancesTakeControlAndGiveItBackWithAFlash()
	{
		Dance(Make<collisionBaile01>("Player", "Player"), "dance01");
		// Clearing the engine lets the second dance's single-sound and camera checks see only its
		// own state.
		Engine.Clear();
		Dance(Make<collisionBaile02>("Player", "Player"), "dance02");
	}

	static void Dance(MonoBehaviour script, string clip)
	{
		// dynamic lets one helper fill the fields that the two dance scripts share by name.
		dynamic dance = script;
		var cams = Cameras("cam", "cam1", "cam2", "cam3");
		(dance.cam, dance.cam1, dance.cam2, dance.cam3) = (cams[0], cams[1], cams[2], cams[3]);
		var body = script.gameObject.AddComponent<CharacterController>();
		(dance.player, dance.PuntoDisparo, dance.segundosEspera) = (script.transform, script.transform, 2f);
		(dance.sonidoBaile1, dance.destellograndesonido, dance.destellogrande) = (Clip("baile"), Clip("destello"), new GameObject("destellogrande"));
		var floor = Hit("baile", "baile");
		var baile = floor.gameObject.AddComponent<Animation>();
		Frames(1);
		Collide(script, Hit("pared"));
		Assert.True(body.enabled);
		// Two hits on the baile floor give one sound and one dance.
		Collide(script, floor);
		Collide(script, floor);
		Assert.Single(Engine.Log, "Sound baile on Player");
		Assert.True(baile.IsPlaying(clip));
		// During the dance only cam1 is on and the controller is off. Four frames (2 s, the
		// segundosEspera set above) then give back cam and control, with the flash sound and a
		// clone of destellogrande.
		Assert.Equal(new[] { false, true, false, false }, Enabled(cams));
		Assert.False(body.enabled);
		Frames(4);
		Assert.True(body.enabled);
		Assert.Equal(new[] { true, false, false, false }, Enabled(cams));
		Assert.Contains("Sound destello on Player", Engine.Log);
		Assert.NotNull(GameObject.Find("destellogrande(Clone)"));
	}

	// The pendulum knocks the player back and takes control for segundosEspera.
	[Fact]
	public void PendulumKnocksBackAndFreezesControl()
	{
		var knock = Make<collisionPendulo>("Player", "Player");
		var animation = knock.gameObject.AddComponent<Animation>();
		var body = knock.gameObject.AddComponent<CharacterController>();
		(knock.player, knock.segundosEspera, knock.sonidoGolpe) = (knock.transform, 1, Clip("golpe"));
		(knock.animacion1, knock.animacion2) = ("andar", "caer");
		Frames(1);
		Collide(knock, Hit("pared"));
		Assert.Equal(new Vector3(0, 0, 0), knock.transform.position);
		// The Pendulo hit knocks the player from the origin to x=2 and logs the sound before the
		// fall clip. Frames(2), which is 1 s and matches segundosEspera, returns control.
		Collide(knock, Hit("pendulo", "Pendulo"));
		Assert.Equal(new Vector3(2, 0, 0), knock.transform.position);
		Assert.Equal(new[] { "Sound golpe on Player", "Animation caer on Player" }, Engine.Log);
		Assert.False(body.enabled);
		Frames(2);
		Assert.True(body.enabled);
		Assert.True(animation.IsPlaying("andar"));
	}

	// The house door opens once on contact and closes tiempoAbierta seconds later, then can
	// open again.
	[Fact]
	public void HouseDoorOpensAndClosesAfterTiempoAbierta()
	{
		var player = Make<collisions>("Player", "Player");
		(player.sonidoAbierto, player.sonidoCerrado) = (Clip("abre"), Clip("cierra"));
		var casa = Make<Animation>("casa");
		var door = Hit("puerta", "puerta");
		Frames(1);
		Collide(player, Hit("muro"));
		Assert.Empty(Engine.Log);
		for (int round = 0; round < 2; round++)
		{
			// Of the two hits only the first opens the door. abrir keeps playing for six frames (3
			// s), and the close comes on the seventh.
			Collide(player, door);
			Collide(player, door);
			Assert.Equal(new[] { "Sound abre on Player", "Animation abrir on casa" }, Engine.Log);
			Frames(6);
			Assert.True(casa.IsPlaying("abrir"));
			Frames(1);
			Assert.Equal(new[] { "Sound cierra on Player", "Animation cerrar on casa" }, Engine.Log.Skip(2));
			// Clearing the log lets the second round check the same lines, showing the door can
			// open again.
			Engine.Log.Clear();
		}
	}

	// A hit door plays its doorAnimation; a trigger entry plays the named clip.
	[Fact]
	public void DoorAndClipPlayOnContact()
	{
		var opener = Make<openDoor>("Player", "Player");
		var wall = Hit("wall");
		var door = Hit("door", "door");
		door.gameObject.AddComponent<Animation>();
		// Only the hit tagged door plays doorAnimation, on the door's own object.
		Collide(opener, wall);
		Collide(opener, door);
		Assert.Equal(new[] { "Animation doorAnimation on door" }, Engine.Log);

		var start = Make<startAnimation>("gate");
		var animation = start.gameObject.AddComponent<Animation>();
		start.clip = new AnimationClip { name = "subir" };
		// An untagged rock is enough to start the clip, which is played by its name.
		Send(start, "OnTriggerEnter", Make<Collider>("rock"));
		Assert.True(animation.IsPlaying("subir"));
	}
}
