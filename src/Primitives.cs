using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Numerics;
#if DRAVORIX_DOUBLE
using Scalar = System.Double;
using Vec2 = Dravorix.dvec2;
using Vec3 = Dravorix.dvec3;
using Vec4 = Dravorix.dvec4;
using Mat4 = Dravorix.dmat4;
using Bound = Dravorix.BoundBox;
#else
using Scalar = System.Single;
using Vec2 = System.Numerics.Vector2;
using Vec3 = System.Numerics.Vector3;
using Vec4 = System.Numerics.Vector4;
using Quat = System.Numerics.Quaternion;
using Mat4 = System.Numerics.Matrix4x4;
using Bound = Dravorix.BoundSphere;
#endif

#pragma warning disable 1591

namespace Dravorix
{
	public static class Primitives
	{
		/// <summary>
		/// Adds a box surface with the specified size and transformation to the dynamic mesh node.
		/// </summary>
		/// <param name="obj">Dynamic mesh.</param>
		/// <param name="size">Box size.</param>
		/// <param name="transform">Transformation matrix.</param>
		// void Primitives_addBoxSurface(const ObjectPtr& obj, const Math::vec3& size, const Math::mat4& transform)
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Primitives_addBoxSurface")]
		internal static extern void Primitives_addBoxSurface(HandleRef obj, in vec3 size, in mat4 transform);

		/// <summary>
		/// Creates a dynamic mesh node with a box surface with the specified size and transformation.
		/// </summary>
		/// <param name="size">Box size.</param>
		/// <returns>New dynamic mesh with the created box surface.</returns>
		// ObjectPtr Primitives_createBox(const Math::vec3& size)
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Primitives_createBox")]
		internal static extern IntPtr Primitives_createBox(in vec3 size);

		/// <summary>
		/// Adds a plane surface with the specified size and transformation to the dynamic mesh node.
		/// </summary>
		/// <param name="obj">Dynamic mesh.</param>
		/// <param name="width">Plane width.</param>
		/// <param name="height">Plane height.</param>
		/// <param name="step">Plane step.</param>
		/// <param name="transform">Transformation matrix.</param>
		// void Primitives_addPlaneSurface(const ObjectPtr& obj, float width, float height, float step, const Math::mat4& transform)
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Primitives_addPlaneSurface")]
		internal static extern void Primitives_addPlaneSurface(HandleRef obj, float width, float height, float step, in mat4 transform);

		/// <summary>
		/// Creates a dynamic mesh node with a plane surface with the specified size and transformation.
		/// </summary>
		/// <param name="width">Plane width.</param>
		/// <param name="height">Plane height.</param>
		/// <param name="step">Plane step.</param>
		/// <returns>New dynamic mesh with the created plane surface.</returns>
		// ObjectPtr Primitives_createPlane(float width, float height, float step)
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Primitives_createPlane")]
		internal static extern IntPtr Primitives_createPlane(float width, float height, float step);

		/// <summary>
		/// Adds a sphere surface with the specified size and transformation to the dynamic mesh node.
		/// </summary>
		/// <param name="obj">Dynamic mesh.</param>
		/// <param name="radius">Sphere radius.</param>
		/// <param name="transform">Transformation matrix.</param>
		/// <param name="stacks">Number of sphere stacks; 16 by default.</param>
		/// <param name="slices">Number of sphere slices; 32 by default.</param>
		// void Primitives_addSphereSurface(const ObjectPtr& obj, float radius, const Math::mat4& transform, int stacks = 16, int slices = 32)
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Primitives_addSphereSurface")]
		internal static extern void Primitives_addSphereSurface(HandleRef obj, float radius, in mat4 transform, int stacks, int slices);

		/// <summary>
		/// Creates a dynamic mesh node with a sphere surface with the specified size and transformation.
		/// </summary>
		/// <param name="radius">Sphere radius.</param>
		/// <param name="stacks">Number of sphere stacks; 16 by default.</param>
		/// <param name="slices">Number of sphere slices; 32 by default.</param>
		/// <returns>New dynamic mesh with the created sphere surface.</returns>
		// ObjectPtr Primitives_createSphere(float radius, int stacks = 16, int slices = 32)
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Primitives_createSphere")]
		internal static extern IntPtr Primitives_createSphere(float radius, int stacks, int slices);

