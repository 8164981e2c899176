/*
 * Tests for the engine math library. Near compares vectors, double vectors and quaternions within
 * a tolerance. MathInEngineTests runs a broad mix of calls inside EngineRun.Run and shares the
 * Engine collection. MathTests calls the library without the engine and goes deeper, case by case:
 * transform round trips in float and double, quaternion and matrix agreement, reverse depth, bound
 * volumes and frustum culling, componentwise comparisons, Random streams and the Bits types.
 */
using System.Linq;
using Dravorix;
using Xunit;

namespace Dravorix.Tests
{
	static class Near
	{
		public static void Is(vec3 e, vec3 a, float eps = 1e-4f) => Assert.True(MathLib.Equals(e, a, eps), $"expected {e}, got {a}");
		/// <summary>
		/// R formatting prints each double so that it parses back to the same value.
		/// </summary>
		public static void Is(dvec3 e, dvec3 a, double eps = 1e-9) => Assert.True(MathLib.Equals(e, a, eps), $"expected {e:R}, got {a:R}");
		/// <summary>
		/// q and -q give the same rotation, so either sign is accepted.
		/// </summary>
		public static void Is(quat e, quat a) => Assert.True(MathLib.Equals(e, a, 1e-4f) || MathLib.Equals(-e, a, 1e-4f), $"expected {e}, got {a}");
	}

