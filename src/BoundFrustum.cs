/*
 * Holds a convex volume as six planes, eight corner points, an eye position and a box around the
 * corners, and answers whether points, spheres, boxes and other volumes overlap it or lie wholly
 * inside it. Every test asks the cached box first and then needs a positive signed value on each
 * plane. The Fast forms check only the first four planes. SetTransform and Expand change the
 * points and planes together and then rebuild the box through update_bounds, so after either call
 * the box and Valid match the corners. The World form is copied in through explicit casts, and
 * transforms may come as float or double matrices.
 */
namespace Dravorix;

using System;
using Dravorix;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential)]
public partial struct BoundFrustum : IEquatable<BoundFrustum> {
	/// <summary>
	/// Eye position, moved by SetTransform along with the corners; no test here reads it, but it is
	/// part of the hash.
	/// </summary>
	public vec3 camera;
	/// <summary>
	/// Box around the eight corners, rebuilt by update_bounds; every test asks it first as a cheap
	/// rejection, and Valid is read from it.
	/// </summary>
	public BoundBox bound_box;

	/// <summary>
	/// Corner points; Expand pairs the bits of each index with planes, so this order must match the
	/// order of the planes.
	/// </summary>
	public vec3 point_0;
	public vec3 point_1;
	public vec3 point_2;
	public vec3 point_3;
	public vec3 point_4;
	public vec3 point_5;
	public vec3 point_6;
	public vec3 point_7;

	/// <summary>
	/// Planes with the normal in xyz and the offset in w; a point counts as in front of one when
	/// Dot(plane, point) is above zero.
	/// </summary>
	public vec4 plane_0;
	public vec4 plane_1;
	public vec4 plane_2;
	public vec4 plane_3;
	public vec4 plane_4;
	public vec4 plane_5;

	/// <summary>
	/// The frustum is valid exactly when its box is, so corners changed without update_bounds can
	/// leave Valid describing the old shape.
	/// </summary>
	public bool Valid => bound_box.Valid;

	public BoundFrustum(in BoundFrustum bf) {
		camera = bf.camera;
		bound_box = bf.bound_box;
		plane_0 = bf.plane_0;
		plane_1 = bf.plane_1;
		plane_2 = bf.plane_2;
		plane_3 = bf.plane_3;
		plane_4 = bf.plane_4;
		plane_5 = bf.plane_5;
		point_0 = bf.point_0;
		point_1 = bf.point_1;
		point_2 = bf.point_2;
		point_3 = bf.point_3;
		point_4 = bf.point_4;
		point_5 = bf.point_5;
		point_6 = bf.point_6;
		point_7 = bf.point_7;
	}

	/// <summary>
	/// Copies bf, then moves it by the inverse of itransform; SetITransform inverts it to get the
	/// point matrix, and SetTransform inverts that again to get the plane matrix.
	/// </summary>
	public BoundFrustum(in BoundFrustum bf, in mat4 itransform) {
		camera = bf.camera;
		bound_box = bf.bound_box;
		plane_0 = bf.plane_0;
		plane_1 = bf.plane_1;
		plane_2 = bf.plane_2;
		plane_3 = bf.plane_3;
		plane_4 = bf.plane_4;
		plane_5 = bf.plane_5;
		point_0 = bf.point_0;
		point_1 = bf.point_1;
		point_2 = bf.point_2;
		point_3 = bf.point_3;
		point_4 = bf.point_4;
		point_5 = bf.point_5;
		point_6 = bf.point_6;
		point_7 = bf.point_7;
		SetITransform(in itransform);
	}

