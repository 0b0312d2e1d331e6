/*
 * Exercises the one-key and two-key door scripts on a level built by Level<T>. Keys are taken by
 * sending controller hits named llave, and the player is moved beside or away from a door three
 * units from the house.
 */
using UnityEngine;
using Xunit;

// Keys and locked doors.
public class KeysAndDoorsTests : SceneTest
{
	GUITexture keyIcon;
	GUIText hint;
	Animation house;

	T Level<T>() where T : Component
	{
		// Builds the shared scene and returns the player's script. The door hangs under the house,
		// so the origin puts the player three units from it and x=10 puts it about ten away.
		keyIcon = Make<GUITexture>("llave_gui");
		// A fresh texture is set here so the icon's texture can later be matched to it by
		// reference.
		keyIcon.gameObject.AddComponent<coger_llave>().Llave_tex = new Texture2D();
		hint = Make<GUIText>("consejo");
		hint.gameObject.AddComponent<consejo>();
		house = Make<Animation>("casa2");
		var door = Make<Collider>("puerta", "puerta2");
		door.transform.position = new Vector3(0, 0, 3);
		door.transform.parent = house.transform;
		return Make<T>("Player", "Player");
	}

	[Fact]
	public void OneKeyOpensTheDoorAheadAndItClosesAfterTiempoAbierta()
	{
		var player = Level<collisions1>();
		player.llave_sonido = Clip("llave");
		Frames(2);
		Assert.Equal("YOU NEED ONE KEY", hint.text);
		Assert.False(house.IsPlaying("abrir2"));

		player.transform.position = new Vector3(10, 0, 0);
		Collide(player, Hit("llave"));
		Frames(1);
		Assert.Equal(1, coger_llave.cantidad_Llave);
		Assert.Contains("Sound llave on Player", Engine.Log);
		Assert.Null(GameObject.Find("llave"));
		Assert.True(keyIcon.enabled);
		Assert.Same(keyIcon.GetComponent<coger_llave>().Llave_tex, keyIcon.texture);

		player.transform.position = new Vector3(0, 0, 0);
		Frames(1);
		Assert.True(house.IsPlaying("abrir2"));
		Assert.False(keyIcon.enabled);
		player.transform.position = new Vector3(10, 0, 0);
		// Five half-second frames (2.5 s) keep abrir2 playing, and the sixth starts cerrar2.
		Frames(5);
		Assert.True(house.IsPlaying("abrir2"));
		Frames(1);
		Assert.True(house.IsPlaying("cerrar2"));
	}

	[Fact]
	public void TheTwoKeyDoorStaysShutOnOneKey()
	{
		var player = Level<collisions2>();
		Frames(1);
		Collide(player, Hit("llave"));
		// A hit not named llave adds nothing, so the door stays shut until the second llave hit.
		Collide(player, Hit("not a key"));
		Frames(2);
		Assert.Equal("TWO KEYS FOR LOST", hint.text);
		Assert.False(house.IsPlaying("abrir2"));

		Collide(player, Hit("llave"));
		Frames(1);
		Assert.True(house.IsPlaying("abrir2"));
	}
}