	[Collection("Engine")]
	public class MathInEngineTests
	{
		[Fact]
		public void MathBoundsAndValueTypesGiveKnownResults()
		{
			EngineRun.Run(() =>
			{
				// A transform: translate (1, 2, 3), turn 90 degrees about z, scale 2.
				var rot = new quat(new vec3(0, 0, 1), 90);
				// Scaling (1, 0, 0) by 2 gives (2, 0, 0). Turning it 90 degrees about z gives (0,
				// 2, 0), and translating gives (1, 4, 3).
				mat4 m = MathLib.ComposeTransform(new vec3(1, 2, 3), rot, new vec3(2, 2, 2));
				vec3 p = MathLib.Mul(m, new vec3(1, 0, 0));
				Near.Is(new vec3(1, 4, 3), p);
				// mat3 keeps rotation and scale without the translation.
				Near.Is(new vec3(0, 2, 0), MathLib.Mul(new mat3(m), new vec3(1, 0, 0)));
				Near.Is(new vec3(1, 0, 0), MathLib.Mul(MathLib.Inverse(m), p));
				MathLib.DecomposeTransform(m, out vec3 t, out quat q, out vec3 s);
				Near.Is(new vec3(1, 2, 3), t); Near.Is(rot, q); Near.Is(new vec3(2, 2, 2), s);
				Near.Is(new vec3(30, 45, 60), new quat(30, 45, 60).Euler);

				Assert.Equal(0f, MathLib.Dot(new vec3(1, 0, 0), new vec3(0, 1, 0)));
				Near.Is(new vec3(0, 0, 1), MathLib.Cross(new vec3(1, 0, 0), new vec3(0, 1, 0)));
				Assert.Equal(5f, new vec3(3, 4, 0).Length);
				Near.Is(new vec3(0.6f, 0.8f, 0), new vec3(3, 4, 0).Normalized);
				// 0.75 * (1, 0, 0) + 0.25 * (0, 1, 0) = (0.75, 0.25, 0).
				Near.Is(new vec3(0.75f, 0.25f, 0), MathLib.Lerp(new vec3(1, 0, 0), new vec3(0, 1, 0), 0.25f));
				// Halfway between identity and a 90 degree turn is a 45 degree turn.
				Near.Is(new quat(new vec3(0, 0, 1), 45), MathLib.Slerp(quat.IDENTITY, rot, 0.5f));
				Near.Is(new vec3(0, 0.5f, 1), MathLib.Clamp(new vec3(-1, 0.5f, 2), 0, 1));
				// The plane (0, 0, 1, -2) is z = 2, and the ray along +z meets it at (0, 0, 2).
				Assert.True(MathLib.RayPlaneIntersection(vec3.ZERO, new vec3(0, 0, 1), new vec4(0, 0, 1, -2), out vec3 hit));
				Near.Is(new vec3(0, 0, 2), hit);
				// The segment ends at z = 1, short of the plane.
				Assert.False(MathLib.SegmentPlaneIntersection(vec3.ZERO, new vec3(0, 0, 1), new vec4(0, 0, 1, -2)));

				var box = new BoundBox(new[] { new vec3(1, 2, 3), new vec3(-1, 0, 5) });
				// The points give min (-1, 0, 3) and max (1, 2, 5). Expanding by (2, 2, 2) lowers
				// min z to 2 and raises max x to 2.
				box.Expand(new vec3(2, 2, 2));
				Near.Is(new vec3(-1, 0, 2), box.minimum); Near.Is(new vec3(2, 2, 5), box.maximum);
				Assert.True(box.Inside(new vec3(0, 1, 4)) && !box.Inside(new vec3(9, 9, 9)));
				Assert.True(box.InsideAll(new BoundBox(new vec3(0, 1, 3), new vec3(1, 2, 4))));
				var moved = new BoundBox(box, MathLib.Translate(10, 0, 0));
				Near.Is(new vec3(9, 0, 2), moved.minimum);
				// The sphere is centred on (0.5, 1, 3.5) with a radius of half the diagonal, about
				// 2.35, so (5, 5, 5) at about 6.2 away is outside.
				var sphere = new BoundSphere((box.minimum + box.maximum) * 0.5f, (box.maximum - box.minimum).Length * 0.5f);
				Assert.True(sphere.Inside(new vec3(0, 1, 3)) && !sphere.Inside(new vec3(5, 5, 5)));

				mat4 projection = MathLib.Perspective(90, 1, 1, 100);
				// The camera sits at the origin and looks along +y with z up. With near 1 and far
				// 100, the box at y = 10 is in view and the box at y = -10 is behind it.
				mat4 modelview = MathLib.LookAt(vec3.ZERO, new vec3(0, 1, 0), new vec3(0, 0, 1));
				var wfrustum = new WorldBoundFrustum(projection, modelview);
				var frustum = new BoundFrustum(wfrustum);
				var front = new BoundBox(new vec3(-1, 9, -1), new vec3(1, 11, 1));
				var behind = new BoundBox(new vec3(-1, -11, -1), new vec3(1, -9, 1));
				Assert.True(frustum.Inside(front) && !frustum.Inside(behind));
				Assert.True(wfrustum.Inside(new WorldBoundBox(front)) && !wfrustum.Inside(new WorldBoundBox(behind)));
				// Near 1e8 floats are 8 apart, so only the double box keeps the 0.5.
				var wbox = new WorldBoundBox(new[] { new dvec3(0.1, 1e8 + 0.5, 0), new dvec3(1, 2, 3) });
				Near.Is(new dvec3(0.1, 2, 0), wbox.minimum); Near.Is(new dvec3(1, 1e8 + 0.5, 3), wbox.maximum);

				var r1 = new Random(42); var r2 = new Random(42);
				Assert.Equal(r1.UInt(), r2.UInt());
				int k = r1.Int(3, 7); float f = r1.Float();
				// The upper bound of Int is exclusive, so 3 to 7 yields 3 to 6.
				Assert.InRange(k, 3, 6); Assert.InRange(f, 0f, 1f);

				var bits = new Bits32(0u);
				// Bits 0 and 3 stay set, giving 1 + 8 = 9. Bit 5 is set and then cleared.
				bits[0] = true; bits[3] = true; bits[5] = true; bits[5] = false;
				Assert.Equal(9u, bits.data);
				Assert.Equal(2, bits.Count(b => b));

				var palette = new Palette(0);
				palette.SetColor(Palette.Color.Cyan, 0.5f);
				Assert.Equal(0.5f, palette.GetColor(Palette.Color.Cyan));
				// Setting Cyan leaves Blue at the 0 the palette was built with.
				Assert.Equal(0f, palette.GetColor(Palette.Color.Blue));

				Assert.Equal("1.5, -2, 3", new vec3(1.5f, -2, 3).ToString());
				// Each matrix row is printed on its own line with a trailing space, and the
				// translation sits in the last column.
				Assert.Equal("\n1 0 0 1 \n0 1 0 2 \n0 0 1 3 \n0 0 0 1 \n", MathLib.Translate(1, 2, 3).ToString());

				Game.IFps = 0.1f;
				float v0 = 0, v1 = 0;
				// With Game.IFps at 0.1, leaving out the time step gives the same result as
				// passing 0.1.
				Assert.Equal(MathLib.SmoothDamp(0f, 10f, ref v0, 1f, 0.1f), MathLib.SmoothDamp(0f, 10f, ref v1, 1f));
				// SmoothDamp writes the velocity back through the ref argument.
				Assert.InRange(v1, 0.1f, 10f);
			});
		}
	}

