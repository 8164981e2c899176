/*
 * Geometry helpers for the partial MathLib class, mostly in float (vec) and double (dvec) pairs.
 * They build tangent frames from triangle texture coordinates, test rays against boxes and
 * triangles, and intersect rays, lines and segments with planes. A scanline rasterizer calls a
 * shader delegate for each covered pixel. The 2D polygon tools cover signed area, orientation,
 * ear-clipping triangulation and segment crossing. Overloads that take a plane point and normal
 * build a vec4 plane and forward to the vec4 overloads, which share plane_intersection for the
 * parameter t; the ray, line and segment forms differ only in which t they accept.
 */
using Dravorix;

namespace Dravorix
{
	using System;

	public static partial class MathLib
	{
		/// <summary>
		/// Compute tangent direction for a triangle.
		/// </summary>
		/// <param name="v0">First point.</param>
		/// <param name="v1">Second point.</param>
		/// <param name="v2">Third point.</param>
		/// <param name="t0">First point texture coordinates.</param>
		/// <param name="t1">Second point texture coordinates.</param>
		/// <param name="t2">Third point texture coordinates.</param>
		/// <returns>A vector containing new tangent direction in the xyz and handedness in the w components.</returns>
		public static vec4 TriangleTangent(in vec3 v0, in vec3 v1, in vec3 v2, in vec2 t0, in vec2 t1, in vec2 t2)
		{
			// The normal comes from the same three points, so the second overload sees a normal
			// consistent with the winding of v0, v1, v2.
			vec3 normal = TriangleNormal(v0, v1, v2);
			return TriangleTangent(v0, v1, v2, t0, t1, t2, normal);
		}

		/// <summary>
		/// Compute tangent direction for a triangle with a known normal.
		/// </summary>
		/// <param name="normal">Triangle normal.</param>
		/// <returns>A vector containing new tangent direction in the xyz and handedness in the w components.</returns>
		public static vec4 TriangleTangent(in vec3 v0, in vec3 v1, in vec3 v2, in vec2 t0, in vec2 t1, in vec2 t2, in vec3 normal)
		{
			// The edges are solved for the directions in which the texture u and v grow; the u
			// direction, made square to the normal, is the tangent. w is -1 when the v direction
			// runs against normal × tangent, as OrthoTangent reads it.
			vec3 e1 = v1 - v0;
			vec3 e2 = v2 - v0;
			vec2 d1 = t1 - t0;
			vec2 d2 = t2 - t0;
			// r is the inverse of the UV determinant. For t0=(0,0), t1=(1,0), t2=(0,1) the
			// determinant is 1, so the tangent is e1 and the binormal is e2. Collinear texture
			// coordinates give a zero determinant, r becomes infinity, and the tangent holds
			// non-finite values.
			float r = 1.0f / (d1.x * d2.y - d2.x * d1.y);
			vec3 tangent = (e1 * d2.y - e2 * d1.y) * r;
			vec3 binormal = (e2 * d1.x - e1 * d2.x) * r;
			// Subtracting the projection onto the normal removes the whole normal component only
			// when normal has unit length.
			tangent = Normalize(tangent - normal * Dot(normal, tangent));
			return new vec4(tangent, Dot(Cross(normal, tangent), binormal) < 0.0f ? -1.0f : 1.0f);
		}

		/// <summary>
		/// Slab test. Each axis gives the ray parameters where it enters and leaves the band
		/// between min and max. Min and Max sort them, because a negative direction swaps entry and
		/// exit. Example: point (0,0,0), direction (1,0,0), box (1,-1,-1)..(2,1,1): x gives 1..2, y
		/// and z are parallel and inside, so tmin=1, tmax=2 and the result is true.
		/// </summary>
		public static bool RayBoundBoxIntersection(in vec3 point, in vec3 direction, in vec3 min, in vec3 max)
		{
			vec3 idirection = vec3.ONE / direction;

			vec3 t1 = (min - point) * idirection;
			vec3 t2 = (max - point) * idirection;

			vec3 mint = Min(t1, t2);
			vec3 maxt = Max(t1, t2);

			float tmin;
			float tmax;

			// Near zero, the reciprocal and products along this axis are huge, infinite or NaN.
			// They are replaced: an origin inside the band leaves the axis unconstrained, and an
			// origin outside it means the ray can never enter the box.
			if (Abs(direction.x) < EPSILON)
			{
				if (min.x <= point.x && point.x <= max.x)
				{
					mint.x = -INFINITY;
					maxt.x = +INFINITY;
				}
				else
				{
					return false;
				}
			}

			if (Abs(direction.y) < EPSILON)
			{
				if (min.y <= point.y && point.y <= max.y)
				{
					mint.y = -INFINITY;
					maxt.y = +INFINITY;
				}
				else
				{
					return false;
				}
			}

			if (Abs(direction.z) < EPSILON)
			{
				if (min.z <= point.z && point.z <= max.z)
				{
					mint.z = -INFINITY;
					maxt.z = +INFINITY;
				}
				else
				{
					return false;
				}
			}

			// The overlap of all three intervals starts at the latest entry and ends at the
			// earliest exit.
			tmin = Max(Max(mint.x, mint.y), mint.z);
			tmax = Min(Min(maxt.x, maxt.y), maxt.z);

			// tmax >= 0 rejects boxes wholly behind the origin. A negative tmin with positive tmax
			// means the origin is inside the box, which counts as a hit.
			return tmax >= 0f && tmin <= tmax;
		}

