/*
 * Checks the camera-switching scripts: mouse buttons, a click counter, and trigger zones for the
 * boss, the bridge and the gates. Each test wires cameras by hand and sends the messages the
 * engine would send. It then reads back each camera's enabled flag, the main camera's field of
 * view, and the log lines for cursors and sounds.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class CameraTests : SceneTest
{
	// Each button shows its cursor on enter and leaves only its own camera on when clicked.
	[Fact]
	public void CameraButtonsShowTheirCursorHighlightAndSwitch()
	{
		var cams = Cameras("cam", "cam1", "cam2", "cam3");
		// Each pair holds a button and the index into cams that should be the only enabled camera
		// after its click: b1 leaves cam2, b2 cam3 and b3 cam1.
		var buttons = new (MonoBehaviour button, int camera)[] { (Make<ControlBotonCamara1ok>("b1"), 2), (Make<ControlBotonCamara2>("b2"), 3), (Make<ControlBotonCamara3>("b3"), 1) };
		foreach (var (button, camera) in buttons)
		{
			// dynamic lets one loop set the same-named fields on three unrelated script types; a
			// missing field would fail only when the test runs.
			dynamic fields = button;
			(fields.cam, fields.cam1, fields.cam2, fields.cam3) = (cams[0], cams[1], cams[2], cams[3]);
			fields.cursorTexture = new Texture2D { name = "hand" };
			var renderer = button.gameObject.AddComponent<Renderer>();
			Send(button, "OnMouseEnter");
			// Cursor.SetCursor logs the texture's name, so "hand" is the custom cursor and
			// "system" means a null texture; the hotspot prints as Vector2.zero.
			Assert.Equal("Cursor hand at (0.0, 0.0), Auto", Engine.Log.Last());
			Send(button, "OnMouseOver");
			// Color does not override Equals, so Assert.Equal compares the four floats field by
			// field, as the default struct equality does.
			Assert.Equal(Color.yellow, renderer.material.color);
			Send(button, "OnMouseExit");
			Assert.Equal(Color.red, renderer.material.color);
			Assert.Equal("Cursor system at (0.0, 0.0), Auto", Engine.Log.Last());
			Send(button, "OnMouseDown");
			// The expected row is true only at the button's index; camera 2, for example, gives
			// false, false, true, false.
			Assert.Equal(Enumerable.Range(0, 4).Select(i => i == camera), Enabled(cams));
		}
	}

	// Only cam at start, only cam3 from the cantidadClicks-th call on.
	[Fact]
	public void CambiarCamara2SwitchesToCam3OnTheLastClick()
	{
		var cams = Cameras("cam", "cam1", "cam2", "cam3");
		var switcher = Make<CambiarCamara2>("switch");
		(switcher.cam, switcher.cam1, switcher.cam2, switcher.cam3, switcher.cantidadClicks) = (cams[0], cams[1], cams[2], cams[3], 3);
		// cam2 is switched on before the first frame, so the check below shows that the script
		// turned it off at start.
		cams[2].enabled = true;
		Frames(1);
		// Calls below cantidadClicks (3 here) change no camera; the third one switches to cam3
		// alone.
		switcher.camara3();
		switcher.camara3();
		Assert.Equal(new[] { true, false, false, false }, Enabled(cams));
		switcher.camara3();
		Assert.Equal(new[] { false, false, false, true }, Enabled(cams));
	}

	// A Player in the boss zone turns the boss camera on, with the fire sound.
	[Fact]
	public void BossZoneSwitchesToTheBossCameraForAPlayerOnly()
	{
		var zone = Make<camaraboss>("zone");
		(zone.cam, zone.cameraBoss) = (Make<Camera>("cam"), Make<Camera>("boss"));
		zone.cameraBoss.enabled = false;
		zone.fuegosonido = Clip("fuego");
		// A stay by an untagged collider leaves both cameras as they were.
		Stay(Make<Collider>("rock"), 1, zone);
		Assert.Equal(new[] { true, false }, Enabled(zone.cam, zone.cameraBoss));
		Stay(Make<Collider>("Player", "Player"), 2, zone);
		Assert.Equal(new[] { false, true }, Enabled(zone.cam, zone.cameraBoss));
		// The fire sound is logged once although the stay lasts longer, and it names the zone's
		// object.
		Assert.Single(Engine.Log, "Sound fuego on zone");
		Assert.Equal(1f, zone.vidatiempo);
	}

	// The bridge camera holds for tiempoVida seconds of stay; the count is never reset.
	[Fact]
	public void BridgeCameraGoesBackAfterTiempoVidaAndStaysBack()
	{
		var bridge = Make<collisionBridge>("bridge");
		(bridge.cam, bridge.cam4) = (Make<Camera>("cam"), Make<Camera>("cam4"));
		bridge.cam4.enabled = false;
		var player = Make<Collider>("Player", "Player");
		// The rock's stay keeps cam as the camera, so only a Player starts the bridge view.
		Stay(Make<Collider>("rock"), 1, bridge);
		Assert.Equal(new[] { true, false }, Enabled(bridge.cam, bridge.cam4));
		Stay(player, 12, bridge);
		Assert.Equal(new[] { false, true }, Enabled(bridge.cam, bridge.cam4));
		Stay(player, 1, bridge);
		// One more unit of stay passes tiempoVida, and cam comes back.
		Assert.Equal(new[] { true, false }, Enabled(bridge.cam, bridge.cam4));
		Stay(player, 1, bridge);
		// Further stay keeps cam, because the elapsed count is never reset.
		Assert.Equal(new[] { true, false }, Enabled(bridge.cam, bridge.cam4));
	}

	// The gates open and close once each, zooming the main camera.
	[Fact]
	public void GatesOpenAndCloseOnceAndZoomTheMainCamera()
	{
		// Camera.main finds the enabled camera tagged MainCamera, and that tag is what lets the
		// gate scripts change its field of view.
		var main = Make<Camera>("main", "MainCamera");
		var gates = new[] { Make<Animation>("gate1"), Make<Animation>("gate2") };
		var open = Make<collisionGate>("Player", "Player");
		(open.miGate, open.miGate2) = (gates[0].gameObject, gates[1].gameObject);
		open.gameObject.AddComponent<AudioSource>();
		var close = open.gameObject.AddComponent<collisionGateClose>();
		(close.miGate, close.miGate2, close.sonidoCerrado) = (gates[0].gameObject, gates[1].gameObject, Clip("cierre"));
		var gate = Hit("gate", "gate");
		Collide(open, gate);
		Assert.Equal(50, main.fieldOfView);
		Assert.All(gates, g => Assert.True(g.IsPlaying("openGate")));
		// Setting 60 again and hitting the gate a second time shows that a repeat hit changes
		// nothing.
		main.fieldOfView = 60;
		Collide(open, gate);
		Assert.Equal(60, main.fieldOfView);

		var shut = Hit("gateclose", "gateclose");
		Collide(open, shut);
		// A second hit on gateclose adds no sound and leaves the zoom at 30.
		Collide(open, shut);
		Assert.Equal(30, main.fieldOfView);
		Assert.All(gates, g => Assert.True(g.IsPlaying("closeGate")));
		Assert.Single(Engine.Log, "Sound cierre on Player");
	}
}