	/// <summary>
	/// These tests are in no collection and do not start the engine.
	/// </summary>
	public class MathTests
	{
		[Fact]
		public void TransformComposeInvertDecomposeRoundTrip()
		{
			var rot = new quat(10, -35, 120);
			// The non-uniform scale makes sure that inverse and decompose do more than transpose a
			// rotation.
			mat4 m = MathLib.ComposeTransform(new vec3(4, -5, 6), rot, new vec3(1, 2, 3));
			Near.Is(new vec3(7, 8, 9), MathLib.Mul(MathLib.Inverse(m), MathLib.Mul(m, new vec3(7, 8, 9))), 1e-3f);
			MathLib.DecomposeTransform(m, out vec3 t, out quat q, out vec3 s);
			Near.Is(new vec3(4, -5, 6), t); Near.Is(rot, q); Near.Is(new vec3(1, 2, 3), s);
			// The matrix equals Translate * Rotate * Scale, so scale is applied first and
			// translation last.
			Assert.True(MathLib.Equals(m, MathLib.Mul(MathLib.Mul(MathLib.Translate(t), MathLib.Rotate(q)), MathLib.Scale(s)), 1e-4f));

			// Floats near 1e9 are 64 apart, so the 0.25 survives only in the double matrix.
			var far = new dvec3(1e9 + 0.25, -2, 3);
			dmat4 dm = MathLib.ComposeTransform(far, rot, new vec3(2, 2, 2));
			Near.Is(far, MathLib.Mul(dm, dvec3.ZERO));
			Near.Is(new dvec3(1, 2, 3), MathLib.Mul(MathLib.Inverse(dm), MathLib.Mul(dm, new dvec3(1, 2, 3))), 1e-6);
			MathLib.DecomposeTransform(dm, out dvec3 dt, out quat dq, out vec3 ds);
			Near.Is(far, dt); Near.Is(rot, dq); Near.Is(new vec3(2, 2, 2), ds);
		}

		[Fact]
		public void DualQuaternionDecomposeComposeRoundTrip()
		{
			foreach (var rot in new[] { quat.IDENTITY, new quat(10, -35, 120) })
			{
				mat4 m = MathLib.ComposeTransform(new vec3(4, -5, 6), rot, new vec3(1, 2, 3));
				// This overload splits the matrix into two quaternions and a scale, and
				// ComposeTransform with the same parts rebuilds it.
				MathLib.DecomposeTransform(m, out quat q0, out quat q1, out vec3 s);
				mat4 back = MathLib.ComposeTransform(q0, q1, s);
				Assert.True(MathLib.Equals(m, back, 1e-4f), $"expected {m}, got {back}");
			}
		}

		[Fact]
		public void OrthoBasisIsOrthonormal()
		{
			// One normal with a dominant z and one without, so both branches run.
			foreach (var n in new[] { new vec3(0.3f, 0.4f, 0.866f).Normalized, new vec3(0.2f, -0.7f, 0.5f).Normalized })
			{
				// The tangent must be unit length and perpendicular to n, and the binormal must
				// equal cross(n, t).
				MathLib.OrthoBasis(n, out vec3 t, out vec3 b);
				Assert.Equal(1f, t.Length, 1e-5f); Assert.Equal(0f, MathLib.Dot(t, n), 1e-5f);
				Near.Is(MathLib.Cross(n, t), b);
				var nd = new dvec3(n.x, n.y, n.z).Normalized;
				MathLib.OrthoBasis(nd, out dvec3 td, out dvec3 bd);
				Assert.Equal(1.0, td.Length, 1e-12); Assert.Equal(0.0, MathLib.Dot(td, nd), 1e-12);
				Near.Is(MathLib.Cross(nd, td), bd);
			}
		}