		/// <summary>
		/// Mirrors the float overload step for step in double precision.
		/// </summary>
		public static bool RayBoundBoxIntersection(in dvec3 point, in dvec3 direction, in dvec3 min, in dvec3 max)
		{
			dvec3 idirection = dvec3.ONE / direction;

			dvec3 t1 = (min - point) * idirection;
			dvec3 t2 = (max - point) * idirection;

			dvec3 mint = Min(t1, t2);
			dvec3 maxt = Max(t1, t2);

			double tmin;
			double tmax;

			if (Abs(direction.x) < EPSILON)
			{
				if (min.x <= point.x && point.x <= max.x)
				{
					mint.x = -INFINITY;
					maxt.x = INFINITY;
				}
				else
				{
					return false;
				}
			}

			if (Abs(direction.y) < EPSILON)
			{
				if (min.y <= point.y && point.y <= max.y)
				{
					mint.y = -INFINITY;
					maxt.y = INFINITY;
				}
				else
				{
					return false;
				}
			}

			if (Abs(direction.z) < EPSILON)
			{
				if (min.z <= point.z && point.z <= max.z)
				{
					mint.z = -INFINITY;
					maxt.z = INFINITY;
				}
				else
				{
					return false;
				}
			}

			tmin = Max(Max(mint.x, mint.y), mint.z);
			tmax = Min(Min(maxt.x, maxt.y), maxt.z);

			return tmax >= 0.0f && tmin <= tmax;
		}

		/// <summary>
		/// Takes the already inverted direction, so one ray can be tested against many boxes
		/// without repeating the division. There is no per-axis parallel check; the comparisons run
		/// on whatever values the given reciprocal produces.
		/// </summary>
		public static bool IRayBoundBoxIntersection(in vec3 point, in vec3 idirection, in vec3 min, in vec3 max)
		{
			vec3 t1 = (min - point) * idirection;
			vec3 t2 = (max - point) * idirection;

			vec3 mint = Min(t1, t2);
			vec3 maxt = Max(t1, t2);

			// Same condition as the final test of RayBoundBoxIntersection, with the earliest exit
			// computed inline twice.
			return Min(Min(maxt.x, maxt.y), maxt.z) >= 0.0f && Max(Max(mint.x, mint.y), mint.z) <= Min(Min(maxt.x, maxt.y), maxt.z);
		}

		public static bool IRayBoundBoxIntersection(in dvec3 point, in dvec3 idirection, in dvec3 min, in dvec3 max)
		{
			dvec3 t1 = (min - point) * idirection;
			dvec3 t2 = (max - point) * idirection;

			dvec3 mint = Min(t1, t2);
			dvec3 maxt = Max(t1, t2);

			return Min(Min(maxt.x, maxt.y), maxt.z) >= 0.0 && Max(Max(mint.x, mint.y), mint.z) <= Min(Min(maxt.x, maxt.y), maxt.z);
		}