		/// <summary>
		/// Adds a capsule surface with the specified size and transformation to the dynamic mesh node.
		/// </summary>
		/// <param name="obj">Dynamic mesh.</param>
		/// <param name="radius">Capsule radius.</param>
		/// <param name="height">Capsule height.</param>
		/// <param name="transform">Transformation matrix.</param>
		/// <param name="stacks">Number of capsule stacks; 16 by default.</param>
		/// <param name="slices">Number of capsule slices; 32 by default.</param>
		// void Primitives_addCapsuleSurface(const ObjectPtr& obj, float radius, float height, const Math::mat4& transform, int stacks = 16, int slices = 32)
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Primitives_addCapsuleSurface")]
		internal static extern void Primitives_addCapsuleSurface(HandleRef obj, float radius, float height, in mat4 transform, int stacks, int slices);

		/// <summary>
		/// Creates a dynamic mesh node with a capsule surface with the specified size and transformation.
		/// </summary>
		/// <param name="radius">Capsule radius.</param>
		/// <param name="height">Capsule height.</param>
		/// <param name="stacks">Number of capsule stacks; 16 by default.</param>
		/// <param name="slices">Number of capsule slices; 32 by default.</param>
		/// <returns>New dynamic mesh with the created capsule surface.</returns>
		// ObjectPtr Primitives_createCapsule(float radius, float height, int stacks = 16, int slices = 32)
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Primitives_createCapsule")]
		internal static extern IntPtr Primitives_createCapsule(float radius, float height, int stacks, int slices);

		/// <summary>
		/// Adds a cylinder surface with the specified size and transformation to the dynamic mesh node.
		/// </summary>
		/// <param name="obj">Dynamic mesh.</param>
		/// <param name="radius">Cylinder radius.</param>
		/// <param name="height">Cylinder height.</param>
		/// <param name="transform">Transformation matrix.</param>
		/// <param name="stacks">Number of cylinder stacks; 1 by default.</param>
		/// <param name="slices">Number of cylinder slices; 32 by default.</param>
		// void Primitives_addCylinderSurface(const ObjectPtr& obj, float radius, float height, const Math::mat4& transform, int stacks = 1, int slices = 32)
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Primitives_addCylinderSurface")]
		internal static extern void Primitives_addCylinderSurface(HandleRef obj, float radius, float height, in mat4 transform, int stacks, int slices);

		/// <summary>
		/// Creates a dynamic mesh node with a cylinder surface with the specified size and transformation.
		/// </summary>
		/// <param name="radius">Cylinder radius.</param>
		/// <param name="height">Cylinder height.</param>
		/// <param name="stacks">Number of cylinder stacks; 1 by default.</param>
		/// <param name="slices">Number of cylinder slices; 32 by default.</param>
		/// <returns>New dynamic mesh with the created cylinder surface.</returns>
		// ObjectPtr Primitives_createCylinder(float radius, float height, int stacks = 1, int slices = 32)
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Primitives_createCylinder")]
		internal static extern IntPtr Primitives_createCylinder(float radius, float height, int stacks, int slices);

		/// <summary>
		/// Adds a prism surface with the specified size and transformation to the dynamic mesh node.
		/// </summary>
		/// <param name="obj">Dynamic mesh.</param>
		/// <param name="size_0">First prism diameter.</param>
		/// <param name="size_1">Second prism diameter.</param>
		/// <param name="height">Prism height.</param>
		/// <param name="transform">Transformation matrix.</param>
		/// <param name="sides">Number of sides; 8 by default.</param>
		// void Primitives_addPrismSurface(const ObjectPtr& obj, float size_0, float size_1, float height, const Math::mat4& transform, int sides = 8)
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Primitives_addPrismSurface")]
		internal static extern void Primitives_addPrismSurface(HandleRef obj, float size_0, float size_1, float height, in mat4 transform, int sides);

