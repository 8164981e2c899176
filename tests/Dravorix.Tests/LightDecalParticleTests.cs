/*
 * Checks that lights, decals and particle emitters keep the settings written to them, and that
 * values derived from those settings follow them: decal inside tests and projections, modifier
 * value ranges and voxel probe resolution. Each test runs its body inside EngineRun.Run. The tests
 * also check that nodes read back from a parent or from World keep their own classes, that a
 * decal's material is tied to a GUID, and what equality means for particle modifiers. FloatNear
 * lets float arrays be compared within a tolerance.
 */
using Dravorix;
using Xunit;

namespace Dravorix.Tests
{
	/// <summary>
	/// xUnit does not run tests in the same named collection in parallel, and MathInEngineTests
	/// uses this collection name too.
	/// </summary>
	[Collection("Engine")]
	public class LightDecalParticleTests
	{
		[Fact]
		public void LightsDecalAndParticlesKeepTheirSettings()
		{
			EngineRun.Run(() =>
			{
				var lamp = new LightOmni(new vec4(1, 0.5f, 0.25f, 1), 12, "lamp");
				lamp.Intensity = 2.5f;
				lamp.ShapeRadius = 0.3f;
				lamp.Shadow = true;
				lamp.ShadowResolution = Light.SHADOW_RESOLUTION.MODE_1024;
				lamp.SetShadowSideEnabled(2, 1);
				var spot = new LightProj(new vec4(0, 0, 1, 1), 30, 45, "spot");
				spot.Intensity = 4;
				spot.ShapeRadius = 0.1f;
				spot.Penumbra = 0.5f;
				spot.ShadowBias = 0.02f;
				Assert.Equal(new vec4(1, 0.5f, 0.25f, 1), lamp.Color);
				// The mixed literals make this a float array, and 12 is the attenuation distance
				// given to the constructor.
				Assert.Equal(new[] { 12, 2.5f, 0.3f }, new[] { lamp.AttenuationDistance, lamp.Intensity, lamp.ShapeRadius });
				Assert.True(lamp.Shadow);
				Assert.Equal(Light.SHADOW_RESOLUTION.MODE_1024, lamp.ShadowResolution);
				Assert.Equal(new[] { 0, 1 }, new[] { lamp.IsShadowSideEnabled(1), lamp.IsShadowSideEnabled(2) });
				Assert.Equal(new vec4(0, 0, 1, 1), spot.Color);
				Assert.Equal(new[] { 30, 45, 4, 0.1f, 0.5f, 0.02f }, new[] { spot.AttenuationDistance, spot.Fov, spot.Intensity, spot.ShapeRadius, spot.Penumbra, spot.ShadowBias });
				// Shadow is never set on spot, so false is its starting value.
				Assert.False(spot.Shadow);
				Assert.Equal("spot", spot.Name);

				var sun = new LightWorld(new vec4(1, 1, 0.9f, 1));
				// The requested direction (3, 0, -4) has length 5, so the unit direction read back
				// is (0.6, 0, -0.8).
				sun.SetWorldDirection(new vec3(3, 0, -4), vec3.UP);
				vec3 dir = sun.GetWorldDirection();
				Assert.Equal(new[] { 0.6f, 0, -0.8f }, new[] { dir.x, dir.y, dir.z }, new FloatNear());

				var decal = new DecalProj { Fov = 90, Aspect = 2, ZNear = 0.5f, Radius = 5, MaterialPath = "decals/crack.mat", Opacity = 0.7f };
				Assert.Equal(new[] { 90, 2, 0.5f, 5, 0.7f }, new[] { decal.Fov, decal.Aspect, decal.ZNear, decal.Radius, decal.Opacity });
				Assert.Equal("decals/crack.mat", decal.MaterialPath);
				// 2 units deep the projection is 2 high and 4 wide on each side.
				Assert.Equal(1, decal.Inside(new vec3(3.5f, -1.5f, -2)));
				// At depth 2 the half height is 2, so y = 2.5 lies above the projection.
				Assert.Equal(0, decal.Inside(new vec3(0, 2.5f, -2)));
				// Depth 6 lies past Radius 5.
				Assert.Equal(0, decal.Inside(new vec3(0, 0, -6)));
				// Positive z is behind the decal, which projects along -z.
				Assert.Equal(0, decal.Inside(new vec3(0, 0, 2)));
				decal.Radius = -5; // no code clamps it: kept, and nothing is inside
				Assert.Equal(-5, decal.Radius);
				Assert.Equal(0, decal.Inside(new vec3(3.5f, -1.5f, -2)));

				var smoke = new ObjectParticles { SpawnRate = 50, EmitterType = ObjectParticles.EMITTER_SPHERE, EmitterEnabled = true,
					EmitterSize = new vec3(1, 2, 3), EmitterVelocity = new vec3(0, 0, 4) };
				// The two arguments are read back as the mean and the spread of the particle life.
				smoke.SetLife(2, 0.5f);
				Assert.Equal(new[] { 50, 2, 0.5f }, new[] { smoke.SpawnRate, smoke.GetLifeMean(), smoke.GetLifeSpread() });
				Assert.Equal(ObjectParticles.EMITTER_SPHERE, smoke.EmitterType);
				Assert.True(smoke.EmitterEnabled);
				Assert.Equal(new vec3(1, 2, 3), smoke.EmitterSize);
				Assert.Equal(new vec3(0, 0, 4), smoke.EmitterVelocity);

				ParticleModifierScalar radius = smoke.RadiusOverTimeModifier;
				radius.Mode = ParticleModifier.MODE.CONSTANT;
				radius.Constant = 0.4f;
				// In CONSTANT mode both ends of the range are the constant.
				Assert.Equal(new[] { 0.4f, 0.4f }, new[] { radius.MinValue, radius.MaxValue });
				var curve = new Curve2d();
				// The keys are added with x = 1 first, out of order.
				curve.AddKey(new vec2(1, 0.8f));
				curve.AddKey(new vec2(0, 0.1f));
				radius.Mode = ParticleModifier.MODE.CURVE;
				radius.Curve = curve;
				radius.CurveScale = 2;
				// A second fetch from the emitter still shows the mode, curve and scale set
				// through the first one.
				ParticleModifierScalar again = smoke.RadiusOverTimeModifier;
				Assert.Equal(ParticleModifier.MODE.CURVE, again.Mode);
				Assert.Equal(curve, again.Curve);
				// The range is the lowest and highest key values times CurveScale: 0.1 * 2 = 0.2
				// and 0.8 * 2 = 1.6, whatever order the keys were added in.
				Assert.Equal(new[] { 0.2f, 1.6f }, new[] { again.MinValue, again.MaxValue }, new FloatNear());
			});
		}

