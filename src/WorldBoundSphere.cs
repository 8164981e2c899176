/*
 * Holds a sphere in double precision and tests whether points, spheres, boxes, rays and segments
 * touch it or lie wholly inside it. Center and radius share one four-wide vector, so copies and
 * conversions move all four values at once. Each public test checks Valid (a positive radius)
 * before its Valid form does the math. SetTransform moves the center and scales the radius by the
 * largest axis scale.
 */
namespace Dravorix;

using System;
using Dravorix;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential)]
public partial struct WorldBoundSphere : IEquatable<WorldBoundSphere> 
{
	/// <summary>
	/// xyz is the center and w is the radius; Center and Radius read and write these parts.
	/// </summary>
	public dvec4 data;
	public dvec3 Center { readonly get => data.xyz; set => data.xyz = value; }
	public double Radius { readonly get => data.w; set => data.w = value; }

	/// <summary>
	/// A zero or negative radius is invalid; Clear sets -1 so a cleared sphere fails every guarded
	/// test.
	/// </summary>
	public bool Valid => Radius > 0.0;
	
	public WorldBoundSphere(in dvec3 center, in double radius) {
		data.x = center.x;
		data.y = center.y;
		data.z = center.z;
		data.w = radius;
	}

	public WorldBoundSphere(in WorldBoundSphere bs) {
		data = bs.data;
	}

	/// <summary>
	/// The mat4 is cast to dmat4 before the transform is applied.
	/// </summary>
	public WorldBoundSphere(in WorldBoundSphere bs, in mat4 transform) {
		data = bs.data;
		SetTransform((dmat4)transform);
	}

	public WorldBoundSphere(in WorldBoundSphere bs, in dmat4 transform) {
		data = bs.data;
		SetTransform(in transform);
	}

	public WorldBoundSphere(in BoundSphere bs) {
		data = (dvec4)bs.data;
	}

	public void Set(in BoundSphere bs) {
		data = (dvec4)bs.data;
	}

	public static WorldBoundSphere operator *(in dmat4 m, in WorldBoundSphere bs) => new WorldBoundSphere(in bs, in m);

	public void Set(in dvec3 center, in double radius) {
		data.x = center.x;
		data.y = center.y;
		data.z = center.z;
		data.w = radius;
	}

	public void Set(in WorldBoundSphere bs) {
		data = bs.data;
	}

	public void Set(in WorldBoundSphere bs, in dmat4 transform) {
		data = bs.data;
		SetTransform(in transform);
	}

	public void Clear() {
		data.x = data.y = data.z = 0.0;
		data.w = -1.0;
	}

	///////////////////////////////////////////////////////////////////////////////////////////////////

	public bool Equals(WorldBoundSphere other) {
		return MathLib.Equals(this, other, MathLib.EPSILON);
	}

	public bool EqualsNearly(in WorldBoundSphere other, in double epsilon = MathLib.EPSILON) => MathLib.EqualsNearly(this, in other, in epsilon);

	public override bool Equals(object obj) {
		return (obj is WorldBoundSphere) ? MathLib.Equals(this, (WorldBoundSphere)obj, MathLib.EPSILON) : false;
	}

	public override int GetHashCode() => data.GetHashCode();

	/// <summary>
	/// The center moves with the matrix, and the radius grows by the longest axis column, which is
	/// the largest scale of a rotation/scale/translation matrix.
	/// </summary>
	public void SetTransform(in dmat4 transform) {
		// A scale of (1, 4, 2) gives squared column lengths 1, 16 and 4, so the radius is
		// multiplied by 4 and the sphere encloses the stretched shape. A negative radius stays
		// negative, so a cleared sphere stays invalid.
		double scale = MathLib.Max(MathLib.Max(new dvec3(transform.m00, transform.m10, transform.m20).Length2,
			new dvec3(transform.m01, transform.m11, transform.m21).Length2),
			new dvec3(transform.m02, transform.m12, transform.m22).Length2);
		Center = MathLib.Mul(in transform, Center);
		Radius *= MathLib.Sqrt(scale);
	}

	///////////////////////////////////////////////////////////////////////////////////////////////////

	public bool Inside(in dvec3 point) => Valid ? InsideValid(in point) : false;
	public bool Inside(in dvec3 point, in double radius) => Valid ? InsideValid(in point, radius) : false;
	public bool Inside(in dvec3 min, in dvec3 max) => Valid ? InsideValid(in min, in max) : false;

	/// <summary>
	/// Uses &lt;=, so a point exactly on the surface counts as inside.
	/// </summary>
	public bool InsideValid(in dvec3 point) => (point - Center).Length2 <= Radius * Radius;
	/// <summary>
	/// Overlap of two spheres; as with boxes, touching does not count.
	/// </summary>
	public bool InsideValid(in dvec3 point, double radius) => (point - Center).Length2 < (Radius + radius) * (Radius + radius);