	/// <summary>
	/// Converts each field from the World form through explicit casts; the box goes through its own
	/// converting constructor rather than being rebuilt from the corners.
	/// </summary>
	public BoundFrustum(in WorldBoundFrustum bf) {
		camera = (vec3)bf.camera;
		bound_box = new BoundBox(in bf.bound_box);
		plane_0 = (vec4)bf.plane_0;
		plane_1 = (vec4)bf.plane_1;
		plane_2 = (vec4)bf.plane_2;
		plane_3 = (vec4)bf.plane_3;
		plane_4 = (vec4)bf.plane_4;
		plane_5 = (vec4)bf.plane_5;
		point_0 = (vec3)bf.point_0;
		point_1 = (vec3)bf.point_1;
		point_2 = (vec3)bf.point_2;
		point_3 = (vec3)bf.point_3;
		point_4 = (vec3)bf.point_4;
		point_5 = (vec3)bf.point_5;
		point_6 = (vec3)bf.point_6;
		point_7 = (vec3)bf.point_7;
	}

	/// <summary>
	/// Same conversion as the constructor, but into an existing value; the box is converted in
	/// place by its own Set.
	/// </summary>
	public void Set(in WorldBoundFrustum bf) {
		camera = (vec3)bf.camera;
		bound_box.Set(in bf.bound_box);
		plane_0 = (vec4)bf.plane_0;
		plane_1 = (vec4)bf.plane_1;
		plane_2 = (vec4)bf.plane_2;
		plane_3 = (vec4)bf.plane_3;
		plane_4 = (vec4)bf.plane_4;
		plane_5 = (vec4)bf.plane_5;
		point_0 = (vec3)bf.point_0;
		point_1 = (vec3)bf.point_1;
		point_2 = (vec3)bf.point_2;
		point_3 = (vec3)bf.point_3;
		point_4 = (vec3)bf.point_4;
		point_5 = (vec3)bf.point_5;
		point_6 = (vec3)bf.point_6;
		point_7 = (vec3)bf.point_7;
	}

	public void Set(in BoundFrustum bf) {
		camera = bf.camera;
		bound_box = bf.bound_box;
		plane_0 = bf.plane_0;
		plane_1 = bf.plane_1;
		plane_2 = bf.plane_2;
		plane_3 = bf.plane_3;
		plane_4 = bf.plane_4;
		plane_5 = bf.plane_5;
		point_0 = bf.point_0;
		point_1 = bf.point_1;
		point_2 = bf.point_2;
		point_3 = bf.point_3;
		point_4 = bf.point_4;
		point_5 = bf.point_5;
		point_6 = bf.point_6;
		point_7 = bf.point_7;
	}

	/// <summary>
	/// The copy must come first: Set overwrites every field, so a transform applied before it would
	/// be lost.
	/// </summary>
	public void Set(in BoundFrustum bf, in mat4 itransform) {
		Set(in bf);
		SetITransform(in itransform);
	}

	/// <summary>
	/// With zero planes every Dot is zero, so tests that need a value above zero on a plane fail;
	/// the sphere overlap tests with a positive radius still pass the planes and rely on the box.
	/// </summary>
	public void Clear() {
		camera = vec3.ZERO;
		bound_box.Clear();
		plane_0 = plane_1 = plane_2 = plane_3 = plane_4 = plane_5 = vec4.ZERO;
		point_0 = point_1 = point_2 = point_3 = point_4 = point_5 = point_6 = point_7 = vec3.ZERO;
	}

	///////////////////////////////////////////////////////////////////////////////////////////////////

	public bool Equals(BoundFrustum other) {
		// Compares within MathLib.EPSILON rather than bit for bit.
		return MathLib.Equals(this, other, MathLib.EPSILON);
	}

	public bool EqualsNearly(in BoundFrustum other, in float epsilon = MathLib.EPSILON) => MathLib.EqualsNearly(this, in other, in epsilon);

	public override bool Equals(object obj) {
		return (obj is BoundFrustum) ? MathLib.Equals(this, (BoundFrustum)obj, MathLib.EPSILON) : false;
	}

