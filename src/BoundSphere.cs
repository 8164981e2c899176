using System;
using System.Runtime.InteropServices;

namespace Dravorix
{
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode, Pack = 16)]
	public partial struct BoundSphere : IEquatable<BoundSphere>
	{
		/// <summary>
		/// Center is packed in xyz and the radius in w, so one copy of this vec4 moves the whole
		/// sphere.
		/// </summary>
		public vec4 data;

		/// <summary>
		/// Sphere center.
		/// </summary>
		public vec3 Center
		{
			readonly get {return data.xyz; }
			set { data.xyz = value; }
		}

		/// <summary>
		/// Sphere radius; should be positive.
		/// </summary>
		public float Radius
		{
			readonly get { return data.w; }
			set { data.w = value; }
		}

		/// <summary>
		/// Radius is greater than zero.
		/// </summary>
		public bool Valid { get { return Radius > 0.0f; } }

		/// <summary>
		/// BoundSphere class constructor.
		/// </summary>
		/// <param name="center"></param>
		/// <param name="radius"></param>
		public BoundSphere(in vec3 center, in float radius)
		{
			data.vec.X = center.x;
			data.vec.Y = center.y;
			data.vec.Z = center.z;
			data.vec.W = radius;
		}

		/// <summary>
		/// Copies Bound sphere.
		/// </summary>
		/// <param name="bs"></param>
		public BoundSphere(in BoundSphere bs)
		{
			data = bs.data;
		}

		/// <summary>
		/// Copies sphere and multiples it on a single precision 4x4 rotation/scale/translation matrix.
		/// </summary>
		/// <param name="bs"></param>
		/// <param name="transform"></param>
		public BoundSphere(in BoundSphere bs, in mat4 transform)
		{
			data = bs.data;
			// The source data is copied before the transform, because SetTransform works on this
			// sphere in place.
			SetTransform(in transform);
		}

		/// <summary>
		/// Copies sphere and multiples it on a double precision 4x4 rotation/scale/translation matrix.
		/// </summary>
		/// <param name="bs"></param>
		/// <param name="transform"></param>
		public BoundSphere(in BoundSphere bs, in dmat4 transform)
		{
			data = bs.data;
			SetTransform(in transform);
		}

		/// <summary>
		/// Copies bound sphere with double precision.
		/// </summary>
		/// <param name="bs"></param>
		public BoundSphere(in WorldBoundSphere bs)
		{
			// The double precision data is narrowed to float, so large world coordinates lose
			// precision here.
			data = (vec4)bs.data;
		}

		/// <summary>
		/// Sets bound sphere with double precision.
		/// </summary>
		/// <param name="bs"></param>
		public void Set(in WorldBoundSphere bs)
		{
			data = (vec4)bs.data;
		}

		/// <summary>
		/// Multiplies bound sphere and single precision 4x4 matrix.
		/// </summary>
		/// <param name="m"></param>
		/// <param name="bs"></param>
		/// <returns></returns>
		public static BoundSphere operator *(in mat4 m, in BoundSphere bs) => new BoundSphere(in bs, in m);

		/// <summary>
		/// Multiplies bound sphere and double precision 4x4 matrix.
		/// </summary>
		/// <param name="m"></param>
		/// <param name="bs"></param>
		/// <returns></returns>
		public static BoundSphere operator *(in dmat4 m, in BoundSphere bs) => new BoundSphere(in bs, in m);
	
		/// <summary>
		/// Sets Sphere.
		/// </summary>
		/// <param name="center"></param>
		/// <param name="radius"></param>
		public void Set(in vec3 center, in float radius)
		{
			data.x = center.x;
			data.y = center.y;
			data.z = center.z;
			data.w = radius;
		}

		/// <summary>
		/// Sets sphere.
		/// </summary>
		/// <param name="bs"></param>
		public void Set(in BoundSphere bs)
		{
			data = bs.data;
		}

		/// <summary>
		/// Sets sphere and multiples it on a single precision 4x4 rotation/scale/translation matrix.
		/// </summary>
		/// <param name="bs"></param>
		/// <param name="transform"></param>
		public void Set(in BoundSphere bs, in mat4 transform)
		{
			data = bs.data;
			SetTransform(in transform);
		}

		/// <summary>
		///  Sets sphere and multiples it on a double precision 4x4 rotation/scale/translation matrix.
		/// </summary>
		/// <param name="bs"></param>
		/// <param name="transform"></param>
		public void Set(in BoundSphere bs, in dmat4 transform)
		{
			data = bs.data;
			SetTransform(in transform);
		}

		/// <summary>
		/// Clears sphere data.
		/// </summary>
		public void Clear()
		{
			data.x = data.y = data.z = 0.0f;
			// A radius of -1 makes Valid false, so every checked query treats a cleared sphere as
			// empty.
			data.w = -1.0f;
		}

		/// <summary>
		/// Equality comparison on a near zero epsilon of vectors: Check this bound with epsilon precision for this and Word bounding box.
		/// </summary>
		/// <param name="other"></param>
		/// <returns></returns>
		public bool Equals(BoundSphere other)
		{
			// Equals uses a fixed tolerance of 1e-6, so two spheres that differ by less than that
			// can compare equal.
			return MathLib.Equals(in this, in other, MathLib.EPSILON);
		}

		/// <summary>
		/// Equality comparison on a near zero epsilon of vectors: Check this bound with epsilon precision for this and Word bounding box.
		/// </summary>
		/// <param name="other"></param>
		/// <returns></returns>
		public bool EqualsNearly(in BoundSphere other, in float epsilon = MathLib.EPSILON)
		{
			return MathLib.EqualsNearly(in this, in other, in epsilon);
		}

		/// <summary>
		/// Equality comparison on a near zero epsilon of vectors: User input object and Word bounding box.
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		public override bool Equals(object obj)
		{
			// Any other type, including WorldBoundSphere, returns false before the tolerance
			// comparison.
			if (!(obj is BoundSphere)) return false;
			return MathLib.Equals(in this, (BoundSphere)obj, MathLib.EPSILON);
		}

		public override int GetHashCode()
		{
			// The hash comes from the exact vec4, so spheres that Equals accepts within tolerance
			// may still hash differently and land in different hash buckets.
			return data.GetHashCode();
		}

		/// <summary>
		/// Multiplies sphere and a single precision 4x4 matrix.
		/// </summary>
		/// <param name="transform"></param>
		public void SetTransform(in mat4 transform)
		{
			// The center moves with the matrix, and the radius grows by the longest axis column,
			// which is the largest scale of a rotation/scale/translation matrix.
			float scale = MathLib.Max(MathLib.Max(new vec3(transform.m00, transform.m10, transform.m20).Length2,
				new vec3(transform.m01, transform.m11, transform.m21).Length2),
				new vec3(transform.m02, transform.m12, transform.m22).Length2);
			Center = MathLib.Mul(in transform, Center);
			Radius *= MathLib.Sqrt(scale);
		}

		/// <summary>
		/// Multiplies sphere and a double precision 4x4 matrix, double version.
		/// </summary>
		/// <param name="transform"></param>
		public void SetTransform(in dmat4 transform)
		{
			// The double matrix is narrowed to a float matrix first, so the result has single
			// precision.
			SetTransform((mat4)transform);
		}

		/// <summary>
		/// Method check if a this sphere is inside another sphere, and return result as boolean value.
		/// </summary>
		/// <param name="point"></param>
		/// <returns></returns>
		public bool Inside(in vec3 point) => Valid && InsideValid(in point);

		/// <summary>
		/// Method check if this sphere is inside another spheres, and return result as boolean value.
		/// </summary>
		/// <param name="point">Spheres center.</param>
		/// <param name="radius">Spheres radius.</param>
		/// <returns></returns>
		public bool Inside(in vec3 point, in float radius) => Valid && InsideValid(in point, radius);

		/// <summary>
		/// Method check if a point is inside a valid sphere, and return result as boolean value.
		/// </summary>
		/// <param name="point"></param>
		/// <returns></returns>
		public bool InsideValid(in vec3 point) => (point - Center).Length2 <= Radius * Radius;

		/// <summary>
		/// Method check if a valid sphere overlaps another sphere, and return result as boolean value.
		/// </summary>
		/// <param name="point">Spheres center.</param>
		/// <param name="radius">Spheres radius.</param>
		/// <returns></returns>
		public bool InsideValid(in vec3 point, float radius) => (point - Center).Length2 < (Radius + radius) * (Radius + radius);

		/// <summary>
		/// Method check if this sphere is inside a bounding box with specified values, and return result as boolean value.
		/// </summary>
		/// <param name="min"></param>
		/// <param name="max"></param>
		/// <returns></returns>
		public bool Inside(in vec3 min, in vec3 max) => Valid && InsideValid(in min, in max);

		/// <summary>
		/// Method check if a valid sphere is inside a bounding box with specified values, and return result as boolean value.
		/// </summary>
		/// <param name="min"></param>
		/// <param name="max"></param>
		/// <returns></returns>
		public bool InsideValid(in vec3 min, in vec3 max)
		{
			// Offset runs from the sphere center to the nearest point of the box, with zero on
			// each axis where the center lies within the box range.
			vec3 offset = new vec3();
			if (min.x > data.x) offset.x = min.x - data.x;
			else if (max.x < data.x) offset.x = max.x - data.x;
			else offset.x = 0.0f;
			if (min.y > data.y) offset.y = min.y - data.y;
			else if (max.y < data.y) offset.y = max.y - data.y;
			else offset.y = 0.0f;
			if (min.z > data.z) offset.z = min.z - data.z;
			else if (max.z < data.z) offset.z = max.z - data.z;
			else offset.z = 0.0f;

			// Squared lengths are compared to avoid a square root, and the strict less-than means
			// a box that only touches the surface does not count as overlap. For example, with
			// center (0,0,0), radius 2 and box min (1,1,1), the offset is (1,1,1), Length2 is 3
			// and 3 < 4, so they overlap.
			return offset.Length2 < Radius * Radius;
		}

		/// <summary>
		/// Method check if a sphere is inside another sphere, and return result as boolean value.
		/// </summary>
		/// <param name="bs"></param>
		/// <returns></returns>
		public bool Inside(in BoundSphere bs)
		{
			// Both spheres must have a positive radius. An invalid one gives false without any
			// geometry test.
			return (Valid && bs.Valid) && InsideValid(bs.Center, bs.Radius);
		}

		/// <summary>
		/// Method check if a sphere is inside a bounding box, and return result as boolean value.
		/// </summary>
		/// <param name="bb"></param>
		/// <returns></returns>
		public bool Inside(in BoundBox bb)
		{
			// Checking bb.Valid first stops a cleared box, whose minimum is larger than its
			// maximum, from being tested at all.
			return (Valid && bb.Valid) && InsideValid(bb.minimum, bb.maximum);
		}

		/// <summary>
		/// Method check if a sphere is inside another sphere, and return result as boolean value.
		/// </summary>
		/// <param name="bs"></param>
		/// <returns></returns>
		public bool InsideValid(in BoundSphere bs)
		{
			return InsideValid(bs.Center, bs.Radius);
		}

		/// <summary>
		/// Method check if a valid sphere is inside a bounding box, and return result as boolean value.
		/// </summary>
		/// <param name="bb"></param>
		/// <returns></returns>
		public bool InsideValid(in BoundBox bb) => InsideValid(bb.minimum, bb.maximum);

		/// <summary>
		/// Method check if other sphere is fully inside this sphere, and return result as boolean value.
		/// </summary>
		/// <param name="bs"></param>
		/// <returns></returns>
		public bool InsideAll(in BoundSphere bs) => Valid && bs.Valid && InsideAllValid(in bs);

		/// <summary>
		/// Method check if other bounding box is fully inside this sphere, and return result as boolean value
		/// </summary>
		/// <param name="bb"></param>
		/// <returns></returns>
		public bool InsideAll(in BoundBox bb) =>  Valid && bb.Valid && InsideAllValid(in bb);

		/// <summary>
		/// Method check if a valid other sphere is fully inside this sphere, and return result as boolean value.
		/// </summary>
		/// <param name="bs"></param>
		/// <returns></returns>
		public bool InsideAllValid(in BoundSphere bs) => (bs.Center - Center).Length + bs.Radius <= Radius;

		/// <summary>
		/// Method check if a valid other bounding box is fully inside this sphere, and return result as boolean value.
		/// </summary>
		/// <param name="bb"></param>
		/// <returns></returns>
		public bool InsideAllValid(in BoundBox bb)
		{
			// The box lies fully inside the sphere only when all eight corners are inside, because
			// a sphere is convex.
			if (!InsideValid(new vec3(bb.minimum.x, bb.minimum.y, bb.minimum.z))) return false;
			if (!InsideValid(new vec3(bb.maximum.x, bb.minimum.y, bb.minimum.z))) return false;
			if (!InsideValid(new vec3(bb.minimum.x, bb.maximum.y, bb.minimum.z))) return false;
			if (!InsideValid(new vec3(bb.maximum.x, bb.maximum.y, bb.minimum.z))) return false;

			if (!InsideValid(new vec3(bb.minimum.x, bb.minimum.y, bb.maximum.z))) return false;
			if (!InsideValid(new vec3(bb.maximum.x, bb.minimum.y, bb.maximum.z))) return false;
			if (!InsideValid(new vec3(bb.minimum.x, bb.maximum.y, bb.maximum.z))) return false;
			if (!InsideValid(new vec3(bb.maximum.x, bb.maximum.y, bb.maximum.z))) return false;
			return true;
		}

		/// <summary>
		/// Method check if a ray intersects this sphere, and return result as boolean value.
		/// </summary>
		/// <param name="point"></param>
		/// <param name="direction"></param>
		/// <returns></returns>
		public bool RayIntersection(in vec3 point, in vec3 direction) => Valid && RayIntersectionValid(in point, direction);

		/// <summary>
		/// Method check if a segment intersects this sphere, and return result as boolean value.
		/// </summary>
		/// <param name="p0"></param>
		/// <param name="p1"></param>
		/// <returns></returns>
		public bool GetIntersection(in vec3 p0, in vec3 p1) => Valid && GetIntersectionValid(in p0, in p1);

		/// <summary>
		/// Method check if a ray intersects this valid sphere, and return result as boolean value.
		/// </summary>
		/// <param name="point"></param>
		/// <param name="direction"></param>
		/// <returns></returns>
		public bool RayIntersectionValid(in vec3 point, in vec3 direction)
		{
			// The point of the ray nearest to the center is tested; behind the start point that is
			// the start point itself.
			float k = MathLib.Max(MathLib.Dot(Center - point, direction) / direction.Length2, 0.0f);
			return InsideValid(point + direction * k);
		}

		/// <summary>
		/// Method check if a segment intersects this valid sphere, and return result as boolean value.
		/// </summary>
		/// <param name="p0"></param>
		/// <param name="p1"></param>
		/// <returns></returns>
		public bool GetIntersectionValid(in vec3 p0, in vec3 p1)
		{
			// As the ray test, with the nearest point held between the two ends.
			vec3 direction = p1 - p0;
			float k = MathLib.Saturate(MathLib.Dot(Center - p0, direction) / direction.Length2);
			return InsideValid(p0 + direction * k);
		}

		/// <summary>
		/// Calculate a distance to this sphere from a zero point.
		/// </summary>
		/// <returns></returns>
		public float Distance() => Valid ? DistanceValid() : MathLib.INFINITY;

		/// <summary>
		/// Method calculating a distance to this sphere from a specified point.
		/// </summary>
		/// <param name="point"></param>
		/// <returns></returns>
		public float Distance(in vec3 point) => Valid ? DistanceValid(in point) : MathLib.INFINITY;

		/// <summary>
		/// Method calculat  e a distance to this sphere from a zero point.
		/// </summary>
		/// <returns></returns>
		public float DistanceValid() => Center.Length - Radius;

		/// <summary>
		/// Method calculating a distance to this sphere from a specified point; negative inside.
		/// </summary>
		/// <param name="point"></param>
		/// <returns></returns>
		public float DistanceValid(in vec3 point) => (point - Center).Length - Radius;
	}
}