		[Fact]
		public void LightsDecalsAndParticlesComeBackAsTheirOwnClasses()
		{
			EngineRun.Run(() =>
			{
				var root = new NodeDummy();
				root.AddChild(new LightOmni(new vec4(1, 1, 1, 1), 5, "omni"));
				root.AddChild(new LightProj(new vec4(1, 1, 1, 1), 5, 30, "proj"));
				root.AddChild(new LightWorld(new vec4(1, 1, 1, 1)));
				root.AddChild(new DecalProj());
				root.AddChild(new ObjectParticles());
				// GetChild returns each child as its own derived class, not as a general node.
				Assert.IsType<LightOmni>(root.GetChild(0));
				Assert.IsType<LightProj>(root.GetChild(1));
				Assert.IsType<LightWorld>(root.GetChild(2));
				Assert.IsType<DecalProj>(root.GetChild(3));
				Assert.IsType<ObjectParticles>(root.GetChild(4));
				// A lookup by name through World also returns the light class.
				Assert.IsType<LightOmni>(World.GetNodeByName("omni"));
			});
		}

		[Fact]
		public void DecalTakesItsMaterialByGUIDAndInheritsFromIt()
		{
			EngineRun.Run(() =>
			{
				var crack = new Material();
				var decal = new DecalOrtho { MaterialGUID = crack.GUID };
				// A material assigned by GUID is used directly, and the inherited flag reads 0.
				Assert.Equal((crack, 0), (decal.Material, decal.IsMaterialInherited()));
				// Reading MaterialInherit makes a child of crack, which then becomes the decal's
				// material and GUID, and the flag reads 1.
				Material own = decal.MaterialInherit;
				Assert.Equal((crack, own, own.GUID, 1), (own.Parent, decal.Material, decal.MaterialGUID, decal.IsMaterialInherited()));
				// A second read returns the same child instead of making another one.
				Assert.Equal(own, decal.MaterialInherit);
				// An unknown GUID leaves the current material in place.
				decal.MaterialGUID = UGUID.Generate("no such material");
				Assert.Equal(own, decal.Material);
			});
		}