	/// <summary>
	/// Builds a new array on each call from the camera and the six planes; the corners and the box
	/// do not enter the hash.
	/// </summary>
	public override int GetHashCode() {
		return MathLib.GetHashCode(new[] {
			camera.x, camera.y, camera.z,
			plane_0.x, plane_0.y, plane_0.z, plane_0.w,
			plane_1.x, plane_1.y, plane_1.z, plane_1.w,
			plane_2.x, plane_2.y, plane_2.z, plane_2.w,
			plane_3.x, plane_3.y, plane_3.z, plane_3.w,
			plane_4.x, plane_4.y, plane_4.z, plane_4.w,
			plane_5.x, plane_5.y, plane_5.z, plane_5.w
		});
	}

	///////////////////////////////////////////////////////////////////////////////////////////////////

	/// <summary>
	/// Moves the camera and the corner points by transform and the planes by its inverse, so every
	/// inside test answers for the moved volume.
	/// </summary>
	public void SetTransform(in mat4 transform) {
		// The planes use the inverse so that, for a point p moved to transform·p, the moved plane
		// gives the value the old plane gave p; inside answers therefore carry over to moved
		// inputs.
		mat4 itransform = MathLib.Inverse(transform);
		camera = MathLib.Mul(in transform, in camera);
		plane_0 = MathLib.Mul(in plane_0, in itransform);
		plane_1 = MathLib.Mul(in plane_1, in itransform);
		plane_2 = MathLib.Mul(in plane_2, in itransform);
		plane_3 = MathLib.Mul(in plane_3, in itransform);
		plane_4 = MathLib.Mul(in plane_4, in itransform);
		plane_5 = MathLib.Mul(in plane_5, in itransform);
		point_0 = MathLib.Mul(in transform, in point_0);
		point_1 = MathLib.Mul(in transform, in point_1);
		point_2 = MathLib.Mul(in transform, in point_2);
		point_3 = MathLib.Mul(in transform, in point_3);
		point_4 = MathLib.Mul(in transform, in point_4);
		point_5 = MathLib.Mul(in transform, in point_5);
		point_6 = MathLib.Mul(in transform, in point_6);
		point_7 = MathLib.Mul(in transform, in point_7);
		// The corners have moved, so the box must be rebuilt, or the box prefilter and Valid would
		// still describe the old place.
		update_bounds();
	}
	/// <summary>
	/// Takes the inverse of the transform to apply.
	/// </summary>
	public void SetITransform(in mat4 itransform) => SetTransform(MathLib.Inverse(itransform));
	/// <summary>
	/// Double matrices go through the mat4 cast and then follow the mat4 overloads.
	/// </summary>
	public void SetITransform(in dmat4 itransform) => SetITransform((mat4)itransform);
	public void SetTransform(in dmat4 transform) => SetTransform((mat4)transform);

	/// <summary>
	/// Works on a copy, so the operand is left unchanged; the matrix moves the volume and is not
	/// inverted here.
	/// </summary>
	public static BoundFrustum operator *(in mat4 m, in BoundFrustum bf) {
		var t = new BoundFrustum(in bf);
		t.SetTransform(in m);
		return t;
	}

	public static BoundFrustum operator *(in dmat4 m, in BoundFrustum bf) {
		var t = new BoundFrustum(in bf);
		t.SetTransform(in m);
		return t;
	}

	///////////////////////////////////////////////////////////////////////////////////////////////////

