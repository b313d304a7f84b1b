/*
 * Checks the loading scripts: a scene change that mutes the sound and loads after a second, a
 * loading screen kept across loads, and a blit helper that draws through a hidden camera.
 */
using UnityEngine;
using Xunit;

public class LoadingTests : SceneTest
{
	[Fact]
	public void scene_change_mutes_shows_the_loading_image_and_loads_once_after_1_s()
	{
		// The volume starts at 0.5 so that the first frame shows the loader setting it back to 1
		// before Level_Load is set.
		AudioListener.volume = 0.5f;
		var loader = Add<LoadController>(c => c.scene_Name = "Tank");
		var canvases = Show(loader.otherCanvas01, loader.otherCanvas02);
		PlayerLoop.Frame();
		Assert.Equal(1, AudioListener.volume);
		loader.Level_Load = true;
		PlayerLoop.Frame();
		IsOff(canvases);
		IsOn(loader.MyLoadImage);
		Assert.Equal(0, AudioListener.volume);
		// The load is expected between 0.9 and 1.1 s after Level_Load; two more seconds then check
		// that it happens only once.
		At(Time.time + 0.9f);
		Assert.Null(Application.loadedLevelName);
		At(Time.time + 0.2f);
		Assert.Equal("Tank", Application.loadedLevelName);
		At(Time.time + 2);
		Assert.Single(PlayerLoop.lines, l => l.EndsWith("level Tank loaded"));
	}

	[Fact]
	public void loading_screen_stays_across_loads_and_a_second_one_removes_itself()
	{
		var picture = new Texture2D();
		var screen = Add<LoadingScreen>(c => c.texture = picture);
		var shown = screen.GetComponent<GUITexture>();
		var scenery = new GameObject("Scenery");
		Assert.Same(picture, shown.texture);
		Assert.False(shown.enabled);
		// The GUITexture must be enabled at once and must survive the end-of-frame destroys of the
		// load, then be disabled one frame later.
		LevelLoad.loadLevel("Air");
		Assert.True(shown.enabled);
		Assert.Equal("Air", Application.loadedLevelName);
		PlayerLoop.Frame();
		Assert.True(shown.enabled);
		Gone(scenery);
		Assert.True(screen);
		PlayerLoop.Frame();
		Assert.False(shown.enabled);

		// A second LoadingScreen is expected to destroy its own object while the first one stays.
		var second = Add<LoadingScreen>();
		PlayerLoop.Frame();
		Gone(second.gameObject);
		Assert.True(screen);
	}

	[Fact]
	public void blit_renders_through_a_hidden_proxy_and_the_effect_offsets_its_quad()
	{
		var source = new Texture2D();
		var target = new RenderTexture();
		var material = new Material();
		GraphicsX.Blit(source, target, material);
		Assert.Same(source, material.GetTexture("_MainTex"));
		Assert.Same(target, GL.target);
		var proxy = GameObject.Find("Proxy Camera");
		Assert.Equal(HideFlags.HideAndDontSave, proxy.hideFlags);
		Assert.False(proxy.GetComponent<Camera>().enabled);
		PlayerLoop.Frame();
		Gone(proxy);

		var effect = Add<BlitTextureOffsetTexCoords>(c => { c.mMaterial = material; c.offsets = new Vector2(0.25f, 0.5f); });
		var camera = effect.gameObject.AddComponent<Camera>();
		camera.targetTexture = new RenderTexture();
		camera.Render();
		Assert.Same(camera.targetTexture, GL.target);
		// The offsets 0.25 and 0.5 push the coordinates past 0 to 1 on each side: x runs from
		// -0.25 to 1.25 and y from -0.5 to 1.5, over a unit quad at depth 0.1.
		Assert.Equal(new[] { new Vector2(-0.25f, -0.5f), new Vector2(1.25f, -0.5f), new Vector2(1.25f, 1.5f), new Vector2(-0.25f, 1.5f) }, GL.texCoords);
		Assert.Equal(new[] { new Vector3(0, 0, 0.1f), new Vector3(1, 0, 0.1f), new Vector3(1, 1, 0.1f), new Vector3(0, 1, 0.1f) }, GL.vertices);

		// With no material, the effect is expected to fall back to Graphics.Blit into the camera's
		// target.
		effect.mMaterial = null;
		camera.Render();
		Assert.Same(camera.targetTexture, Graphics.blitDest);
		Assert.NotNull(Graphics.blitSource);
	}
}