		/// <summary>
		/// Moves the triangle so the ray origin is at zero. It then shears along the ray's largest
		/// axis, so the ray becomes a single point in a 2D plane. The three 2D edge functions
		/// decide whether that point lies inside the projected triangle. No distance along the ray
		/// is computed.
		/// </summary>
		internal static bool ray_triangle_intersection(in System.Numerics.Vector3 point, in System.Numerics.Vector3 direction, in System.Numerics.Vector3 v0, in System.Numerics.Vector3 v1, in System.Numerics.Vector3 v2)
		{
			System.Numerics.Vector3 adirection = System.Numerics.Vector3.Abs(direction);

			// Picks the axis with the largest absolute component. Ties keep the earlier axis: Y
			// must beat X strictly, and Z must beat both. For direction (0,2,-3), Y first wins
			// over X, then Z (3 > 2) wins, giving 2.
			int largest = 0;

			if (adirection.Y > adirection.X)
				largest = 1;

			if (adirection.Z > Math.Max(adirection.X, adirection.Y))
				largest = 2;

			System.Numerics.Vector3 tv0 = v0 - point;
			System.Numerics.Vector3 tv1 = v1 - point;
			System.Numerics.Vector3 tv2 = v2 - point;

			if (largest == 0)
			{
				// Dividing by the largest component keeps dy and dz within [-1,1].
				float idirection = 1.0f / direction.X;

				float dz = direction.Z * idirection;
				float dy = direction.Y * idirection;

				// Each vertex's other two coordinates lose the amount the ray travels at that
				// vertex's X. Every point on the ray then maps to (0,0) in this 2D frame.
				float t0x = tv0.Y - dy * tv0.X;
				float t0y = tv0.Z - dz * tv0.X;

				float t1x = tv1.Y - dy * tv1.X;
				float t1y = tv1.Z - dz * tv1.X;

				float t2x = tv2.Y - dy * tv2.X;
				float t2y = tv2.Z - dz * tv2.X;

				// Each e is a 2D cross product of two projected vertices, twice the signed area of
				// the triangle they form with the origin. The origin is inside when all three
				// share a sign.
				float e2 = t2x * t1y - t2y * t1x;
				float e0 = t0x * t2y - t0y * t2x;
				float e1 = t1x * t0y - t1y * t0x;

				// True when no e is negative or no e is positive, so both windings are accepted. A
				// zero, meaning the ray passes through an edge or vertex, counts as inside.
				return (!(e0 < 0.0f || e1 < 0.0f || e2 < 0.0f) || !(e0 > 0.0f || e1 > 0.0f || e2 > 0.0f));
			}
			else if (largest == 1)
			{
				float idirection = 1.0f / direction.Y;

				float dz = direction.Z * idirection;
				float dx = direction.X * idirection;

				float t0x = tv0.Z - dz * tv0.Y;
				float t0y = tv0.X - dx * tv0.Y;

				float t1x = tv1.Z - dz * tv1.Y;
				float t1y = tv1.X - dx * tv1.Y;

				float t2x = tv2.Z - dz * tv2.Y;
				float t2y = tv2.X - dx * tv2.Y;

				float e2 = t2x * t1y - t2y * t1x;
				float e0 = t0x * t2y - t0y * t2x;
				float e1 = t1x * t0y - t1y * t0x;

				return (!(e0 < 0.0f || e1 < 0.0f || e2 < 0.0f) || !(e0 > 0.0f || e1 > 0.0f || e2 > 0.0f));
			}
			else
			{
				float idirection = 1.0f / direction.Z;

				float dy = direction.Y * idirection;
				float dx = direction.X * idirection;

				float t0x = tv0.X - dx * tv0.Z;
				float t0y = tv0.Y - dy * tv0.Z;

				float t1x = tv1.X - dx * tv1.Z;
				float t1y = tv1.Y - dy * tv1.Z;

				float t2x = tv2.X - dx * tv2.Z;
				float t2y = tv2.Y - dy * tv2.Z;

				float e2 = t2x * t1y - t2y * t1x;
				float e0 = t0x * t2y - t0y * t2x;
				float e1 = t1x * t0y - t1y * t0x;

				return (!(e0 < 0.0f || e1 < 0.0f || e2 < 0.0f) || !(e0 > 0.0f || e1 > 0.0f || e2 > 0.0f));
			}
		}

		/// <summary>
		/// The .vec values are passed as System.Numerics.Vector3 to the shared test.
		/// </summary>
		public static bool RayTriangleIntersection(in vec3 point, in vec3 direction, in vec3 v0, in vec3 v1, in vec3 v2)
		{
			return ray_triangle_intersection(point.vec, direction.vec, v0.vec, v1.vec, v2.vec);
		}

		public static bool LinePlaneIntersection(in vec3 p0, in vec3 p1, in vec3 plane_point, in vec3 plane_normal)
		{
			// w = -Dot(point, normal) makes Dot(normal, x) + w zero for any x on the plane. For
			// point (0,0,5) and normal (0,0,1) the plane is (0,0,1,-5), and (1,2,5) gives 5 - 5 =
			// 0.
			float w = -Dot(plane_point, plane_normal);
			vec4 plane = new vec4(plane_normal, w);

			return LinePlaneIntersection(p0, p1, plane);
		}

