using System;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace Dravorix
{
#if DRAVORIX_DOUBLE
	/// <summary>
	/// World bounding frustum [double].
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public partial struct WorldBoundFrustum : IEquatable<WorldBoundFrustum>
	{
		/// <summary>
		/// Indicates whether the bounding frustum is valid (<b>true</b>) or invalid (<b>false</b>).
		/// </summary>
		public bool Valid => bound_box.Valid;


		/// <summary>
		/// Camera position [double].
		/// </summary>
		public dvec3 camera;

		/// <summary>
		/// World bounding box.
		/// </summary>
		public WorldBoundBox bound_box;

		/// <summary>
		/// The 3-dimensional vector [double].
		/// </summary>
		public dvec3 point_0;

		/// <summary>
		/// The 3-dimensional vector [double].
		/// </summary>
		public dvec3 point_1;

		/// <summary>
		/// The 3-dimensional vector [double].
		/// </summary>
		public dvec3 point_2;

		/// <summary>
		/// The 3-dimensional vector [double].
		/// </summary>
		public dvec3 point_3;

		/// <summary>
		/// The 3-dimensional vector [double].
		/// </summary>
		public dvec3 point_4;

		/// <summary>
		/// The 3-dimensional vector [double].
		/// </summary>
		public dvec3 point_5;

		/// <summary>
		/// The 3-dimensional vector [double].
		/// </summary>
		public dvec3 point_6;

		/// <summary>
		/// The 3-dimensional vector [double].
		/// </summary>
		public dvec3 point_7;

		/// <summary>
		/// Homogeneous 4-dimensional vector containing 3-dimensional coordinates and distance from the origin point of a frustum's plane.
		/// </summary>
		public dvec4 plane_0;

		/// <summary>
		/// Homogeneous 4-dimensional vector containing 3-dimensional coordinates and distance from the origin point of a frustum's plane.
		/// </summary>
		public dvec4 plane_1;

		/// <summary>
		/// Homogeneous 4-dimensional vector containing 3-dimensional coordinates and distance from the origin point of a frustum's plane.
		/// </summary>
		public dvec4 plane_2;

		/// <summary>
		/// Homogeneous 4-dimensional vector containing 3-dimensional coordinates and distance from the origin point of a frustum's plane.
		/// </summary>
		public dvec4 plane_3;

		/// <summary>
		/// Homogeneous 4-dimensional vector containing 3-dimensional coordinates and distance from the origin point of a frustum's plane.
		/// </summary>
		public dvec4 plane_4;

		/// <summary>
		/// Homogeneous 4-dimensional vector containing 3-dimensional coordinates and distance from the origin point of a frustum's plane.
		/// </summary>
		public dvec4 plane_5;
		
		//////////////////////////////////////////////////////////////////////////
		// Constructors
		//////////////////////////////////////////////////////////////////////////

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="projection">Projection matrix (4x4).</param>
		/// <param name="modelview">Model view matrix (4x4).</param>
		public WorldBoundFrustum(in mat4 projection, in dmat4 modelview) // [double]
		{
			this = default;
			Set(in projection, in modelview);
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="bf">Another world bounding frustum.</param>
		public WorldBoundFrustum(in WorldBoundFrustum bf)
		{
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
		/// Constructor.
		/// </summary>
		/// <param name="bf">Bounding frustum.</param>
		public WorldBoundFrustum(in BoundFrustum bf) // [double]
		{
			camera = bf.camera;
			bound_box = new WorldBoundBox(bf.bound_box);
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
		/// Constructor.
		/// </summary>
		/// <param name="bf">Another world bounding frustum.</param>
		/// <param name="itransform">4x4 transformation matrix.</param>
		public WorldBoundFrustum(in WorldBoundFrustum bf, in dmat4 itransform) // [double]
		{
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
		/// Constructor.
		/// </summary>
		/// <param name="bf">Bounding frustum.</param>
		/// <param name="itransform">4x4 transformation matrix.</param>
		public WorldBoundFrustum(in BoundFrustum bf, in dmat4 itransform) // [double]
		{
			camera = bf.camera;
			bound_box = new WorldBoundBox(bf.bound_box);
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

		//////////////////////////////////////////////////////////////////////////
		// Set functions
		//////////////////////////////////////////////////////////////////////////

		/// <summary>
		/// Reinitializes the bounding frustum of a camera.
		/// </summary>
		/// <param name="projection">Projection matrix (4x4), mapping view space to the clip cube [-1, 1].</param>
		/// <param name="modelview">Model view matrix (4x4), mapping world space to view space.</param>
		public void Set(in mat4 projection, in dmat4 modelview) // [double]
		{
			// The corners of the clip cube go back through both inverses, in the bit order of
			// WorldBoundBox.Points: bit 0 picks x = 1, bit 1 y = 1 and bit 2 z = 1.
			mat4 iprojection = MathLib.Inverse(projection);
			dmat4 imodelview = MathLib.Inverse(modelview);
			camera = new dvec3(imodelview.m03, imodelview.m13, imodelview.m23);
			point_0 = MathLib.Mul(imodelview, MathLib.Proj(iprojection, new vec3(-1.0f, -1.0f, -1.0f)));
			point_1 = MathLib.Mul(imodelview, MathLib.Proj(iprojection, new vec3(1.0f, -1.0f, -1.0f)));
			point_2 = MathLib.Mul(imodelview, MathLib.Proj(iprojection, new vec3(-1.0f, 1.0f, -1.0f)));
			point_3 = MathLib.Mul(imodelview, MathLib.Proj(iprojection, new vec3(1.0f, 1.0f, -1.0f)));
			point_4 = MathLib.Mul(imodelview, MathLib.Proj(iprojection, new vec3(-1.0f, -1.0f, 1.0f)));
			point_5 = MathLib.Mul(imodelview, MathLib.Proj(iprojection, new vec3(1.0f, -1.0f, 1.0f)));
			point_6 = MathLib.Mul(imodelview, MathLib.Proj(iprojection, new vec3(-1.0f, 1.0f, 1.0f)));
			point_7 = MathLib.Mul(imodelview, MathLib.Proj(iprojection, new vec3(1.0f, 1.0f, 1.0f)));

			// Inside the cube each clip coordinate lies within ±w, so each plane is the last
			// projection row plus or minus another: left, right, bottom, top, near, far.
			mat4 p = projection;
			plane_0 = world_plane(new vec4(p.m30 + p.m00, p.m31 + p.m01, p.m32 + p.m02, p.m33 + p.m03), in modelview);
			plane_1 = world_plane(new vec4(p.m30 - p.m00, p.m31 - p.m01, p.m32 - p.m02, p.m33 - p.m03), in modelview);
			plane_2 = world_plane(new vec4(p.m30 + p.m10, p.m31 + p.m11, p.m32 + p.m12, p.m33 + p.m13), in modelview);
			plane_3 = world_plane(new vec4(p.m30 - p.m10, p.m31 - p.m11, p.m32 - p.m12, p.m33 - p.m13), in modelview);
			plane_4 = world_plane(new vec4(p.m30 + p.m20, p.m31 + p.m21, p.m32 + p.m22, p.m33 + p.m23), in modelview);
			plane_5 = world_plane(new vec4(p.m30 - p.m20, p.m31 - p.m21, p.m32 - p.m22, p.m33 - p.m23), in modelview);
			update_bounds();
		}

		/// <summary>
		/// Reinitializes the bounding frustum with data from another world bounding frustum.
		/// </summary>
		/// <param name="bf">Another world bounding frustum.</param>
		public void Set(in WorldBoundFrustum bf)
		{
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
		/// Reinitializes the bounding frustum with data from another bounding frustum.
		/// </summary>
		/// <param name="bf">Bounding frustum.</param>
		public void Set(in BoundFrustum bf) // [double]
		{
			camera = bf.camera;
			bound_box = new WorldBoundBox(bf.bound_box);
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
		/// Reinitializes the bounding frustum with data from another world bounding frustum.
		/// </summary>
		/// <param name="bf">Another world bounding frustum.</param>
		/// <param name="itransform">4x4 transformation matrix.</param>
		public void Set(in WorldBoundFrustum bf, in dmat4 itransform)
		{
			Set(in bf);
			SetITransform(in itransform);
		}

		/// <summary>
		/// Reinitializes the bounding frustum with data from another bounding frustum.
		/// </summary>
		/// <param name="bf">Bounding frustum.</param>
		/// <param name="itransform">4x4 transformation matrix.</param>
		public void Set(in BoundFrustum bf, in dmat4 itransform) // [double]
		{
			Set(in bf);
			SetITransform(in itransform);
		}

		//////////////////////////////////////////////////////////////////////////
		// Clear functions
		//////////////////////////////////////////////////////////////////////////

		/// <summary>
		/// Clears the bounding frustum. Camera, planes and points are set to zero and the bounding box is cleared.
		/// </summary>
		public void Clear()
		{
			camera = dvec3.ZERO;
			bound_box.Clear();
			plane_0 = dvec4.ZERO;
			plane_1 = dvec4.ZERO;
			plane_2 = dvec4.ZERO;
			plane_3 = dvec4.ZERO;
			plane_4 = dvec4.ZERO;
			plane_5 = dvec4.ZERO;
			point_0 = dvec3.ZERO;
			point_1 = dvec3.ZERO;
			point_2 = dvec3.ZERO;
			point_3 = dvec3.ZERO;
			point_4 = dvec3.ZERO;
			point_5 = dvec3.ZERO;
			point_6 = dvec3.ZERO;
			point_7 = dvec3.ZERO;
		}		

		//////////////////////////////////////////////////////////////////////////
		// comparison functions
		//////////////////////////////////////////////////////////////////////////

		/// <summary>
		/// Checks if a stored data is identical to a passed bounding frustum.
		/// </summary>
		/// <param name="other">Another world bounding frustum.</param>
		/// <returns>True if stored data is identical to a passed bounding frustum; otherwise, false.</returns>
		public bool Equals(WorldBoundFrustum other)
		{
#pragma warning disable CA1062 // Validate arguments of public methods
			return MathLib.Equals(in this, in other, MathLib.EPSILON);
#pragma warning restore CA1062 // Validate arguments of public methods
		}

		/// <summary>
		/// Checks if a stored data is nearly identical to a passed world bounding frustum.
		/// </summary>
		/// <param name="other">Another world bounding frustum.</param>
		/// <param name="epsilon">The epsilon, by which each component of the bounding frustum is compared with the one of the second frustum.</param>
		/// <returns>True if stored data is nearly identical to a passed world bounding frustum; otherwise, false.</returns>
		public bool EqualsNearly(in WorldBoundFrustum other, in double epsilon = MathLib.EPSILON) => MathLib.EqualsNearly(in this, in other, in epsilon);

		/// <summary>
		/// Checks if a passed world bounding frustum and the base class are equal.
		/// </summary>
		/// <param name="obj">World bounding frustum.</param>
		/// <returns>True if an object and  the base class are equal; otherwise, false.</returns>
		public override bool Equals(object obj)
		{
			if(!(obj is WorldBoundFrustum))
				return false;

			return MathLib.Equals(in this, (WorldBoundFrustum)obj, MathLib.EPSILON);
		}
		
		/// <summary>
		/// Hash function.
		/// </summary>
		public override int GetHashCode()
		{
			return MathLib.GetHashCode(
				camera.x, camera.y, camera.z,
				plane_0.x, plane_0.y, plane_0.z, plane_0.w, plane_1.x, plane_1.y, plane_1.z, plane_1.w,
				plane_2.x, plane_2.y, plane_2.z, plane_2.w, plane_3.x, plane_3.y, plane_3.z, plane_3.w,
				plane_4.x, plane_4.y, plane_4.z, plane_4.w, plane_5.x, plane_5.y, plane_5.z, plane_5.w);
		}

		//////////////////////////////////////////////////////////////////////////
		// transform functions
		//////////////////////////////////////////////////////////////////////////

		/// <summary>
		/// Transforms the world bounding frustum by multiplying it by a 4x4 matrix.
		/// </summary>
		/// <param name="m">4x4 matrix.</param>
		/// <param name="bf">Bounding frustum to transform.</param>
		/// <returns>Transformed world bounding frustum.</returns>
		public static WorldBoundFrustum operator *(in dmat4 m, in WorldBoundFrustum bf)
		{
			WorldBoundFrustum result = new WorldBoundFrustum(in bf);
			result.SetTransform(in m);
			return result;
		}

		/// <summary>
		/// Transforms the world bounding frustum: the camera and the corner points move by the matrix, the planes by its inverse.
		/// </summary>
		/// <param name="transform">4x4 transformation matrix.</param>
		public void SetTransform(in dmat4 transform)
		{
			dmat4 itransform = MathLib.Inverse(transform);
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
			update_bounds();
		}

		/// <summary>
		/// Transforms the world bounding frustum by the inverse of the given matrix.
		/// </summary>
		/// <param name="itransform">Inverse of the 4x4 transformation matrix.</param>
		public void SetITransform(in dmat4 itransform) => SetTransform(MathLib.Inverse(itransform));

		/// <summary>
		/// Expands the bounding frustum by a given radius.
		/// </summary>
		/// <param name="radius">Expand radius.</param>
		public void Expand(in double radius) // [double]
		{
			// Each corner point is moved onto the three raised planes that meet at it, in the bit
			// order of Set, so the box rebuilt from the points grows with the planes.
			point_0 = expand_point(in point_0, in plane_0, in plane_2, in plane_4, radius);
			point_1 = expand_point(in point_1, in plane_1, in plane_2, in plane_4, radius);
			point_2 = expand_point(in point_2, in plane_0, in plane_3, in plane_4, radius);
			point_3 = expand_point(in point_3, in plane_1, in plane_3, in plane_4, radius);
			point_4 = expand_point(in point_4, in plane_0, in plane_2, in plane_5, radius);
			point_5 = expand_point(in point_5, in plane_1, in plane_2, in plane_5, radius);
			point_6 = expand_point(in point_6, in plane_0, in plane_3, in plane_5, radius);
			point_7 = expand_point(in point_7, in plane_1, in plane_3, in plane_5, radius);
			plane_0.w += radius;
			plane_1.w += radius;
			plane_2.w += radius;
			plane_3.w += radius;
			plane_4.w += radius;
			plane_5.w += radius;
			update_bounds();
		}

		/// <summary>
		/// Determines whether a point is inside a bounding frustum.
		/// </summary>
		/// <param name="point">The 3-dimensional vector.</param>
		/// <returns> True if the point is inside a bounding frustum; otherwise, false.</returns>
		public bool Inside(in dvec3 point)
		{
			return bound_box.InsideValid(in point) &&
				MathLib.Dot(in plane_0, in point) > 0.0f &&
				MathLib.Dot(in plane_1, in point) > 0.0f &&
				MathLib.Dot(in plane_2, in point) > 0.0f &&
				MathLib.Dot(in plane_3, in point) > 0.0f &&
				MathLib.Dot(in plane_4, in point) > 0.0f &&
				MathLib.Dot(in plane_5, in point) > 0.0f;
		}

		/// <summary>
		/// Determines whether a point is inside a bounding frustum, given a radius around this point.
		/// </summary>
		/// <param name="point">The 3-dimensional vector.</param>
		/// <param name="radius">Radius (the size of the bounding frustum around the point).</param>
		/// <returns> True if the point is inside a bounding frustum; otherwise, false.</returns>
		public bool Inside(in dvec3 point, double radius)
		{
			return bound_box.InsideValid(in point, radius) &&
				MathLib.Dot(in plane_0, in point) > -radius &&
				MathLib.Dot(in plane_1, in point) > -radius &&
				MathLib.Dot(in plane_2, in point) > -radius &&
				MathLib.Dot(in plane_3, in point) > -radius &&
				MathLib.Dot(in plane_4, in point) > -radius &&
				MathLib.Dot(in plane_5, in point) > -radius;
		}

		/// <summary>
		/// Determines whether a box is inside a bounding frustum.
		/// </summary>
		/// <param name="p_min">3-dimensional vector containing minimal coordinates of the box.</param>
		/// <param name="p_max">3-dimensional vector containing maximal coordinates of the box.</param>
		/// <returns>True if the frustum is inside a bounding frustum; otherwise, false.</returns>
		public bool Inside(in dvec3 p_min, in dvec3 p_max)
		{
			return bound_box.InsideValid(in p_min, in p_max) &&
				inside_plane(in plane_0, in p_min, in p_max) &&
				inside_plane(in plane_1, in p_min, in p_max) &&
				inside_plane(in plane_2, in p_min, in p_max) &&
				inside_plane(in plane_3, in p_min, in p_max) &&
				inside_plane(in plane_4, in p_min, in p_max) &&
				inside_plane(in plane_5, in p_min, in p_max);
		}

		/// <summary>
		/// Determines whether a list of points includes the box.
		/// </summary>
		/// <param name="points">Array of 3-dimensional vectors.</param>
		/// <returns>True if the list includes the box; otherwise, false.</returns>
		public bool Inside(in dvec3[] points)
		{
			return bound_box.InsideValid(in points) &&
				inside_plane(in plane_0, points) &&
				inside_plane(in plane_1, points) &&
				inside_plane(in plane_2, points) &&
				inside_plane(in plane_3, points) &&
				inside_plane(in plane_4, points) &&
				inside_plane(in plane_5, points);
		}

		/// <summary>
		/// Determines whether a point is inside a first four top planes of a bounding frustum.
		/// </summary>
		/// <param name="point">The 3-dimensional vector.</param>
		/// <returns>True if the point is inside a first four top planes of a bounding frustum; otherwise, false.</returns>
		public bool InsideFast(in dvec3 point)
		{
			return bound_box.InsideValid(in point) &&
				MathLib.Dot(in plane_0, in point) > 0.0f &&
				MathLib.Dot(in plane_1, in point) > 0.0f &&
				MathLib.Dot(in plane_2, in point) > 0.0f &&
				MathLib.Dot(in plane_3, in point) > 0.0f;
		}

		/// <summary>
		/// Determines whether a point is inside a first four top planes of a bounding frustum, given a radius around this point.
		/// </summary>
		/// <param name="point">The 3-dimensional vector.</param>
		/// <param name="radius">Radius (the size of the bounding frustum around the point).</param>
		/// <returns>True if the point is inside a first four top planes of a bounding frustum; otherwise, false.</returns>
		public bool InsideFast(in dvec3 point, double radius)
		{
			return bound_box.InsideValid(in point, radius) &&
				MathLib.Dot(in plane_0, in point) > -radius &&
				MathLib.Dot(in plane_1, in point) > -radius &&
				MathLib.Dot(in plane_2, in point) > -radius &&
				MathLib.Dot(in plane_3, in point) > -radius;
		}

		/// <summary>
		/// Determines whether a box is inside a first four top planes of a bounding frustum.
		/// </summary>
		/// <param name="p_min">3-dimensional vector containing minimal coordinates of the box.</param>
		/// <param name="p_max">3-dimensional vector containing maximal coordinates of the box.</param>
		/// <returns>True if the frustum is inside a first four top planes of a bounding frustum; otherwise, false.</returns>
		public bool InsideFast(in dvec3 p_min, in dvec3 p_max)
		{
			return bound_box.InsideValid(in p_min, in p_max) &&
				inside_plane(in plane_0, in p_min, in p_max) &&
				inside_plane(in plane_1, in p_min, in p_max) &&
				inside_plane(in plane_2, in p_min, in p_max) &&
				inside_plane(in plane_3, in p_min, in p_max);
		}

		/// <summary>
		/// Determines whether a list of points includes the box.
		/// </summary>
		/// <param name="points">Array of 3-dimensional vectors.</param>
		/// <returns>True if the list includes the box; otherwise, false.</returns>
		public bool InsideFast(in dvec3[] points)
		{
			return bound_box.InsideValid(in points) &&
				inside_plane(in plane_0, points) &&
				inside_plane(in plane_1, points) &&
				inside_plane(in plane_2, points) &&
				inside_plane(in plane_3, points);
		}
		
		//////////////////////////////////////////////////////////////////////////
		// Inside functions
		//////////////////////////////////////////////////////////////////////////

		/// <summary>
		/// Checks if a bounding sphere is inside a bounding frustum.
		/// </summary>
		/// <param name="bs">Bounding sphere.</param>
		/// <returns>True if the bounding frustum is inside; otherwise, false.</returns>
		public bool Inside(in WorldBoundSphere bs)
		{
			return bs.Valid && InsideValid(in bs);
		}

		/// <summary>
		/// Checks if a bounding box is inside a bounding frustum.
		/// </summary>
		/// <param name="bb">Bounding box.</param>
		/// <returns>True if the bounding frustum is inside; otherwise, false.</returns>
		public bool Inside(in WorldBoundBox bb)
		{
			return bb.Valid && InsideValid(in bb);
		}

		/// <summary>
		/// Checks if a bounding frustum is inside a passed bounding frustum.
		/// </summary>
		/// <param name="bf">Bounding frustum.</param>
		/// <returns>True if the bounding frustum is inside; otherwise, false.</returns>
		public bool Inside(in WorldBoundFrustum bf)
		{
			return bf.Valid && InsideValid(in bf);
		}
		
		/// <summary>
		/// Determines whether a bounding sphere is inside a bounding frustum.
		/// </summary>
		/// <param name="bs">Bounding sphere.</param>
		/// <returns>True if the sphere is inside a bounding frustum; otherwise, false.</returns>
		public bool InsideValid(in WorldBoundSphere bs) => Inside(bs.Center, bs.Radius);

		/// <summary>
		/// Determines whether a bounding box is inside a bounding frustum.
		/// </summary>
		/// <param name="bb">Bounding box.</param>
		/// <returns>True if the box is inside a bounding frustum; otherwise, false.</returns>
		public bool InsideValid(in WorldBoundBox bb) => Inside(bb.minimum, bb.maximum);

		/// <summary>
		/// Determines whether a bounding frustum is inside another bounding frustum.
		/// </summary>
		/// <param name="bf">Bounding frustum.</param>
		/// <returns>True if the bounding frustum is inside another bounding frustum; otherwise, false.</returns>
		public bool InsideValid(in WorldBoundFrustum bf)
		{
			return bound_box.InsideValid(in bf.bound_box) &&
				inside_plane(in plane_0, in bf) && inside_plane(in plane_1, in bf) && 
				inside_plane(in plane_2, in bf) && inside_plane(in plane_3, in bf) &&
				inside_plane(in plane_4, in bf) && inside_plane(in plane_5, in bf);
		}

		//////////////////////////////////////////////////////////////////////////
		// InsideFast functions
		//////////////////////////////////////////////////////////////////////////

		/// <summary>
		/// Determines whether a bounding sphere is inside a first four top planes of a bounding frustum.
		/// </summary>
		/// <param name="bs">Bounding sphere.</param>
		/// <returns>True if the sphere is inside a first four top planes of a bounding frustum; otherwise, false.</returns>
		public bool InsideValidFast(in WorldBoundSphere bs) => InsideFast(bs.Center, bs.Radius);

		/// <summary>
		/// Determines whether a bounding box is inside a first four top planes of a bounding frustum.
		/// </summary>
		/// <param name="bb">Bounding box.</param>
		/// <returns>True if the box is inside a first four top planes of a bounding frustum; otherwise, false.</returns>
		public bool InsideValidFast(in WorldBoundBox bb) => InsideFast(bb.minimum, bb.maximum);

		/// <summary>
		/// Determines whether a bounding frustum is inside another bounding frustum.
		/// </summary>
		/// <param name="bf">Bounding frustum.</param>
		/// <returns>True if the bounding frustum is inside another bounding frustum; otherwise, false.</returns>
		public bool InsideValidFast(in WorldBoundFrustum bf)
		{
			return bound_box.InsideValid(in bf.bound_box) &&
				inside_plane(in plane_0, in bf) && inside_plane(in plane_1, in bf) &&
				inside_plane(in plane_2, in bf) && inside_plane(in plane_3, in bf);
		}

		//////////////////////////////////////////////////////////////////////////
		// InsideAll functions
		//////////////////////////////////////////////////////////////////////////

		/// <summary>
		/// Checks if a bounding sphere is entirely inside a bounding frustum.
		/// </summary>
		/// <param name="bs">Bounding sphere.</param>
		/// <returns>True if the sphere is inside; otherwise, false.</returns>
		public bool InsideAll(in WorldBoundSphere bs)
		{
			return bs.Valid && InsideAllValid(in bs);
		}

		/// <summary>
		/// Checks if a bounding box is entirely inside a bounding frustum.
		/// </summary>
		/// <param name="bb">Bounding box.</param>
		/// <returns>True if the box is inside; otherwise, false.</returns>
		public bool InsideAll(in WorldBoundBox bb)
		{
			return bb.Valid && InsideAllValid(in bb);
		}

		/// <summary>
		/// Checks if a bounding frustum is inside a bounding frustum.
		/// </summary>
		/// <param name="bf">Bounding frustum.</param>
		/// <returns>True if the bounding frustum is inside; otherwise, false.</returns>
		public bool InsideAll(in WorldBoundFrustum bf)
		{
			return bf.Valid && InsideAllValid(in bf);
		}
		
		/// <summary>
		/// Determines whether a bounding sphere is entirely inside a bounding frustum.
		/// </summary>
		/// <param name="bs">Bounding sphere.</param>
		/// <returns>True if the sphere is inside a bounding frustum; otherwise, false.</returns>
		public bool InsideAllValid(in WorldBoundSphere bs) => Inside(bs.Center, -bs.Radius);
		

		/// <summary>
		/// Determines whether a bounding box is entirely inside a bounding frustum.
		/// </summary>
		/// <param name="bb">Bounding box.</param>
		/// <returns>True if the box is inside a bounding frustum; otherwise, false.</returns>
		public bool InsideAllValid(in WorldBoundBox bb)
		{
			return bound_box.InsideAllValid(in bb) &&
				Inside(new dvec3(bb.minimum.x, bb.minimum.y, bb.minimum.z)) &&
				Inside(new dvec3(bb.maximum.x, bb.minimum.y, bb.minimum.z)) &&
				Inside(new dvec3(bb.minimum.x, bb.maximum.y, bb.minimum.z)) &&
				Inside(new dvec3(bb.maximum.x, bb.maximum.y, bb.minimum.z)) &&
				Inside(new dvec3(bb.minimum.x, bb.minimum.y, bb.maximum.z)) &&
				Inside(new dvec3(bb.maximum.x, bb.minimum.y, bb.maximum.z)) &&
				Inside(new dvec3(bb.minimum.x, bb.maximum.y, bb.maximum.z)) &&
				Inside(new dvec3(bb.maximum.x, bb.maximum.y, bb.maximum.z));
		}

		/// <summary>
		/// Determines whether a world bounding frustum is entirely inside a bounding frustum.
		/// </summary>
		/// <param name="bf">Bounding frustum.</param>
		/// <returns>True if the bounding frustum is inside; otherwise, false.</returns>
		public bool InsideAllValid(in WorldBoundFrustum bf)
		{
			return bound_box.InsideValid(bf.bound_box) &&
				Inside(bf.point_0) && Inside(bf.point_1) &&
				Inside(bf.point_2) && Inside(bf.point_3) &&
				Inside(bf.point_4) && Inside(bf.point_5) &&
				Inside(bf.point_6) && Inside(bf.point_7);
		}

		//////////////////////////////////////////////////////////////////////////
		// InsideAllFast functions
		//////////////////////////////////////////////////////////////////////////

		/// <summary>
		/// Determines whether a bounding sphere is entirely inside a first four top planes of a bounding frustum.
		/// </summary>
		/// <param name="bs">Bounding sphere.</param>
		/// <returns>True if the sphere is inside a first four top planes of a bounding frustum; otherwise, false.</returns>
		public bool InsideAllValidFast(in WorldBoundSphere bs) => InsideFast(bs.Center, -bs.Radius);

		/// <summary>
		/// Determines whether a bounding box is entirely inside a first four top planes of a bounding frustum.
		/// </summary>
		/// <param name="bb">Bounding box.</param>
		/// <returns>True if the box is inside a first four top planes of a bounding frustum; otherwise, false.</returns>
		public bool InsideAllValidFast(in WorldBoundBox bb)
		{
			return bound_box.InsideAllValid(in bb) &&
				InsideFast(new dvec3(bb.minimum.x, bb.minimum.y, bb.minimum.z)) &&
				InsideFast(new dvec3(bb.maximum.x, bb.minimum.y, bb.minimum.z)) &&
				InsideFast(new dvec3(bb.minimum.x, bb.maximum.y, bb.minimum.z)) &&
				InsideFast(new dvec3(bb.maximum.x, bb.maximum.y, bb.minimum.z)) &&
				InsideFast(new dvec3(bb.minimum.x, bb.minimum.y, bb.maximum.z)) &&
				InsideFast(new dvec3(bb.maximum.x, bb.minimum.y, bb.maximum.z)) &&
				InsideFast(new dvec3(bb.minimum.x, bb.maximum.y, bb.maximum.z)) &&
				InsideFast(new dvec3(bb.maximum.x, bb.maximum.y, bb.maximum.z));
		}

		/// <summary>
		/// Determines whether a bounding frustum is entirely inside a first four top planes of a bounding frustum.
		/// </summary>
		/// <param name="bf">Bounding frustum.</param>
		/// <returns>True if the bounding frustum is inside a first four top planes of a bounding frustum; otherwise, false.</returns>
		public bool InsideAllValidFast(in WorldBoundFrustum bf)
		{
			return bound_box.InsideValid(bf.bound_box) &&
				InsideFast(bf.point_0) && InsideFast(bf.point_1) &&
				InsideFast(bf.point_2) && InsideFast(bf.point_3) &&
				InsideFast(bf.point_4) && InsideFast(bf.point_5) &&
				InsideFast(bf.point_6) && InsideFast(bf.point_7);
		}

		//////////////////////////////////////////////////////////////////////////
		// InsidePlanes functions
		//////////////////////////////////////////////////////////////////////////

		/// <summary>
		/// Checks if a bounding sphere is inside a bounding frustum plane.
		/// </summary>
		/// <param name="bs">Bounding sphere.</param>
		/// <returns>True if the bounding frustum plane is inside; otherwise, false.</returns>
		public bool InsidePlanes(in WorldBoundSphere bs)
		{
			return bs.Valid && InsidePlanesValid(in bs);
		}

		/// <summary>
		/// Checks if a bounding box is inside a bounding frustum plane.
		/// </summary>
		/// <param name="bb">Bounding box.</param>
		/// <returns>True if the bounding frustum plane is inside; otherwise, false.</returns>
		public bool InsidePlanes(in WorldBoundBox bb)
		{
			return bb.Valid && InsidePlanesValid(in bb);
		}

		/// <summary>
		/// Checks if a bounding frustum is inside a passed bounding frustum plane.
		/// </summary>
		/// <param name="bf">Bounding frustum.</param>
		/// <returns>True if the bounding frustum plane is inside; otherwise, false.</returns>
		public bool InsidePlanes(in WorldBoundFrustum bf)
		{
			return bf.Valid && InsidePlanesValid(in bf);
		}
		
		/// <summary>
		/// Determines whether a bounding sphere is inside a bounding frustum's plane.
		/// </summary>
		/// <param name="bs">Bounding sphere.</param>
		/// <returns>True if the sphere is inside a bounding frustum's plane; otherwise, false.</returns>
		public bool InsidePlanesValid(in WorldBoundSphere bs) => Inside(bs.Center, bs.Radius);
		
		/// <summary>
		/// Determines whether a bounding box is inside a bounding frustum's plane.
		/// </summary>
		/// <param name="bb">Bounding box.</param>
		/// <returns>True if the box is inside a bounding frustum's plane; otherwise, false.</returns>
		public bool InsidePlanesValid(in WorldBoundBox bb) => Inside(bb.minimum, bb.maximum);

		/// <summary>
		/// Determines whether a bounding frustum is inside a bounding frustum's plane.
		/// </summary>
		/// <param name="bf">Bounding frustum.</param>
		/// <returns>True if the bounding frustum is inside a bounding frustum's plane; otherwise, false.</returns>
		public bool InsidePlanesValid(in WorldBoundFrustum bf) => Inside(bf);

		//////////////////////////////////////////////////////////////////////////
		// InsidePlanesFast functions
		//////////////////////////////////////////////////////////////////////////

		/// <summary>
		/// Determines whether a bounding sphere is inside a first four top planes of a bounding frustum's plane.
		/// </summary>
		/// <param name="bs">Bounding sphere.</param>
		/// <returns>True if the sphere is inside a first four top planes of a bounding frustum's plane; otherwise, false.</returns>
		public bool InsidePlanesValidFast(in WorldBoundSphere bs) => InsideFast(bs.Center, bs.Radius);
		
		/// <summary>
		/// Determines whether a bounding box is inside a first four top planes of a bounding frustum's plane.
		/// </summary>
		/// <param name="bb">Bounding box.</param>
		/// <returns>True if the box is inside a first four top planes of a bounding frustum's plane; otherwise, false.</returns>
		public bool InsidePlanesValidFast(in WorldBoundBox bb) => InsideFast(bb.minimum, bb.maximum);

		/// <summary>
		/// Determines whether a bounding frustum is inside a first four top planes of a bounding frustum's plane.
		/// </summary>
		/// <param name="bf">Bounding frustum.</param>
		/// <returns>True if the bounding frustum is inside a first four top planes of a bounding frustum's plane; otherwise, false.</returns>
		public bool InsidePlanesValidFast(in WorldBoundFrustum bf) => InsideValidFast(in bf);

		//////////////////////////////////////////////////////////////////////////
		// local functions
		//////////////////////////////////////////////////////////////////////////

		private static bool inside_plane(in dvec4 plane, dvec3[] points)
		{
			for (int i = 0; i < points.Length; i++)
				if (MathLib.Dot(in plane, in points[i]) > 0.0f) return true;
			return false;
		}

		// The box corner furthest along the plane normal is in front of the plane when any corner is.
		private static bool inside_plane(in dvec4 plane, in dvec3 min, in dvec3 max)
		{
			return MathLib.Dot(in plane, new dvec3(plane.x > 0.0 ? max.x : min.x, plane.y > 0.0 ? max.y : min.y, plane.z > 0.0 ? max.z : min.z)) > 0.0f;
		}

		// Moves a view space plane to world space and scales it to a unit normal, so Dot gives the
		// distance that Inside(point, radius) compares with the radius.
		private static dvec4 world_plane(in vec4 plane, in dmat4 modelview)
		{
			dvec4 ret = MathLib.Mul(in plane, in modelview);
			ret.Mul(MathLib.ILength(ret.xyz));
			return ret;
		}

		private static bool inside_plane(in dvec4 plane, in WorldBoundFrustum bf)
		{
			return (MathLib.Dot(in plane, in bf.point_0) > 0.0f ||
				MathLib.Dot(in plane, in bf.point_1) > 0.0f ||
				MathLib.Dot(in plane, in bf.point_2) > 0.0f ||
				MathLib.Dot(in plane, in bf.point_3) > 0.0f ||
				MathLib.Dot(in plane, in bf.point_4) > 0.0f ||
				MathLib.Dot(in plane, in bf.point_5) > 0.0f ||
				MathLib.Dot(in plane, in bf.point_6) > 0.0f ||
				MathLib.Dot(in plane, in bf.point_7) > 0.0f);
		}

		// Solves Dot(normal, offset) = -radius for the three planes a, b and c by Cramer's rule.
		private static dvec3 expand_point(in dvec3 point, in dvec4 a, in dvec4 b, in dvec4 c, double radius)
		{
			dvec3 bc = MathLib.Cross(b.xyz, c.xyz), ca = MathLib.Cross(c.xyz, a.xyz), ab = MathLib.Cross(a.xyz, b.xyz);
			double det = MathLib.Dot(a.xyz, bc);
			return det == 0.0 ? point : point - (bc + ca + ab) * (radius / det);
		}

		private void update_bounds()
		{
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
#endif
}
