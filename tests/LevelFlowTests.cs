using UnityEngine;
using Xunit;

public class LevelFlowTests : SceneTest
{
	// Each waiting script loads its level; a pause holds engame's 50 seconds.
	[Fact]
	public void LevelsLoadAfterTheirWaitAndAPauseHoldsTheEnd()
	{
		Make<introgame>("intro");
		Make<nivel01>("nivel");
		Make<endgame>("end");
		Make<engame>("engame");
		Make<PauseButton>("pause");
		var exit = Make<nextLevel11>("exit");
		Frames(10);
		Assert.Empty(Engine.Log);
		Frames(1);
		Assert.Equal(new[] { "5.5", "Load level Home", "5.5", "Load level W1_Stage_1.1", "5.5", "Load level Intro" }, Engine.Log);

		Engine.Frame(0.5f, "Jump");
		Frames(200);
		Engine.Frame(0.5f, "Jump");
		Frames(88);
		Assert.DoesNotContain("Load level W1_Stage_end", Engine.Log);
		Frames(1);
		Assert.Equal("W1_Stage_end", Application.loadedLevelName);

		Send(exit, "OnTriggerEnter", Make<Collider>("rock"));
		Assert.Equal("Load level W1_Stage_end", Engine.Log[^1]);
		Send(exit, "OnTriggerEnter", Make<Collider>("Player", "Player"));
		Assert.Equal("W1_Stage_11", Application.loadedLevelName);
	}

	// The intro movies play full screen on black, cancelled by input.
	[Fact]
	public void IntroMoviesPlayAtStart()
	{
		Make<IntroVideogame1>("intro");
		Make<IntroVideogame2>("nivel");
		Frames(1);
		Assert.Equal(new[] { "Movie introvideogame.mp4, RGBA(0.000, 0.000, 0.000, 1.000), CancelOnInput", "Movie intronivel.mp4, RGBA(0.000, 0.000, 0.000, 1.000), CancelOnInput" }, Engine.Log);
	}

	// Jump pauses and unpauses; other input does nothing.
	[Fact]
	public void JumpTogglesThePause()
	{
		Make<PauseButton>("pause");
		Engine.Frame(0.5f, "Jump");
		Assert.Equal(0, Time.timeScale);
		Engine.Frame(0.5f, "Fire1");
		Assert.Equal(0, Time.timeScale);
		Engine.Frame(0.5f, "Jump");
		Assert.Equal(1, Time.timeScale);
	}

	// The exit buttons show their hover art and quit.
	[Fact]
	public void ExitButtonsHoverAndQuit()
	{
		var exit = Make<botton_exit>("exit");
		var texture = exit.gameObject.AddComponent<GUITexture>();
		(exit.exitNormal, exit.exitHover) = (new Texture2D(), new Texture2D());
		Send(exit, "OnMouseEnter");
		Assert.Same(exit.exitHover, texture.texture);
		Send(exit, "OnMouseExit");
		Assert.Same(exit.exitNormal, texture.texture);
		Send(exit, "OnMouseDown");
		Send(Make<botton_exit2>("exit2"), "OnMouseDown");
		Assert.Equal(new[] { "Quit", "Quit" }, Engine.Log);
	}

	// A deadly gate gives the respawn hint and, past tiempoAbierta seconds of contact,
	// removes the player and reloads the level.
	[Fact]
	public void DeadlyGateReloadsTheLevelAfterTiempoAbiertaOfContact()
	{
		var player = Make<collisionRespawn>("Player", "Player");
		player.dead_sonido = Clip("muerte");
		consejoRespawn.textoRespawnSi = false;
		Frames(1);
		Collide(player, Hit("wall"));
		Assert.False(consejoRespawn.textoRespawnSi);
		var gate = Hit("gate", "gate");
		for (int i = 0; i < 6; i++)
		{
			Collide(player, gate);
			Frames(1);
		}
		Assert.Equal("Sound muerte on Player", Engine.Log[0]);
		Assert.Equal("TWO KEYS FOR LOST", consejoRespawn.mensaje);
		Assert.True(consejoRespawn.textoRespawnSi);
		Assert.NotNull(GameObject.Find("Player"));
		Collide(player, gate);
		Assert.Null(GameObject.Find("Player"));
		Assert.Equal("demo 0.3", Application.loadedLevelName);
	}
}