		/// <summary>
		/// Creates a dynamic mesh node with a prism surface with the specified size and transformation.
		/// </summary>
		/// <param name="size_0">First prism diameter.</param>
		/// <param name="size_1">Second prism diameter.</param>
		/// <param name="height">Prism height.</param>
		/// <param name="sides">Number of sides; 8 by default.</param>
		/// <returns>New dynamic mesh with the created prism surface.</returns>
		// ObjectPtr Primitives_createPrism(float size_0, float size_1, float height, int sides = 8)
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Primitives_createPrism")]
		internal static extern IntPtr Primitives_createPrism(float size_0, float size_1, float height, int sides);

		/// <summary>
		/// Adds a icosahedron surface with the specified size and transformation to the dynamic mesh node.
		/// </summary>
		/// <param name="obj">Dynamic mesh.</param>
		/// <param name="radius">Icosahedron radius.</param>
		/// <param name="transform">Transformation matrix.</param>
		// void Primitives_addIcosahedronSurface(const ObjectPtr& obj, float radius, const Math::mat4& transform)
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Primitives_addIcosahedronSurface")]
		internal static extern void Primitives_addIcosahedronSurface(HandleRef obj, float radius, in mat4 transform);

		/// <summary>
		/// Creates a dynamic mesh node with a icosahedron surface with the specified size and transformation.
		/// </summary>
		/// <param name="radius">Icosahedron radius.</param>
		/// <returns>New dynamic mesh with the created icosahedron surface.</returns>
		// ObjectPtr Primitives_createIcosahedron(float radius)
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Primitives_createIcosahedron")]
		internal static extern IntPtr Primitives_createIcosahedron(float radius);

		/// <summary>
		/// Adds a dodecahedron surface with the specified size and transformation to the dynamic mesh node.
		/// </summary>
		/// <param name="obj">Dynamic mesh.</param>
		/// <param name="radius">Dodecahedron radius.</param>
		/// <param name="transform">Transformation matrix.</param>
		// void Primitives_addDodecahedronSurface(const ObjectPtr& obj, float radius, const Math::mat4& transform)
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Primitives_addDodecahedronSurface")]
		internal static extern void Primitives_addDodecahedronSurface(HandleRef obj, float radius, in mat4 transform);

		/// <summary>
		/// Creates a dynamic mesh node with a dodecahedron surface with the specified size and transformation.
		/// </summary>
		/// <param name="radius">Dodecahedron radius.</param>
		/// <returns>New dynamic mesh with the created dodecahedron surface.</returns>
		// ObjectPtr Primitives_createDodecahedron(float radius)
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Primitives_createDodecahedron")]
		internal static extern IntPtr Primitives_createDodecahedron(float radius);

		/// <summary>
		/// Adds a box surface with the specified size and transformation to the dynamic mesh node.
		/// </summary>
		/// <param name="obj">Dynamic mesh.</param>
		/// <param name="size">Box size.</param>
		/// <param name="transform">Transformation matrix.</param>
		public static void AddBoxSurface(ObjectMeshDynamic obj, in vec3 size, in mat4 transform)
		{
			Primitives_addBoxSurface(Node.GetSelf(obj), size, transform);
		}

		/// <summary>
		/// Creates a dynamic mesh node with a box surface with the specified size and transformation.
		/// </summary>
		/// <param name="size">Box size.</param>
		/// <returns>New dynamic mesh with the created box surface.</returns>
		public static ObjectMeshDynamic CreateBox(in vec3 size)
		{
			ObjectMeshDynamic ret = CreateUtils.GetNodeFromPtr(Primitives_createBox(size)) as ObjectMeshDynamic;
			return ret;
		}

		/// <summary>
		/// Adds a plane surface with the specified size and transformation to the dynamic mesh node.
		/// </summary>
		/// <param name="obj">Dynamic mesh.</param>
		/// <param name="width">Plane width.</param>
		/// <param name="height">Plane height.</param>
		/// <param name="step">Plane step.</param>
		/// <param name="transform">Transformation matrix.</param>
		public static void AddPlaneSurface(ObjectMeshDynamic obj, float width, float height, float step, in mat4 transform)
		{
			Primitives_addPlaneSurface(Node.GetSelf(obj), width, height, step, transform);
		}

