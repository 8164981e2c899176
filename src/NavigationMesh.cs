using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Dravorix;

#pragma warning disable 1591

namespace Dravorix
{
	//! @cond API_WRAPPER
	/// <summary>
	/// Navigation mesh object. It is used to create a navigation of the   complex geometry.
	/// Navigation can be represented as a set of voxels. When related node is moved, the system tracks him and updates navigation to enable dynamic navigation.
	/// In case when related node is not moved, navigation is built statically.
	/// Navigation mesh object takes a heightmap, terrain global or other nodes surface as input. It is rasterized into voxels during navigation build and also during navigation rebuild in chunks.
	/// </summary>
	public class NavigationMesh : Navigation
	{

		/// <summary>
		/// Binds the native constructor that takes an existing pointer; it is declared here but no
		/// member of this class calls it.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr NavigationMesh_ctor(IntPtr self);

		/// <summary>
		/// Declared for the native destructor, but this class never calls it, so native lifetime
		/// goes only through DeleteLater and DeleteForce.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void NavigationMesh_dtor(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr NavigationMesh_getPtr(HandleRef self);

		/// <summary>
		/// U1 marshals the native one-byte bool; without it the default four-byte BOOL would read
		/// stray bytes into the result.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool NavigationMesh_isValidPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool NavigationMesh_isNullPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void NavigationMesh_deleteLaterPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool NavigationMesh_isDeletedPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void NavigationMesh_deleteForcePtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr NavigationMesh_create();

		/// <summary>
		/// The string goes through the wrapper's UTF-8 marshaler, so non-ASCII mesh paths keep
		/// their characters when they cross into native code.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr NavigationMesh_create_1([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string arg1);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void NavigationMesh_setDepth(HandleRef self, int depth);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int NavigationMesh_getDepth(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void NavigationMesh_setHeight(HandleRef self, float height);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float NavigationMesh_getHeight(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool NavigationMesh_setMeshName(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string path, [MarshalAs(UnmanagedType.U1)] bool force_load);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string NavigationMesh_getMeshName(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int NavigationMesh_setMesh(HandleRef self, HandleRef mesh);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int NavigationMesh_getMesh(HandleRef self, HandleRef mesh);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int NavigationMesh_loadMesh(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string path);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int NavigationMesh_saveMesh(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string path);

		/// <summary>
		/// Declared but never read or written by any member of this class.
		/// </summary>
		bool disposed = false;

		internal NavigationMesh(IntPtr ptr) : base(ptr) { }
		/// <summary>
		/// Asks the native side for the pointer each time instead of caching it, so the answer
		/// follows whatever the native object now is.
		/// </summary>
		public override IntPtr GetPtr() { return NavigationMesh_getPtr(self); }
		public override bool IsValidPtr { get { return NavigationMesh_isValidPtr(self); } }
		public override bool IsNullPtr { get { return NavigationMesh_isNullPtr(self); } }
		public override void DeleteLater() { NavigationMesh_deleteLaterPtr(self); }
		public override bool IsDeleted { get { return NavigationMesh_isDeletedPtr(self); } }
		public override void DeleteForce() { NavigationMesh_deleteForcePtr(self); }

		/// <summary>
		/// Two wrappers are equal when they point at the same native object, even if they are
		/// separate managed instances; a null argument always gives false.
		/// </summary>
		public bool Equals(NavigationMesh other)
		{
			if (other is null) return false;
			return NavigationMesh_getPtr(self) == NavigationMesh_getPtr(other.self);
		}

		/// <summary>
		/// Both public constructors hand the native create result to the pointer constructor, which
		/// passes it to the base class to keep.
		/// </summary>
		public NavigationMesh() : this(NavigationMesh_create()) { }

		public NavigationMesh(string arg1) : this(NavigationMesh_create_1(arg1)) { }


		//! @endcond // API_WRAPPER

		/// <summary>
		/// Sets the maximum number of voxels along axis Z.
		/// </summary>
		/// <param name="depth">Number of voxels along axis Z.</param>
		protected void InternalSetDepth(int depth)
		{
			// The value goes straight to native code with no range check here, so zero or negative
			// counts are handled, or not, on the native side.
			NavigationMesh_setDepth(self, depth);
		}