		[Fact]
		public void QuaternionAndMatrixAgree()
		{
			var v = new vec3(1, 2, 3);
			var axis = new quat(new vec3(1, 1, 0), 60);
			// An axis-angle quaternion, a Rotate matrix and a mat3 built from the quaternion all
			// turn v the same way.
			Near.Is(axis * v, MathLib.Mul(MathLib.Rotate(new vec3(1, 1, 0), 60), v));
			Near.Is(axis * v, new mat3(axis) * v);
			// Euler angles compose X * Y * Z, in degrees, and read back the same way.
			var euler = new quat(-20, 80, 170);
			Near.Is(euler * v, MathLib.Mul(MathLib.Mul(MathLib.Mul(MathLib.RotateX(-20), MathLib.RotateY(80)), MathLib.RotateZ(170)), v));
			Near.Is(new vec3(-20, 80, 170), euler.Euler, 1e-3f);
			// Each branch of the matrix to quaternion conversion, the half turns included.
			foreach (var q in new[] { axis, euler, new quat(new vec3(1, 0, 0), 180), new quat(new vec3(0, 1, 0), 180), new quat(new vec3(0, 0, 1), 180) })
				Near.Is(q, new quat(new mat3(q)));
			// In a quaternion product the right-hand factor acts first, as RotateX does in the
			// matrix product.
			Near.Is(new quat(new vec3(0, 0, 1), 90) * new quat(new vec3(1, 0, 0), 90) * v, MathLib.Mul(MathLib.Mul(MathLib.RotateZ(90), MathLib.RotateX(90)), v));
			Near.Is(v, MathLib.Inverse(axis) * (axis * v));
		}

		[Fact]
		public void ReverseDepthProjectionMapsNearToOneAndFarToZero()
		{
			// A projection with depth in [0, 1], near at 0 and far at 1.
			mat4 projection = MathLib.Mul(MathLib.Mul(MathLib.Translate(0, 0, 0.5f), MathLib.Scale(1, 1, 0.5f)), MathLib.Perspective(60, 1.5f, 1, 100));
			// A point on the near plane at z = -1 maps to depth 0.
			Assert.Equal(0, MathLib.Proj(projection, new vec3(0.3f, -0.2f, -1)).z, 4);
			mat4 reversed = MathLib.ReverseDepthProjection(projection);
			// After reversal the near plane maps to 1 and the far plane at z = -100 maps to 0.
			Assert.Equal(1, MathLib.Proj(reversed, new vec3(0.3f, -0.2f, -1)).z, 4);
			Assert.Equal(0, MathLib.Proj(reversed, new vec3(0.3f, -0.2f, -100)).z, 4);
		}