	public void Expand(in float radius) {
		// Raising w moves each plane outward by radius along its normal; a negative radius shrinks
		// the frustum. This is exact only for unit-length normals. Each corner point is moved onto
		// the three raised planes that meet at it: bit 0 of its index picks plane 1 over 0, bit 1
		// plane 3 over 2 and bit 2 plane 5 over 4, as WorldBoundFrustum.Set builds them. The box is
		// rebuilt from the moved points.
		point_0 = expand_point(in point_0, in plane_0, in plane_2, in plane_4, radius);
		point_1 = expand_point(in point_1, in plane_1, in plane_2, in plane_4, radius);
		point_2 = expand_point(in point_2, in plane_0, in plane_3, in plane_4, radius);
		point_3 = expand_point(in point_3, in plane_1, in plane_3, in plane_4, radius);
		point_4 = expand_point(in point_4, in plane_0, in plane_2, in plane_5, radius);
		point_5 = expand_point(in point_5, in plane_1, in plane_2, in plane_5, radius);
		point_6 = expand_point(in point_6, in plane_0, in plane_3, in plane_5, radius);
		point_7 = expand_point(in point_7, in plane_1, in plane_3, in plane_5, radius);
		// expand_point reads only the normals, so raising w after the corners have moved gives the
		// same corners as raising it before.
		plane_0.w += radius;
		plane_1.w += radius;
		plane_2.w += radius;
		plane_3.w += radius;
		plane_4.w += radius;
		plane_5.w += radius;
		update_bounds();
	}

	///////////////////////////////////////////////////////////////////////////////////////////////////

	public bool Inside(in vec3 point) {
		// Box first as a cheap reject, then all six planes; the comparison is strict, so a point
		// lying exactly on a plane is outside.
		return	bound_box.InsideValid(in point) &&
				MathLib.Dot(plane_0, point) > 0.0f &&
				MathLib.Dot(plane_1, point) > 0.0f &&
				MathLib.Dot(plane_2, point) > 0.0f &&
				MathLib.Dot(plane_3, point) > 0.0f &&
				MathLib.Dot(plane_4, point) > 0.0f &&
				MathLib.Dot(plane_5, point) > 0.0f;
	}
	/// <summary>
	/// Sphere overlap: the center may sit up to radius behind each plane. With radius 1, a center
	/// at Dot -0.5 still passes. The distance is exact only for unit normals.
	/// </summary>
	public bool Inside(in vec3 point, float radius) {
		return	bound_box.InsideValid(in point, radius) &&
				MathLib.Dot(plane_0, point) > -radius &&
				MathLib.Dot(plane_1, point) > -radius &&
				MathLib.Dot(plane_2, point) > -radius &&
				MathLib.Dot(plane_3, point) > -radius &&
				MathLib.Dot(plane_4, point) > -radius &&
				MathLib.Dot(plane_5, point) > -radius;
	}
	/// <summary>
	/// Box overlap: for each plane, the corner furthest along its normal must be in front. The test
	/// works plane by plane, so it can answer true for a box past an edge that no single plane
	/// excludes.
	/// </summary>
	public bool Inside(in vec3 p_min, in vec3 p_max) {
		return	bound_box.InsideValid(in p_min, in p_max) &&
				inside_plane(in plane_0, in p_min, in p_max) &&
				inside_plane(in plane_1, in p_min, in p_max) &&
				inside_plane(in plane_2, in p_min, in p_max) &&
				inside_plane(in plane_3, in p_min, in p_max) &&
				inside_plane(in plane_4, in p_min, in p_max) &&
				inside_plane(in plane_5, in p_min, in p_max);
	}
	/// <summary>
	/// Point-set overlap: for each plane at least one of the points must be in front; an empty
	/// array fails every plane.
	/// </summary>
	public bool Inside(in vec3[] points) {
		return	bound_box.InsideValid(in points) &&
				inside_plane(in plane_0, points) &&
				inside_plane(in plane_1, points) &&
				inside_plane(in plane_2, points) &&
				inside_plane(in plane_3, points) &&
				inside_plane(in plane_4, points) &&
				inside_plane(in plane_5, points);
	}