		public static bool LinePlaneIntersection(in dvec3 p0, in dvec3 p1, in dvec3 plane_point, in dvec3 plane_normal)
		{
			double w = -Dot(plane_point, plane_normal);
			dvec4 plane = new dvec4(plane_normal, w);

			return LinePlaneIntersection(p0, p1, plane);
		}

		public static bool LinePlaneIntersection(in vec3 p0, in vec3 p1, in vec3 plane_point, in vec3 plane_normal, out vec3 ret)
		{
			float w = -Dot(plane_point, plane_normal);
			vec4 plane = new vec4(plane_normal, w);

			return LinePlaneIntersection(p0, p1, plane, out ret);
		}

		public static bool LinePlaneIntersection(in dvec3 p0, in dvec3 p1, in dvec3 plane_point, in dvec3 plane_normal, out dvec3 ret)
		{
			double w = -Dot(plane_point, plane_normal);
			dvec4 plane = new dvec4(plane_normal, w);

			return LinePlaneIntersection(p0, p1, plane, out ret);
		}

		/// <summary>
		/// Solves Dot(normal, point + direction*t) + w = 0 for t. Example: point at the origin,
		/// direction (0,0,2), plane (0,0,1,-5): divisor 2, t = 2.5, which is the point (0,0,5).
		/// Only t &gt;= 0, a plane at or ahead of the origin, counts.
		/// </summary>
		public static bool RayPlaneIntersection(in vec3 point, in vec3 direction, in vec4 plane)
		{
			vec3 normal = plane.xyz;
			float divisor = Dot(direction, normal);
			// A ray parallel to the plane within EPSILON returns false, even when it lies in the
			// plane.
			if (Abs(divisor) < EPSILON)
				return false;

			float t = -(plane.w + Dot(point, normal)) / divisor;

			return t >= 0.0f;
		}

		public static bool RayPlaneIntersection(in dvec3 point, in dvec3 direction, in dvec4 plane)
		{
			dvec3 normal = plane.xyz;
			double divisor = Dot(direction, normal);
			if (Abs(divisor) < EPSILON)
				return false;

			double t = -(plane.w + Dot(point, normal)) / divisor;

			return t >= 0.0;
		}

		// Gives t with Dot(plane, point + direction * t) = 0, as RayPlaneIntersection computes it,
		// and false with t = 0 when direction is parallel to the plane.
		private static bool plane_intersection(in vec3 point, in vec3 direction, in vec4 plane, out float t)
		{
			float divisor = Dot(direction, plane.xyz);
			// A parallel direction yields t = 0, so callers that build ret from t get the start
			// point instead of a division by a near-zero divisor.
			t = Abs(divisor) < EPSILON ? 0.0f : -Dot(plane, point) / divisor;
			return Abs(divisor) >= EPSILON;
		}

		private static bool plane_intersection(in dvec3 point, in dvec3 direction, in dvec4 plane, out double t)
		{
			double divisor = Dot(direction, plane.xyz);
			t = Abs(divisor) < EPSILON ? 0.0 : -Dot(plane, point) / divisor;
			return Abs(divisor) >= EPSILON;
		}

		public static bool RayPlaneIntersection(in vec3 point, in vec3 direction, in vec4 plane, out vec3 ret)
		{
			// ret is always written, also on a miss: it is the start point when parallel, and the
			// point behind the origin when t < 0.
			bool hit = plane_intersection(point, direction, plane, out float t) && t >= 0.0f;
			ret = point + direction * t;
			return hit;
		}

		public static bool RayPlaneIntersection(in dvec3 point, in dvec3 direction, in dvec4 plane, out dvec3 ret)
		{
			bool hit = plane_intersection(point, direction, plane, out double t) && t >= 0.0;
			ret = point + direction * t;
			return hit;
		}

		/// <summary>
		/// A line through p0 and p1 accepts any t, with t=0 at p0 and t=1 at p1. Only a direction
		/// parallel to the plane returns false, and so does p0 equal to p1, whose direction is
		/// zero.
		/// </summary>
		public static bool LinePlaneIntersection(in vec3 p0, in vec3 p1, in vec4 plane) => plane_intersection(p0, p1 - p0, plane, out float _);

		public static bool LinePlaneIntersection(in dvec3 p0, in dvec3 p1, in dvec4 plane) => plane_intersection(p0, p1 - p0, plane, out double _);

		public static bool LinePlaneIntersection(in vec3 p0, in vec3 p1, in vec4 plane, out vec3 ret)
		{
			bool hit = plane_intersection(p0, p1 - p0, plane, out float t);
			// As with rays, ret is p0 when the line is parallel to the plane.
			ret = p0 + (p1 - p0) * t;
			return hit;
		}