		[Fact]
		public void BoundsInsideOutsideAndTransform()
		{
			var box = new BoundBox(new vec3(-1, 0, 2), new vec3(2, 4, 5));
			// The test includes the boundary, so the max corner is inside and 0.1 past it is not.
			Assert.True(box.Inside(new vec3(2, 4, 5)) && !box.Inside(new vec3(2.1f, 4, 5)));
			// Boxes touching at a single corner still count as overlapping.
			Assert.True(box.Inside(new BoundBox(new vec3(2, 4, 5), new vec3(9, 9, 9))));
			// InsideAll fails because the inner box reaches x = 3, past max x = 2.
			Assert.False(box.InsideAll(new BoundBox(new vec3(0, 1, 3), new vec3(3, 2, 4))));
			// A box built from no points contains nothing, not even the origin.
			Assert.False(new BoundBox(new vec3[0]).Inside(vec3.ZERO));
			box.SetTransform(MathLib.RotateZ(90));
			// A 90 degree turn about z maps (x, y) to (-y, x): y in 0..4 becomes x in -4..0, and x
			// in -1..2 becomes y.
			Near.Is(new vec3(-4, -1, 2), box.minimum); Near.Is(new vec3(0, 2, 5), box.maximum);

			var sphere = new BoundSphere(new vec3(0.5f, 2, 3.5f), 3);
			sphere.SetTransform(MathLib.Mul(MathLib.Translate(1, 0, 0), MathLib.Scale(1, 2, 1)));
			// Translation moves the centre to (1.5, 4, 3.5), and the y scale of 2 doubles both the
			// centre's y and the radius 3.
			Near.Is(new vec3(1.5f, 4, 3.5f), sphere.Center); Assert.Equal(6, sphere.Radius, 4);
			// The top of the sphere is at 3.5 + 6 = 9.5.
			Assert.True(sphere.Inside(new vec3(1.5f, 4, 9.5f)) && !sphere.Inside(new vec3(1.5f, 4, 9.6f)));

			var wbox = new WorldBoundBox(new[] { new dvec3(0.1, 1e8 + 0.5, 0), new dvec3(1e8 + 0.25, 2, 3) });
			Near.Is(new dvec3(0.1, 2, 0), wbox.minimum); Near.Is(new dvec3(1e8 + 0.25, 1e8 + 0.5, 3), wbox.maximum);
			// A step of 0.01 at 1e8 is resolved only because the bound is in doubles.
			Assert.True(wbox.Inside(new dvec3(1e8 + 0.25, 5, 1)) && !wbox.Inside(new dvec3(1e8 + 0.26, 5, 1)));
			var wsphere = new WorldBoundSphere(new dvec3(1e9, 0, 0), 1);
			wsphere.SetTransform(MathLib.Translate(0.5, 0.0, 0.0));
			// The sphere, moved 0.5, reaches exactly 1e9 + 1.5.
			Assert.True(wsphere.Inside(new dvec3(1e9 + 1.5, 0, 0)) && !wsphere.Inside(new dvec3(1e9 + 1.51, 0, 0)));
		}

		[Fact]
		public void RayTriangleIntersectionFollowsASlantedRay()
		{
			// The ray runs mostly along x and passes (2, 1, 0).
			var direction = new vec3(1, 0.5f, 0);
			// The first triangle surrounds (2, 1, 0) on the ray. The second surrounds (2, 0, 1),
			// off the ray.
			Assert.True(MathLib.RayTriangleIntersection(vec3.ZERO, direction, new vec3(2, 0.9f, -0.1f), new vec3(2, 1.1f, -0.1f), new vec3(2, 1, 0.1f)));
			Assert.False(MathLib.RayTriangleIntersection(vec3.ZERO, direction, new vec3(2, -0.1f, 0.9f), new vec3(2, 0.1f, 0.9f), new vec3(2, 0, 1.1f)));
		}

		[Fact]
		public void FrustumCullsBoxesBehindAndOutside()
		{
			var wfrustum = new WorldBoundFrustum(MathLib.Perspective(90, 1, 1, 100), MathLib.LookAt(vec3.ZERO, new vec3(0, 1, 0), new vec3(0, 0, 1)));
			var frustum = new BoundFrustum(wfrustum);
			var front = new BoundBox(new vec3(-1, 9, -1), new vec3(1, 11, 1));
			var behind = new BoundBox(new vec3(-1, -11, -1), new vec3(1, -9, 1));
			// beyond lies past the far plane at 100. aside, at x 12..14 and y about 10, is outside
			// the 90 degree view, whose half width equals the depth.
			var beyond = new BoundBox(new vec3(-1, 101, -1), new vec3(1, 103, 1));
			var aside = new BoundBox(new vec3(12, 9, -1), new vec3(14, 11, 1));
			Assert.True(frustum.Inside(front) && frustum.InsideAll(front));
			Assert.False(frustum.Inside(behind) || frustum.Inside(beyond) || frustum.Inside(aside));
			// y = 0.5 is nearer than the near plane at 1.
			Assert.True(frustum.Inside(new vec3(0, 50, 0)) && !frustum.Inside(new vec3(0, 0.5f, 0)));
			Assert.True(wfrustum.Inside(new WorldBoundBox(front)) && !wfrustum.Inside(new WorldBoundBox(behind)));
			// Turning 180 degrees about z makes the frustum look along -y, so the two boxes swap.
			wfrustum.SetTransform(MathLib.RotateZ(180.0));
			Assert.True(wfrustum.Inside(new WorldBoundBox(behind)) && !wfrustum.Inside(new WorldBoundBox(front)));
			// Moving 20 back along y puts both boxes ahead: behind at 9 to 11 in front, and front
			// at 29 to 31.
			frustum.SetTransform(MathLib.Translate(0, -20, 0));
			Assert.True(frustum.Inside(behind) && frustum.Inside(front));
		}