		/// <summary>
		/// Creates a dynamic mesh node with a plane surface with the specified size and transformation.
		/// </summary>
		/// <param name="width">Plane width.</param>
		/// <param name="height">Plane height.</param>
		/// <param name="step">Plane step.</param>
		/// <returns>New dynamic mesh with the created plane surface.</returns>
		public static ObjectMeshDynamic CreatePlane(float width, float height, float step)
		{
			ObjectMeshDynamic ret = CreateUtils.GetNodeFromPtr(Primitives_createPlane(width, height, step)) as ObjectMeshDynamic;
			return ret;
		}

		/// <summary>
		/// Adds a sphere surface with the specified size and transformation to the dynamic mesh node.
		/// </summary>
		/// <param name="obj">Dynamic mesh.</param>
		/// <param name="radius">Sphere radius.</param>
		/// <param name="transform">Transformation matrix.</param>
		/// <param name="stacks">Number of sphere stacks; 16 by default.</param>
		/// <param name="slices">Number of sphere slices; 32 by default.</param>
		public static void AddSphereSurface(ObjectMeshDynamic obj, float radius, in mat4 transform, int stacks = 16, int slices = 32)
		{
			Primitives_addSphereSurface(Node.GetSelf(obj), radius, transform, stacks, slices);
		}

		/// <summary>
		/// Creates a dynamic mesh node with a sphere surface with the specified size and transformation.
		/// </summary>
		/// <param name="radius">Sphere radius.</param>
		/// <param name="stacks">Number of sphere stacks; 16 by default.</param>
		/// <param name="slices">Number of sphere slices; 32 by default.</param>
		/// <returns>New dynamic mesh with the created sphere surface.</returns>
		public static ObjectMeshDynamic CreateSphere(float radius, int stacks = 16, int slices = 32)
		{
			ObjectMeshDynamic ret = CreateUtils.GetNodeFromPtr(Primitives_createSphere(radius, stacks, slices)) as ObjectMeshDynamic;
			return ret;
		}

		/// <summary>
		/// Adds a capsule surface with the specified size and transformation to the dynamic mesh node.
		/// </summary>
		/// <param name="obj">Dynamic mesh.</param>
		/// <param name="radius">Capsule radius.</param>
		/// <param name="height">Capsule height.</param>
		/// <param name="transform">Transformation matrix.</param>
		/// <param name="stacks">Number of capsule stacks; 16 by default.</param>
		/// <param name="slices">Number of capsule slices; 32 by default.</param>
		public static void AddCapsuleSurface(ObjectMeshDynamic obj, float radius, float height, in mat4 transform, int stacks = 16, int slices = 32)
		{
			Primitives_addCapsuleSurface(Node.GetSelf(obj), radius, height, transform, stacks, slices);
		}

		/// <summary>
		/// Creates a dynamic mesh node with a capsule surface with the specified size and transformation.
		/// </summary>
		/// <param name="radius">Capsule radius.</param>
		/// <param name="height">Capsule height.</param>
		/// <param name="stacks">Number of capsule stacks; 16 by default.</param>
		/// <param name="slices">Number of capsule slices; 32 by default.</param>
		/// <returns>New dynamic mesh with the created capsule surface.</returns>
		public static ObjectMeshDynamic CreateCapsule(float radius, float height, int stacks = 16, int slices = 32)
		{
			ObjectMeshDynamic ret = CreateUtils.GetNodeFromPtr(Primitives_createCapsule(radius, height, stacks, slices)) as ObjectMeshDynamic;
			return ret;
		}

		/// <summary>
		/// Adds a cylinder surface with the specified size and transformation to the dynamic mesh node.
		/// </summary>
		/// <param name="obj">Dynamic mesh.</param>
		/// <param name="radius">Cylinder radius.</param>
		/// <param name="height">Cylinder height.</param>
		/// <param name="transform">Transformation matrix.</param>
		/// <param name="stacks">Number of cylinder stacks; 1 by default.</param>
		/// <param name="slices">Number of cylinder slices; 32 by default.</param>
		public static void AddCylinderSurface(ObjectMeshDynamic obj, float radius, float height, in mat4 transform, int stacks = 1, int slices = 32)
		{
			Primitives_addCylinderSurface(Node.GetSelf(obj), radius, height, in transform, stacks, slices);
		}