		public static bool LinePlaneIntersection(in dvec3 p0, in dvec3 p1, in dvec4 plane, out dvec3 ret)
		{
			bool hit = plane_intersection(p0, p1 - p0, plane, out double t);
			ret = p0 + (p1 - p0) * t;
			return hit;
		}

		/// <summary>
		/// Forwards to the out overload and discards the point.
		/// </summary>
		public static bool SegmentPlaneIntersection(in vec3 p0, in vec3 p1, in vec4 plane) => SegmentPlaneIntersection(p0, p1, plane, out vec3 _);

		public static bool SegmentPlaneIntersection(in dvec3 p0, in dvec3 p1, in dvec4 plane) => SegmentPlaneIntersection(p0, p1, plane, out dvec3 _);

		public static bool SegmentPlaneIntersection(in vec3 p0, in vec3 p1, in vec4 plane, out vec3 ret)
		{
			// A segment accepts only 0 <= t <= 1. From p0 (0,0,0) to p1 (0,0,10) across the plane
			// z=5, t is 0.5 and the hit is (0,0,5).
			bool hit = plane_intersection(p0, p1 - p0, plane, out float t) && t >= 0.0f && t <= 1.0f;
			ret = p0 + (p1 - p0) * t;
			return hit;
		}

		public static bool SegmentPlaneIntersection(in dvec3 p0, in dvec3 p1, in dvec4 plane, out dvec3 ret)
		{
			bool hit = plane_intersection(p0, p1 - p0, plane, out double t) && t >= 0.0 && t <= 1.0;
			ret = p0 + (p1 - p0) * t;
			return hit;
		}

		/// <summary>
		/// Point-and-normal forms for rays and segments build the same vec4 plane as
		/// LinePlaneIntersection and forward to the vec4 overloads.
		/// </summary>
		public static bool RayPlaneIntersection(in vec3 point, in vec3 direction, in vec3 plane_point, in vec3 plane_normal)
		{
			float w = -Dot(plane_point, plane_normal);
			vec4 plane = new vec4(plane_normal, w);

			return RayPlaneIntersection(point, direction, plane);
		}

		public static bool RayPlaneIntersection(in dvec3 point, in dvec3 direction, in dvec3 plane_point, in dvec3 plane_normal)
		{
			double w = -Dot(plane_point, plane_normal);
			dvec4 plane = new dvec4(plane_normal, w);

			return RayPlaneIntersection(point, direction, plane);
		}

		public static bool RayPlaneIntersection(in vec3 point, in vec3 direction, in vec3 plane_point, in vec3 plane_normal, out vec3 ret)
		{
			float w = -Dot(plane_point, plane_normal);
			vec4 plane = new vec4(plane_normal, w);

			return RayPlaneIntersection(point, direction, plane, out ret);
		}

		public static bool RayPlaneIntersection(in dvec3 point, in dvec3 direction, in dvec3 plane_point, in dvec3 plane_normal, out dvec3 ret)
		{
			double w = -Dot(plane_point, plane_normal);
			dvec4 plane = new dvec4(plane_normal, w);

			return RayPlaneIntersection(point, direction, plane, out ret);
		}

		public static bool SegmentPlaneIntersection(in vec3 p0, in vec3 p1, in vec3 plane_point, in vec3 plane_normal)
		{
			float w = -Dot(plane_point, plane_normal);
			vec4 plane = new vec4(plane_normal, w);

			return SegmentPlaneIntersection(p0, p1, plane);
		}

		public static bool SegmentPlaneIntersection(in dvec3 p0, in dvec3 p1, in dvec3 plane_point, in dvec3 plane_normal)
		{
			double w = -Dot(plane_point, plane_normal);
			dvec4 plane = new dvec4(plane_normal, w);

			return SegmentPlaneIntersection(p0, p1, plane);
		}

		public static bool SegmentPlaneIntersection(in vec3 p0, in vec3 p1, in vec3 plane_point, in vec3 plane_normal, out vec3 ret)
		{
			float w = -Dot(plane_point, plane_normal);
			vec4 plane = new vec4(plane_normal, w);

			return SegmentPlaneIntersection(p0, p1, plane, out ret);
		}

		public static bool SegmentPlaneIntersection(in dvec3 p0, in dvec3 p1, in dvec3 plane_point, in dvec3 plane_normal, out dvec3 ret)
		{
			double w = -Dot(plane_point, plane_normal);
			dvec4 plane = new dvec4(plane_normal, w);

			return SegmentPlaneIntersection(p0, p1, plane, out ret);
		}