		[Fact]
		public void ExpandedFrustumTakesInPointsWithinTheRadius()
		{
			var frustum = new BoundFrustum(new WorldBoundFrustum(MathLib.Perspective(90, 1, 1, 100), MathLib.LookAt(vec3.ZERO, new vec3(0, 1, 0), new vec3(0, 0, 1))));
			// Expand(1) pushes each plane out by 1, so the near plane moves to 0 and the far plane
			// to 101.
			frustum.Expand(1);
			Assert.True(frustum.Inside(new vec3(0, 0.5f, 0)) && frustum.Inside(new vec3(0, 100.5f, 0)));
			Assert.False(frustum.Inside(new vec3(0, -0.5f, 0)) || frustum.Inside(new vec3(0, 101.5f, 0)));
		}

		[Fact]
		public void ExpandedWorldFrustumTakesInPointsWithinTheRadius()
		{
			var frustum = new WorldBoundFrustum(MathLib.Perspective(90, 1, 1, 100), MathLib.LookAt(vec3.ZERO, new vec3(0, 1, 0), new vec3(0, 0, 1)));
			frustum.Expand(1.0);
			Assert.True(frustum.Inside(new dvec3(0, 0.5, 0)) && frustum.Inside(new dvec3(0, 100.5, 0)));
			Assert.False(frustum.Inside(new dvec3(0, -0.5, 0)) || frustum.Inside(new dvec3(0, 101.5, 0)));
		}

		[Fact]
		public void ComparisonsAreComponentwise()
		{
			// A comparison holds only if every component holds it, so (2, 0) >= (1, 1) is false
			// because 0 < 1.
			Assert.True(new vec2(2, 2) > new vec2(1, 1) && new vec2(1, 1) < new vec2(2, 2) && !(new vec2(2, 2) < new vec2(1, 1)));
			Assert.True(new vec2(2, 1) >= new vec2(1, 1) && new vec2(1, 1) <= new vec2(1, 2) && !(new vec2(2, 0) >= new vec2(1, 1)));
			Assert.True(new dvec2(2, 2) > new dvec2(1, 1) && new dvec2(1, 1) <= new dvec2(1, 2));
			Assert.True(new ivec2(2, 2) > new ivec2(1, 1) && new ivec2(1, 1) <= new ivec2(1, 2));
			Assert.True(new bvec4(2, 2, 2, 2) > new bvec4(1, 1, 1, 1) && new bvec4(1, 1, 1, 1) <= new bvec4(1, 2, 1, 1));
			Assert.True(new quat(new vec4(2, 2, 2, 2)) > quat.ZERO && quat.ZERO <= quat.IDENTITY);
			Assert.True(new vec3(2, 2, 2) > vec3.ONE && new vec4(1, 1, 1, 1) <= new vec4(1, 2, 1, 1));
			Assert.True(new dvec3(2, 2, 2) > dvec3.ONE && new dvec4(1, 1, 1, 1) <= new dvec4(1, 2, 1, 1));
			Assert.True(new ivec3(2, 2, 2) > new ivec3(1, 1, 1) && new ivec4(1, 1, 1, 1) <= new ivec4(1, 2, 1, 1));
			// The hashes differ when only the last element differs.
			Assert.NotEqual(new mat2(1, 2, 3, 4).GetHashCode(), new mat2(1, 2, 3, 5).GetHashCode());
		}

		[Fact]
		public void IncrementAndDecrementStepEveryComponent()
		{
			// ++ and -- add or subtract 1 from every component, including the bvec4 components.
			var v = new vec2(1, 2); v++;
			var d = new dvec2(1, 2); d--;
			var i = new ivec2(1, 2); i++;
			var b = new bvec4(1, 2, 3, 4); b--;
			Assert.Equal(new vec2(2, 3), v); Assert.Equal(new dvec2(0, 1), d);
			Assert.Equal(new ivec2(2, 3), i); Assert.Equal(new bvec4(0, 1, 2, 3), b);
		}