		/// <summary>
		/// Returns a number of voxels along axis Z.
		/// </summary>
		protected int InternalGetDepth()
		{
			return NavigationMesh_getDepth(self);
		}

		/// <summary>
		/// <para>Depth of the navigation along axis Z.</para>
		/// </summary>
		public int Depth
		{
			get => InternalGetDepth();

			set => InternalSetDepth(value);
		}

		/// <summary>
		/// Sets the maximum number of voxels along axis Y.
		/// </summary>
		/// <param name="height">Number of voxels along axis Y.</param>
		protected void InternalSetHeight(float height)
		{
			// Height takes a float while Depth takes an int, even though both are described as
			// voxel counts; keep each type matching its native signature.
			NavigationMesh_setHeight(self, height);
		}

		/// <summary>
		/// Returns a number of voxels along axis Y.
		/// </summary>
		protected float InternalGetHeight()
		{
			return NavigationMesh_getHeight(self);
		}

		/// <summary>
		/// <para>Height of the navigation along axis Y.</para>
		/// </summary>
		public float Height
		{
			get => InternalGetHeight();

			set => InternalSetHeight(value);
		}

		/// <summary>
		/// Sets the editor asset (*.mesh) used for the navigation mesh.
		/// </summary>
		/// <param name="path">Mesh path. The string should not be empty.</param>
		/// <param name="force_load"> No value</param>
		/// <returns>true if the mesh was found by the specified path; otherwise, false.</returns>
		public bool SetMeshName(string path, bool force_load = false)
		{
			// The unsafe block has no pointer code inside; the call is marshaled the same way
			// without it.
			unsafe
			{
				// The path is sent as given; an empty or null path is not rejected before the
				// native call.
				return NavigationMesh_setMeshName(self, path, force_load);
			}
		}

		/// <summary>
		/// Returns the path to the editor asset (*.mesh) assigned for the navigation mesh.
		/// </summary>
		/// <return>Path to the editor asset assigned for the navigation mesh.</return>
		protected string InternalGetMeshName()
		{
			unsafe
			{
				return NavigationMesh_getMeshName(self);
			}
		}

		/// <summary>
		/// <para>Path to the editor asset (*.mesh) used for the navigation mesh.</para>
		/// </summary>
		public string MeshName
		{
			// Read-only here: the name can only change through SetMeshName, which also reports
			// whether the mesh was found.
			get => InternalGetMeshName();
		}

		/// <summary>
		/// Sets the mesh object used to set a navigation mesh.
		/// </summary>
		/// <param name="mesh">Mesh object.</param>
		/// <returns>true if mesh calculations are complete successfully; otherwise, false.</returns>
		public int SetMesh(Mesh mesh)
		{
			unsafe
			{
				// Returns the native int result unchanged, even though the summary speaks of true
				// and false; callers compare it against zero.
				return NavigationMesh_setMesh(self, Mesh.GetSelf(mesh));
			}
		}

		/// <summary>
		/// Returns the mesh of the navigation mesh.
		/// </summary>
		/// <param name="mesh">Mesh.</param>
		/// <returns>true if mesh calculations are complete successfully; otherwise, false.</returns>
		public int GetMesh(Mesh mesh)
		{
			unsafe
			{
				// The Mesh passed in is the one the native side fills, so callers create it first
				// and read it afterwards.
				return NavigationMesh_getMesh(self, Mesh.GetSelf(mesh));
			}
		}

		/// <summary>
		/// Loads a mesh from a file.
		/// </summary>
		/// <param name="path">Full path to a file.</param>
		/// <returns>1 if the mesh load is successful; otherwise, it is 0.</returns>
		public int LoadMesh(string path)
		{
			unsafe
			{
				// 1 means success and 0 failure; the int is not turned into a bool here, so check
				// for 1 rather than for true.
				return NavigationMesh_loadMesh(self, path);
			}
		}

		/// <summary>
		/// Save a mesh to a file.
		/// </summary>
		/// <param name="path">Full path to a file.</param>
		/// <returns>1 if the mesh save is successful; otherwise, it is 0.</returns>
		public int SaveMesh(string path)
		{
			unsafe
			{
				// Writes the current mesh to the path; the same 1 or 0 result as LoadMesh is
				// returned without change.
				return NavigationMesh_saveMesh(self, path);
			}
		}
	}
}
