using System.Linq;
using UnityEngine;
using Xunit;

public class BossTests : SceneTest
{
	// The sixth hit brings the boss down; a second later the victory runs once.
	[Fact]
	public void SixthHitDefeatsTheBossAndTheVictoryRunsOnce()
	{
		var ruby = Make<ControlRuby>("ruby");
		ruby.sonidoDownboss = Clip("down");
		var boss = Make<Animation>("BossOk");
		var player = Make<Animation>("Player", "Player");
		var body = player.gameObject.AddComponent<CharacterController>();
		(ruby.miPlayer, ruby.PuntoDestello) = (player.gameObject, ruby.transform);
		(ruby.cameraElevacion, ruby.cameraBoss) = (Make<Camera>("elevacion"), Make<Camera>("boss"));
		// Starting the elevation camera off lets the final check show the victory switching it on
		// and the boss camera off.
		ruby.cameraElevacion.enabled = false;
		(ruby.completeBoss, ruby.misiles) = (new GameObject("completeBoss"), new GameObject("misiles"));
		(ruby.destelloRuby, ruby.win) = (new GameObject("destello"), new GameObject("win"));
		Frames(1);
		for (int i = 0; i < 5; i++)
			ruby.killBoss();
		Frames(1);
		// Five hits and a frame log nothing, so the defeat waits for the sixth hit.
		Assert.Empty(Engine.Log);
		ruby.killBoss();
		// Single fails if any other line was logged, so the sixth hit at first only plays the
		// sound; the rest follows in later frames.
		Assert.Equal("Sound down on ruby", Engine.Log.Single());
		Frames(2);
		Assert.True(boss.IsPlaying("Boss_down"));
		// Find returns null only once the missiles' object was destroyed, while completeBoss is
		// still there for a few more frames.
		Assert.Null(GameObject.Find("misiles"));
		Assert.NotNull(GameObject.Find("completeBoss"));
		Frames(3);
		Assert.Null(GameObject.Find("completeBoss"));
		Assert.Equal(new[] { true, false }, Enabled(ruby.cameraElevacion, ruby.cameraBoss));
		Assert.True(player.IsPlaying("Player_elevation"));
		Assert.False(body.enabled);
		// With a value, Assert.Single counts matching log lines, so each clone is made once. The
		// position reads (0.0, 0.0, 0.0) because PuntoDestello is ruby's own transform, which
		// never moved from the origin.
		Assert.Single(Engine.Log, "Instantiate destello(Clone) at (0.0, 0.0, 0.0)");
		Assert.Single(Engine.Log, "Instantiate win(Clone) at (0.0, 0.0, 0.0)");
	}

	// Each clip and sound starts once: the first boss idles, then rises at 4.1 s; the others
	// rise at 1 s, idle at 4.1 s, punch at 8 s. Restart past 10 s clears the idle and punch timers.
	[Fact]
	public void BossFightAnimationsFollowTheStayTime()
	{
		var first = Make<animacionesboss>("boss1");
		var second = Make<animacionesboss02>("boss2");
		var third = Make<animacionesboss03>("boss3");
		var bosses = new MonoBehaviour[] { first, second, third };
		var clips = bosses.Select(b => b.gameObject.AddComponent<Animation>()).ToArray();
		// Animation keeps only the last clip played, so IsPlaying is true for a boss only while
		// that clip is the latest one started on it.
		bool[] Playing(string clip) => clips.Select(c => c.IsPlaying(clip)).ToArray();
		(first.sonidoBoss_up, second.sonidoBoss_up, third.sonidoBoss_up) = (Clip("up"), Clip("up"), Clip("up"));
		var player = Make<Collider>("Player", "Player");
		// A stay by an untagged collider logs nothing and moves no timer.
		Stay(Make<Collider>("rock"), 2, bosses);
		Assert.Empty(Engine.Log);
		Stay(player, 2, bosses);
		Assert.Equal(new[] { true, false, false }, Playing("Boss_idle"));
		Stay(player, 1, bosses);
		Assert.Equal(new[] { false, true, true }, Playing("Boss_up"));
		Stay(player, 6, bosses);
		// The clips have swapped: the first boss now shows Boss_up and the others Boss_idle, each
		// having replaced the earlier clip.
		Assert.Equal(new[] { true, false, false }, Playing("Boss_up"));
		Assert.Equal(new[] { false, true, true }, Playing("Boss_idle"));
		Stay(player, 8, bosses);
		Assert.Equal(new[] { false, true, true }, Playing("Boss_punchright"));
		// Exactly one up sound per boss, in the bosses' order, though the stay went on much
		// longer.
		Assert.Equal(new[] { "Sound up on boss1", "Sound up on boss2", "Sound up on boss3" }, Engine.Log.Where(line => line.StartsWith("Sound up")));

		for (int i = 0; i < 20; i++)
			second.Restart();
		// Twenty Restart calls leave the punch timer at 8.5; the next call is the first to clear
		// the idle and punch timers.
		Assert.Equal(8.5f, second.Boss_punchrighttiempo);
		second.Restart();
		Assert.Equal(new[] { 8.5f, 0, 0 }, new[] { second.Boss_uptiempo, second.Boss_idletiempo, second.Boss_punchrighttiempo });
	}

	// Hitting the boss starts its intro; tiempoBailefinal seconds later it idles.
	[Fact]
	public void BossIntroRisesThenIdles()
	{
		// collisionBoss sits on the Player object, so its sounds log "on Player", while the clips
		// log on the object named BossOk.
		var intro = Make<collisionBoss>("Player", "Player");
		(intro.sonidoBaile1, intro.sonidoBaile2, intro.controlador) = (Clip("rugido"), Clip("calma"), new GameObject("controlador"));
		var boss = Make<Animation>("BossOk");
		Frames(1);
		// A hit on an object not tagged Boss logs nothing.
		Collide(intro, Hit("rock"));
		Assert.Empty(Engine.Log);
		Collide(intro, Hit("boss", "Boss"));
		// Order matters here: the roar, Boss_up, then controlador. Destroy writes its line before
		// removing the object.
		Assert.Equal(new[] { "Sound rugido on Player", "Animation Boss_up on BossOk", "Destroy controlador" }, Engine.Log);
		// After twelve frames Boss_up still plays, and the thirteenth brings the calm sound and
		// idle; Skip(3) passes over the intro's three lines.
		Frames(12);
		Assert.True(boss.IsPlaying("Boss_up"));
		Frames(1);
		Assert.Equal(new[] { "Sound calma on Player", "Animation Boss_idle on BossOk" }, Engine.Log.Skip(3));
	}
}
