/*
 * Checks the environment node wrappers inside EngineRun.Run. Global and mesh water, cloud layers,
 * height fields, spacers and volumes keep the values set on them, and water heights and normals
 * follow the waves that are added. Every such node comes back from a parent's GetChild as its own
 * class. Heights are the node's world z plus the wave, and normals are checked against the slope
 * amplitude · 2π / length.
 */
using Dravorix;
using Xunit;

namespace Dravorix.Tests
{
	[Collection("Engine")]
	public class EnvironmentTests
	{
		[Fact]
		public void WaterCloudsFieldsAndVolumeKeepTheirSettings()
		{
			EngineRun.Run(() =>
			{
				var sea = new ObjectWaterGlobal { WorldPosition = new dvec3(0, 0, 2), WindDirectionAngle = 30, Beaufort = 4 };
				Assert.Equal(new[] { 30f, 4 }, new[] { sea.WindDirectionAngle, sea.Beaufort });
				// The first wave added gets index 0.
				Assert.Equal(0, sea.AddWave(8, 0.5f, 0.2f, 90, 0));
				// A wave 8 long along +y: the level at y = 0, a crest at y = 2.
				Assert.Equal(2, sea.FetchHeight(new dvec3(5, 0, 0)), 5);
				// The node sits at z = 2, so the crest is 2 + 0.5 = 2.5.
				Assert.Equal(2.5, sea.FetchHeight(new dvec3(5, 2, 0)), 5);
				sea.RemoveWave(3); // the mistake: no such wave, nothing is removed
				Assert.Equal(1, sea.NumWaves);
				sea.Beaufort = 15; // documented [0, 12]; no code clamps it: kept
				Assert.Equal(15, sea.Beaufort);

				var clouds = new ObjectCloudLayer { AnimationCoverageOffset = new vec4(1, 0, 3, 0) };
				Assert.Equal(new vec4(1, 0, 3, 0), clouds.AnimationCoverageOffset);

				var dunes = new FieldHeight { TexturePath = "textures/dunes_height.dds", Size = new vec3(64, 32, 5) };
				var heights = new Texture();
				dunes.Texture = heights;
				Assert.Equal("textures/dunes_height.dds", dunes.TexturePath);
				Assert.Equal(new vec3(64, 32, 5), dunes.Size);
				Assert.True(dunes.Texture == heights);

				var spacer = new FieldSpacer(new vec3(10, 6, 3));
				Assert.Equal(new vec3(10, 6, 3), spacer.Size);
				var fog = new ObjectVolumeBox(new vec3(4, 4, 8));
				Assert.Equal(new vec3(4, 4, 8), fog.Size);
				fog.Size = new vec3(2, 2, 2);
				Assert.Equal(new vec3(2, 2, 2), fog.Size);
			});
		}

		[Fact]
		public void ChangedWavesChangeTheSurfaceAndItsNormal()
		{
			EngineRun.Run(() =>
			{
				var sea = new ObjectWaterGlobal();
				int wave = sea.AddWave(8, 0.5f, 0.2f, 90, 0);
				Assert.Equal(new[] { 8, 0.5f, 0.2f, 90, 0 }, new[] { sea.GetWaveLength(wave), sea.GetWaveAmplitude(wave),
					sea.GetWaveSteepness(wave), sea.GetWaveDirectionAngle(wave), sea.GetWavePhaseOffset(wave) });
				// Amplitude 2 on a node at the origin puts the crest at y = 2, at height 2.
				sea.SetWaveAmplitude(wave, 2);
				Assert.Equal(2, sea.FetchHeight(new dvec3(0, 2, 0)), 5);
				// At y = 0 the surface rises along y by 2 * 2pi / 8: the normal leans back.
				vec3 normal = sea.FetchNormal(new dvec3(0, 0, 0));
				double slope = 2 * 2 * System.Math.PI / 8;
				// slope = 2 · 2π / 8 = π/2 ≈ 1.571, so the y component is -1.571 / √(1 + 2.467) ≈
				// -0.844.
				Assert.Equal(-slope / System.Math.Sqrt(slope * slope + 1), normal.y, 5);
				Assert.Equal(1, sea.FetchNormal(new dvec3(0, 2, 0)).z, 5); // on the crest
				// A phase offset of π turns the crest at y = 2 into a trough at -2.
				sea.SetWavePhaseOffset(wave, (float)System.Math.PI);
				Assert.Equal(-2, sea.FetchHeight(new dvec3(0, 2, 0)), 5);
				// The mistake: a wave index it does not have reads 0 and changes nothing.
				sea.SetWaveLength(1, 4);
				Assert.Equal((0, 8f), (sea.GetWaveLength(1), sea.GetWaveLength(wave)));
			});
		}