		/// <summary>
		/// Sorts the vertices by y and splits the triangle at v1.y into an upper part (v0 to v1)
		/// and a lower part (v1 to v2). Pixels are sampled at integer (x, y), rows and columns are
		/// clamped to [y0,y1) and [x0,x1), and the shader receives the sorted vertices, not the
		/// caller's order.
		/// </summary>
		public static void TriangleRasterize(vec2 v0, vec2 v1, vec2 v2, int x0, int y0, int x1, int y1, in TriangleRasterizeShader shader)
		{
			// sort v0, v1 and v2 in a way that v0.y < v1.y < v2.y
			if (v0.y > v1.y)
				(v0, v1) = (v1, v0);
			if (v0.y > v2.y)
				(v0, v2) = (v2, v0);
			if (v1.y > v2.y)
				(v1, v2) = (v2, v1);

			int min1 = MathLib.CeilToInt(v0.y);
			int max1 = MathLib.CeilToInt(v1.y);
			int max2 = MathLib.CeilToInt(v2.y);

			float dx10 = v1.x - v0.x;
			float dy10 = v1.y - v0.y;

			float dx20 = v2.x - v0.x;
			float dy20 = v2.y - v0.y;

			float dx21 = v2.x - v1.x;
			float dy21 = v2.y - v1.y;

			// det is twice the signed area. Triangles with zero area within EPSILON draw nothing.
			float det = dx20 * dy10 - dy20 * dx10;
			if (MathLib.Abs(det) <= MathLib.EPSILON)
				return;
			float idet = 1.0f / det;

			{
				// Both reciprocals are zero when this part has no height. Saturate then yields 0,
				// and both edges sit at v0.x.
				float dx_recip = (dy20 > 0.0f && dy10 > 0.0f) ? 1.0f / dy20 : 0.0f;
				float dy_recip = (dy20 > 0.0f && dy10 > 0.0f) ? 1.0f / dy10 : 0.0f;

				int begin = MathLib.Clamp(min1, y0, y1);
				int end = MathLib.Clamp(max1, y0, y1);

				// Rows run from ceil of the upper y inclusive to ceil of the lower y exclusive. A
				// row exactly at v1.y is drawn by the second loop, not twice.
				for (int y = begin; y < end; y++)
				{
					// Saturate keeps each edge parameter in [0,1], so rows past an edge's span do
					// not extrapolate beyond its end vertex.
					int x_begin = MathLib.CeilToInt(v0.x + dx20 * MathLib.Saturate((y - v0.y) * dx_recip));
					int x_end = MathLib.CeilToInt(v0.x + dx10 * MathLib.Saturate((y - v0.y) * dy_recip));

					x_begin = MathLib.Clamp(x_begin, x0, x1);
					x_end = MathLib.Clamp(x_end, x0, x1);

					// Which edge lies left depends on the side v1 is on, so the span ends are
					// ordered before the exclusive x loop.
					if (x_begin > x_end)
					{
						(x_begin, x_end) = (x_end, x_begin);
					}
					for (int x = x_begin; x < x_end; x++)
					{
						// u is the weight of v1 and v. is the weight of v2. Example: v0=(0,0),
						// v1=(0,2), v2=(2,2) give det=4; pixel (0,1) gets u=0.5, v=0, halfway
						// along edge v0-v1.
						float u = ((y - v0.y) * dx20 - (x - v0.x) * dy20) * idet;
						float v = ((x - v0.x) * dy10 - (y - v0.y) * dx10) * idet;

						// du and dv are the constant changes of u and v per unit step in x and in
						// y, the same for every pixel of the triangle.
						vec2 du = default(vec2);
						vec2 dv = default(vec2);
						du.x = -dy20 * idet;
						dv.x = dy10 * idet;
						du.y = dx20 * idet;
						dv.y = -dx10 * idet;

						shader(v0, v1, v2, x, y, u, v, du, dv);
					}
				}
			}

			// Skipped when v1 and v2 share a y, because the lower part then has no rows.
			if (MathLib.Abs(det) > 0.0f && MathLib.Abs(dy21) > 0.0f)
			{
				float dx_recip = dy20 != 0.0f ? (1.0f / dy20) : 0.0f;
				float dy_recip = dy21 != 0.0f ? (1.0f / dy21) : 0.0f;

				int begin = MathLib.Clamp(max1, y0, y1);
				int end = MathLib.Clamp(max2, y0, y1);

				for (int y = begin; y < end; y++)
				{
					int x_begin = MathLib.CeilToInt(v0.x + dx20 * MathLib.Saturate((y - v0.y) * dx_recip));
					// The second edge now runs from v1 to v2, while the long edge v0 to v2
					// continues from the upper part.
					int x_end = MathLib.CeilToInt(v1.x + dx21 * MathLib.Saturate((y - v1.y) * dy_recip));

					x_begin = MathLib.Clamp(x_begin, x0, x1);
					x_end = MathLib.Clamp(x_end, x0, x1);

					if (x_begin > x_end)
					{
						(x_begin, x_end) = (x_end, x_begin);
					}
					for (int x = x_begin; x < x_end; x++)
					{
						float u = ((y - v0.y) * dx20 - (x - v0.x) * dy20) * idet;
						float v = ((x - v0.x) * dy10 - (y - v0.y) * dx10) * idet;

						vec2 du = default(vec2);
						vec2 dv = default(vec2);
						du.x = -dy20 * idet;
						dv.x = dy10 * idet;
						du.y = dx20 * idet;
						dv.y = -dx10 * idet;

						shader(v0, v1, v2, x, y, u, v, du, dv);
					}
				}
			}
		}