		[Fact]
		public void VectorsAndQuatsAreTrueOnlyWhenNeitherNullNorNaN()
		{
			// A value converts to true only if it is non-zero and has no NaN component.
			Assert.Equal(new[] { false, false, true }, new[] { quat.ZERO ? true : false, new quat(new vec4(float.NaN, 0, 0, 1)) ? true : false, quat.IDENTITY ? true : false });
			Assert.Equal(new[] { false, false, true }, new[] { vec2.ZERO ? true : false, new vec2(float.NaN, 1) ? true : false, new vec2(0, 1) ? true : false });
			Assert.Equal(new[] { false, false, true }, new[] { dvec2.ZERO ? true : false, new dvec2(double.NaN, 1) ? true : false, new dvec2(0, 1) ? true : false });
		}

		[Fact]
		public void DoubleClampKeepsDoubleBounds()
		{
			const double max = 1.0000000001;
			// A float bound would round 1.0000000001 to 1, so the exact match shows that the
			// bounds stay double.
			Assert.Equal(max, MathLib.Clamp(new dvec2(5, 0.5), new dvec2(0, 0), new dvec2(max, max)).x);
			Assert.Equal(max, MathLib.Clamp(new dvec4(5, 0.5, -1, 0), 0.0, max).x);
			// ClampLength scales (3, 4), of length 5, down to length 0.1.
			Assert.Equal(0.1, MathLib.ClampLength(new dvec2(3, 4), 0.1).Length, 1e-15);
		}

		[Fact]
		public void RandomRepeatsItsSeedAndStaysInRange()
		{
			var a = new Random(7); var b = new Random(7);
			for (int i = 0; i < 1000; i++)
			{
				float f = a.Float(); double d = a.Double(); int k = a.Int(3, 7);
				// Two generators with seed 7 give the same stream across Float, Double and Int.
				Assert.Equal(f, b.Float()); Assert.Equal(d, b.Double()); Assert.Equal(k, b.Int(3, 7));
				Assert.InRange(f, 0f, 1f); Assert.InRange(d, 0.0, 1.0); Assert.InRange(k, 3, 6);
			}
			var c = new Random(1);
			// Twenty draws must include at least one even value, so the low bit is never stuck at
			// one.
			Assert.Contains(0, Enumerable.Range(0, 20).Select(_ => c.Int(0, 100000) % 2));
		}

		[Fact]
		public void RandomGetWorksOnThreadIdsPastTheTable()
		{
			// Unstarted threads hold their ids, so the next thread gets an id past 1024.
			var held = new System.Collections.Generic.List<System.Threading.Thread>();
			for (int i = 0; i < 1100; i++) held.Add(new System.Threading.Thread(() => { }));
			System.Exception error = null;
			// Any exception from Random.Get on the new thread is captured and checked once the
			// thread has finished.
			var thread = new System.Threading.Thread(() => { try { Random.Get().UInt(); } catch (System.Exception e) { error = e; } });
			thread.Start(); thread.Join();
			Assert.True(thread.ManagedThreadId >= 1024, $"thread id {thread.ManagedThreadId}");
			Assert.Null(error);
			// This keeps the held threads, and their ids, alive until the checks are done.
			System.GC.KeepAlive(held);
		}

		[Fact]
		public void RandomSlotsStartWithDifferentSeeds()
		{
			// Index 1023 shows the table has at least 1024 slots, and the last two start with
			// different seeds.
			Assert.NotEqual(Random.rands[1022].seed, Random.rands[1023].seed);
		}

		[Fact]
		public void BitsEnumerateEveryBitOnce()
		{
			// 0x85 sets bits 0, 2 and 7, and the array lists them from bit 0 up.
			Assert.Equal(new[] { true, false, true, false, false, false, false, true }, new Bits8((byte)0x85).ToArray());
			Assert.Equal(16, new Bits16((ushort)0xFFFF).Count(x => x));
			// Enumeration yields all 32 bits, whatever their values.
			Assert.Equal(32, new Bits32(0u).Count());
			// Only the top and bottom bits are set.
			var bits = new Bits64(0x8000000000000001UL);
			Assert.Equal(2, bits.Count(x => x));
		}
	}
}