	/// <summary>
	/// The Fast forms skip planes 4 and 5 and leave those directions to the box test; otherwise
	/// they match Inside.
	/// </summary>
	public bool InsideFast(in vec3 point) {
		return	bound_box.InsideValid(in point) &&
				MathLib.Dot(plane_0, point) > 0.0f &&
				MathLib.Dot(plane_1, point) > 0.0f &&
				MathLib.Dot(plane_2, point) > 0.0f &&
				MathLib.Dot(plane_3, point) > 0.0f;
	}
	public bool InsideFast(in vec3 point, float radius) {
		return	bound_box.InsideValid(in point, radius) &&
				MathLib.Dot(plane_0, point) > -radius &&
				MathLib.Dot(plane_1, point) > -radius &&
				MathLib.Dot(plane_2, point) > -radius &&
				MathLib.Dot(plane_3, point) > -radius;
	}
	public bool InsideFast(in vec3 p_min, in vec3 p_max) {
		return	bound_box.InsideValid(in p_min, in p_max) &&
				inside_plane(in plane_0, in p_min, in p_max) &&
				inside_plane(in plane_1, in p_min, in p_max) &&
				inside_plane(in plane_2, in p_min, in p_max) &&
				inside_plane(in plane_3, in p_min, in p_max);
	}
	public bool InsideFast(in vec3[] points) {
		return	bound_box.InsideValid(in points) &&
				inside_plane(in plane_0, points) &&
				inside_plane(in plane_1, points) &&
				inside_plane(in plane_2, points) &&
				inside_plane(in plane_3, points);
	}

	/// <summary>
	/// Invalid shapes are never inside; the Valid forms skip this check and assume the caller has
	/// made it.
	/// </summary>
	public bool Inside(in BoundSphere bs) => bs.Valid ? InsideValid(in bs) : false;
	public bool Inside(in BoundBox bb) => bb.Valid ? InsideValid(in bb) : false;
	public bool Inside(in BoundFrustum bf) => bf.Valid ? InsideValid(in bf) : false;

	/// <summary>
	/// The sphere goes through the radius form of Inside, using its center and radius.
	/// </summary>
	public bool InsideValid(in BoundSphere bs) => Inside(bs.Center, bs.Radius);
	public bool InsideValid(in BoundBox bb) => Inside(in bb.minimum, in bb.maximum);
	/// <summary>
	/// Another frustum overlaps when its box overlaps this box and every plane has at least one of
	/// its eight stored corners in front.
	/// </summary>
	public bool InsideValid(in BoundFrustum bf) => bound_box.InsideValid(in bf.bound_box) &&
	                                               inside_plane(in plane_0, in bf) &&
	                                               inside_plane(in plane_1, in bf) &&
	                                               inside_plane(in plane_2, in bf) &&
	                                               inside_plane(in plane_3, in bf) &&
	                                               inside_plane(in plane_4, in bf) &&
	                                               inside_plane(in plane_5, in bf);

	public bool InsideValidFast(in BoundSphere bs) => InsideFast(bs.Center, bs.Radius);
	public bool InsideValidFast(in BoundBox bb) => InsideFast(in bb.minimum, in bb.maximum);
	public bool InsideValidFast(in BoundFrustum bf) => bound_box.InsideValid(in bf.bound_box) &&
	                                                   inside_plane(in plane_0, in bf) &&
	                                                   inside_plane(in plane_1, in bf) &&
	                                                   inside_plane(in plane_2, in bf) &&
	                                                   inside_plane(in plane_3, in bf);

	/// <summary>
	/// The InsideAll forms ask for full containment rather than overlap.
	/// </summary>
	public bool InsideAll(in BoundSphere bs) => bs.Valid ? InsideAllValid(in bs) : false;
	public bool InsideAll(in BoundBox bb) => bb.Valid ? InsideAllValid(in bb) : false;
	public bool InsideAll(in BoundFrustum bf) => bf.Valid ? InsideAllValid(in bf) : false;

