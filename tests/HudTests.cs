/*
 * Checks the HUD scripts: photo pickups showing their texture and clip for a while, hint texts,
 * the soul meter drained by fire, and the flashlight keys. Hints and light levels are driven
 * through static fields of the script classes. Those fields keep their values across tests unless
 * a test sets them.
 */
using UnityEngine;
using Xunit;

public class HudTests : SceneTest
{
	// Each photo picked up shows its own texture and animation for 4 seconds.
	[Fact]
	public void EachPhotoShowsItsOwnTextureForFourSeconds()
	{
		var hud1 = Make<coger_foto1>("foto1_gui");
		var hud2 = Make<coger_foto2>("foto2_gui");
		// Each HUD gets its GUITexture and Animation by hand; AddComponent adds only the types
		// that a script's RequireComponent names.
		foreach (MonoBehaviour hud in new MonoBehaviour[] { hud1, hud2 })
		{
			hud.gameObject.AddComponent<GUITexture>();
			hud.gameObject.AddComponent<Animation>();
		}
		(hud1.Foto_tex, hud1.Animacion, hud2.Foto_tex, hud2.Animacion) = (new Texture2D(), "ver1", new Texture2D(), "ver2");
		var player = Make<collisionsFoto1>("Player", "Player");
		player.Foto_sonido = Clip("foto");
		player.gameObject.AddComponent<collisionsFoto2>().Foto_sonido = Clip("foto");
		var photo1 = hud1.GetComponent<GUITexture>();
		var photo2 = hud2.GetComponent<GUITexture>();
		Frames(1);

		Collide(player, Hit("foto2"));
		// The pickup logs only the sound and the destroy of the picked object; the HUD's Animation
		// line comes with a later frame.
		Assert.Equal(new[] { "Sound foto on Player", "Destroy foto2" }, Engine.Log);
		Frames(1);
		Assert.True(photo2.enabled);
		Assert.Same(hud2.Foto_tex, photo2.texture);
		Assert.True(hud2.GetComponent<Animation>().IsPlaying("ver2"));
		// Photo 1's texture stays off, because each photo script answers only its own pickup.
		Assert.False(photo1.enabled);
		// Seven more frames run past the display time, which disables the texture and stops the
		// clip.
		Frames(7);
		Assert.False(photo2.enabled);
		Assert.False(hud2.GetComponent<Animation>().IsPlaying("ver2"));

		Collide(player, Hit("foto1"));
		Frames(1);
		Assert.True(photo1.enabled);
		Assert.Same(hud1.Foto_tex, photo1.texture);
	}

	// A hint set by any script shows for 5 seconds.
	[Fact]
	public void HintsShowForFiveSeconds()
	{
		var hint = Make<GUIText>("consejo");
		hint.gameObject.AddComponent<consejo>();
		var respawn = Make<GUIText>("consejoRespawn");
		respawn.gameObject.AddComponent<consejoRespawn>();
		Frames(1);
		(consejo.mensaje, consejo.textoSi) = ("uno", true);
		(consejoRespawn.mensaje, consejoRespawn.textoRespawnSi) = ("dos", true);
		Frames(9);
		Assert.Equal(new[] { "uno", "dos" }, new[] { hint.text, respawn.text });
		Assert.True(hint.enabled && respawn.enabled);
		Frames(1);
		// After the display time, both texts hide and both flags are back to false.
		Assert.False(hint.enabled || respawn.enabled || consejo.textoSi || consejoRespawn.textoRespawnSi);
	}

	// Fire drains the soul meter; below zero, or a fall below y -50, resets it.
	[Fact]
	public void FireDrainsTheSoulMeterUntilItResets()
	{
		var soul = Make<damage>("Player", "Player");
		soul.damageRate = 36;
		var start = new Vector3(-31.74428f, -0.1323662f, 16.03696f);
		Stay(Make<Collider>("water"), 1, soul);
		// GUI.Box logs "Box " plus its text, so the last log line is the latest meter drawn; water
		// leaves it full at 180.
		Assert.Equal("Box Soul:  180", Engine.Log[^1]);
		Stay(Make<Collider>("fire", "fire"), 10, soul);
		Frames(1);
		Assert.Equal(0, soul.health);
		Assert.Contains("Box Soul:  162", Engine.Log);
		Stay(Make<Collider>("fire", "fire"), 1, soul);
		Frames(1);
		Assert.Equal(180, soul.health);
		// Vector3 equality compares the fields exactly, so the reset must restore the very floats
		// in start.
		Assert.Equal(start, soul.transform.position);

		// Falling below y -50 resets the meter and position on its own, with no fire involved.
		soul.transform.position = new Vector3(0, -51, 0);
		soul.health = 10;
		Frames(1);
		Assert.Equal(180, soul.health);
		Assert.Equal(start, soul.transform.position);
	}

	// Key f toggles the flashlight, key 4 dims it and light.cantidad_luz 1 brightens it each frame.
	[Fact]
	public void FlashlightTogglesDimsAndBrightens()
	{
		var lamp = Make<Light>("linterna");
		lamp.gameObject.AddComponent<light>();
		var room = Make<Light>("luz");
		room.gameObject.AddComponent<prender_luz>();
		// cantidad_luz is static on light, so the test sets it on the class.
		light.cantidad_luz = 0;
		Frames(1);
		Assert.Equal(new[] { 0f, 0f }, new[] { lamp.intensity, room.intensity });
		// Engine.Frame's extra arguments are the names pressed for that frame only, so each "f"
		// toggles the lamp once.
		Engine.Frame(0.5f, "f");
		Assert.False(lamp.enabled);
		Engine.Frame(0.5f, "f");
		Assert.True(lamp.enabled);
		light.cantidad_luz = 1;
		Frames(2);
		// From 0, two frames at cantidad_luz 1 add one each, giving an intensity of 2.
		Assert.Equal(2, lamp.intensity);
		light.cantidad_luz = 0;
		// The pressed "4" also matches KeyCode.Alpha4, since the stub reads that code as the
		// character '4'.
		Engine.Frame(0.5f, "4");
		Assert.Equal(1, lamp.intensity);
	}
}
