using UnityEngine;
using Xunit;

public class PlayerTests : SceneTest
{
	// Job 8: the animation plays as the level loads and stops SegundosEspera after a trigger entry.
	[Fact]
	public void PlayAnimationClearsReproducirAfterTheWaitFromAnEntry()
	{
		var play = Make<PlayAnimation>("puerta");
		var animation = play.gameObject.AddComponent<Animation>();
		play.Reproducir = true;
		play.Animacion = "abrir";
		play.SegundosEspera = 2;
		Frames(1);
		Assert.True(animation.IsPlaying("abrir"));
		play.gameObject.SendMessage("OnTriggerEnter", Make<Collider>("Player", "Player"));
		Frames(3);
		Assert.True(play.Reproducir);
		Frames(1);
		Assert.False(play.Reproducir);
		Assert.Equal("2.5", Engine.Log[^1]);
	}
}