		[Fact]
		public void ModifiersAreTheParticlesOwnAndANullCurveClearsIt()
		{
			EngineRun.Run(() =>
			{
				var smoke = new ObjectParticles();
				var fire = new ObjectParticles();
				// == and GetHashCode agree across repeated fetches of the same modifier.
				Assert.True(smoke.GrowthOverTimeModifier == smoke.GrowthOverTimeModifier);
				Assert.Equal(smoke.GrowthOverTimeModifier.GetHashCode(), smoke.GrowthOverTimeModifier.GetHashCode());
				// Different modifier kinds on one emitter, and the same kind on two emitters,
				// compare unequal.
				Assert.False(smoke.GrowthOverTimeModifier == smoke.AngleOverTimeModifier);
				Assert.False(smoke.GrowthOverTimeModifier == fire.GrowthOverTimeModifier);

				ParticleModifierScalar growth = smoke.GrowthOverTimeModifier;
				var curve = new Curve2d();
				curve.AddKey(new vec2(0, 1));
				growth.Curve = curve;
				Assert.Equal(curve, growth.Curve);
				// Assigning null clears the curve, and it reads back as null.
				growth.Curve = null;
				Assert.Null(growth.Curve);
			});
		}

		[Fact]
		public void ModifierRangesProbeResolutionAndOrthographicDecalFollowTheirSettings()
		{
			EngineRun.Run(() =>
			{
				var sparks = new ObjectParticles();
				ParticleModifierScalar velocity = sparks.VelocityOverTimeModifier;
				velocity.Mode = ParticleModifier.MODE.RANDOM_BETWEEN_TWO_CONSTANTS;
				velocity.ConstantMin = 2;
				velocity.ConstantMax = 5;
				// With two constants the range runs from ConstantMin to ConstantMax.
				Assert.Equal(new[] { 2f, 5 }, new[] { velocity.MinValue, velocity.MaxValue });
				var low = new Curve2d();
				low.AddKey(new vec2(0, 0.5f));
				low.AddKey(new vec2(1, 1));
				var high = new Curve2d();
				high.AddKey(new vec2(0, 2));
				velocity.Mode = ParticleModifier.MODE.RANDOM_BETWEEN_TWO_CURVES;
				velocity.CurveMin = low;
				velocity.CurveMax = high;
				velocity.CurveScale = 3;
				// The range spans the lowest key 0.5 and the highest key 2 times CurveScale 3,
				// giving 1.5 and 6.
				Assert.Equal(new[] { 1.5f, 6 }, new[] { velocity.MinValue, velocity.MaxValue });

				ParticleModifierVector gravity = sparks.GravityOverTimeModifier;
				gravity.Mode = ParticleModifier.MODE.RANDOM_BETWEEN_TWO_CONSTANTS;
				gravity.ConstantMin = new vec3(0, 0, -9.8f);
				gravity.ConstantMax = new vec3(1, 0, -5);
				Assert.Equal((new vec3(0, 0, -9.8f), new vec3(1, 0, -5)), (gravity.MinValue, gravity.MaxValue));
				gravity.Mode = ParticleModifier.MODE.CURVE;
				gravity.CurveZ = low;
				gravity.CurveScale = -2;
				// Only z has a curve. Its keys 0.5 and 1 times -2 give -1 and -2, and the negative
				// scale puts -2 at the minimum. x and y read 0.
				Assert.Equal((new vec3(0, 0, -2), new vec3(0, 0, -1)), (gravity.MinValue, gravity.MaxValue));

				var probe = new LightVoxelProbe { BoxSize = new vec3(10, 4, 3), VoxelSize = 2 };
				// Each axis is box size over voxel size rounded up: 10 / 2 = 5, 4 / 2 = 2 and 3 /
				// 2 = 1.5, which gives 2.
				Assert.Equal(new ivec3(5, 2, 2), probe.GetResolution());

				var decal = new DecalOrtho { Width = 4, Height = 2, ZNear = 1, Radius = 10 };
				// Width 4 and Height 2 give half extents 2 and 1. x = 2.1 falls outside, and z =
				// -0.5 is nearer than ZNear 1.
				Assert.Equal((1, 0, 0), (decal.Inside(new vec3(-1.9f, 0.9f, -9.5f)), decal.Inside(new vec3(2.1f, 0, -5)), decal.Inside(new vec3(0, 0, -0.5f))));
				// The orthographic projection uses the half extents, ZNear, and Radius as the far
				// distance.
				Assert.True(MathLib.Equals(MathLib.Ortho(-2, 2, -1, 1, 1, 10), decal.Projection, 1e-5f));
				decal.Width = 8;
				// Changing Width rebuilds the projection.
				Assert.True(MathLib.Equals(MathLib.Ortho(-4, 4, -1, 1, 1, 10), decal.Projection, 1e-5f));
				var spot = new DecalProj { Fov = 60, Aspect = 2, ZNear = 0.5f, Radius = 20 };
				// A perspective decal's projection is Perspective(Fov, Aspect, ZNear, Radius).
				Assert.True(MathLib.Equals(MathLib.Perspective(60, 2, 0.5f, 20), spot.Projection, 1e-5f));
			});
		}

