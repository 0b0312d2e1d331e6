// The host's part: builds one small level out of the game's scripts, as a scene would, and runs it
// for a few seconds of frames, sending the contacts that a player's walk would cause. What happens
// is what the engine stand-in logs, and what the HUD shows as it changes.
using System;
using UnityEngine;

static class Program
{
	static GUIText hint;
	static GUITexture keyIcon;
	static string hudShown;

	static void Main()
	{
		var keyHud = new GameObject("llave_gui");
		keyIcon = keyHud.AddComponent<GUITexture>();
		keyHud.AddComponent<coger_llave>().Llave_tex = new Texture2D { name = "Llave_tex" };
		var hintHud = new GameObject("consejo");
		hint = hintHud.AddComponent<GUIText>();
		hintHud.AddComponent<consejo>();

		var player = new GameObject("Player") { tag = "Player" };
		var body = player.AddComponent<CharacterController>();
		var doors = player.AddComponent<collisions1>();
		doors.llave_sonido = new AudioClip { name = "llave_sonido" };
		doors.sonidoAbierto = new AudioClip { name = "sonidoAbierto" };
		doors.sonidoCerrado = new AudioClip { name = "sonidoCerrado" };
		player.AddComponent<damage>();

		var key = Place(new GameObject("llave"), 10, 2);
		var house = new GameObject("casa2");
		house.AddComponent<Animation>();
		var door = Place(new GameObject("puerta") { tag = "puerta2" }, 0, 3);
		door.transform.parent = house.transform;
		var fire = Place(new GameObject("fire") { tag = "fire" }, 5, 5);
		var exit = Place(new GameObject("exit"), 0, 10);
		exit.gameObject.AddComponent<nextLevel11>();

		// Facing the locked door with no key.
		Run(0.5f);
		Run(0.5f);
		// Off to the key, then back to the door.
		player.transform.position = new Vector3(10, 0, 0);
		player.SendMessage("OnControllerColliderHit", new ControllerColliderHit(key));
		Run(0.5f);
		player.transform.position = new Vector3(0, 0, 0);
		Run(0.5f);
		// Through the door and into the fire while it stands open.
		player.transform.position = new Vector3(5, 0, 5);
		for (int i = 0; i < 7; i++)
		{
			player.SendMessage("OnTriggerStay", fire);
			Run(0.5f);
		}
		player.transform.position = new Vector3(0, 0, 10);
		exit.gameObject.SendMessage("OnTriggerEnter", body);
	}

	static Collider Place(GameObject thing, float x, float z)
	{
		thing.transform.position = new Vector3(x, 0, z);
		return thing.AddComponent<Collider>();
	}

	static void Run(float seconds)
	{
		Engine.Frame(seconds);
		string hud = "HUD: hint " + (hint.enabled ? "\"" + hint.text + "\"" : "hidden") + ", key " + (keyIcon.enabled ? keyIcon.texture.name : "hidden");
		if (hud != hudShown)
			Console.WriteLine(hudShown = hud);
	}
}
