using System.Linq;
using UnityEngine;
using Xunit;

public class CameraTests : SceneTest
{
	static Camera[] Cameras(params string[] names) => names.Select(n => Make<Camera>(n)).ToArray();

	static bool[] Enabled(Camera[] cameras) => cameras.Select(c => c.enabled).ToArray();

	// Job 1: each button shows its cursor on enter and leaves only its own camera on when clicked.
	[Fact]
	public void CameraButtonsShowTheirCursorHighlightAndSwitch()
	{
		var cams = Cameras("cam", "cam1", "cam2", "cam3");
		var buttons = new (MonoBehaviour button, int camera)[] { (Make<ControlBotonCamara1ok>("b1"), 2), (Make<ControlBotonCamara2>("b2"), 3), (Make<ControlBotonCamara3>("b3"), 1) };
		foreach (var (button, camera) in buttons)
		{
			dynamic fields = button;
			fields.cam = cams[0];
			fields.cam1 = cams[1];
			fields.cam2 = cams[2];
			fields.cam3 = cams[3];
			fields.cursorTexture = new Texture2D { name = "hand" };
			var renderer = button.gameObject.AddComponent<Renderer>();
			button.gameObject.SendMessage("OnMouseEnter");
			Assert.Equal("Cursor hand at (0.0, 0.0), Auto", Engine.Log.Last());
			button.gameObject.SendMessage("OnMouseOver");
			Assert.Equal(Color.yellow, renderer.material.color);
			button.gameObject.SendMessage("OnMouseExit");
			Assert.Equal(Color.red, renderer.material.color);
			Assert.Equal("Cursor system at (0.0, 0.0), Auto", Engine.Log.Last());
			button.gameObject.SendMessage("OnMouseDown");
			Assert.Equal(Enumerable.Range(0, 4).Select(i => i == camera), Enabled(cams));
		}
	}
}
