/*
 * Checks the world scripts. Six lift variants are driven by the static downUp.eleswitch and two
 * switches, spawners copy a prefab at a point for the right tag, one-shot effects such as the
 * portal and heart fire on entry, and objects spin, drift or expire. Each part sends trigger
 * messages, steps half-second frames and reads positions, angles and Engine.Log.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class WorldTests : SceneTest
{
	// On switch 1 the lifts rise to from.y carrying their rider, on switch 2 they sink to
	// to.y; the call lifts sink or turn whatever the switch says.
	[Fact]
	public void ElevatorsRideOnTheirSwitch()
	{
		var lifts = new MonoBehaviour[] { Make<elevatorUp>("up"), Make<elevatorUpRotation>("upTurn"), Make<elevatorDown>("down"), Make<elevatorDownRotation>("downTurn"), Make<elevatorCall>("call"), Make<elevatorCallRotation>("callTurn") };
		var riders = lifts.Select(lift =>
		{
			// dynamic fills the same fields on each lift type. Each riders entry holds the rider
			// at index 0 and the lift at index 1, which Heights reads.
			dynamic fields = lift;
			(fields.player, fields.elevator) = (new GameObject("rider").transform, new GameObject("lift").transform);
			(fields.from, fields.to) = (new Vector3(0, 5, 0), new Vector3(0, -5, 0));
			return new Transform[] { fields.player, fields.elevator };
		}).ToArray();
		float[] Heights(int part) => riders.Select(r => r[part].position.y).ToArray();
		var switches = new[] { Make<downUp>("switch1"), Make<downUp>("switch2") };
		switches[1].trigger = 2;
		foreach (var trigger in switches)
			(trigger.player, trigger.floor) = (new GameObject("Player").transform, new GameObject("floor").transform);
		// eleswitch is static, so it is set to 0 before the first stay.
		downUp.eleswitch = 0;
		var player = Make<Collider>("Player", "Player");

		Stay(player, 1, lifts);
		// With no switch pressed, only the call lift changes height. It moves 2.5 down in one
		// half-second frame and leaves its rider behind.
		Assert.Equal(new[] { 0, 0, 0, 0, -2.5f, 0 }, Heights(1));
		Stay(player, 1, switches[0]);
		Stay(player, 3, lifts);
		// After switch 1 and three frames, the up lifts and their riders reach from.y = 5 and the
		// call lift reaches to.y = -5 alone. The turning up and call lifts show 12 and 24 degrees.
		Assert.Equal(new float[] { 5, 5, 0, 0, -5, 0 }, Heights(1));
		Assert.Equal(new float[] { 5, 5, 0, 0, 0, 0 }, Heights(0));
		Assert.Equal(new[] { 12f, 24f }, new[] { riders[1][1].eulerAngles.y, riders[5][1].eulerAngles.y });
		Stay(player, 1, switches[1]);
		Stay(player, 2, lifts);
		// Switch 2 sends the down lifts and their riders to to.y = -5 in two frames, while the up
		// lifts stay at 5.
		Assert.Equal(new float[] { 5, 5, -5, -5, -5, 0 }, Heights(1));
		Assert.Equal(new float[] { 5, 5, -5, -5, 0, 0 }, Heights(0));
		Assert.Equal(12f, riders[3][1].eulerAngles.y);
	}

	// Each spawner copies its prefab at its point for each entry with the right tag.
	[Fact]
	public void SpawnersCopyThePrefabForTheRightTagOnly()
	{
		var prefab = Make<Rigidbody>("prefab");
		var point = new GameObject("point").transform;
		point.position = new Vector3(1, 2, 3);
		var spawners = new (MonoBehaviour spawner, string tag)[] { (Make<drawbridgeDown>("bridge"), "Player"), (Make<fireballPrefabscreation>("fireballs"), "Player"), (Make<skullFloorPrefabscreation>("skulls"), "Player"), (Make<punchFloorPrefabscreation>("punches"), "Punch"), (Make<sparkspendulo>("sparks"), "Pendulo") };
		var bridge = spawners[0].spawner.gameObject.AddComponent<Animation>();
		// Each spawner ignores an untagged rock and instantiates the prefab at (1, 2, 3) for its
		// own tag. The log is cleared so the next spawner starts empty.
		foreach (var (spawner, tag) in spawners)
		{
			dynamic fields = spawner;
			(fields.objectPrefabs, fields.PointCreation) = (prefab, point);
			Send(spawner, "OnTriggerEnter", Make<Collider>("rock"));
			Assert.Empty(Engine.Log);
			Send(spawner, "OnTriggerEnter", Make<Collider>("it", tag));
			Assert.Equal("Instantiate prefab(Clone) at (1.0, 2.0, 3.0)", Engine.Log[0]);
			Engine.Log.Clear();
		}
		Assert.True(bridge.IsPlaying("down"));

		var strike = Make<sparkspuch>("strike");
		(strike.floorstrike, strike.PuntoDisparo) = (new GameObject("floorstrike"), point);
		// The strike needs the Punch tag, while the portal answers even a rock and logs its sound
		// first.
		Send(strike, "OnTriggerEnter", Make<Collider>("rock"));
		Send(strike, "OnTriggerEnter", Make<Collider>("fist", "Punch"));
		var portal = Make<portalLevel>("portal");
		(portal.portal, portal.PuntoDisparo, portal.portalsonido) = (new GameObject("door"), point, Clip("portal"));
		Send(portal, "OnTriggerEnter", Make<Collider>("rock"));
		Assert.Equal(new[] { "Instantiate floorstrike(Clone) at (1.0, 2.0, 3.0)", "Sound portal on portal", "Instantiate door(Clone) at (1.0, 2.0, 3.0)" }, Engine.Log);

		var heart = Make<heartcreation>("heart");
		(heart.win, heart.PuntoDisparo, heart.heartsonido, heart.player) = (new GameObject("win"), point, Clip("latido"), new GameObject("Player"));
		Send(heart, "OnTriggerEnter", Make<Collider>("rock"));
		// Skip(3) passes over the strike and portal lines. The heart logs its sound, the win copy
		// and the player's removal, and sets the static hint.
		Assert.Equal(new[] { "Sound latido on heart", "Instantiate win(Clone) at (1.0, 2.0, 3.0)", "Destroy Player" }, Engine.Log.Skip(3));
		Assert.Equal("TOUCH THE HEART", consejo.mensaje);
		Assert.True(consejo.textoSi);
	}

	// Spinners turn each frame, the heart drifts speed units a second, and a fireball goes
	// past its lifetime or below y -1000.
	[Fact]
	public void SpinnersTurnAndFireballsExpire()
	{
		var spin = Make<rotacion>("spin");
		var torch = Make<rotacionLinterna>("torch");
		var heart = Make<rotacionheart>("heart");
		var fireball = Make<respawnfireball>("fireball");
		fireball.tiempoFireball = 2;
		var fallen = Make<respawnfireball>("fallen");
		fallen.transform.position = new Vector3(0, -1001, 0);
		// One frame turns each spinner by 6 degrees, moves the heart 2.5 units across the ground
		// plane and removes the fireball already below y -1000.
		Frames(1);
		Assert.Null(GameObject.Find("fallen"));
		Assert.Equal(new[] { new Vector3(0, 6, 0), new Vector3(0, 0, 6), new Vector3(0, 6, 0) }, new Component[] { spin, torch, heart }.Select(s => s.transform.eulerAngles));
		Vector3 drift = heart.transform.position;
		Assert.Equal(2.5, Math.Sqrt(drift.x * drift.x + drift.z * drift.z), 3);
		// With tiempoFireball 2, the fireball still exists at 2.0 s after four frames and is gone
		// at 2.5 s.
		Frames(3);
		Assert.NotNull(GameObject.Find("fireball"));
		Frames(1);
		Assert.Null(GameObject.Find("fireball"));
	}
}
