/*
 * Wraps a native decal object that takes its mesh from a name, a file path or a Mesh object, with
 * every member forwarding to an export of DravorixWrapper_double_x64d through the handle self
 * inherited from Decal. The public constructor has the native side create an object and passes the
 * returned pointer to the base class, while the internal constructor wraps a pointer that already
 * exists. The pointer-state queries and both delete calls override the base members, so the
 * DecalMesh exports are used even through a Decal reference. Strings cross the boundary through a
 * custom marshaler and bools as single bytes.
 */
using System;
using System.Runtime.InteropServices;

namespace Dravorix {
public class DecalMesh : Decal {

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr DecalMesh_ctor(IntPtr self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void DecalMesh_dtor(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr DecalMesh_getPtr(HandleRef self);
	/// <summary>
	/// U1 marshals the native bool as one byte instead of the default four-byte Win32 BOOL, which
	/// keeps the managed signature matching a C++ bool return.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return : MarshalAs(UnmanagedType.U1)]
	internal static extern bool DecalMesh_isValidPtr(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return : MarshalAs(UnmanagedType.U1)]
	internal static extern bool DecalMesh_isNullPtr(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void DecalMesh_deleteLaterPtr(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return : MarshalAs(UnmanagedType.U1)]
	internal static extern bool DecalMesh_isDeletedPtr(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void DecalMesh_deleteForcePtr(HandleRef self);

	/// <summary>
	/// Wraps an existing native pointer without creating anything new; the public constructor
	/// funnels its freshly created pointer through here to reach Decal.
	/// </summary>
	internal DecalMesh(IntPtr ptr) : base(ptr) { }

	public override IntPtr GetPtr() {
		return DecalMesh_getPtr(self);
	}


	public override bool IsValidPtr { get {
		return DecalMesh_isValidPtr(self);
		}
	}

	public override bool IsNullPtr { get {
		return DecalMesh_isNullPtr(self);
		}
	}

	public override void DeleteLater() {
		DecalMesh_deleteLaterPtr(self);
	}

	public override bool IsDeleted { get {
		return DecalMesh_isDeletedPtr(self);
		}
	}

	public override void DeleteForce() {
		DecalMesh_deleteForcePtr(self);
	}

	/// <summary>
	/// Two wrappers are equal when the native side reports the same pointer for both handles, so
	/// separate managed objects around one native object compare equal. A null argument returns
	/// false before any native call is made.
	/// </summary>
	public bool Equals(DecalMesh other) {
		if(other is null) return false;
		return DecalMesh_getPtr(self) == DecalMesh_getPtr(other.self);
	}


	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr DecalMesh_create();
	private bool disposed = false;

	/// <summary>
	/// DecalMesh_create runs first, as an argument to the constructor initializer, so the native
	/// object exists before Decal receives its pointer.
	/// </summary>
	public DecalMesh() : this(DecalMesh_create()) {}
	/// <summary>
	/// The MarshalType string names UTF8Marshaler as a type nested in Wrapper (the '+' is the
	/// nested-type separator), and that marshaler converts the path.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void DecalMesh_setMeshName(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string path, [MarshalAs(UnmanagedType.U1)] bool force_load);
	/// <summary>
	/// Unlike the MeshName setter, this passes force_load through to the native call.
	/// </summary>
	public void SetMeshName(string path, bool force_load) {
		DecalMesh_setMeshName(self, path, force_load);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void DecalMesh_setMeshName_1(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
	protected void InternalSetMeshName(string name) {
		DecalMesh_setMeshName_1(self, name);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
	internal static extern string DecalMesh_getMeshName(HandleRef self);
	protected string InternalGetMeshName() {
		return DecalMesh_getMeshName(self);
	}
	/// <summary>
	/// Nothing is cached: each get and set is a native call, and the setter uses the one-argument
	/// export, which takes no force_load flag.
	/// </summary>
	public string MeshName { get => InternalGetMeshName(); set => InternalSetMeshName(value); }
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int DecalMesh_setMesh(HandleRef self, HandleRef mesh, [MarshalAs(UnmanagedType.U1)] bool unique);
	/// <summary>
	/// Passes the handle from Mesh.GetSelf along with unique, which defaults to true here but to
	/// false in LoadMesh. The native int result is returned unchanged.
	/// </summary>
	public int SetMesh(Mesh mesh, bool unique = true) {
		return DecalMesh_setMesh(self, Mesh.GetSelf(mesh), unique);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int DecalMesh_getMesh(HandleRef self, HandleRef mesh);
	/// <summary>
	/// The caller supplies the Mesh whose handle goes to the native call. The int from native is
	/// handed back without being interpreted.
	/// </summary>
	public int GetMesh(Mesh mesh) {
		return DecalMesh_getMesh(self, Mesh.GetSelf(mesh));
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void DecalMesh_loadMesh(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string path, [MarshalAs(UnmanagedType.U1)] bool unique);
	public void LoadMesh(string path, bool unique = false) {
		DecalMesh_loadMesh(self, path, unique);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int DecalMesh_saveMesh(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string path);
	/// <summary>
	/// The path goes through the same custom string marshaler, and the native int result is
	/// returned as is.
	/// </summary>
	public int SaveMesh(string path) {
		return DecalMesh_saveMesh(self, path);
	}
}

}