		/// <summary>
		/// Reverses the list in place only when its signed area is negative. It returns true only
		/// when it reversed. Fewer than three points, or an already non-negative area, leave the
		/// list untouched and return false.
		/// </summary>
		public static bool SetPolygonToCCW(System.Collections.Generic.List<vec2> points)
		{
			if (points.Count < 3)
				return false;

			if (!PolygonIsOrientedClockwise(points))
				return false;

			int size = points.Count;
			// Swaps mirror pairs across the first half; with an odd count the middle point stays
			// put.
			for (int i = 0; i < size / 2; i++)
			{
				vec2 tmp = points[i];
				points[i] = points[size - i - 1];
				points[size - i - 1] = tmp;
			}
			return true;
		}

		/// <summary>
		/// Ear clipping over a copy of the points. A parallel list maps each remaining position
		/// back to its index in points, so the emitted triangles always refer to the caller's list.
		/// </summary>
		public static void TriangulatePolygon(System.Collections.Generic.List<vec2> points, System.Collections.Generic.List<ushort> indices, bool append_to_result = false)
		{
			if (!append_to_result)
				indices.Clear();

			if (points.Count < 3)
				return;

			// Exactly three points are emitted as 0,1,2 with no orientation check.
			if (points.Count == 3)
			{
				indices.Add(0);
				indices.Add(1);
				indices.Add(2);
			}
			else
			{
				System.Collections.Generic.List<vec2> points_copy = new System.Collections.Generic.List<vec2>(points);
				System.Collections.Generic.List<ushort> vertices = new System.Collections.Generic.List<ushort>();
				bool done;
				for (int i = 0; i < points_copy.Count; i++)
				{
					vertices.Add((ushort)i);
				}
				do
				{
					done = false;
					int fc = 0;
					while (fc < points_copy.Count)
					{
						int pc = fc - 1;
						if (pc < 0) pc += points_copy.Count;
						int nc = (fc + 1) % points_copy.Count;

						// make sure our current points are oriented counter-clockwise
						if (Sign(points_copy[nc], points_copy[pc], points_copy[fc]) >= 0.0f)
						{
							fc++;
							continue;
						}
						bool have_points_in_triangle = false;
						// Any other remaining point inside the candidate triangle would leave it
						// uncovered or overlapped, so the corner is skipped.
						for (int j = 0; j < points_copy.Count; j++)
						{
							if (j != pc && j != fc && j != nc &&
								PointTriangleInside(points_copy[j], points_copy[pc], points_copy[fc], points_copy[nc]))
							{
								have_points_in_triangle = true;
								break;
							}
						}
						if (have_points_in_triangle)
						{
							fc++;
							continue;
						}

						done = true;
						indices.Add(vertices[pc]);
						indices.Add(vertices[fc]);
						indices.Add(vertices[nc]);

						// After removal the next point shifts into position fc. The decrement and
						// increment cancel out, so that point is tried next.
						points_copy.RemoveAt(fc);
						vertices.RemoveAt(fc);
						fc--;

						fc++;
						continue;
					}
				} while (done && points_copy.Count > 2);
			}
		}

