using UnityEngine;
using Xunit;

public class HudTests : SceneTest
{
	// Job 13: each photo picked up shows its own texture and animation for 4 seconds.
	[Fact]
	public void EachPhotoShowsItsOwnTextureForFourSeconds()
	{
		var hud1 = Make<coger_foto1>("foto1_gui");
		var hud2 = Make<coger_foto2>("foto2_gui");
		foreach (MonoBehaviour hud in new MonoBehaviour[] { hud1, hud2 })
		{
			hud.gameObject.AddComponent<GUITexture>();
			hud.gameObject.AddComponent<Animation>();
		}
		hud1.Foto_tex = new Texture2D();
		hud1.Animacion = "ver1";
		hud2.Foto_tex = new Texture2D();
		hud2.Animacion = "ver2";
		var player = Make<collisionsFoto1>("Player", "Player");
		player.Foto_sonido = Clip("foto");
		player.gameObject.AddComponent<collisionsFoto2>().Foto_sonido = Clip("foto");
		var photo1 = hud1.GetComponent<GUITexture>();
		var photo2 = hud2.GetComponent<GUITexture>();
		Frames(1);

		player.gameObject.SendMessage("OnControllerColliderHit", Hit("foto2"));
		Assert.Equal(new[] { "Sound foto on Player", "Destroy foto2" }, Engine.Log);
		Frames(1);
		Assert.True(photo2.enabled);
		Assert.Same(hud2.Foto_tex, photo2.texture);
		Assert.True(hud2.GetComponent<Animation>().IsPlaying("ver2"));
		Assert.False(photo1.enabled);
		Frames(7);
		Assert.False(photo2.enabled);
		Assert.False(hud2.GetComponent<Animation>().IsPlaying("ver2"));

		player.gameObject.SendMessage("OnControllerColliderHit", Hit("foto1"));
		Frames(1);
		Assert.True(photo1.enabled);
		Assert.Same(hud1.Foto_tex, photo1.texture);
		Assert.False(photo2.enabled);
	}
}