		/// <summary>
		/// Creates a dynamic mesh node with a cylinder surface with the specified size and transformation.
		/// </summary>
		/// <param name="radius">Cylinder radius.</param>
		/// <param name="height">Cylinder height.</param>
		/// <param name="stacks">Number of cylinder stacks; 1 by default.</param>
		/// <param name="slices">Number of cylinder slices; 32 by default.</param>
		/// <returns>New dynamic mesh with the created cylinder surface.</returns>
		public static ObjectMeshDynamic CreateCylinder(float radius, float height, int stacks = 1, int slices = 32)
		{
			ObjectMeshDynamic ret = CreateUtils.GetNodeFromPtr(Primitives_createCylinder(radius, height, stacks, slices)) as ObjectMeshDynamic;
			return ret;
		}

		/// <summary>
		/// Adds a prism surface with the specified size and transformation to the dynamic mesh node.
		/// </summary>
		/// <param name="obj">Dynamic mesh.</param>
		/// <param name="size_0">First prism diameter.</param>
		/// <param name="size_1">Second prism diameter.</param>
		/// <param name="height">Prism height.</param>
		/// <param name="transform">Transformation matrix.</param>
		/// <param name="sides">Number of sides; 8 by default.</param>
		public static void AddPrismSurface(ObjectMeshDynamic obj, float size_0, float size_1, float height, in mat4 transform, int sides = 8)
		{
			Primitives_addPrismSurface(Node.GetSelf(obj), size_0, size_1, height, in transform, sides);
		}

		/// <summary>
		/// Creates a dynamic mesh node with a prism surface with the specified size and transformation.
		/// </summary>
		/// <param name="size_0">First prism diameter.</param>
		/// <param name="size_1">Second prism diameter.</param>
		/// <param name="height">Prism height.</param>
		/// <param name="sides">Number of sides; 8 by default.</param>
		/// <returns>New dynamic mesh with the created prism surface.</returns>
		public static ObjectMeshDynamic CreatePrism(float size_0, float size_1, float height, int sides = 8)
		{
			ObjectMeshDynamic ret = CreateUtils.GetNodeFromPtr(Primitives_createPrism(size_0, size_1, height, sides)) as ObjectMeshDynamic;
			return ret;
		}

		/// <summary>
		/// Adds a icosahedron surface with the specified size and transformation to the dynamic mesh node.
		/// </summary>
		/// <param name="obj">Dynamic mesh.</param>
		/// <param name="radius">Icosahedron radius.</param>
		/// <param name="transform">Transformation matrix.</param>
		public static void AddIcosahedronSurface(ObjectMeshDynamic obj, float radius, in mat4 transform)
		{
			Primitives_addIcosahedronSurface(Node.GetSelf(obj), radius, in transform);
		}

		/// <summary>
		/// Creates a dynamic mesh node with a icosahedron surface with the specified size and transformation.
		/// </summary>
		/// <param name="radius">Icosahedron radius.</param>
		/// <returns>New dynamic mesh with the created icosahedron surface.</returns>
		public static ObjectMeshDynamic CreateIcosahedron(float radius)
		{
			ObjectMeshDynamic ret = CreateUtils.GetNodeFromPtr(Primitives_createIcosahedron(radius)) as ObjectMeshDynamic;
			return ret;
		}

		/// <summary>
		/// Adds a dodecahedron surface with the specified size and transformation to the dynamic mesh node.
		/// </summary>
		/// <param name="obj">Dynamic mesh.</param>
		/// <param name="radius">Dodecahedron radius.</param>
		/// <param name="transform">Transformation matrix.</param>
		public static void AddDodecahedronSurface(ObjectMeshDynamic obj, float radius, in mat4 transform)
		{
			Primitives_addDodecahedronSurface(Node.GetSelf(obj), radius, in transform);
		}

		/// <summary>
		/// Creates a dynamic mesh node with a dodecahedron surface with the specified size and transformation.
		/// </summary>
		/// <param name="radius">Dodecahedron radius.</param>
		/// <returns>New dynamic mesh with the created dodecahedron surface.</returns>
		public static ObjectMeshDynamic CreateDodecahedron(float radius)
		{
			ObjectMeshDynamic ret = CreateUtils.GetNodeFromPtr(Primitives_createDodecahedron(radius)) as ObjectMeshDynamic;
			return ret;
		}
	}
}