		[Fact]
		public void WhatAModeDoesNotUseLeavesTheRangeAlone()
		{
			EngineRun.Run(() =>
			{
				ParticleModifierScalar growth = new ObjectParticles().GrowthOverTimeModifier;
				growth.Constant = 7;
				growth.ConstantMin = -3;
				// The starting mode reads only Constant, so ConstantMin has no effect here.
				Assert.Equal(new[] { 7f, 7 }, new[] { growth.MinValue, growth.MaxValue });
				growth.Mode = ParticleModifier.MODE.RANDOM_BETWEEN_TWO_CURVES;
				// With no curves set the range is 0 to 0, and Constant 7 no longer counts.
				Assert.Equal(new[] { 0f, 0 }, new[] { growth.MinValue, growth.MaxValue });
				var key = new Curve2d();
				key.AddKey(new vec2(0, 4));
				growth.CurveMax = key;
				growth.CurveScale = 1;
				// With only CurveMax set, its single key 4 times 1 gives both ends.
				Assert.Equal(new[] { 4f, 4 }, new[] { growth.MinValue, growth.MaxValue });

				var probe = new LightVoxelProbe { BoxSize = new vec3(1, 1, 1) };
				// With VoxelSize left unset the resolution is zero on every axis.
				Assert.Equal(new ivec3(0, 0, 0), probe.GetResolution());
				probe.VoxelSize = 0.3f;
				// 1 / 0.3 is about 3.33, which rounds up to 4.
				Assert.Equal(new ivec3(4, 4, 4), probe.GetResolution());
			});
		}

		/// <summary>
		/// The hash is always 0 so that values within 1e-5 of each other can never land in
		/// different hash buckets.
		/// </summary>
		class FloatNear : System.Collections.Generic.IEqualityComparer<float>
		{
			public bool Equals(float a, float b) => System.Math.Abs(a - b) < 1e-5f;
			public int GetHashCode(float f) => 0;
		}
	}
}
