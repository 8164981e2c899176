using System;
using System.Runtime.InteropServices;

namespace Dravorix
{
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode, Pack = 16)]
	public partial struct BoundBox : IEquatable<BoundBox>
	{
		/// <summary>
		/// Minimum coordinates point.
		/// </summary>
		public vec3 minimum;
		/// <summary>
		/// Maximum coordinates point.
		/// </summary>
		public vec3 maximum;

		/// <summary>
		/// Minumum is lesser that maximimum - not empty box.
		/// </summary>
		public bool Valid { get { return minimum.x <= maximum.x; } }

		/// <summary>
		/// Corners are in bit order: bit 0 picks maximum x, bit 1 maximum y and bit 2 maximum z. A
		/// new array is allocated on every read.
		/// </summary>
		public vec3[] Points
		{
			get
			{
				vec3[] points = new vec3[8];
				points[0].Set(minimum.x, minimum.y, minimum.z);
				points[1].Set(maximum.x, minimum.y, minimum.z);
				points[2].Set(minimum.x, maximum.y, minimum.z);
				points[3].Set(maximum.x, maximum.y, minimum.z);

				points[4].Set(minimum.x, minimum.y, maximum.z);
				points[5].Set(maximum.x, minimum.y, maximum.z);
				points[6].Set(minimum.x, maximum.y, maximum.z);
				points[7].Set(maximum.x, maximum.y, maximum.z);
				return points;
			}
		}

		/// <summary>
		/// Each plane is (normal, d) with an outward normal, so a point p is outside when
		/// dot(normal, p) + d &gt; 0. For example, x = 5 against maximum.x = 3 gives 5 - 3 = 2,
		/// which is outside.
		/// </summary>
		public vec4[] Planes
		{
			get
			{
				vec4[] planes = new vec4[6];
				planes[0].Set(1.0f, 0.0f, 0.0f, -maximum.x);
				planes[1].Set(-1.0f, 0.0f, 0.0f, minimum.x);
				planes[2].Set(0.0f, 1.0f, 0.0f, -maximum.y);
				planes[3].Set(0.0f, -1.0f, 0.0f, minimum.y);
				planes[4].Set(0.0f, 0.0f, 1.0f, -maximum.z);
				planes[5].Set(0.0f, 0.0f, -1.0f, minimum.z);
				return planes;
			}
		}

		/// <summary>
		/// BoundBox class constructor with single precision corner coordinates.
		/// </summary>
		/// <param name="min_"></param>
		/// <param name="max_"></param>
		public BoundBox(in vec3 min_, in vec3 max_)
		{
			minimum = min_;
			maximum = max_;
		}

		/// <summary>
		/// BoundBox class constructor with array of single precision points.
		/// </summary>
		/// <param name="points"></param>
		public BoundBox(vec3[] points)
		{
			// The box starts inverted at ±1e+9 so the first point sets both bounds, and Valid is
			// false until a point has been added. Coordinates beyond ±1e+9 would not be captured
			// correctly.
			minimum = (vec3)MathLib.INFINITY;
			maximum = (vec3)(-MathLib.INFINITY);
			Expand(in points);
		}

		/// <summary>
		/// Copies bounding box.
		/// </summary>
		/// <param name="bb"></param>
		public BoundBox(in BoundBox bb)
		{
			minimum = bb.minimum;
			maximum = bb.maximum;
		}

		/// <summary>
		/// Copies bounding box and multiples it on a single precision 4x4 rotation/scale/translation matrix.
		/// </summary>
		/// <param name="bb"></param>
		/// <param name="transform"></param>
		public BoundBox(in BoundBox bb, in mat4 transform)
		{
			minimum = bb.minimum;
			maximum = bb.maximum;
			SetTransform(in transform);
		}

		/// <summary>
		/// Copies bounding box and multiples it on a double precision 4x4 rotation/scale/translation matrix.
		/// </summary>
		/// <param name="bb"> </param>
		/// <param name="transform"></param>
		public BoundBox(in BoundBox bb, in dmat4 transform)
		{
			minimum = bb.minimum;
			maximum = bb.maximum;
			// The source bounds are copied before the transform, because SetTransform works on
			// this box in place.
			SetTransform(transform);
		}

		/// <summary>
		/// Copies double precision bounding box.
		/// </summary>
		/// <param name="bb"></param>
		public BoundBox(in WorldBoundBox bb)
		{
			// The double precision corners are narrowed to float.
			minimum = (vec3)bb.minimum;
			maximum = (vec3)bb.maximum;
		}

		/// <summary>
		/// Sets double precision bounding box.
		/// </summary>
		/// <param name="bb"></param>
		public void Set(in WorldBoundBox bb)
		{
			minimum = (vec3)bb.minimum;
			maximum = (vec3)bb.maximum;
		}

		/// <summary>
		/// Multiplies single precision 4x4 matrix by single precision bounding box.
		/// </summary>
		/// <param name="m"></param>
		/// <param name="bs"></param>
		/// <returns></returns>
		public static BoundBox operator *(in mat4 m, in BoundBox bs) => new BoundBox(in bs, in m);

		/// <summary>
		/// Multiplies double precision 4x4 matrix by single precision bounding box.
		/// </summary>
		/// <param name="m"></param>
		/// <param name="bs"></param>
		/// <returns></returns>
		public static BoundBox operator *(in dmat4 m, in BoundBox bs) => new BoundBox(in bs, in m);

		/// <summary>
		/// Sets bounding box.
		/// </summary>
		/// <param name="min_"></param>
		/// <param name="max_"></param>
		public void Set(in vec3 min_, in vec3 max_)
		{
			minimum = min_;
			maximum = max_;
		}

		/// <summary>
		/// Sets new bounding box with single precision points.
		/// </summary>
		/// <param name="points"></param>
		public void Set(vec3[] points)
		{
			minimum = (vec3)MathLib.INFINITY;
			maximum = (vec3)(-MathLib.INFINITY);
			Expand(in points);
		}

		/// <summary>
		/// Sets single precision bounding box.
		/// </summary>
		/// <param name="bb"></param>
		public void Set(in BoundBox bb)
		{
			minimum = bb.minimum;
			maximum = bb.maximum;
		}

		/// <summary>
		/// Sets single precision bounding box and multiples it on other single precision 4x4 rotation/scale/translation matrix.
		/// </summary>
		/// <param name="bb"></param>
		/// <param name="transform"></param>
		public void Set(in BoundBox bb, in mat4 transform)
		{
			minimum = bb.minimum;
			maximum = bb.maximum;
			SetTransform(in transform);
		}

		/// <summary>
		/// Sets single precision bounding box and multiples it on a double precision 4x4 rotation/scale/translation matrix.
		/// </summary>
		/// <param name="bb"></param>
		/// <param name="transform"></param>
		public void Set(in BoundBox bb, in dmat4 transform)
		{
			minimum = bb.minimum;
			maximum = bb.maximum;
			SetTransform(in transform);
		}

		/// <summary>
		/// Clears bounding box. :)
		/// </summary>
		public void Clear()
		{
			// Minimum greater than maximum is the empty state that Valid and Expand detect.
			minimum = (vec3)MathLib.INFINITY;
			maximum = (vec3)(-MathLib.INFINITY);
		}

		/// <summary>
		/// Equality comparison on a near zero epsilon of vectors: Check this bound with epsilon precision for this and Word bounding box.
		/// </summary>
		/// <param name="other"></param>
		/// <returns></returns>
		public bool Equals(BoundBox other)
		{
			return MathLib.Equals(in this, in other, MathLib.EPSILON);
		}

		/// <summary>
		/// Equality comparison on a near zero epsilon of vectors: Check this bound with epsilon precision for this and Word bounding box.
		/// </summary>
		/// <param name="other"></param>
		/// <returns></returns>
		public bool EqualsNearly(in BoundBox other, in float epsilon = MathLib.EPSILON)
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
			if (!(obj is BoundBox)) return false;
			return MathLib.Equals(in this, (BoundBox)obj, MathLib.EPSILON);
		}

		public override int GetHashCode()
		{
			// The hash uses the exact six floats, so boxes that Equals accepts within tolerance
			// may not share a hash.
			return MathLib.GetHashCode(new float[] { minimum.x, minimum.y, minimum.z, maximum.x, maximum.y, maximum.z });
		}

		/// <summary>
		/// Multiplies bounding box and a single precision 4x4 matrix.
		/// </summary>
		/// <param name="transform"></param>
		public void SetTransform(in mat4 transform)
		{
			// The center moves with the matrix, and each new half size sums the old ones weighted
			// by the absolute matrix entries, so the box holds all eight moved corners. The
			// inverted sizes of an empty box stay inverted.
			vec3 center = (minimum + maximum) * 0.5f;
			vec3 axis = maximum - center;
			center = MathLib.Mul(in transform, in center);
			axis.Set(MathLib.Abs(transform.m00) * axis.x + MathLib.Abs(transform.m01) * axis.y + MathLib.Abs(transform.m02) * axis.z,
				MathLib.Abs(transform.m10) * axis.x + MathLib.Abs(transform.m11) * axis.y + MathLib.Abs(transform.m12) * axis.z,
				MathLib.Abs(transform.m20) * axis.x + MathLib.Abs(transform.m21) * axis.y + MathLib.Abs(transform.m22) * axis.z);
			minimum = center - axis;
			maximum = center + axis;
		}

		/// <summary>
		/// Sets bounding box around a sphere multiplied by a single precision 4x4 matrix.
		/// </summary>
		/// <param name="bs"></param>
		/// <param name="transform"></param>
		public void SetTransform(in BoundSphere bs, in mat4 transform)
		{
			// The sphere turns into an ellipsoid whose half size along each axis is the radius times
			// the length of that matrix row.
			vec3 center = MathLib.Mul(in transform, bs.Center);
			vec3 axis = new vec3(new vec3(transform.m00, transform.m01, transform.m02).Length,
				new vec3(transform.m10, transform.m11, transform.m12).Length,
				new vec3(transform.m20, transform.m21, transform.m22).Length) * bs.Radius;
			minimum = center - axis;
			maximum = center + axis;
		}

		/// <summary>
		/// Multiplies bounding box and a double precision 4x4 matrix, double version.
		/// </summary>
		/// <param name="transform"></param>
		public void SetTransform(in dmat4 transform)
		{
			// The double matrix is narrowed to float before the transform.
			SetTransform((mat4)transform);
		}

		/// <summary>
		/// Multiplies bounding box sphere and a double precision 4x4 matrix, single version.
		/// </summary>
		/// <param name="bs"></param>
		/// <param name="transform"></param>
		public void SetTransform(in BoundSphere bs, in dmat4 transform)
		{
			// This overload converts the matrix and then passes the sphere on to the single
			// precision version.
			SetTransform(in bs, (mat4)transform);
		}

		/// <summary>
		/// Expands bounds volume by given array of points.
		/// </summary>
		/// <param name="points"></param>
		public void Expand(in vec3[] points)
		{
			// An invalid box is reset to the inverted sentinel before expanding, so its stale
			// bounds never leak into the result. With an empty array the box stays invalid.
			if (!Valid)
			{
				minimum = (vec3)MathLib.INFINITY;
				maximum = (vec3)(-MathLib.INFINITY);
			}
			foreach (vec3 point in points)
			{
				// Each axis is widened on its own, so the result is the smallest axis-aligned box
				// that holds every point.
				if (minimum.x > point.x) minimum.x = point.x;
				if (maximum.x < point.x) maximum.x = point.x;
				if (minimum.y > point.y) minimum.y = point.y;
				if (maximum.y < point.y) maximum.y = point.y;
				if (minimum.z > point.z) minimum.z = point.z;
				if (maximum.z < point.z) maximum.z = point.z;
			}
		}

		/// <summary>
		/// Expands bounding box to contain the specified point.
		/// </summary>
		/// <param name="point"></param>
		public void Expand(in vec3 point)
		{
			// An empty box becomes the single point, as in Expand(BoundBox).
			if (Valid)
			{
				minimum = MathLib.Min(in minimum, in point);
				maximum = MathLib.Max(in maximum, in point);
			}
			else
			{
				minimum = point;
				maximum = point;
			}
		}

		/// <summary>
		/// Expands bounding box to contain the specified one.
		/// </summary>
		/// <param name="bb"></param>
		public void Expand(in BoundBox bb)
		{
			// An empty box is ignored. If this box is empty it takes the other box as it is,
			// because taking Min and Max against the sentinel values would give the wrong answer.
			if (!bb.Valid) return;
			if (Valid)
			{
				minimum = MathLib.Min(in minimum, in bb.minimum);
				maximum = MathLib.Max(in maximum, in bb.maximum);
			}
			else
			{
				minimum = bb.minimum;
				maximum = bb.maximum;
			}
		}

		/// <summary>
		/// Method checking if a point is inside a single precision bounding box.
		/// </summary>
		/// <param name="point"></param>
		/// <returns></returns>
		public bool Inside(in vec3 point) => Valid && InsideValid(in point);

		/// <summary>
		/// Method checking if a point is inside a single precision bounding box.
		/// </summary>
		/// <param name="point"></param>
		/// <param name="radius">Point radius.</param>
		/// <returns></returns>
		public bool Inside(in vec3 point, float radius) => Valid && InsideValid(in point, radius);

		/// <summary>
		/// Method checking if this a volume intersects with another one described by two points.
		/// </summary>
		/// <param name="min_"></param>
		/// <param name="max_"></param>
		/// <returns></returns>
		public bool inside(in vec3 min_, in vec3 max_) => Valid && InsideValid(in min_, in max_);

		/// <summary>
		/// Method checking if a valid point is inside a bounding box.
		/// </summary>
		/// <param name="point"></param>
		/// <returns></returns>
		public bool InsideValid(in vec3 point)
		{
			// Both ends are inclusive, so a point on a face counts as inside.
			if (minimum.x > point.x || maximum.x < point.x) return false;
			if (minimum.y > point.y || maximum.y < point.y) return false;
			if (minimum.z > point.z || maximum.z < point.z) return false;
			return true;
		}

		/// <summary>
		/// Method checking if a valid point is inside a bounding box.
		/// </summary>
		/// <param name="point"></param>
		/// <param name="radius">Point radius.</param>
		/// <returns></returns>
		public bool InsideValid(in vec3 point, float radius)
		{
			// Offset goes from the point to the nearest point of the box. The strict compare
			// against the squared radius means a sphere that only touches the box does not count
			// as overlap.
			vec3 offset = new vec3();
			if (minimum.x > point.x) offset.x = minimum.x - point.x;
			else if (maximum.x < point.x) offset.x = maximum.x - point.x;
			else offset.x = 0.0f;
			if (minimum.y > point.y) offset.y = minimum.y - point.y;
			else if (maximum.y < point.y) offset.y = maximum.y - point.y;
			else offset.y = 0.0f;
			if (minimum.z > point.z) offset.z = minimum.z - point.z;
			else if (maximum.z < point.z) offset.z = maximum.z - point.z;
			else offset.z = 0.0f;

			return offset.Length2 < radius * radius;
		}

		/// <summary>
		/// Method checking if a valid volume intersects with another one described by two points.
		/// </summary>
		/// <param name="min_"></param>
		/// <param name="max_"></param>
		/// <returns></returns>
		public bool InsideValid(in vec3 min_, in vec3 max_)
		{
			// This is an overlap test, not containment: the ranges only need to share a point on
			// each axis, and touching faces count as overlap.
			if (minimum.x > max_.x || maximum.x < min_.x) return false;
			if (minimum.y > max_.y || maximum.y < min_.y) return false;
			if (minimum.z > max_.z || maximum.z < min_.z) return false;
			return true;
		}

		/// <summary>
		/// Method checking if a valid volume intersects with points array.
		/// </summary>
		/// <param name="points"></param>
		/// <returns></returns>
		public bool InsideValid(in vec3[] points)
		{
			// Returns true if any one point is inside, and false for an empty array.
			for (int i = 0; i < points.Length; i++)
			{
				if (InsideValid(in points[i])) return true;
			}
			return false;
		}

		/// <summary>
		/// Method checking if a this bounding box is inside with Bound Sphere.
		/// </summary>
		/// <param name="bs"></param>
		/// <returns></returns>
		public bool Inside(in BoundSphere bs)
		{
			// Like the other checked queries, this returns false when either volume is invalid.
			return Valid && bs.Valid && InsideValid(bs.Center, bs.Radius);
		}

		/// <summary>
		/// Method checking if a this bounding box is inside with another bounding box.
		/// </summary>
		/// <param name="bb"></param>
		/// <returns></returns>
		public bool Inside(in BoundBox bb)
		{
			return Valid && bb.Valid && InsideValid(bb.minimum, bb.maximum);
		}

		/// <summary>
		/// Method checking if a valid bounding box is inside with bounding sphere, and return result as boolean value.
		/// </summary>
		/// <param name="bs"></param>
		/// <returns></returns>
		public bool InsideValid(in BoundSphere bs)
		{
			vec3 center = bs.Center;
			float radius = bs.Radius;
			vec3 offset = new vec3();
			if (minimum.x > center.x) offset.x = minimum.x - center.x;
			else if (maximum.x < center.x) offset.x = maximum.x - center.x;
			else offset.x = 0.0f;
			if (minimum.y > center.y) offset.y = minimum.y - center.y;
			else if (maximum.y < center.y) offset.y = maximum.y - center.y;
			else offset.y = 0.0f;
			if (minimum.z > center.z) offset.z = minimum.z - center.z;
			else if (maximum.z < center.z) offset.z = maximum.z - center.z;
			else offset.z = 0.0f;
			return offset.Length2 < radius * radius;
		}

		/// <summary>
		///  Method checking if a this valid bounding box is inside another valid bounding box, and return result as boolean value.
		/// </summary>
		/// <param name="bb"></param>
		/// <returns></returns>
		public bool InsideValid(in BoundBox bb) => InsideValid(bb.minimum, bb.maximum);

		/// <summary>
		/// Method checking if other bounding box is fully inside this, and return result as boolean value.
		/// </summary>
		/// <param name="bs"></param>
		/// <returns></returns>
		public bool InsideAll(in BoundSphere bs) => Valid && bs.Valid && InsideAllValid(in bs);


		/// <summary>
		/// Method checking if other bounding box is fully inside this, and return result as boolean value.
		/// </summary>
		/// <param name="bb"></param>
		/// <returns></returns>
		public bool InsideAll(in BoundBox bb) => Valid && bb.Valid && InsideAllValid(in bb);

		/// <summary>
		/// Method checking if valid other bounding sphere is fully inside this, and return result as boolean value.
		/// </summary>
		/// <param name="bs"></param>
		/// <returns></returns>
		public bool InsideAllValid(in BoundSphere bs)
		{
			vec3 center = bs.Center;
			float radius = bs.Radius;
			// The sphere is tested through its own bounding cube, so every axis needs the full
			// radius of margin. For example, center x = 0 with radius 1 needs minimum.x <= -1 and
			// maximum.x >= 1.
			if (minimum.x > (center.x - radius) || maximum.x < (center.x + radius)) return false;
			if (minimum.y > (center.y - radius) || maximum.y < (center.y + radius)) return false;
			if (minimum.z > (center.z - radius) || maximum.z < (center.z + radius)) return false;
			return true;
		}

		/// <summary>
		/// Method checking if a valid other bounding box is fully inside this, and return result as boolean value.
		/// </summary>
		/// <param name="bb"></param>
		/// <returns></returns>
		public bool InsideAllValid(in BoundBox bb)
		{
			// Containment is inclusive, so equal boxes contain each other.
			if (minimum.x > bb.minimum.x || maximum.x < bb.maximum.x) return false;
			if (minimum.y > bb.minimum.y || maximum.y < bb.maximum.y) return false;
			if (minimum.z > bb.minimum.z || maximum.z < bb.maximum.z) return false;
			return true;
		}

		/// <summary>
		/// Method checking if a ray intersects with the bounding box, and return result as boolean value.
		/// </summary>
		/// <param name="point">Ray start point.</param>
		/// <param name="direction">Ray direction.</param>
		/// <returns></returns>
		public bool RayIntersection(in vec3 point, in vec3 direction) => Valid && RayIntersectionValid(in point, in direction);

		/// <summary>
		/// Method checking if a ray intersects with the bounding box, and return result as boolean value,
		/// </summary>
		/// <param name="point">Ray start point</param>
		/// <param name="idirection">Length of the ray direction inreversele proportion.</param>
		/// <returns></returns>
		public bool IRayIntersection(in vec3 point, in vec3 idirection) => Valid && IRayIntersectionValid(in point, in idirection);

		/// <summary>
		/// Method checking if a segment intersects with the bounding box, and return result as boolean value.
		/// </summary>
		/// <param name="p0">Segment start point.</param>
		/// <param name="p1">Segment end point</param>
		/// <returns></returns>
		public bool GetIntersection(in vec3 p0, in vec3 p1) => Valid && GetIntersectionValid(in p0, in p1);

		/// <summary>
		/// Method checking if a valid ray intersects with the bounding box.
		/// </summary>
		/// <param name="point">Ray start point.</param>
		/// <param name="direction">Ray direction.</param>
		/// <returns></returns>
		public bool RayIntersectionValid(in vec3 point, in vec3 direction) => MathLib.RayBoundBoxIntersection(in point, in direction, in minimum, in maximum);

		/// <summary>
		/// Method checking if a valid ray intersects with the bounding box.
		/// </summary>
		/// <param name="point">Ray start point</param>
		/// <param name="idirection">Length of the ray direction inreversele proportion.</param>
		/// <returns></returns>
		public bool IRayIntersectionValid(in vec3 point, in vec3 idirection) => MathLib.IRayBoundBoxIntersection(in point, in idirection, in minimum, in maximum);

		/// <summary>
		/// Method checking if a valid segment intersects with the bounding box.
		/// </summary>
		/// <param name="p0">Segment start point.</param>
		/// <param name="p1">Segment end point</param>
		/// <returns></returns>
		public bool GetIntersectionValid(in vec3 p0, in vec3 p1) => RayIntersectionValid(in p0, p1 - p0) && RayIntersectionValid(in p1, p0 - p1);

		/// <summary>
		/// Method calculating the distance from zero point to the bouding box.
		/// </summary>
		/// <returns></returns>
		public float Distance() => Valid ? DistanceValid() : MathLib.INFINITY;

		/// <summary>
		/// Method calculating the distance from a specified point to the bouding box.
		/// </summary>
		/// <param name="point"></param>
		/// <returns></returns>
		public float Distance(in vec3 point) => Valid ? DistanceValid(in point) : MathLib.INFINITY;

		/// <summary>
		/// Method calculating a distance to this bouding box from a zero point.
		/// </summary>
		/// <returns></returns>
		public float DistanceValid()
		{
			// Offset is the nearest point of the box to the origin, and it is zero when the origin
			// is inside the box. For example, a box from (2,-1,-1) to (3,1,1) gives offset (2,0,0)
			// and a distance of 2.
			vec3 offset = new vec3();
			if (minimum.x > 0.0f) offset.x = minimum.x;
			else if (maximum.x < 0.0f) offset.x = maximum.x;
			else offset.x = 0.0f;
			if (minimum.y > 0.0f) offset.y = minimum.y;
			else if (maximum.y < 0.0f) offset.y = maximum.y;
			else offset.y = 0.0f;
			if (minimum.z > 0.0f) offset.z = minimum.z;
			else if (maximum.z < 0.0f) offset.z = maximum.z;
			else offset.z = 0.0f;

			return offset.Length;
		}

		/// <summary>
		/// Method calculating a distance to this bouding box from a specified point.
		/// </summary>
		/// <param name="point"></param>
		/// <returns></returns>
		public float DistanceValid(in vec3 point)
		{
			vec3 offset = new vec3();
			if (minimum.x > point.x) offset.x = minimum.x - point.x;
			else if (maximum.x < point.x) offset.x = maximum.x - point.x;
			else offset.x = 0.0f;
			if (minimum.y > point.y) offset.y = minimum.y - point.y;
			else if (maximum.y < point.y) offset.y = maximum.y - point.y;
			else offset.y = 0.0f;
			if (minimum.z > point.z) offset.z = minimum.z - point.z;
			else if (maximum.z < point.z) offset.z = maximum.z - point.z;
			else offset.z = 0.0f;

			// The result is never negative: a point inside the box gives 0, unlike the sphere
			// distance, which goes negative inside.
			return offset.Length;
		}
	}
}