	/// <summary>
	/// Negating the radius turns each plane test into Dot &gt; radius, so the whole sphere lies in
	/// front; radius 2 needs every Dot above 2.
	/// </summary>
	public bool InsideAllValid(in BoundSphere bs) => Inside(bs.Center, -bs.Radius);
	/// <summary>
	/// Each of the eight corners must pass the point test; the volume is an intersection of
	/// half-spaces and so convex, which makes the corners enough.
	/// </summary>
	public bool InsideAllValid(in BoundBox bb) => bound_box.InsideAllValid(in bb) &&
	                                              Inside(new vec3(bb.minimum.x, bb.minimum.y, bb.minimum.z)) &&
	                                              Inside(new vec3(bb.maximum.x, bb.minimum.y, bb.minimum.z)) &&
	                                              Inside(new vec3(bb.minimum.x, bb.maximum.y, bb.minimum.z)) &&
	                                              Inside(new vec3(bb.maximum.x, bb.maximum.y, bb.minimum.z)) &&
	                                              Inside(new vec3(bb.minimum.x, bb.minimum.y, bb.maximum.z)) &&
	                                              Inside(new vec3(bb.maximum.x, bb.minimum.y, bb.maximum.z)) &&
	                                              Inside(new vec3(bb.minimum.x, bb.maximum.y, bb.maximum.z)) &&
	                                              Inside(new vec3(bb.maximum.x, bb.maximum.y, bb.maximum.z));
	/// <summary>
	/// The same corner argument for another frustum, using its eight stored corners.
	/// </summary>
	public bool InsideAllValid(in BoundFrustum bf) => bound_box.InsideValid(in bf.bound_box) &&
	                                                  Inside(in bf.point_0) &&
	                                                  Inside(in bf.point_1) &&
	                                                  Inside(in bf.point_2) &&
	                                                  Inside(in bf.point_3) &&
	                                                  Inside(in bf.point_4) &&
	                                                  Inside(in bf.point_5) &&
	                                                  Inside(in bf.point_6) &&
	                                                  Inside(in bf.point_7);

	/// <summary>
	/// Fast containment: the same corner tests, but each corner is checked against the first four
	/// planes only.
	/// </summary>
	public bool InsideAllValidFast(in BoundSphere bs) => InsideFast(bs.Center, -bs.Radius);
	public bool InsideAllValidFast(in BoundBox bb) => bound_box.InsideAllValid(in bb) &&
	                                                  InsideFast(new vec3(bb.minimum.x, bb.minimum.y, bb.minimum.z)) &&
	                                                  InsideFast(new vec3(bb.maximum.x, bb.minimum.y, bb.minimum.z)) &&
	                                                  InsideFast(new vec3(bb.minimum.x, bb.maximum.y, bb.minimum.z)) &&
	                                                  InsideFast(new vec3(bb.maximum.x, bb.maximum.y, bb.minimum.z)) &&
	                                                  InsideFast(new vec3(bb.minimum.x, bb.minimum.y, bb.maximum.z)) &&
	                                                  InsideFast(new vec3(bb.maximum.x, bb.minimum.y, bb.maximum.z)) &&
	                                                  InsideFast(new vec3(bb.minimum.x, bb.maximum.y, bb.maximum.z)) &&
	                                                  InsideFast(new vec3(bb.maximum.x, bb.maximum.y, bb.maximum.z));
	public bool InsideAllValidFast(in BoundFrustum bf) => bound_box.InsideValid(in bf.bound_box) &&
	                                                      InsideFast(in bf.point_0) &&
	                                                      InsideFast(in bf.point_1) &&
	                                                      InsideFast(in bf.point_2) &&
	                                                      InsideFast(in bf.point_3) &&
	                                                      InsideFast(in bf.point_4) &&
	                                                      InsideFast(in bf.point_5) &&
	                                                      InsideFast(in bf.point_6) &&
	                                                      InsideFast(in bf.point_7);

	/// <summary>
	/// The InsidePlanes forms give the same answers as Inside; the frustum form passes back through
	/// Inside, which checks Valid again.
	/// </summary>
	public bool InsidePlanes(in BoundSphere bs) => bs.Valid ? InsidePlanesValid(in bs) : false;
	public bool InsidePlanes(in BoundBox bb) => bb.Valid ? InsidePlanesValid(in bb) : false;
	public bool InsidePlanes(in BoundFrustum bf) => bf.Valid ? InsidePlanesValid(in bf) : false;

