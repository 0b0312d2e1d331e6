using System.Linq;
using UnityEngine;
using Xunit;

public class SoundTests : SceneTest
{
	// A signal plays its clip on its own source; trigger sounds play for the Player only,
	// and once only unless onlyPlayOnce is off.
	[Fact]
	public void SignalAndTriggerSounds()
	{
		var signal = Make<PlaySound>("radio");
		var source = signal.gameObject.AddComponent<AudioSource>();
		signal.sound = Clip("musica");
		Frames(1);
		Send(signal, "OnSignal");
		Assert.Same(signal.sound, source.clip);
		Assert.True(source.isPlaying);

		var zone = Make<PlaySoundOnPlayer>("zone");
		zone.GetComponent<AudioSource>().clip = Clip("zona");
		Send(zone, "OnTriggerEnter", Make<Collider>("rock"));
		Send(zone, "OnTriggerEnter", Make<Collider>("Player", "Player"));
		var bell = Make<PlaySoundOnTrigger>("bell");
		bell.GetComponent<AudioSource>().clip = Clip("campana");
		Send(bell, "OnTriggerEnter", Make<Collider>("rock"));
		Send(bell, "OnTriggerEnter", Make<Collider>("rock"));
		Assert.Equal(new[] { "Sound musica on radio", "Sound zona on zone", "Sound campana on bell" }, Engine.Log);
		bell.onlyPlayOnce = false;
		Send(bell, "OnTriggerEnter", Make<Collider>("rock"));
		Assert.Equal("Sound campana on bell", Engine.Log[^1]);
	}

	// A life zone flashes on every stay until tiempoVida passes; life pickups are taken
	// once the summed contact time passes tiempoVida, which is never reset.
	[Fact]
	public void LifePickupsGoAfterTiempoVida()
	{
		var zone = Make<destruirvida>("vida_zone");
		(zone.vida, zone.PuntoDisparo, zone.Destello) = (Clip("vida"), zone.transform, new GameObject("Destello"));
		Stay(Make<Collider>("Player"), 2, zone);
		Assert.NotNull(GameObject.Find("vida_zone"));
		Stay(Make<Collider>("Player"), 1, zone);
		Assert.Null(GameObject.Find("vida_zone"));
		Assert.Equal(3, Engine.Log.Count(line => line == "Sound vida on vida_zone"));
		Assert.Equal(3, Engine.Log.Count(line => line.StartsWith("Instantiate Destello(Clone)")));

		var player = Make<destruirvidas>("Player", "Player");
		player.vida = Clip("vida");
		var life = Hit("vida");
		Collide(player, Hit("piedra"));
		Assert.Equal(0, player.vidatiempo);
		for (int i = 0; i < 2; i++)
			Collide(player, life);
		Assert.NotNull(GameObject.Find("vida"));
		Collide(player, life);
		Assert.Null(GameObject.Find("vida"));
		Assert.Equal(3, Engine.Log.Count(line => line == "Sound vida on Player"));
		Collide(player, Hit("vida"));
		Assert.Null(GameObject.Find("vida"));
	}
}