	public bool InsideValid(in dvec3 min, in dvec3 max) {
		// dist is the gap from the center to the nearest point of the box on each axis, and zero
		// where the center lies within that axis range. Center (0,0,0), radius 1 and a box
		// spanning x from 0.5 to 2 give dist (0.5,0,0), squared 0.25, so they overlap.
		dvec3 dist = dvec3.ZERO;
		if(min.x > data.x) dist.x = min.x - data.x;
		else if(max.x < data.x) dist.x = max.x - data.x;
		else dist.x = 0.0;
		if(min.y > data.y) dist.y = min.y - data.y;
		else if(max.y < data.y) dist.y = max.y - data.y;
		else dist.y = 0.0;
		if(min.z > data.z) dist.z = min.z - data.z;
		else if(max.z < data.z) dist.z = max.z - data.z;
		else dist.z = 0.0;
		return dist.Length2 < Radius * Radius;
	}

	public bool Inside(in WorldBoundSphere bs) => Valid && bs.Valid ? InsideValid(bs.Center, bs.Radius) : false;
	public bool Inside(in WorldBoundBox bb) => Valid && bb.Valid ? InsideValid(in bb.minimum, in bb.maximum) : false;

	public bool InsideValid(in WorldBoundSphere bs) => InsideValid(bs.Center, bs.Radius);
	public bool InsideValid(in WorldBoundBox bb) => InsideValid(in bb.minimum, in bb.maximum);

	public bool InsideAll(in WorldBoundSphere bs) => Valid && bs.Valid ? InsideAllValid(in bs) : false;
	public bool InsideAll(in WorldBoundBox bb) => Valid && bb.Valid ? InsideAllValid(in bb) : false;

	/// <summary>
	/// Contained when the far side of the inner sphere is no further out than this radius; equality
	/// counts.
	/// </summary>
	public bool InsideAllValid(in WorldBoundSphere bs) => (bs.Center - Center).Length + bs.Radius <= Radius;
	/// <summary>
	/// All eight corners inside the convex sphere mean the whole box is inside; each corner uses
	/// the inclusive point test.
	/// </summary>
	public bool InsideAllValid(in WorldBoundBox bb) => InsideValid(new dvec3(in bb.minimum.x, in bb.minimum.y, in bb.minimum.z)) &&
	                                                   InsideValid(new dvec3(in bb.maximum.x, in bb.minimum.y, in bb.minimum.z)) &&
	                                                   InsideValid(new dvec3(in bb.minimum.x, in bb.maximum.y, in bb.minimum.z)) &&
	                                                   InsideValid(new dvec3(in bb.maximum.x, in bb.maximum.y, in bb.minimum.z)) &&
	                                                   InsideValid(new dvec3(in bb.minimum.x, in bb.minimum.y, in bb.maximum.z)) &&
	                                                   InsideValid(new dvec3(in bb.maximum.x, in bb.minimum.y, in bb.maximum.z)) &&
	                                                   InsideValid(new dvec3(in bb.minimum.x, in bb.maximum.y, in bb.maximum.z)) &&
	                                                   InsideValid(new dvec3(in bb.maximum.x, in bb.maximum.y, in bb.maximum.z));

	///////////////////////////////////////////////////////////////////////////////////////////////////

	public bool RayIntersection(in dvec3 point, in dvec3 direction) => Valid ? RayIntersectionValid(in point, in direction) : false;
	public bool GetIntersection(in dvec3 p0, in dvec3 p1) => Valid ? GetIntersectionValid(in p0, in p1) : false;

	/// <summary>
	/// The point of the ray nearest to the center is tested; behind the start point that is the
	/// start point itself. The segment test holds that point between the two ends.
	/// </summary>
	public bool RayIntersectionValid(in dvec3 point, in dvec3 direction) => InsideValid(point + direction * MathLib.Max(MathLib.Dot(Center - point, direction) / direction.Length2, 0.0));
	/// <summary>
	/// p0 (-2,1,0) and p1 (2,1,0) around center (0,0,0) give 8 / 16 = 0.5 and the point (0,1,0),
	/// which radius 1 holds because the point test allows equality.
	/// </summary>
	public bool GetIntersectionValid(in dvec3 p0, in dvec3 p1) => InsideValid(p0 + (p1 - p0) * MathLib.Saturate(MathLib.Dot(Center - p0, p1 - p0) / (p1 - p0).Length2));

	/// <summary>
	/// An invalid sphere reports 1e9 instead of a distance.
	/// </summary>
	public double Distance() => Valid ? DistanceValid() : 1e9;
	public double Distance(in dvec3 point) => Valid ? DistanceValid(point) : 1e9;
	/// <summary>
	/// Distance from the origin to the surface, negative when the origin lies inside.
	/// </summary>
	public double DistanceValid() => Center.Length - Radius;
	/// <summary>
	/// Signed distance from point to the surface: negative inside, zero on it.
	/// </summary>
	public double DistanceValid(in dvec3 point) => (point - Center).Length - Radius;
}
