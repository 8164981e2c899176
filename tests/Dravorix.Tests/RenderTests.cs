using System;
using Dravorix;
using Xunit;

namespace Dravorix.Tests
{
	[Collection("Engine")]
	public class RenderTests
	{
		[Fact]
		public void SetsUpAndRendersAView()
		{
			EngineRun.Run(() =>
			{
				Render.MaxFPS = 75;
				Render.SSR = true;
				Render.SSRPreset = 2;
				Render.Exposure = 1.5f;
				Render.Bloom = true;
				Render.BackgroundColor = new vec4(0.1f, 0.2f, 0.3f, 1.0f);
				Render.ColorCorrectionSaturation = new Palette(0.5f);
				Render.SetColorCorrectionSaturationIndex((int)Palette.Color.Blue, 0.25f);
				Render.SSDirt = true;
				Render.LandscapeCacheGPUSize = 512;
				Render.ShowCascades = true;
				Render.TAAFramesByColor = true;
				Assert.Equal(75, Render.MaxFPS);
				Assert.True(Render.SSR && Render.Bloom && Render.SSDirt && Render.ShowCascades && Render.TAAFramesByColor);
				Assert.Equal(1.5f, Render.Exposure);
				Assert.Equal(new vec4(0.1f, 0.2f, 0.3f, 1.0f), Render.BackgroundColor);
				Palette saturation = Render.ColorCorrectionSaturation;
				Assert.Equal(0.25f, saturation.blue);
				Assert.Equal(0.5f, saturation.violet);
				Assert.Equal(512, Render.LandscapeCacheGPUSize);
				Assert.Equal("High", Render.GetSSRPresetName(Render.SSRPreset));
				Assert.Null(Render.GetSSRPresetName(Render.SSRPresetNumNames));

				var camera = new Camera();
				mat4 projection = MathLib.Perspective(60.0f, 4.0f / 3.0f, 0.1f, 1000.0f);
				dmat4 modelview = MathLib.LookAt(new dvec3(0, -10, 2), dvec3.ZERO, vec3.UP);
				camera.Projection = projection;
				camera.Modelview = modelview;
				Assert.Equal(projection, camera.Projection);
				Assert.Equal(modelview, camera.Modelview);
				Assert.Equal(new dvec3(0, -10, 2), camera.IModelview.Translate);

				var spectator = new PlayerSpectator();
				spectator.Camera = camera;
				Game.Player = spectator;
				Player player = Game.Player;
				Assert.IsType<PlayerSpectator>(player);
				Assert.Equal(new dvec3(0, -10, 2), player.WorldPosition);
				Camera view = player.Camera;
				Assert.Equal(modelview, view.Modelview);
				Assert.Equal(projection, view.Projection);

				var texture = new Texture();
				Assert.True(texture.Create2D(320, 240, Texture.FORMAT_RGBA8));
				var viewport = new Viewport();
				Render.Viewport = viewport;
				Assert.True(Render.Viewport == viewport);
				var stages = new System.Collections.Generic.List<string>();
				viewport.AddCallback(Render.CALLBACK_INDEX.END, () => stages.Add("viewport end"));
				Viewport seen = null;
				int width = 0, height = 0;
				dmat4 rendered = dmat4.ZERO;
				IntPtr id = Render.AddCallback(Render.CALLBACK_INDEX.BEGIN, () =>
				{
					stages.Add("render begin");
					seen = Renderer.Viewport;
					width = Renderer.Width;
					height = Renderer.Height;
					rendered = Renderer.Modelview;
				});
				Assert.Equal(IntPtr.Zero, Render.AddCallback(Render.CALLBACK_INDEX.END, null));
				viewport.RenderTexture2D(view, texture);
				Assert.Equal(new[] { "render begin", "viewport end" }, stages);
				Assert.True(seen == viewport);
				Assert.Equal((320, 240), (width, height));
				Assert.Equal(modelview, rendered);
				Assert.Null(Renderer.Viewport);
				Assert.True(Render.RemoveCallback(Render.CALLBACK_INDEX.BEGIN, id));
				viewport.RenderTexture2D(view, texture);
				Assert.Equal(new[] { "render begin", "viewport end", "viewport end" }, stages);

				var target = new RenderTarget();
				target.BindColorTexture(0, texture);
				Assert.True(target.IsCompleted);
				Assert.True(target.GetColorTexture(0) == texture);
				Assert.Null(target.GetColorTexture(1));
				target.UnbindColorTexture(0);
				Assert.False(target.IsCompleted);

				Visualizer.Enabled = true;
				Visualizer.RenderLine3D(dvec3.ZERO, new dvec3(0, -10, 2), new vec4(1, 0, 0, 1));
				Visualizer.RenderLine3D(new dvec3(0, -10, 2), new dvec3(5, 5, 0), new vec4(0, 1, 0, 1), 2.0f, false);
				Assert.True(Visualizer.Enabled);
				Visualizer.Clear();
				Game.Player = null;
				Render.Viewport = null;
			});
		}

		[Fact]
		public void SaturationIndicesFollowThePaletteFields()
		{
			EngineRun.Run(() =>
			{
				for (int i = 0; i < Palette.SIZE; i++)
					Render.SetColorCorrectionSaturationIndex(i, i / 10.0f);
				Palette palette = Render.ColorCorrectionSaturation;
				Assert.Equal(0.0f, palette.red);
				Assert.Equal(0.5f, palette.spring_green);
				Assert.Equal(1.1f, palette.rose);
				for (int i = 0; i < Palette.SIZE; i++)
					Assert.Equal(Render.GetColorCorrectionSaturationIndex(i), palette.GetColor((Palette.Color)i));
			});
		}

		[Fact]
		public void GameGivesThePlayerOfItsKind()
		{
			EngineRun.Run(() =>
			{
				Game.Player = new PlayerDummy();
				Assert.IsType<PlayerDummy>(Game.Player);
				Game.Player = new PlayerPersecutor();
				Assert.IsType<PlayerPersecutor>(Game.Player);
				Game.Player = null;
				Assert.Null(Game.Player);
			});
		}

		[Fact]
		public void CameraWrappersOfOnePlayerAreEqual()
		{
			EngineRun.Run(() =>
			{
				var player = new PlayerDummy();
				Camera first = player.Camera, second = player.Camera;
				Assert.False(ReferenceEquals(first, second));
				Assert.True(first == second && first.Equals((object)second));
				Assert.Equal(first.GetHashCode(), second.GetHashCode());
				Assert.True(first != new Camera());
				Assert.True(first);
				Assert.False((Camera)null);
				Assert.False(first == null);
			});
		}
	}
}
