/*
 * Wraps a native skinned-mesh scene object so C# code can drive its geometry, morph targets,
 * animation layers, bones and bone-to-node bindings. Each public member is a thin forwarder that
 * passes the handle `self`, inherited from the base Object, plus its own arguments to a Cdecl
 * export of the native wrapper library, then hands back the native result unchanged. Property
 * pairs route through protected Internal getters and setters. As a result, each read or write is
 * exactly one native call, and no value is cached on the managed side. Structs go out by reference
 * with `in` and come back through `out` locals. A wrapper is always built over a native pointer,
 * either one a create export returns or one handed to the internal constructor.
 */
using System;
using System.Runtime.InteropServices;

#pragma warning disable CS1591

namespace Dravorix
{
	/// <summary>
	/// Derives from Object, so the `self` handle that every call below passes comes from the base
	/// class. The overrides route the pointer checks and deletion to this type's own exports
	/// instead of the base implementations.
	/// </summary>
	public class ObjectMeshSkinned : Object
	{
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ObjectMeshSkinned_ctor(IntPtr self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshSkinned_dtor(HandleRef self);

		/// <summary>
		/// No EntryPoint is given, so each export name is taken from the extern method's own name.
		/// Renaming an extern therefore breaks the binding only at its first call, with
		/// EntryPointNotFoundException, not at compile time. Passing `self` as a HandleRef keeps
		/// the managed wrapper reachable until the native call returns, so it cannot be collected
		/// mid-call.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ObjectMeshSkinned_getPtr(HandleRef self);
		/// <summary>
		/// U1 marshals the result as a one-byte value, whereas default bool marshaling expects a
		/// four-byte integer. Every bool return and bool parameter in the class carries the same
		/// attribute, so all of them agree on size with the native side.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool ObjectMeshSkinned_isValidPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool ObjectMeshSkinned_isNullPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshSkinned_deleteLaterPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool ObjectMeshSkinned_isDeletedPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshSkinned_deleteForcePtr(HandleRef self);

		private bool disposed = false;
		/// <summary>
		/// Every construction path ends here. The public constructors call a native create export
		/// and chain the returned pointer through this overload into the base constructor.
		/// </summary>
		internal ObjectMeshSkinned(IntPtr ptr) : base(ptr) { }
		/// <summary>
		/// Asks the native side for the object's address through the handle instead of returning a
		/// stored field. The answer therefore reflects the native object as it is at the moment of
		/// the call.
		/// </summary>
		public override IntPtr GetPtr()
		{
			return ObjectMeshSkinned_getPtr(self);
		}

		/// <summary>
		/// Each pointer-state check is a fresh native query on `self` and nothing is remembered.
		/// Test again after DeleteLater or DeleteForce instead of reusing an earlier answer.
		/// </summary>
		public override bool IsValidPtr
		{
			get { return ObjectMeshSkinned_isValidPtr(self); }
		}

		/// <summary>
		/// IsNullPtr and IsValidPtr reach two separate exports. Neither is computed here as the
		/// negation of the other, so do not derive one from the other.
		/// </summary>
		public override bool IsNullPtr
		{
			get { return ObjectMeshSkinned_isNullPtr(self); }
		}

		/// <summary>
		/// Only the native deletion request crosses over; this method changes nothing on the
		/// managed wrapper, which keeps its handle. State after the call has to be read back
		/// through IsDeleted or the pointer checks.
		/// </summary>
		public override void DeleteLater()
		{
			ObjectMeshSkinned_deleteLaterPtr(self);
		}

		/// <summary>
		/// Like the other pointer checks, this is a native query each time it is read, so its value
		/// can change between two reads without any managed call in between.
		/// </summary>
		public override bool IsDeleted
		{
			get { return ObjectMeshSkinned_isDeletedPtr(self); }
		}

		/// <summary>
		/// Counterpart of DeleteLater that calls its own export. As with DeleteLater, the managed
		/// instance and `self` are left as they were.
		/// </summary>
		public override void DeleteForce()
		{
			ObjectMeshSkinned_deleteForcePtr(self);
		}

		/// <summary>
		/// Equality here means identity of the native object. Two different wrapper instances built
		/// over the same native pointer compare equal, because both sides are resolved through
		/// getPtr at comparison time.
		/// </summary>
		public bool Equals(ObjectMeshSkinned other)
		{
			// The cast to object forces a plain reference null check, so any == operator defined
			// in the hierarchy is bypassed. A null argument returns false before other.self is
			// ever read.
			if ((object)other == null) return false;
			else return ObjectMeshSkinned_getPtr(self) == ObjectMeshSkinned_getPtr(other.self);
		}

		/// <summary>
		/// The explicit int values are what native receives. They must stay in step with the native
		/// enum, and reordering members without keeping the assignments would change which mode is
		/// sent.
		/// </summary>
		public enum BIND_MODE : int
		{
			OVERRIDE = 0,
			ADDITIVE = 1,
		}

		/// <summary>
		/// Shares the name WORLD with NODE_SPACE but not the numbering, since LOCAL is 2 here and 1
		/// there. Casting BONE_SPACE.LOCAL to NODE_SPACE therefore yields the unnamed value 2, not
		/// NODE_SPACE.LOCAL.
		/// </summary>
		public enum BONE_SPACE : int
		{
			WORLD = 0,
			OBJECT = 1,
			LOCAL = 2,
		}

		/// <summary>
		/// Used by SetBindNodeSpace and GetBindNodeSpace. The native result is cast to this enum
		/// without a range check, so a value other than 0 or 1 would surface as an unnamed enum
		/// value.
		/// </summary>
		public enum NODE_SPACE : int
		{
			WORLD = 0,
			LOCAL = 1,
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ObjectMeshSkinned_create(HandleRef mesh);
		/// <summary>
		/// The native create runs inside the constructor initializer, before the base constructor,
		/// so its returned pointer is what the whole wrapper is built on. Mesh.GetSelf supplies the
		/// HandleRef that the export's parameter requires.
		/// </summary>
		public ObjectMeshSkinned(Mesh mesh) : this(ObjectMeshSkinned_create(Mesh.GetSelf(mesh))) { }

		/// <summary>
		/// The path goes through the Wrapper.UTF8Marshaler custom marshaler instead of default
		/// string marshaling, and `unique` crosses as one byte. Every string parameter and string
		/// return in the class uses that same marshaler.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ObjectMeshSkinned_create_1([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))] string path, [MarshalAs(UnmanagedType.U1)] bool unique);
		/// <summary>
		/// `unique` defaults to false. Optional-argument defaults are compiled into call sites, so
		/// changing the default here affects only callers that are rebuilt afterwards.
		/// </summary>
		public ObjectMeshSkinned(string path, bool unique = false) : this(ObjectMeshSkinned_create_1(path, unique)) { }

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectMeshSkinned_createMesh(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))] string path, [MarshalAs(UnmanagedType.U1)] bool unique);
		/// <summary>
		/// Returns the native int unchanged. The wrapper adds no error handling, so any success or
		/// failure signal must be read from that value by the caller.
		/// </summary>
		public int CreateMesh(string path, bool unique = false)
		{
			return ObjectMeshSkinned_createMesh(self, path, unique);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectMeshSkinned_loadMesh(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))] string path);
		/// <summary>
		/// Same shape as CreateMesh but without the `unique` flag. The path crosses through the
		/// custom marshaler, and the int result passes straight back.
		/// </summary>
		public int LoadMesh(string path)
		{
			return ObjectMeshSkinned_loadMesh(self, path);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectMeshSkinned_saveMesh(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))] string path);
		/// <summary>
		/// The path is sent exactly as given. Nothing here normalizes or checks it, so how a
		/// relative path is resolved is decided entirely by the native library.
		/// </summary>
		public int SaveMesh(string path)
		{
			return ObjectMeshSkinned_saveMesh(self, path);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectMeshSkinned_setMesh(HandleRef self, HandleRef mesh);
		/// <summary>
		/// Passes the handle of an existing managed Mesh to native. This instance stores no
		/// reference to the Mesh wrapper, which stays with the caller.
		/// </summary>
		public int SetMesh(Mesh mesh)
		{
			return ObjectMeshSkinned_setMesh(self, Mesh.GetSelf(mesh));
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectMeshSkinned_getMesh(HandleRef self, HandleRef mesh);
		/// <summary>
		/// The Mesh is an input: its handle goes to native alongside `self`, and only an int comes
		/// back. Callers must create the Mesh first and pass it in; no new Mesh is returned.
		/// </summary>
		public int GetMesh(Mesh mesh)
		{
			return ObjectMeshSkinned_getMesh(self, Mesh.GetSelf(mesh));
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshSkinned_flushMesh(HandleRef self);
		/// <summary>
		/// FlushMesh and IsFlushed are separate native calls with no managed flag between them.
		/// IsFlushed therefore reports whatever the native state is at the moment it is asked.
		/// </summary>
		public void FlushMesh()
		{
			ObjectMeshSkinned_flushMesh(self);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool ObjectMeshSkinned_isFlushed(HandleRef self);
		public bool IsFlushed()
		{
			return ObjectMeshSkinned_isFlushed(self);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshSkinned_setMeshName(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))] string name);
		/// <summary>
		/// The protected Internal accessors hold the actual native call so that the public property
		/// after them stays a one-line forward. Subclasses can call them directly.
		/// </summary>
		protected void InternalSetMeshName(string name)
		{
			ObjectMeshSkinned_setMeshName(self, name);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))]
		internal static extern string ObjectMeshSkinned_getMeshName(HandleRef self);
		protected string InternalGetMeshName()
		{
			return ObjectMeshSkinned_getMeshName(self);
		}

		/// <summary>
		/// Each get crosses to native again and builds the string through the custom marshaler, and
		/// each set sends the new value at once. No copy of the name is kept in the wrapper.
		/// </summary>
		public string MeshName
		{
			get => InternalGetMeshName();
			set => InternalSetMeshName(value);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshSkinned_setMeshNameForce(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))] string path);
		/// <summary>
		/// Bound to its own export, separate from the MeshName setter, so moving a caller between
		/// the two changes which native routine runs even though both take one string.
		/// </summary>
		public void SetMeshNameForce(string path)
		{
			ObjectMeshSkinned_setMeshNameForce(self, path);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshSkinned_setAnimName(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))] string name);
		protected void InternalSetAnimName(string name)
		{
			ObjectMeshSkinned_setAnimName(self, name);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))]
		internal static extern string ObjectMeshSkinned_getAnimName(HandleRef self);
		protected string InternalGetAnimName()
		{
			return ObjectMeshSkinned_getAnimName(self);
		}

		/// <summary>
		/// Another get/set pair over two exports. SetAnimNameForce below is a third, separate entry
		/// point for the same kind of string.
		/// </summary>
		public string AnimName
		{
			get => InternalGetAnimName();
			set => InternalSetAnimName(value);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshSkinned_setAnimNameForce(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))] string name);
		/// <summary>
		/// Forwards the name unchanged to its own export. The AnimName property is not involved and
		/// is not updated on the managed side.
		/// </summary>
		public void SetAnimNameForce(string name)
		{
			ObjectMeshSkinned_setAnimNameForce(self, name);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshSkinned_setFPSVisibleCamera(HandleRef self, int camera);
		/// <summary>
		/// The camera, shadow and invisible FPS values below are plain ints passed through without
		/// range checks. A value read back afterwards differs from the one written only if the
		/// native side changes it.
		/// </summary>
		protected void InternalSetFPSVisibleCamera(int camera)
		{
			ObjectMeshSkinned_setFPSVisibleCamera(self, camera);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectMeshSkinned_getFPSVisibleCamera(HandleRef self);
		protected int InternalGetFPSVisibleCamera()
		{
			return ObjectMeshSkinned_getFPSVisibleCamera(self);
		}

		/// <summary>
		/// Reading right after writing is a second native call, not an echo of the managed
		/// argument; the same holds for FPSVisibleShadow and FPSInvisible.
		/// </summary>
		public int FPSVisibleCamera
		{
			get => InternalGetFPSVisibleCamera();
			set => InternalSetFPSVisibleCamera(value);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshSkinned_setFPSVisibleShadow(HandleRef self, int shadow);
		protected void InternalSetFPSVisibleShadow(int shadow)
		{
			ObjectMeshSkinned_setFPSVisibleShadow(self, shadow);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectMeshSkinned_getFPSVisibleShadow(HandleRef self);
		protected int InternalGetFPSVisibleShadow()
		{
			return ObjectMeshSkinned_getFPSVisibleShadow(self);
		}

		public int FPSVisibleShadow
		{
			get => InternalGetFPSVisibleShadow();
			set => InternalSetFPSVisibleShadow(value);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshSkinned_setFPSInvisible(HandleRef self, int invisible);
		protected void InternalSetFPSInvisible(int invisible)
		{
			ObjectMeshSkinned_setFPSInvisible(self, invisible);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectMeshSkinned_getFPSInvisible(HandleRef self);
		protected int InternalGetFPSInvisible()
		{
			return ObjectMeshSkinned_getFPSInvisible(self);
		}

		public int FPSInvisible
		{
			get => InternalGetFPSInvisible();
			set => InternalSetFPSInvisible(value);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshSkinned_setUpdateDistanceLimit(HandleRef self, float limit);
		protected void InternalSetUpdateDistanceLimit(float limit)
		{
			ObjectMeshSkinned_setUpdateDistanceLimit(self, limit);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectMeshSkinned_getUpdateDistanceLimit(HandleRef self);
		protected float InternalGetUpdateDistanceLimit()
		{
			return ObjectMeshSkinned_getUpdateDistanceLimit(self);
		}

		/// <summary>
		/// A float crosses by value in both directions. The wrapper applies no limit, so negative
		/// or zero values reach native as written.
		/// </summary>
		public float UpdateDistanceLimit
		{
			get => InternalGetUpdateDistanceLimit();
			set => InternalSetUpdateDistanceLimit(value);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshSkinned_setQuaternion(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool quaternion);
		protected void InternalSetQuaternion(bool quaternion)
		{
			ObjectMeshSkinned_setQuaternion(self, quaternion);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool ObjectMeshSkinned_isQuaternion(HandleRef self);
		protected bool InternalIsQuaternion()
		{
			return ObjectMeshSkinned_isQuaternion(self);
		}

		/// <summary>
		/// The property name differs from its exports: the getter calls isQuaternion and the setter
		/// calls setQuaternion, with the bool crossing as one byte both ways.
		/// </summary>
		public bool Quaternion
		{
			get => InternalIsQuaternion();
			set => InternalSetQuaternion(value);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshSkinned_setControlled(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool controlled);
		protected void InternalSetControlled(bool controlled)
		{
			ObjectMeshSkinned_setControlled(self, controlled);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool ObjectMeshSkinned_isControlled(HandleRef self);
		protected bool InternalIsControlled()
		{
			return ObjectMeshSkinned_isControlled(self);
		}

		/// <summary>
		/// Getter maps to isControlled and setter to setControlled. Nothing on the managed side
		/// changes when the value flips.
		/// </summary>
		public bool Controlled
		{
			get => InternalIsControlled();
			set => InternalSetControlled(value);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshSkinned_setLoop(HandleRef self, int loop);
		protected void InternalSetLoop(int loop)
		{
			ObjectMeshSkinned_setLoop(self, loop);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectMeshSkinned_getLoop(HandleRef self);
		protected int InternalGetLoop()
		{
			return ObjectMeshSkinned_getLoop(self);
		}

		/// <summary>
		/// An int, not a bool, goes to native, so any integer, including negative ones, is
		/// forwarded exactly as written.
		/// </summary>
		public int Loop
		{
			get => InternalGetLoop();
			set => InternalSetLoop(value);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshSkinned_setTime(HandleRef self, float time);
		protected void InternalSetTime(float time)
		{
			ObjectMeshSkinned_setTime(self, time);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectMeshSkinned_getTime(HandleRef self);
		protected float InternalGetTime()
		{
			return ObjectMeshSkinned_getTime(self);
		}

		/// <summary>
		/// Time is read back from native on every access. Nothing on the managed side advances it
		/// between reads.
		/// </summary>
		public float Time
		{
			get => InternalGetTime();
			set => InternalSetTime(value);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshSkinned_setSpeed(HandleRef self, float speed);
		protected void InternalSetSpeed(float speed)
		{
			ObjectMeshSkinned_setSpeed(self, speed);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectMeshSkinned_getSpeed(HandleRef self);
		protected float InternalGetSpeed()
		{
			return ObjectMeshSkinned_getSpeed(self);
		}

		/// <summary>
		/// Forwarded as a float with no clamp. A speed of 0 or below reaches native unchanged.
		/// </summary>
		public float Speed
		{
			get => InternalGetSpeed();
			set => InternalSetSpeed(value);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshSkinned_play(HandleRef self);
		/// <summary>
		/// Play and Stop only issue commands. The resulting state is read through IsPlaying and
		/// IsStopped, which are two separate native queries rather than one flag and its negation.
		/// </summary>
		public void Play()
		{
			ObjectMeshSkinned_play(self);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshSkinned_stop(HandleRef self);
		public void Stop()
		{
			ObjectMeshSkinned_stop(self);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool ObjectMeshSkinned_isPlaying(HandleRef self);
		protected bool InternalIsPlaying()
		{
			return ObjectMeshSkinned_isPlaying(self);
		}

		/// <summary>
		/// Get-only. From this class, playback is started and stopped only through Play and Stop.
		/// </summary>
		public bool IsPlaying
		{
			get => InternalIsPlaying();
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool ObjectMeshSkinned_isStopped(HandleRef self);
		protected bool InternalIsStopped()
		{
			return ObjectMeshSkinned_isStopped(self);
		}

		/// <summary>
		/// Queried from its own export, so IsStopped is not computed here as the opposite of
		/// IsPlaying.
		/// </summary>
		public bool IsStopped
		{
			get => InternalIsStopped();
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshSkinned_updateSurfaceBounds(HandleRef self, int surface);
		/// <summary>
		/// The default of -1 is forwarded unchanged, so UpdateSurfaceBounds() sends exactly the
		/// same call as UpdateSurfaceBounds(-1). The wrapper gives negative indices no meaning of
		/// its own.
		/// </summary>
		public void UpdateSurfaceBounds(int surface = -1)
		{
			ObjectMeshSkinned_updateSurfaceBounds(self, surface);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshSkinned_setSurfaceTransform(HandleRef self, in mat4 transform, int surface, int target);
		/// <summary>
		/// `in` passes the mat4 by readonly reference, so native receives it as a pointer argument.
		/// target defaults to -1 and is forwarded as is.
		/// </summary>
		public void SetSurfaceTransform(in mat4 transform, int surface, int target = -1)
		{
			ObjectMeshSkinned_setSurfaceTransform(self, in transform, surface, target);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectMeshSkinned_addMeshSurface(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))] string name, HandleRef mesh, int surface, int target);
		/// <summary>
		/// Three AddMeshSurface overloads reach three exports with suffixes none, _1 and _2,
		/// because C exports cannot be overloaded. The suffix chosen here, not the C# signature
		/// alone, decides which native routine runs.
		/// </summary>
		public int AddMeshSurface(string name, Mesh mesh, int surface, int target = -1)
		{
			return ObjectMeshSkinned_addMeshSurface(self, name, Mesh.GetSelf(mesh), surface, target);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectMeshSkinned_addMeshSurface_1(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))] string name, HandleRef mesh, int surface, int target);
		/// <summary>
		/// The source here is another skinned object, so its handle comes from Node.GetSelf instead
		/// of Mesh.GetSelf. The destination surface is named by a string.
		/// </summary>
		public int AddMeshSurface(string name, ObjectMeshSkinned mesh, int surface, int target = -1)
		{
			return ObjectMeshSkinned_addMeshSurface_1(self, name, Node.GetSelf(mesh), surface, target);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectMeshSkinned_addMeshSurface_2(HandleRef self, int dest_surface, HandleRef mesh, int surface, int target);
		/// <summary>
		/// Addresses the destination surface by index instead of by name. Otherwise its arguments
		/// match the overload above, and target again defaults to -1.
		/// </summary>
		public int AddMeshSurface(int dest_surface, ObjectMeshSkinned mesh, int surface, int target = -1)
		{
			return ObjectMeshSkinned_addMeshSurface_2(self, dest_surface, Node.GetSelf(mesh), surface, target);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectMeshSkinned_getMeshSurface(HandleRef self, HandleRef mesh, int surface, int target);
		/// <summary>
		/// Like GetMesh, the Mesh is supplied by the caller and sent as a handle together with the
		/// surface index and a target that defaults to -1.
		/// </summary>
		public int GetMeshSurface(Mesh mesh, int surface, int target = -1)
		{
			return ObjectMeshSkinned_getMeshSurface(self, Mesh.GetSelf(mesh), surface, target);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectMeshSkinned_addEmptySurface(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))] string name, int num_vertex, int num_indices);
		/// <summary>
		/// Passes the vertex and index counts straight through. No check here stops negative or
		/// zero counts, so handling them is left to native.
		/// </summary>
		public int AddEmptySurface(string name, int num_vertex, int num_indices)
		{
			return ObjectMeshSkinned_addEmptySurface(self, name, num_vertex, num_indices);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectMeshSkinned_addSurfaceTarget(HandleRef self, int surface, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))] string name);
		/// <summary>
		/// The default null name goes through the custom marshaler like any other string. What
		/// native receives for it is whatever that marshaler produces for null.
		/// </summary>
		public int AddSurfaceTarget(int surface, string name = null)
		{
			return ObjectMeshSkinned_addSurfaceTarget(self, surface, name);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectMeshSkinned_addSurfaceTarget_1(HandleRef self, int dest_surface, HandleRef src_mesh, int src_surface, int src_target);
		/// <summary>
		/// dest_surface indexes this object, while src_surface and src_target index src_mesh.
		/// Mixing them up addresses the wrong object's surfaces.
		/// </summary>
		public int AddSurfaceTarget(int dest_surface, ObjectMeshSkinned src_mesh, int src_surface, int src_target = -1)
		{
			return ObjectMeshSkinned_addSurfaceTarget_1(self, dest_surface, Node.GetSelf(src_mesh), src_surface, src_target);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshSkinned_mergeMeshSurface(HandleRef self, int dest_surface, HandleRef src_mesh, int src_surface);
		/// <summary>
		/// Uses the same destination and source split as AddSurfaceTarget above, but has no target
		/// argument and returns nothing.
		/// </summary>
		public void MergeMeshSurface(int dest_surface, ObjectMeshSkinned src_mesh, int src_surface)
		{
			ObjectMeshSkinned_mergeMeshSurface(self, dest_surface, Node.GetSelf(src_mesh), src_surface);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectMeshSkinned_getNumVertex(HandleRef self, int surface);
		/// <summary>
		/// Per-surface counts like this one are plain queries. None of the `num` arguments to the
		/// getters and setters below is checked against them on the managed side.
		/// </summary>
		public int GetNumVertex(int surface)
		{
			return ObjectMeshSkinned_getNumVertex(self, surface);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshSkinned_setVertex(HandleRef self, int num, in vec3 vertex, int surface, int target);
		/// <summary>
		/// Vertex, tangent and normal accessors default target to 0 rather than -1, so leaving it
		/// out sends target 0. For example, SetVertex(5, v, 1) writes vertex 5 of surface 1 in
		/// target 0.
		/// </summary>
		public void SetVertex(int num, in vec3 vertex, int surface, int target = 0)
		{
			ObjectMeshSkinned_setVertex(self, num, in vertex, surface, target);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshSkinned_getVertex(HandleRef self, int num, int surface, int target, out vec3 ret);
		/// <summary>
		/// The native call writes into the local `ret` through the out parameter, which is then
		/// returned by value. Every struct getter in the class follows this pattern.
		/// </summary>
		public vec3 GetVertex(int num, int surface, int target = 0)
		{
			vec3 ret;
			ObjectMeshSkinned_getVertex(self, num, surface, target, out ret);
			return ret;
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshSkinned_getSkinnedVertex(HandleRef self, int num, int surface, out vec3 ret);
		/// <summary>
		/// Takes no target argument, unlike GetVertex. Only the vertex number and the surface are
		/// sent.
		/// </summary>
		public vec3 GetSkinnedVertex(int num, int surface)
		{
			vec3 ret;
			ObjectMeshSkinned_getSkinnedVertex(self, num, surface, out ret);
			return ret;
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectMeshSkinned_getNumTangents(HandleRef self, int surface);
		public int GetNumTangents(int surface)
		{
			return ObjectMeshSkinned_getNumTangents(self, surface);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshSkinned_setTangent(HandleRef self, int num, in quat tangent, int surface, int target);
		/// <summary>
		/// Tangents cross as a quat passed by readonly reference, not as a vector. Like SetVertex,
		/// target defaults to 0.
		/// </summary>
		public void SetTangent(int num, in quat tangent, int surface, int target = 0)
		{
			ObjectMeshSkinned_setTangent(self, num, in tangent, surface, target);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshSkinned_getTangent(HandleRef self, int num, int surface, int target, out quat ret);
		public quat GetTangent(int num, int surface, int target = 0)
		{
			quat ret;
			ObjectMeshSkinned_getTangent(self, num, surface, target, out ret);
			return ret;
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshSkinned_getNormal(HandleRef self, int num, int surface, int target, out vec3 ret);
		/// <summary>
		/// Reads per target like GetVertex, with the same default of 0. Native fills the vec3
		/// through the out local.
		/// </summary>
		public vec3 GetNormal(int num, int surface, int target = 0)
		{
			vec3 ret;
			ObjectMeshSkinned_getNormal(self, num, surface, target, out ret);
			return ret;
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshSkinned_getSkinnedTangent(HandleRef self, int num, int index, int surface, out quat ret);
		/// <summary>
		/// Argument order is num, index, surface: the extra `index` comes second, while GetTangent
		/// takes num, surface, target. Switching between the two needs the arguments rearranged,
		/// not just renamed.
		/// </summary>
		public quat GetSkinnedTangent(int num, int index, int surface)
		{
			quat ret;
			ObjectMeshSkinned_getSkinnedTangent(self, num, index, surface, out ret);
			return ret;
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshSkinned_getSkinnedNormal(HandleRef self, int num, int index, int surface, out vec3 ret);
		/// <summary>
		/// Same num, index, surface order as GetSkinnedTangent, returning a vec3 instead of a quat.
		/// </summary>
		public vec3 GetSkinnedNormal(int num, int index, int surface)
		{
			vec3 ret;
			ObjectMeshSkinned_getSkinnedNormal(self, num, index, surface, out ret);
			return ret;
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshSkinned_setNumTexCoords0(HandleRef self, int num, int surface);
		/// <summary>
		/// The texture-coordinate families 0 and 1 below are separate export pairs with the same
		/// shape: count or index first, surface last.
		/// </summary>
		public void SetNumTexCoords0(int num, int surface)
		{
			ObjectMeshSkinned_setNumTexCoords0(self, num, surface);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectMeshSkinned_getNumTexCoords0(HandleRef self, int surface);
		public int GetNumTexCoords0(int surface)
		{
			return ObjectMeshSkinned_getNumTexCoords0(self, surface);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshSkinned_setTexCoord0(HandleRef self, int num, in vec2 texcoord, int surface);
		/// <summary>
		/// Only num and surface locate the coordinate. There is no target argument as there is on
		/// the vertex setters.
		/// </summary>
		public void SetTexCoord0(int num, in vec2 texcoord, int surface)
		{
			ObjectMeshSkinned_setTexCoord0(self, num, in texcoord, surface);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshSkinned_getTexCoord0(HandleRef self, int num, int surface, out vec2 ret);
		public vec2 GetTexCoord0(int num, int surface)
		{
			vec2 ret;
			ObjectMeshSkinned_getTexCoord0(self, num, surface, out ret);
			return ret;
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshSkinned_setNumTexCoords1(HandleRef self, int num, int surface);
		public void SetNumTexCoords1(int num, int surface)
		{
			ObjectMeshSkinned_setNumTexCoords1(self, num, surface);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectMeshSkinned_getNumTexCoords1(HandleRef self, int surface);
		public int GetNumTexCoords1(int surface)
		{
			return ObjectMeshSkinned_getNumTexCoords1(self, surface);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshSkinned_setTexCoord1(HandleRef self, int num, in vec2 texcoord, int surface);
		/// <summary>
		/// Mirrors SetTexCoord0 against the family-1 export. A value written here is not passed to
		/// any family-0 call.
		/// </summary>
		public void SetTexCoord1(int num, in vec2 texcoord, int surface)
		{
			ObjectMeshSkinned_setTexCoord1(self, num, in texcoord, surface);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshSkinned_getTexCoord1(HandleRef self, int num, int surface, out vec2 ret);
		public vec2 GetTexCoord1(int num, int surface)
		{
			vec2 ret;
			ObjectMeshSkinned_getTexCoord1(self, num, surface, out ret);
			return ret;
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectMeshSkinned_getNumColors(HandleRef self, int surface);
		public int GetNumColors(int surface)
		{
			return ObjectMeshSkinned_getNumColors(self, surface);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshSkinned_setColor(HandleRef self, int num, in vec4 color, int surface);
		/// <summary>
		/// Colors cross as vec4 by reference. Like texture coordinates, they have no target
		/// argument.
		/// </summary>
		public void SetColor(int num, in vec4 color, int surface)
		{
			ObjectMeshSkinned_setColor(self, num, in color, surface);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshSkinned_getColor(HandleRef self, int num, int surface, out vec4 ret);
		public vec4 GetColor(int num, int surface)
		{
			vec4 ret;
			ObjectMeshSkinned_getColor(self, num, surface, out ret);
			return ret;
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectMeshSkinned_getNumCIndices(HandleRef self, int surface);
		/// <summary>
		/// CIndex and TIndex each have their own count, get and set exports. Both setters take num,
		/// then the index value, then the surface.
		/// </summary>
		public int GetNumCIndices(int surface)
		{
			return ObjectMeshSkinned_getNumCIndices(self, surface);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshSkinned_setCIndex(HandleRef self, int num, int index, int surface);
		public void SetCIndex(int num, int index, int surface)
		{
			ObjectMeshSkinned_setCIndex(self, num, index, surface);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectMeshSkinned_getCIndex(HandleRef self, int num, int surface);
		public int GetCIndex(int num, int surface)
		{
			return ObjectMeshSkinned_getCIndex(self, num, surface);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectMeshSkinned_getNumTIndices(HandleRef self, int surface);
		/// <summary>
		/// Parallel to GetNumCIndices but bound to the T-index export. The two counts are queried
		/// independently.
		/// </summary>
		public int GetNumTIndices(int surface)
		{
			return ObjectMeshSkinned_getNumTIndices(self, surface);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshSkinned_setTIndex(HandleRef self, int num, int index, int surface);
		public void SetTIndex(int num, int index, int surface)
		{
			ObjectMeshSkinned_setTIndex(self, num, index, surface);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectMeshSkinned_getTIndex(HandleRef self, int num, int surface);
		public int GetTIndex(int num, int surface)
		{
			return ObjectMeshSkinned_getTIndex(self, num, surface);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectMeshSkinned_addTarget(HandleRef self, int surface);
		/// <summary>
		/// The surface is the only argument, and the native int comes back unchanged. RemoveTarget
		/// below takes target first and surface second.
		/// </summary>
		public int AddTarget(int surface)
		{
			return ObjectMeshSkinned_addTarget(self, surface);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshSkinned_removeTarget(HandleRef self, int target, int surface);
		/// <summary>
		/// Target comes before surface here, the reverse of AddTarget's single surface argument and
		/// of GetSurfaceTargetName's surface-then-target order.
		/// </summary>
		public void RemoveTarget(int target, int surface)
		{
			ObjectMeshSkinned_removeTarget(self, target, surface);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshSkinned_setNumTargets(HandleRef self, int num, int surface);
		public void SetNumTargets(int num, int surface)
		{
			ObjectMeshSkinned_setNumTargets(self, num, surface);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectMeshSkinned_getNumTargets(HandleRef self, int surface);
		public int GetNumTargets(int surface)
		{
			return ObjectMeshSkinned_getNumTargets(self, surface);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshSkinned_setTarget(HandleRef self, int target, [MarshalAs(UnmanagedType.U1)] bool enabled, int index, float weight, int surface);
		/// <summary>
		/// Sets enabled, index and weight in one native call. The setters below each send just one
		/// of them through their own exports.
		/// </summary>
		public void SetTarget(int target, bool enabled, int index, float weight, int surface)
		{
			ObjectMeshSkinned_setTarget(self, target, enabled, index, weight, surface);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshSkinned_setTargetEnabled(HandleRef self, int target, [MarshalAs(UnmanagedType.U1)] bool enabled, int surface);
		public void SetTargetEnabled(int target, bool enabled, int surface)
		{
			ObjectMeshSkinned_setTargetEnabled(self, target, enabled, surface);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectMeshSkinned_isTargetEnabled(HandleRef self, int target, int surface);
		/// <summary>
		/// Returns the native int as is, not a bool. C# will not accept an int as a condition, so
		/// callers must compare it with zero explicitly.
		/// </summary>
		public int IsTargetEnabled(int target, int surface)
		{
			return ObjectMeshSkinned_isTargetEnabled(self, target, surface);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshSkinned_setTargetIndex(HandleRef self, int target, int index, int surface);
		public void SetTargetIndex(int target, int index, int surface)
		{
			ObjectMeshSkinned_setTargetIndex(self, target, index, surface);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectMeshSkinned_getTargetIndex(HandleRef self, int target, int surface);
		public int GetTargetIndex(int target, int surface)
		{
			return ObjectMeshSkinned_getTargetIndex(self, target, surface);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshSkinned_setTargetWeight(HandleRef self, int target, float weight, int surface);
		/// <summary>
		/// The weight is forwarded unchanged as a float. Target and surface follow it in the same
		/// order used by SetTargetEnabled and SetTargetIndex.
		/// </summary>
		public void SetTargetWeight(int target, float weight, int surface)
		{
			ObjectMeshSkinned_setTargetWeight(self, target, weight, surface);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectMeshSkinned_getTargetWeight(HandleRef self, int target, int surface);
		public float GetTargetWeight(int target, int surface)
		{
			return ObjectMeshSkinned_getTargetWeight(self, target, surface);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectMeshSkinned_addLayer(HandleRef self);
		/// <summary>
		/// Returns the native int unchanged. The `layer` arguments throughout the class are plain
		/// ints that are never checked against NumLayers here.
		/// </summary>
		public int AddLayer()
		{
			return ObjectMeshSkinned_addLayer(self);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshSkinned_removeLayer(HandleRef self, int layer);
		public void RemoveLayer(int layer)
		{
			ObjectMeshSkinned_removeLayer(self, layer);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshSkinned_setNumLayers(HandleRef self, int layers);
		protected void InternalSetNumLayers(int layers)
		{
			ObjectMeshSkinned_setNumLayers(self, layers);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectMeshSkinned_getNumLayers(HandleRef self);
		protected int InternalGetNumLayers()
		{
			return ObjectMeshSkinned_getNumLayers(self);
		}

		/// <summary>
		/// Settable, unlike NumBones and NumAnimations. Writing it calls setNumLayers with the new
		/// count, while AddLayer and RemoveLayer are separate exports for single changes.
		/// </summary>
		public int NumLayers
		{
			get => InternalGetNumLayers();
			set => InternalSetNumLayers(value);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshSkinned_setLayer(HandleRef self, int layer, [MarshalAs(UnmanagedType.U1)] bool enabled, float weight);
		/// <summary>
		/// Combines enabled and weight in one call. SetLayerEnabled and SetLayerWeight each set one
		/// of them through their own export.
		/// </summary>
		public void SetLayer(int layer, bool enabled, float weight)
		{
			ObjectMeshSkinned_setLayer(self, layer, enabled, weight);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshSkinned_setLayerEnabled(HandleRef self, int layer, [MarshalAs(UnmanagedType.U1)] bool enabled);
		public void SetLayerEnabled(int layer, bool enabled)
		{
			ObjectMeshSkinned_setLayerEnabled(self, layer, enabled);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool ObjectMeshSkinned_isLayerEnabled(HandleRef self, int layer);
		public bool IsLayerEnabled(int layer)
		{
			return ObjectMeshSkinned_isLayerEnabled(self, layer);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshSkinned_setLayerWeight(HandleRef self, int layer, float weight);
		public void SetLayerWeight(int layer, float weight)
		{
			ObjectMeshSkinned_setLayerWeight(self, layer, weight);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectMeshSkinned_getLayerWeight(HandleRef self, int layer);
		public float GetLayerWeight(int layer)
		{
			return ObjectMeshSkinned_getLayerWeight(self, layer);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshSkinned_clearLayer(HandleRef self, int layer);
		/// <summary>
		/// ClearLayer and ImportLayer each take a single layer number and return nothing. Their
		/// effect has to be read back through the layer and bone queries.
		/// </summary>
		public void ClearLayer(int layer)
		{
			ObjectMeshSkinned_clearLayer(self, layer);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshSkinned_importLayer(HandleRef self, int layer);
		public void ImportLayer(int layer)
		{
			ObjectMeshSkinned_importLayer(self, layer);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshSkinned_copyLayer(HandleRef self, int dest, int src);
		/// <summary>
		/// For CopyLayer and InverseLayer the destination comes first and the source second.
		/// Swapping them writes into the layer that was meant to be read.
		/// </summary>
		public void CopyLayer(int dest, int src)
		{
			ObjectMeshSkinned_copyLayer(self, dest, src);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshSkinned_inverseLayer(HandleRef self, int dest, int src);
		public void InverseLayer(int dest, int src)
		{
			ObjectMeshSkinned_inverseLayer(self, dest, src);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshSkinned_lerpLayer(HandleRef self, int dest, int layer0, int layer1, float weight);
		/// <summary>
		/// Takes dest, then layer0 and layer1, then the weight. Unlike MulLayer, the weight has no
		/// default and must always be given.
		/// </summary>
		public void LerpLayer(int dest, int layer0, int layer1, float weight)
		{
			ObjectMeshSkinned_lerpLayer(self, dest, layer0, layer1, weight);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshSkinned_mulLayer(HandleRef self, int dest, int layer0, int layer1, float weight);
		/// <summary>
		/// weight defaults to 1.0f, so MulLayer(d, a, b) sends a weight of 1.0 to native. That
		/// default is compiled into each call site.
		/// </summary>
		public void MulLayer(int dest, int layer0, int layer1, float weight = 1.0f)
		{
			ObjectMeshSkinned_mulLayer(self, dest, layer0, layer1, weight);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectMeshSkinned_getNumBones(HandleRef self);
		protected int InternalGetNumBones()
		{
			return ObjectMeshSkinned_getNumBones(self);
		}

		/// <summary>
		/// Get-only. Bone indices returned by FindBone, GetBoneParent and GetBoneChild are plain
		/// ints that are passed back to native unchecked.
		/// </summary>
		public int NumBones
		{
			get => InternalGetNumBones();
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))]
		internal static extern string ObjectMeshSkinned_getBoneName(HandleRef self, int bone);
		public string GetBoneName(int bone)
		{
			return ObjectMeshSkinned_getBoneName(self, bone);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectMeshSkinned_findBone(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))] string name);
		/// <summary>
		/// Looks the name up on the native side. The int comes back unchanged, so the caller must
		/// check whatever native returns for an unknown name.
		/// </summary>
		public int FindBone(string name)
		{
			return ObjectMeshSkinned_findBone(self, name);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectMeshSkinned_getBoneParent(HandleRef self, int bone);
		/// <summary>
		/// Returns the native int for the parent as is. No managed-side handling exists for a root
		/// bone or an out-of-range index.
		/// </summary>
		public int GetBoneParent(int bone)
		{
			return ObjectMeshSkinned_getBoneParent(self, bone);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectMeshSkinned_getNumBoneChildren(HandleRef self, int bone);
		public int GetNumBoneChildren(int bone)
		{
			return ObjectMeshSkinned_getNumBoneChildren(self, bone);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectMeshSkinned_getBoneChild(HandleRef self, int bone, int child);
		/// <summary>
		/// Takes the parent bone first and the child's position second, the same argument order
		/// GetNumBoneChildren uses for its single bone.
		/// </summary>
		public int GetBoneChild(int bone, int child)
		{
			return ObjectMeshSkinned_getBoneChild(self, bone, child);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshSkinned_getBoneBindTransform(HandleRef self, int bone, out mat4 ret);
		/// <summary>
		/// The bind transform and its ITransform counterpart below are two separate exports. The
		/// second is read from native, not computed here from the first.
		/// </summary>
		public mat4 GetBoneBindTransform(int bone)
		{
			mat4 ret;
			ObjectMeshSkinned_getBoneBindTransform(self, bone, out ret);
			return ret;
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshSkinned_getBoneBindITransform(HandleRef self, int bone, out mat4 ret);
		public mat4 GetBoneBindITransform(int bone)
		{
			mat4 ret;
			ObjectMeshSkinned_getBoneBindITransform(self, bone, out ret);
			return ret;
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshSkinned_setBoneTransform(HandleRef self, int bone, in mat4 transform);
		/// <summary>
		/// Sets one bone's transform as a mat4. The WithChildren variant below is a separate export
		/// that takes the same bone and matrix.
		/// </summary>
		public void SetBoneTransform(int bone, in mat4 transform)
		{
			ObjectMeshSkinned_setBoneTransform(self, bone, in transform);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshSkinned_setBoneTransformWithChildren(HandleRef self, int bone, in mat4 transform);
		public void SetBoneTransformWithChildren(int bone, in mat4 transform)
		{
			ObjectMeshSkinned_setBoneTransformWithChildren(self, bone, in transform);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshSkinned_setBoneTransforms(HandleRef self, int[] bones, mat4[] transforms, int num_bones);
		/// <summary>
		/// The two arrays are marshaled to native and num_bones is the only count it receives.
		/// Their Length is never compared with num_bones here, so keeping all three consistent is
		/// up to the caller.
		/// </summary>
		public void SetBoneTransforms(int[] bones, mat4[] transforms, int num_bones)
		{
			ObjectMeshSkinned_setBoneTransforms(self, bones, transforms, num_bones);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshSkinned_getBoneTransform(HandleRef self, int bone, out mat4 ret);
		/// <summary>
		/// Reads through its own export. The result is whatever native holds at the call, not the
		/// matrix last passed to SetBoneTransform.
		/// </summary>
		public mat4 GetBoneTransform(int bone)
		{
			mat4 ret;
			ObjectMeshSkinned_getBoneTransform(self, bone, out ret);
			return ret;
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshSkinned_getBoneITransform(HandleRef self, int bone, out mat4 ret);
		public mat4 GetBoneITransform(int bone)
		{
			mat4 ret;
			ObjectMeshSkinned_getBoneITransform(self, bone, out ret);
			return ret;
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshSkinned_setBoneWorldTransform(HandleRef self, int bone, in dmat4 transform);
		/// <summary>
		/// World-space bone calls take and return dmat4, while the other bone and layer transforms
		/// use mat4. The two types are not interchangeable in these signatures.
		/// </summary>
		public void SetBoneWorldTransform(int bone, in dmat4 transform)
		{
			ObjectMeshSkinned_setBoneWorldTransform(self, bone, in transform);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshSkinned_setBoneWorldTransformWithChildren(HandleRef self, int bone, in dmat4 transform);
		public void SetBoneWorldTransformWithChildren(int bone, in dmat4 transform)
		{
			ObjectMeshSkinned_setBoneWorldTransformWithChildren(self, bone, in transform);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshSkinned_getBoneWorldTransform(HandleRef self, int bone, out dmat4 ret);
		/// <summary>
		/// Filled through an out dmat4, matching the type the world-space setters above take.
		/// </summary>
		public dmat4 GetBoneWorldTransform(int bone)
		{
			dmat4 ret;
			ObjectMeshSkinned_getBoneWorldTransform(self, bone, out ret);
			return ret;
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshSkinned_setBoneLayerTransformEnabled(HandleRef self, int layer, int bone, [MarshalAs(UnmanagedType.U1)] bool enabled);
		/// <summary>
		/// Layer comes first and bone second, the reverse of the bone-first order used by the other
		/// bone calls. All four bone-layer methods here follow this order.
		/// </summary>
		public void SetBoneLayerTransformEnabled(int layer, int bone, bool enabled)
		{
			ObjectMeshSkinned_setBoneLayerTransformEnabled(self, layer, bone, enabled);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshSkinned_setBoneLayerTransform(HandleRef self, int layer, int bone, in mat4 transform);
		/// <summary>
		/// Passes the matrix by readonly reference along with layer and bone. Enabling it is a
		/// separate call through SetBoneLayerTransformEnabled.
		/// </summary>
		public void SetBoneLayerTransform(int layer, int bone, in mat4 transform)
		{
			ObjectMeshSkinned_setBoneLayerTransform(self, layer, bone, in transform);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshSkinned_getBoneLayerTransform(HandleRef self, int layer, int bone, out mat4 ret);
		public mat4 GetBoneLayerTransform(int layer, int bone)
		{
			mat4 ret;
			ObjectMeshSkinned_getBoneLayerTransform(self, layer, bone, out ret);
			return ret;
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool ObjectMeshSkinned_isBoneLayerTransform(HandleRef self, int layer, int bone);
		/// <summary>
		/// Returns a one-byte bool from its own export. It is queried fresh each time rather than
		/// tracked from earlier enable calls.
		/// </summary>
		public bool IsBoneLayerTransform(int layer, int bone)
		{
			return ObjectMeshSkinned_isBoneLayerTransform(self, layer, bone);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshSkinned_getBoneNotAdditionalBindLocalTransform(HandleRef self, int bone, out mat4 ret);
		/// <summary>
		/// The NotAdditional getters differ only in space and matrix type: local and object results
		/// come back as mat4, and world as dmat4, matching the split in the bone transform calls.
		/// </summary>
		public mat4 GetBoneNotAdditionalBindLocalTransform(int bone)
		{
			mat4 ret;
			ObjectMeshSkinned_getBoneNotAdditionalBindLocalTransform(self, bone, out ret);
			return ret;
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshSkinned_getBoneNotAdditionalBindObjectTransform(HandleRef self, int bone, out mat4 ret);
		public mat4 GetBoneNotAdditionalBindObjectTransform(int bone)
		{
			mat4 ret;
			ObjectMeshSkinned_getBoneNotAdditionalBindObjectTransform(self, bone, out ret);
			return ret;
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshSkinned_getBoneNotAdditionalBindWorldTransform(HandleRef self, int bone, out dmat4 ret);
		public dmat4 GetBoneNotAdditionalBindWorldTransform(int bone)
		{
			dmat4 ret;
			ObjectMeshSkinned_getBoneNotAdditionalBindWorldTransform(self, bone, out ret);
			return ret;
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshSkinned_setBindNode(HandleRef self, int bone, HandleRef node);
		/// <summary>
		/// Takes a bone index and a Node, whose handle comes from Node.GetSelf. The space, mode and
		/// offset setters below each take the same bone index through their own exports.
		/// </summary>
		public void SetBindNode(int bone, Node node)
		{
			ObjectMeshSkinned_setBindNode(self, bone, Node.GetSelf(node));
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshSkinned_removeBindNode(HandleRef self, int bone);
		/// <summary>
		/// Takes only the bone index. No managed reference to a bound Node exists here that would
		/// need clearing.
		/// </summary>
		public void RemoveBindNode(int bone)
		{
			ObjectMeshSkinned_removeBindNode(self, bone);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ObjectMeshSkinned_getBindNode(HandleRef self, int bone);
		/// <summary>
		/// Native returns a raw pointer, which CreateUtils.GetNodeFromPtr turns into a managed
		/// Node. This class keeps no reference to the Node passed to SetBindNode, so the object
		/// returned is whatever that helper yields.
		/// </summary>
		public Node GetBindNode(int bone)
		{
			return CreateUtils.GetNodeFromPtr(ObjectMeshSkinned_getBindNode(self, bone));
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshSkinned_setBindNodeSpace(HandleRef self, int bone, NODE_SPACE space);
		/// <summary>
		/// Takes NODE_SPACE, while SetBindBoneSpace takes BONE_SPACE. Both enums cross as their int
		/// values, which differ for LOCAL.
		/// </summary>
		public void SetBindNodeSpace(int bone, NODE_SPACE space)
		{
			ObjectMeshSkinned_setBindNodeSpace(self, bone, space);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern NODE_SPACE ObjectMeshSkinned_getBindNodeSpace(HandleRef self, int bone);
		public NODE_SPACE GetBindNodeSpace(int bone)
		{
			return ObjectMeshSkinned_getBindNodeSpace(self, bone);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshSkinned_setBindBoneSpace(HandleRef self, int bone, BONE_SPACE space);
		public void SetBindBoneSpace(int bone, BONE_SPACE space)
		{
			ObjectMeshSkinned_setBindBoneSpace(self, bone, space);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern BONE_SPACE ObjectMeshSkinned_getBindBoneSpace(HandleRef self, int bone);
		public BONE_SPACE GetBindBoneSpace(int bone)
		{
			return ObjectMeshSkinned_getBindBoneSpace(self, bone);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshSkinned_setBindMode(HandleRef self, int bone, BIND_MODE mode);
		/// <summary>
		/// Forwards the BIND_MODE as its int value, 0 or 1. The getter below casts the native int
		/// straight back without checking it.
		/// </summary>
		public void SetBindMode(int bone, BIND_MODE mode)
		{
			ObjectMeshSkinned_setBindMode(self, bone, mode);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern BIND_MODE ObjectMeshSkinned_getBindMode(HandleRef self, int bone);
		public BIND_MODE GetBindMode(int bone)
		{
			return ObjectMeshSkinned_getBindMode(self, bone);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshSkinned_setBindNodeOffset(HandleRef self, int bone, in dmat4 offset);
		/// <summary>
		/// The offset is a dmat4 passed by readonly reference, and the getter below returns a dmat4
		/// through an out local.
		/// </summary>
		public void SetBindNodeOffset(int bone, in dmat4 offset)
		{
			ObjectMeshSkinned_setBindNodeOffset(self, bone, in offset);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshSkinned_getBindNodeOffset(HandleRef self, int bone, out dmat4 ret);
		public dmat4 GetBindNodeOffset(int bone)
		{
			dmat4 ret;
			ObjectMeshSkinned_getBindNodeOffset(self, bone, out ret);
			return ret;
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshSkinned_addVisualizeBone(HandleRef self, int bone);
		/// <summary>
		/// Individual bones are added and removed one call at a time, and ClearVisualizeBones drops
		/// them in one call. VisualizeAllBones below is a separate flag with its own pair of
		/// exports.
		/// </summary>
		public void AddVisualizeBone(int bone)
		{
			ObjectMeshSkinned_addVisualizeBone(self, bone);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshSkinned_removeVisualizeBone(HandleRef self, int bone);
		public void RemoveVisualizeBone(int bone)
		{
			ObjectMeshSkinned_removeVisualizeBone(self, bone);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshSkinned_clearVisualizeBones(HandleRef self);
		public void ClearVisualizeBones()
		{
			ObjectMeshSkinned_clearVisualizeBones(self);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshSkinned_setVisualizeAllBones(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool bones);
		protected void InternalSetVisualizeAllBones(bool bones)
		{
			ObjectMeshSkinned_setVisualizeAllBones(self, bones);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool ObjectMeshSkinned_isVisualizeAllBones(HandleRef self);
		protected bool InternalIsVisualizeAllBones()
		{
			return ObjectMeshSkinned_isVisualizeAllBones(self);
		}

		/// <summary>
		/// Getter maps to isVisualizeAllBones and setter to setVisualizeAllBones. Neither touches
		/// the per-bone calls above on the managed side.
		/// </summary>
		public bool VisualizeAllBones
		{
			get => InternalIsVisualizeAllBones();
			set => InternalSetVisualizeAllBones(value);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectMeshSkinned_addAnimation(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))] string path);
		/// <summary>
		/// The two AddAnimation overloads bind to different exports: this one sends only a path,
		/// and the other sends a Mesh handle plus an optional path.
		/// </summary>
		public int AddAnimation(string path)
		{
			return ObjectMeshSkinned_addAnimation(self, path);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectMeshSkinned_addAnimation_1(HandleRef self, HandleRef mesh, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))] string path);
		/// <summary>
		/// path defaults to null and is marshaled through the custom marshaler like any other
		/// string, so null reaches native however that marshaler encodes it.
		/// </summary>
		public int AddAnimation(Mesh mesh, string path = null)
		{
			return ObjectMeshSkinned_addAnimation_1(self, Mesh.GetSelf(mesh), path);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshSkinned_removeAnimation(HandleRef self, int animation);
		public void RemoveAnimation(int animation)
		{
			ObjectMeshSkinned_removeAnimation(self, animation);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectMeshSkinned_getNumAnimations(HandleRef self);
		protected int InternalGetNumAnimations()
		{
			return ObjectMeshSkinned_getNumAnimations(self);
		}

		/// <summary>
		/// Get-only and queried each time. Adding or removing animations through this class changes
		/// it only through the native side.
		/// </summary>
		public int NumAnimations
		{
			get => InternalGetNumAnimations();
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectMeshSkinned_getAnimationID(HandleRef self, int num);
		/// <summary>
		/// Its parameter is named num, while RemoveAnimation, GetAnimationPath and the
		/// per-animation counts take `animation`. The wrapper converts between neither.
		/// </summary>
		public int GetAnimationID(int num)
		{
			return ObjectMeshSkinned_getAnimationID(self, num);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))]
		internal static extern string ObjectMeshSkinned_getAnimationPath(HandleRef self, int animation);
		public string GetAnimationPath(int animation)
		{
			return ObjectMeshSkinned_getAnimationPath(self, animation);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectMeshSkinned_getNumAnimationBones(HandleRef self, int animation);
		public int GetNumAnimationBones(int animation)
		{
			return ObjectMeshSkinned_getNumAnimationBones(self, animation);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectMeshSkinned_getNumAnimationFrames(HandleRef self, int animation);
		public int GetNumAnimationFrames(int animation)
		{
			return ObjectMeshSkinned_getNumAnimationFrames(self, animation);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectMeshSkinned_findAnimation(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))] string path);
		/// <summary>
		/// Searches by path on the native side and returns the int unchanged, so the caller must
		/// check the result for a path that is not loaded.
		/// </summary>
		public int FindAnimation(string path)
		{
			return ObjectMeshSkinned_findAnimation(self, path);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectMeshSkinned_setAnimation(HandleRef self, int layer, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))] string path);
		/// <summary>
		/// Two overloads, two exports. A string argument selects the path export and an int selects
		/// setAnimation_1, so SetAnimation(0, 5) sends layer 0 and animation 5.
		/// </summary>
		public int SetAnimation(int layer, string path)
		{
			return ObjectMeshSkinned_setAnimation(self, layer, path);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectMeshSkinned_setAnimation_1(HandleRef self, int layer, int animation);
		public int SetAnimation(int layer, int animation)
		{
			return ObjectMeshSkinned_setAnimation_1(self, layer, animation);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectMeshSkinned_getAnimation(HandleRef self, int layer);
		public int GetAnimation(int layer)
		{
			return ObjectMeshSkinned_getAnimation(self, layer);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectMeshSkinned_getNumFrames(HandleRef self, int layer);
		/// <summary>
		/// Takes a layer, whereas GetNumAnimationFrames takes an animation. Both return the native
		/// int unchanged.
		/// </summary>
		public int GetNumFrames(int layer)
		{
			return ObjectMeshSkinned_getNumFrames(self, layer);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectMeshSkinned_setFrame(HandleRef self, int layer, float frame, int from, int to);
		/// <summary>
		/// from and to default to -1 and are forwarded as is, and the float native returns is
		/// passed back. For example, SetFrame(2, 10.5f) sends layer 2, frame 10.5, from -1 and to
		/// -1.
		/// </summary>
		public float SetFrame(int layer, float frame, int from = -1, int to = -1)
		{
			return ObjectMeshSkinned_setFrame(self, layer, frame, from, to);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectMeshSkinned_getFrame(HandleRef self, int layer);
		public float GetFrame(int layer)
		{
			return ObjectMeshSkinned_getFrame(self, layer);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectMeshSkinned_getFrameFrom(HandleRef self, int layer);
		/// <summary>
		/// GetFrameFrom and GetFrameTo query native per layer. They are not the defaults of -1 that
		/// SetFrame passes when from and to are omitted.
		/// </summary>
		public int GetFrameFrom(int layer)
		{
			return ObjectMeshSkinned_getFrameFrom(self, layer);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectMeshSkinned_getFrameTo(HandleRef self, int layer);
		public int GetFrameTo(int layer)
		{
			return ObjectMeshSkinned_getFrameTo(self, layer);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectMeshSkinned_getNumSurfaceTargets(HandleRef self, int surface);
		/// <summary>
		/// A separate export from GetNumTargets, although both take only a surface. The wrapper
		/// does not compare their results.
		/// </summary>
		public int GetNumSurfaceTargets(int surface)
		{
			return ObjectMeshSkinned_getNumSurfaceTargets(self, surface);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))]
		internal static extern string ObjectMeshSkinned_getSurfaceTargetName(HandleRef self, int surface, int target);
		/// <summary>
		/// Surface comes first and target second here, the reverse of RemoveTarget's
		/// target-then-surface order.
		/// </summary>
		public string GetSurfaceTargetName(int surface, int target)
		{
			return ObjectMeshSkinned_getSurfaceTargetName(self, surface, target);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectMeshSkinned_findSurfaceTarget(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))] string name, int surface);
		/// <summary>
		/// The name comes first and the surface second, and the native int is returned unchanged
		/// for the caller to check.
		/// </summary>
		public int FindSurfaceTarget(string name, int surface)
		{
			return ObjectMeshSkinned_findSurfaceTarget(self, name, surface);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshSkinned_updateSkinned(HandleRef self);
		/// <summary>
		/// Takes only `self` and returns nothing. Its effect can only be observed through later
		/// native queries.
		/// </summary>
		public void UpdateSkinned()
		{
			ObjectMeshSkinned_updateSkinned(self);
		}
	}
}