	public bool InsidePlanesValid(in BoundSphere bs) => Inside(bs.Center, bs.Radius);
	public bool InsidePlanesValid(in BoundBox bb) => Inside(in bb.minimum, in bb.maximum);
	public bool InsidePlanesValid(in BoundFrustum bf) => Inside(in bf);

	public bool InsidePlanesValidFast(in BoundSphere bs) => InsideFast(bs.Center, bs.Radius);
	public bool InsidePlanesValidFast(in BoundBox bb) => InsideFast(in bb.minimum, in bb.maximum);
	public bool InsidePlanesValidFast(in BoundFrustum bf) => InsideValidFast(in bf);

	///////////////////////////////////////////////////////////////////////////////////////////////

	private static bool inside_plane(in vec4 plane, vec3[] points) {
		// Returns on the first point in front of the plane; if every point is behind or on it, or
		// the array is empty, the result is false.
		for(int i = 0; i < points.Length; i++) {
			if(MathLib.Dot(plane, points[i]) > 0.0f) return true;
		}
		return false;
	}

	/// <summary>
	/// The box corner furthest along the plane normal is in front of the plane when any corner is.
	/// </summary>
	private static bool inside_plane(in vec4 plane, in vec3 min, in vec3 max) {
		// Each axis takes max where the normal component is positive and min otherwise. Plane
		// (1,-1,0,0) with min (0,0,0) and max (2,2,2) tests (2,0,0), gets 2 and so passes.
		return MathLib.Dot(plane, new vec3(plane.x > 0.0f ? max.x : min.x, plane.y > 0.0f ? max.y : min.y, plane.z > 0.0f ? max.z : min.z)) > 0.0f;
	}

	/// <summary>
	/// Unrolled over the eight corners; true as soon as one corner is in front.
	/// </summary>
	private static bool inside_plane(in vec4 plane, in BoundFrustum bf) {
		return (MathLib.Dot(plane, bf.point_0) > 0.0f ||
				MathLib.Dot(plane, bf.point_1) > 0.0f ||
				MathLib.Dot(plane, bf.point_2) > 0.0f ||
				MathLib.Dot(plane, bf.point_3) > 0.0f ||
				MathLib.Dot(plane, bf.point_4) > 0.0f ||
				MathLib.Dot(plane, bf.point_5) > 0.0f ||
				MathLib.Dot(plane, bf.point_6) > 0.0f ||
				MathLib.Dot(plane, bf.point_7) > 0.0f);
	}

	/// <summary>
	/// Solves Dot(normal, offset) = -radius for the three planes a, b and c by Cramer's rule.
	/// </summary>
	private static vec3 expand_point(in vec3 point, in vec4 a, in vec4 b, in vec4 c, float radius) {
		// With normals along x, y and z, det is 1 and the offset is -(1,1,1)·radius, so radius 2
		// moves the corner by (-2,-2,-2), against all three normals.
		vec3 bc = MathLib.Cross(b.xyz, c.xyz), ca = MathLib.Cross(c.xyz, a.xyz), ab = MathLib.Cross(a.xyz, b.xyz);
		float det = MathLib.Dot(a.xyz, bc);
		// A det of zero means the three normals do not meet in a single point, so the corner is
		// left where it is.
		return det == 0.0f ? point : point - (bc + ca + ab) * (radius / det);
	}

	/// <summary>
	/// Called after every change to the corners; starts from a cleared box and grows it over all
	/// eight points.
	/// </summary>
	private void update_bounds() {
		bound_box.Clear();
		bound_box.Expand(in point_0);
		bound_box.Expand(in point_1);
		bound_box.Expand(in point_2);
		bound_box.Expand(in point_3);
		bound_box.Expand(in point_4);
		bound_box.Expand(in point_5);
		bound_box.Expand(in point_6);
		bound_box.Expand(in point_7);
	}
}
