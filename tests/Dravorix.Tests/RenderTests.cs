/*
 * Exercises the engine's rendering surface through its public globals and wrappers: Render
 * settings read back as set, Camera lens values and matrices stay in step, players hand their
 * cameras to the renderer, and viewports drive render-wide and per-viewport callbacks while
 * Renderer exposes the current view's size and matrices. Each test body runs inside EngineRun.Run,
 * and the class belongs to the "Engine" xUnit collection, so it never runs in parallel with other
 * classes in that collection that touch the same static state. Tests that set Game.Player or
 * Render.Viewport clear them again before returning.
 */
using System;
using System.Collections.Generic;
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
				// Assigning the whole palette first sets every saturation entry to 0.5. The index
				// setter then overrides only blue, which is why blue reads 0.25 below while violet
				// keeps 0.5.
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
				// Preset 2 maps to the name "High". An index equal to SSRPresetNumNames is one
				// past the last name and yields null.
				Assert.Equal("High", Render.GetSSRPresetName(Render.SSRPreset));
				Assert.Null(Render.GetSSRPresetName(Render.SSRPresetNumNames));

				var camera = new Camera();
				mat4 projection = MathLib.Perspective(60.0f, 4.0f / 3.0f, 0.1f, 1000.0f);
				dmat4 modelview = MathLib.LookAt(new dvec3(0, -10, 2), dvec3.ZERO, vec3.UP);
				camera.Projection = projection;
				camera.Modelview = modelview;
				Assert.Equal(projection, camera.Projection);
				Assert.Equal(modelview, camera.Modelview);
				// IModelview is the inverse of the look-at modelview, so its translation is the
				// eye position passed to LookAt.
				Assert.Equal(new dvec3(0, -10, 2), camera.IModelview.Translate);

				var spectator = new PlayerSpectator();
				spectator.Camera = camera;
				Game.Player = spectator;
				Player player = Game.Player;
				Assert.IsType<PlayerSpectator>(player);
				// The spectator's world position comes from the camera it was given, with no
				// separate position set.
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
				// A render-wide BEGIN callback fires when the viewport renders and returns the
				// handle needed to remove it. Inside it, Renderer reports the viewport being
				// rendered, the target's size and the view's modelview.
				IntPtr id = Render.AddCallback(Render.CALLBACK_INDEX.BEGIN, () =>
				{
					stages.Add("render begin");
					seen = Renderer.Viewport;
					width = Renderer.Width;
					height = Renderer.Height;
					rendered = Renderer.Modelview;
				});
				// A null callback is not registered and gives IntPtr.Zero instead of a handle.
				Assert.Equal(IntPtr.Zero, Render.AddCallback(Render.CALLBACK_INDEX.END, null));
				viewport.RenderTexture2D(view, texture);
				// For one RenderTexture2D call, the render-wide BEGIN callback runs before the
				// viewport's own END callback.
				Assert.Equal(new[] { "render begin", "viewport end" }, stages);
				Assert.True(seen == viewport);
				// During the pass, the renderer's size is the 320x240 of the target texture.
				Assert.Equal((320, 240), (width, height));
				Assert.Equal(modelview, rendered);
				// Once the render returns, Renderer no longer reports a current viewport.
				Assert.Null(Renderer.Viewport);
				Assert.True(Render.RemoveCallback(Render.CALLBACK_INDEX.BEGIN, id));
				viewport.RenderTexture2D(view, texture);
				// With the BEGIN handle removed, the second render appends only the viewport's END
				// entry.
				Assert.Equal(new[] { "render begin", "viewport end", "viewport end" }, stages);

				var target = new RenderTarget();
				target.BindColorTexture(0, texture);
				// The target counts as complete only while a color texture is bound at slot 0.
				// Slot 1 was never bound and reads null.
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
				// Clearing the global player and viewport keeps this test's objects out of later
				// tests in the same collection.
				Game.Player = null;
				Render.Viewport = null;
			});
		}

		[Fact]
		public void CameraSetByItsLensRendersAtTheSizeAsked()
		{
			EngineRun.Run(() =>
			{
				Render.VSync = Render.VSYNC.ADAPTIVE;
				Render.ShadowDistance = 250;
				// VSync mode and shadow distance read back exactly as set.
				Assert.Equal((Render.VSYNC.ADAPTIVE, 250f), (Render.VSync, Render.ShadowDistance));

				var camera = new Camera { Fov = 60, ZNear = 0.5f, ZFar = 1000 };
				// Setting Fov, ZNear and ZFar builds a perspective projection with aspect 1,
				// matched within 1e-4.
				Assert.True(MathLib.Equals(MathLib.Perspective(60, 1, 0.5f, 1000), camera.Projection, 1e-4f));
				camera.Projection = MathLib.Perspective(90, 16.0f / 9.0f, 0.1f, 100);
				// Assigning a projection works the other way round: Fov and both planes are read
				// out of the matrix and checked within FloatNear's relative tolerance.
				Assert.Equal(new[] { 90, 0.1f, 100 }, new[] { camera.Fov, camera.ZNear, camera.ZFar }, new FloatNear());
				camera.ZFar = 500;
				// Changing one plane rebuilds the projection and keeps the 16:9 aspect of the
				// previously assigned matrix.
				Assert.True(MathLib.Equals(MathLib.Perspective(90, 16.0f / 9.0f, 0.1f, 500), camera.Projection, 1e-4f));
				camera.Modelview = MathLib.LookAt(new dvec3(0, -10, 2), dvec3.ZERO, vec3.UP);
				dmat4 moved = camera.IModelview;
				// Setting Position is expected to change only the translation column of the
				// inverse modelview. The copy taken before is patched to (4, 0, 0) and must match
				// within 1e-9.
				camera.Position = new dvec3(4, 0, 0);
				(moved.m03, moved.m13, moved.m23) = (4, 0, 0);
				Assert.True(MathLib.Equals(moved, camera.IModelview, 1e-9));

				var player = new PlayerDummy();
				player.Camera = camera;
				// The player's ZNear reaches the camera it returns, while Fov and ZFar stay at 90
				// and 500.
				player.ZNear = 0.25f;
				Camera view = player.Camera;
				Assert.Equal(new[] { 90, 0.25f, 500 }, new[] { view.Fov, view.ZNear, view.ZFar }, new FloatNear());
				Assert.Equal(player.Projection, view.Projection);

				var viewport = new Viewport();
				var seen = new List<string>();
				viewport.AddCallback(Render.CALLBACK_INDEX.BEGIN, () =>
					seen.Add($"{Renderer.Width}x{Renderer.Height} {Renderer.Projection == view.Projection}"));
				// Render takes an explicit size, and RenderImage2D given 320x180 renders at that
				// size. In both passes Renderer.Projection equals the camera's projection.
				viewport.Render(view, 640, 360);
				var shot = new Image();
				viewport.RenderImage2D(view, shot, 320, 180, true);
				Assert.Equal(new[] { "640x360 True", "320x180 True" }, seen);
				// The render gives the image the 320x180 size and the RGBA32F format.
				Assert.Equal((320, 180, Image.FORMAT_RGBA32F), (shot.Width, shot.Height, shot.Format));
			});
		}

		[Fact]
		public void AnOrthographicProjectionGivesItsPlanesAndAspectToTheLens()
		{
			EngineRun.Run(() =>
			{
				var camera = new Camera();
				// A new camera starts with a zero Fov and zero planes.
				Assert.Equal((0f, 0f, 0f), (camera.Fov, camera.ZNear, camera.ZFar));
				camera.Projection = MathLib.Ortho(-2, 2, -1, 1, 1, 9);
				// An orthographic matrix reads back as Fov 0 with near 1 and far 9.
				Assert.Equal(new[] { 0f, 1, 9 }, new[] { camera.Fov, camera.ZNear, camera.ZFar }, new FloatNear());
				camera.Fov = 45;
				// Giving it a Fov then builds a perspective with aspect 2, matching the ortho
				// box's width 2 - (-2) = 4 over its height 1 - (-1) = 2, and with the same planes.
				Assert.True(MathLib.Equals(MathLib.Perspective(45, 2, 1, 9), camera.Projection, 1e-4f));
			});
		}

		[Fact]
		public void AnImageRenderedWithoutASizeKeepsItsOwn()
		{
			EngineRun.Run(() =>
			{
				var viewport = new Viewport();
				var sizes = new List<string>();
				viewport.AddCallback(Render.CALLBACK_INDEX.END, () => sizes.Add($"{Renderer.Width}x{Renderer.Height}"));
				var image = new Image();
				viewport.RenderImage2D(new Camera(), image);
				// An image with no storage yet is not rendered at all, so the END callback never
				// fires.
				Assert.Empty(sizes);
				Assert.True(image.Create2D(8, 4, Image.FORMAT_RGB8));
				image.Set2D(1, 1, 90);
				viewport.RenderImage2D(new Camera(), image);
				// Without a size argument, the render uses the image's own 8x4.
				Assert.Equal(new[] { "8x4" }, sizes);
				Assert.Equal((8, 4, Image.FORMAT_RGB8), (image.Width, image.Height, image.Format));
				// The pixel set to 90 before rendering reads back as zero. The render wrote over
				// the contents but kept the size and the RGB8 format.
				Assert.Equal(new ivec4(0, 0, 0, 0), image.Get2D(1, 1).i);
			});
		}

		class FloatNear : IEqualityComparer<float>
		{
			/// <summary>
			/// The tolerance is 0.001 relative to |a| once |a| exceeds 1. At a = 500, values within
			/// 0.5 match; at a = 0.1, values within 0.001 match.
			/// </summary>
			public bool Equals(float a, float b) => Math.Abs(a - b) < 1e-3f * Math.Max(1, Math.Abs(a));
			/// <summary>
			/// A constant hash keeps values that compare as near-equal from landing in different
			/// buckets, which a hash of the float bits could do.
			/// </summary>
			public int GetHashCode(float f) => 0;
		}

		[Fact]
		public void SaturationIndicesFollowThePaletteFields()
		{
			EngineRun.Run(() =>
			{
				// Index i gets saturation i/10, so each value reveals which field that index maps
				// to.
				for (int i = 0; i < Palette.SIZE; i++)
					Render.SetColorCorrectionSaturationIndex(i, i / 10.0f);
				Palette palette = Render.ColorCorrectionSaturation;
				Assert.Equal(0.0f, palette.red);
				// Index 5 is spring_green (0.5) and index 11 is rose (1.1), which ties the field
				// names to index order.
				Assert.Equal(0.5f, palette.spring_green);
				Assert.Equal(1.1f, palette.rose);
				// Reading by index and reading by enum through GetColor agree for every index.
				for (int i = 0; i < Palette.SIZE; i++)
					Assert.Equal(Render.GetColorCorrectionSaturationIndex(i), palette.GetColor((Palette.Color)i));
			});
		}

		[Fact]
		public void SpectatorLooksWhereItsAnglesPointAndItsCameraFollows()
		{
			EngineRun.Run(() =>
			{
				var spectator = new PlayerSpectator { WorldPosition = new dvec3(1, 2, 3) };
				// The direction is normalized to (0, 1, 0), which is phi 90 and theta 0.
				spectator.ViewDirection = new vec3(0, 2, 0);
				Assert.Equal(new[] { 0, 1, 0, 90f, 0 }, new[] { spectator.ViewDirection.x, spectator.ViewDirection.y, spectator.ViewDirection.z,
					spectator.PhiAngle, spectator.ThetaAngle }, new FloatNear());
				spectator.ThetaAngle = 30;
				// Theta 30 tilts the direction up to (0, cos 30, sin 30) = (0, 0.866, 0.5), with
				// phi unchanged.
				Assert.Equal(new[] { 0, 0.8660254f, 0.5f, 90 }, new[] { spectator.ViewDirection.x, spectator.ViewDirection.y, spectator.ViewDirection.z,
					spectator.PhiAngle }, new FloatNear());
				dmat4 sight = spectator.Camera.IModelview;
				// The camera's inverse modelview has the negated view direction as its third
				// column and the spectator's position (1, 2, 3) as its translation.
				Assert.Equal(new[] { 0, -0.8660254f, -0.5f, 1, 2, 3 }, Array.ConvertAll(new[] { sight.m02, sight.m12, sight.m22, sight.m03, sight.m13, sight.m23 }, d => (float)d), new FloatNear());
			});
		}

		[Fact]
		public void RendererMatricesSetInACallbackHoldForTheRestOfThatView()
		{
			EngineRun.Run(() =>
			{
				var camera = new Camera { Modelview = MathLib.Translate(0.0, 0.0, -5.0) };
				var viewport = new Viewport();
				dmat4 shifted = MathLib.Translate(1.0, 0.0, 0.0), seen = dmat4.ZERO;
				viewport.AddCallback(Render.CALLBACK_INDEX.BEGIN, () => Renderer.Modelview = shifted);
				viewport.AddCallback(Render.CALLBACK_INDEX.END, () => seen = Renderer.Modelview);
				// This value is set before the render so the assert can show it is back
				// afterwards.
				Renderer.Modelview = MathLib.Translate(7.0, 7.0, 7.0);
				viewport.Render(camera, 8, 8);
				// The modelview set in BEGIN lasts until END within the view. The outer
				// translation (7, 7, 7) is restored after Render returns.
				Assert.Equal((shifted, MathLib.Translate(7.0, 7.0, 7.0)), (seen, Renderer.Modelview));
			});
		}

		[Fact]
		public void GameGivesThePlayerOfItsKind()
		{
			EngineRun.Run(() =>
			{
				Game.Player = new PlayerDummy();
				// Game.Player hands back an instance of the concrete player type that was set, and
				// null once cleared.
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
				// Each read of player.Camera yields a fresh wrapper. Yet == and Equals treat the
				// two as equal with the same hash, while a new Camera differs.
				Assert.False(ReferenceEquals(first, second));
				Assert.True(first == second && first.Equals((object)second));
				Assert.Equal(first.GetHashCode(), second.GetHashCode());
				Assert.True(first != new Camera());
				// The implicit bool conversion is true for a live wrapper and false for null.
				Assert.True(first);
				Assert.False((Camera)null);
				Assert.False(first == null);
			});
		}
	}
}