		[Fact]
		public void EnvironmentNodesComeBackAsTheirOwnClasses()
		{
			EngineRun.Run(() =>
			{
				// Children come back by index in the order they were added.
				var root = new NodeDummy();
				root.AddChild(new ObjectWaterGlobal());
				root.AddChild(new ObjectCloudLayer());
				root.AddChild(new FieldHeight());
				root.AddChild(new FieldSpacer(new vec3(1, 1, 1)));
				root.AddChild(new ObjectVolumeBox(new vec3(1, 1, 1)));
				root.AddChild(new ObjectSky());
				root.AddChild(new FieldShoreline());
				root.AddChild(new FieldWeather());
				root.AddChild(new FieldAnimation(new vec3(1, 2, 3)));
				root.AddChild(new ObjectVolumeSphere(new vec3(3, 2, 1)));
				root.AddChild(new ObjectVolumeOmni(1, 2, 3));
				Assert.IsType<ObjectWaterGlobal>(root.GetChild(0));
				Assert.IsType<ObjectCloudLayer>(root.GetChild(1));
				Assert.IsType<FieldHeight>(root.GetChild(2));
				Assert.IsType<FieldSpacer>(root.GetChild(3));
				Assert.IsType<ObjectVolumeBox>(root.GetChild(4));
				Assert.IsType<ObjectSky>(root.GetChild(5));
				Assert.IsType<FieldShoreline>(root.GetChild(6));
				Assert.IsType<FieldWeather>(root.GetChild(7));
				Assert.IsType<FieldAnimation>(root.GetChild(8));
				Assert.IsType<ObjectVolumeSphere>(root.GetChild(9));
				Assert.IsType<ObjectVolumeOmni>(root.GetChild(10));
			});
		}

		[Fact]
		public void AFieldWithoutTextureGivesNull()
		{
			EngineRun.Run(() =>
			{
				var dunes = new FieldHeight();
				Assert.Null(dunes.Texture);
				dunes.Texture = new Texture();
				// Setting null after a texture clears it again.
				dunes.Texture = null;
				Assert.Null(dunes.Texture);
			});
		}

		[Fact]
		public void MeshWaterRisesWithItsWaves()
		{
			EngineRun.Run(() =>
			{
				var water = new ObjectWaterMesh { WorldPosition = new dvec3(0, 0, 2) };
				water.SetWave(0, new vec4(0, 1, 8, 0.5f));
				water.SetWaveHeight(1, 0.25f);
				// Along x, 8 long: a quarter of it from the node is the crest; the second wave has no length.
				Assert.Equal((8f, 2.5f), (water.GetWaveLength(0), water.GetHeight(new dvec3(2, 0, 0))));
				// slope = 0.5 · 2π / 8 = π/8 ≈ 0.393, giving an x component of about -0.393 /
				// 1.074 ≈ -0.366.
				double slope = 0.5 * 2 * System.Math.PI / 8;
				Assert.Equal(-slope / System.Math.Sqrt(slope * slope + 1), water.GetNormal(new dvec3(0, 0, 0)).x, 5);
				water.DeleteForce();
			});
		}
	}
}