		public static void FindIntersection(vec2 p1, vec2 p2, vec2 p3, vec2 p4, out bool lines_intersect, out bool segments_intersect, out vec2 intersection, out vec2 close_p1, out vec2 close_p2)
		{
			// Get the segments' parameters.
			float dx12 = p2.x - p1.x;
			float dy12 = p2.y - p1.y;
			float dx34 = p4.x - p3.x;
			float dy34 = p4.y - p3.y;
			// Solve for t1 and t2
			float denominator = (dy12 * dx34 - dx12 * dy34);
			// t1 and t2 are the positions along p1-p2 and p3-p4. Example: p1(0,0), p2(2,0),
			// p3(1,-1), p4(1,1) give denominator -4 and t1 = t2 = 0.5, which meets at (1,0). A
			// zero denominator, meaning parallel or degenerate lines, is marked with INFINITY.
			float t1 = denominator != 0.0f ? ((p1.x - p3.x) * dy34 + (p3.y - p1.y) * dx34) / denominator : INFINITY;
			// Catches the zero-denominator marker and fills every output with zeros or false.
			if (t1 >= INFINITY)
			{
				lines_intersect = false;
				segments_intersect = false;
				intersection = vec2.ZERO;
				close_p1 = vec2.ZERO;
				close_p2 = vec2.ZERO;
			}
			else
			{
				lines_intersect = true;
				float t2 = ((p3.x - p1.x) * dy12 + (p1.y - p3.y) * dx12) / -denominator;
				// Find the point of intersection.
				intersection = new vec2(p1.x + dx12 * t1, p1.y + dy12 * t1);
				// The segments intersect if 0 <= t1 <= 1 and 0 <= t2 <= 1.
				segments_intersect = ((t1 >= 0.0f) && (t1 <= 1.0f) && (t2 >= 0.0f) && (t2 <= 1.0f));
				// Find the closest points on the segments.
				if (t1 < 0.0f) t1 = 0.0f;
				else if (t1 > 1.0f) t1 = 1.0f;

				if (t2 < 0.0f) t2 = 0.0f;
				else if (t2 > 1.0f) t2 = 1.0f;

				// The outputs are the points at the clamped parameters, one on each segment.
				close_p1 = new vec2(p1.x + dx12 * t1, p1.y + dy12 * t1);
				close_p2 = new vec2(p3.x + dx34 * t2, p3.y + dy34 * t2);
			}
		}

		public static bool PolygonIsOrientedClockwise(System.Collections.Generic.List<vec2> points)
		{
			// A negative area means clockwise. Zero area, including lists with fewer than two
			// points, counts as not clockwise.
			return GetPolygonAreaSigned(points) < 0;
		}

		public static float GetPolygonAreaSigned(System.Collections.Generic.List<vec2> points)
		{
			float area = 0.0f;
			int count = points.Count;
			if (count <= 1)
				return 0.0f;
			for (int i = 0; i < count - 1; i++)
			{
				// Trapezoid form of the shoelace sum, one term per edge. For
				// (0,0),(0,1),(1,1),(1,0) the terms are 0, 1, 0 and the closing 0, so the area is
				// +1.
				area += (points[i + 1].x - points[i].x) * (points[i + 1].y + points[i].y) / 2;
			}
			// The closing edge from the last point back to the first; with two points it cancels
			// the single edge, giving 0.
			area += (points[0].x - points[count - 1].x) * (points[0].y + points[count - 1].y) / 2;

			return area;
		}

		public static float GetPolygonArea(System.Collections.Generic.List<vec2> points)
		{
			float area = GetPolygonAreaSigned(points);
			return Abs(area);
		}

		public static float GetTriangleArea(vec2 p1, vec2 p2, vec2 p3)
		{
			// Half the cross product of p1-p3 and p2-p3, signed by winding. For p1(1,0), p2(0,1),
			// p3(0,0) it is 0.5.
			float area = (p1.x - p3.x) * (p2.y - p3.y) - (p2.x - p3.x) * (p1.y - p3.y);
			return area / 2.0f;
		}

		public static float Sign(vec2 point, vec2 segment_p1, vec2 segment_p2)
		{
			// Cross product of (point - segment_p2) and (segment_p1 - segment_p2). Its sign tells
			// which side of the line the point lies on, and it is zero when the three are
			// collinear.
			return (point.x - segment_p2.x) * (segment_p1.y - segment_p2.y) - (segment_p1.x - segment_p2.x) * (point.y - segment_p2.y);
		}

		public static bool PointTriangleInside(vec2 point, vec2 v0, vec2 v1, vec2 v2)
		{
			// Inside when all three edge signs agree, for either winding. A point on an edge has
			// Sign 0, which groups with the non-negative side.
			bool b1 = Sign(point, v0, v1) < 0.0f;
			bool b2 = Sign(point, v1, v2) < 0.0f;
			bool b3 = Sign(point, v2, v0) < 0.0f;

			return ((b1 == b2) && (b2 == b3));
		}
	}
}
