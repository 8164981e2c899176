/*
 * Wraps a native mesh object in a disposable C# class. Most public members forward to a Cdecl
 * export of the native wrapper library and pass the HandleRef held in self as the first argument.
 * A Mesh comes either from a public constructor, which asks the native side to create an object,
 * or from Cast, which wraps a pointer that already exists; a null Mesh argument is replaced by the
 * handle of one shared empty object that is created lazily. Equality and hashing compare the
 * pointer returned by Mesh_getPtr, not wrapper identity. Getters for variable-length data copy a
 * native buffer into a caller's collection and free that buffer in a finally block.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Collections;
using System.Runtime;
namespace Dravorix {
public partial class Mesh : IDisposable {
	/// <summary>
	/// Pairs this wrapper with its native pointer. Because HandleRef holds the wrapper, the object
	/// cannot be collected, and so cannot be finalized, while a native call that received the
	/// handle is still running. Every native call in the class passes this field first.
	/// </summary>
	internal HandleRef self;
	/// <summary>
	/// Holds the single wrapper behind EmptyPtr. It is created on first use and then reused, so
	/// every null Mesh argument passed through GetSelf maps to the same native empty object.
	/// </summary>
	static Mesh empty_class;
	/// <summary>
	/// VERTEX_CACHE and BACK_TO_FRONT are separate bits (1 and 2), so OR-ing them gives 3 with both
	/// bits set, for an int flags argument.
	/// </summary>
	public const int VERTEX_CACHE = 1;
	public const int BACK_TO_FRONT = 2;
	/// <summary>
	/// Matches the four components of the ivec4 and vec4 values taken by SetWeightBones and
	/// SetWeightWeights, one bone index and one weight per slot.
	/// </summary>
	public const int NUM_WEIGHTS = 4;
	#region Internal
	/// <summary>
	/// Returns a pointer to a fresh native empty object. Only the EmptyPtr getter calls it, and
	/// only once, while empty_class is still null.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern IntPtr Mesh_createEmptyPtr();
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern IntPtr Mesh_getPtr(HandleRef self);
	/// <summary>
	/// Native bools come back as one byte (U1), so nonzero is read as true; the other
	/// bool-returning imports use the same marshalling.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAsAttribute(UnmanagedType.U1)] internal static extern bool Mesh_isValidPtr(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAsAttribute(UnmanagedType.U1)] internal static extern bool Mesh_isNullPtr(HandleRef self);
	/// <summary>
	/// DeleteLater and DeleteForce pass the handle to these exports and do nothing else. Neither
	/// one touches the disposed flag, so a later Dispose or finalizer still calls Mesh_dtor.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Mesh_deleteLaterPtr(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAsAttribute(UnmanagedType.U1)] internal static extern bool Mesh_isDeletedPtr(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Mesh_deleteForcePtr(HandleRef self);
	/// <summary>
	/// Reached only through DeleteNativeObject, which keeps it to at most one call per wrapper.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Mesh_dtor(HandleRef self);
	#endregion
	/// <summary>
	/// Set once Mesh_dtor has run for this wrapper. Both Dispose and the finalizer check it, so the
	/// second of the two does nothing.
	/// </summary>
	bool disposed = false;

	/// <summary>
	/// Shared release path for Dispose and the finalizer. Subclasses may override it, but an
	/// override that skips the flag check could call Mesh_dtor twice.
	/// </summary>
	protected virtual void DeleteNativeObject() {
		if (!disposed) {
			// The flag is set after the call returns. If Mesh_dtor throws, disposed stays false,
			// and a later Dispose or finalizer tries again.
			Mesh_dtor(self);
			disposed = true;
		}
	}

	/// <summary>
	/// Every other constructor chains here with the pointer returned by its native create call.
	/// Cast calls it directly. The pointer is stored exactly as given and is not checked.
	/// </summary>
	internal Mesh(IntPtr ptr) {
		self = new HandleRef(this, ptr);
	}

	#region PublicStatic
	/// <summary>
	/// Converts a possibly null Mesh argument into a handle for a native call. When obj is null,
	/// the native side receives the shared empty object instead of a zero pointer.
	/// </summary>
	internal static HandleRef GetSelf(Mesh obj) {
		return obj == null ? EmptyPtr : obj.self;
	}
	/// <summary>
	/// Maps IntPtr.Zero to null and any other pointer to a new wrapper. Calling Cast twice on the
	/// same pointer gives two distinct wrappers that still compare equal through == because Equals
	/// compares native pointers.
	/// </summary>
	internal static Mesh Cast(IntPtr ptr) {
		return ptr == IntPtr.Zero ? null : new Mesh(ptr);
	}
	/// <summary>
	/// Builds the shared empty object the first time it is read. Each later read returns the same
	/// handle.
	/// </summary>
	static HandleRef EmptyPtr {
		get {
			// After the first call empty_class is never reset, so Mesh_createEmptyPtr is not
			// called again.
			if (empty_class == null) {
				var ptr = Mesh_createEmptyPtr();
				empty_class = new Mesh(ptr);
			}
			return empty_class.self;
		}
	}
	#endregion

	#region public Methods
	/// <summary>
	/// Asks the native side for the pointer. Equals and GetHashCode both use this value, so two
	/// wrappers count as the same mesh when this call returns the same pointer for each.
	/// </summary>
	public virtual IntPtr GetPtr() {
		return Mesh_getPtr(self);
	}
	/// <summary>
	/// The implicit bool conversion reads this property for any wrapper that is not null.
	/// </summary>
	public virtual bool IsValidPtr {
		get { return Mesh_isValidPtr(self); }
	}
	public virtual bool IsNullPtr {
		get { return Mesh_isNullPtr(self); }
	}
	/// <summary>
	/// Passes the handle to the native deferred-delete export. The managed wrapper and its disposed
	/// flag are left unchanged.
	/// </summary>
	public virtual void DeleteLater() {
		Mesh_deleteLaterPtr(self);
	}
	public virtual bool IsDeleted {
		get { return Mesh_isDeletedPtr(self); }
	}
	/// <summary>
	/// Like DeleteLater, this only forwards the handle. Dispose is still needed to mark the wrapper
	/// as released.
	/// </summary>
	public virtual void DeleteForce() {
		Mesh_deleteForcePtr(self);
	}
	#endregion
	#region System
	/// <summary>
	/// Calls Mesh_dtor if it has not run yet, then removes this object from the finalizer queue.
	/// </summary>
	public void Dispose() {
		DeleteNativeObject();
		// Without this call the finalizer would run later and find disposed already true, which
		// costs a finalizer pass for no work.
		GC.SuppressFinalize(this);
	}
	/// <summary>
	/// Runs only when Dispose was never called. It releases the native object through the same
	/// guarded path.
	/// </summary>
	~Mesh() {
		DeleteNativeObject();
	}
	/// <summary>
	/// Two null operands are equal, and a null left operand against a non-null right is unequal.
	/// Otherwise the result comes from Equals, which compares native pointers. For example,
	/// wrappers a and b made by Cast on the same pointer give a == b as true.
	/// </summary>
	public static bool operator ==(Mesh left, Mesh right) {
		if (left is null) {
			if (right is null)
				return true;
			else
				return false;
		}
		else
			return left.Equals(right);
	}
	/// <summary>
	/// Defined as the negation of ==, so null handling and pointer comparison match exactly.
	/// </summary>
	public static bool operator !=(Mesh left, Mesh right) {
		return !(left == right);
	}
	/// <summary>
	/// Null converts to false. A wrapper that is not null converts to the native validity result,
	/// so a wrapper around a pointer the native side rejects is also false in an if test.
	/// </summary>
	public static implicit operator bool(Mesh obj) {
		return obj != null && obj.IsValidPtr;
	}
	/// <summary>
	/// A null other is never equal. Otherwise both handles are turned into pointers by the native
	/// side, and the pointers are compared.
	/// </summary>
	public bool Equals(Mesh other) {
		if (other is null)
			return false;
		// Makes two native calls on every comparison. Equality is decided by the pointers the
		// native side reports, not by the IntPtr each wrapper was built with.
		return Mesh_getPtr(self) == Mesh_getPtr(other.self);
	}
	/// <summary>
	/// An object that is not a Mesh becomes null through the as cast, so the comparison returns
	/// false.
	/// </summary>
	public override bool Equals(object obj) {
		return Equals(obj as Mesh);
	}
	/// <summary>
	/// Hashes the same native pointer that Equals compares, so wrappers that are equal share a hash
	/// code.
	/// </summary>
	public override int GetHashCode() {
		return Mesh_getPtr(self).GetHashCode();
	}
	#endregion

	#region Dangerous
	#region DynamicProperty
	#region Owner
	/// <summary>
	/// The bool goes to the native side as one byte because of the U1 attribute.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Mesh_setOwner(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool owner);
	protected virtual void SetOwner(bool owner) {
		Mesh_setOwner(self, owner);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Mesh_isOwner(HandleRef self);
	/// <summary>
	/// The native side returns an int, and any value above zero counts as true. For example 1 or 2
	/// gives true, and 0 or -1 gives false.
	/// </summary>
	protected virtual bool GetOwner() {
		return Mesh_isOwner(self) > 0;
	}
	/// <summary>
	/// Both accessors go through the protected virtual methods above, so a subclass that overrides
	/// SetOwner or GetOwner changes this property too.
	/// </summary>
	public virtual bool Owner {
		get { return GetOwner(); }
		set { SetOwner(value); }
	}
	#endregion
	#endregion
	#region AutoConstructor
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern IntPtr Mesh_create();
	/// <summary>
	/// Creates a new native object and wraps it through the pointer constructor.
	/// </summary>
	public Mesh() : this(Mesh_create()) {
	}
	/// <summary>
	/// The name string crosses to the native side through the custom marshaler named in the
	/// attribute. The other string parameters and returns in this class use the same marshaler.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern IntPtr Mesh_create_1([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
	public Mesh(string name) : this(Mesh_create_1(name)) {
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern IntPtr Mesh_create_2(HandleRef mesh);
	/// <summary>
	/// A null mesh argument reaches the native create call as the shared empty object's handle, not
	/// as a zero pointer.
	/// </summary>
	public Mesh(Mesh mesh) : this(Mesh_create_2(GetSelf(mesh))) {
	}
	#endregion
	#region Methods
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Mesh_assignFrom(HandleRef self, HandleRef mesh);
	/// <summary>
	/// Passes both handles to the native side. A null source is replaced by the shared empty object
	/// through GetSelf.
	/// </summary>
	public void AssignFrom(Mesh mesh) {
		Mesh_assignFrom(self, GetSelf(mesh));
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Mesh_info(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
	/// <summary>
	/// Returns the native int result unchanged. As with Load and Save, the wrapper does not read
	/// that result.
	/// </summary>
	public int Info(string name) {
		return Mesh_info(self, name);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Mesh_load(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
	/// <summary>
	/// Forwards the name and returns the native status code without checking it.
	/// </summary>
	public int Load(string name) {
		return Mesh_load(self, name);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Mesh_save(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
	public int Save(string name) {
		return Mesh_save(self, name);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Mesh_clear(HandleRef self);
	public void Clear() {
		Mesh_clear(self);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Mesh_flipYZ(HandleRef self, int surface);
	/// <summary>
	/// The default surface of -1 is passed to the native side unchanged. The same default appears
	/// on the other surface-wide operations below, such as CreateBounds, CreateIndices and
	/// CreateNormals.
	/// </summary>
	public int FlipYZ(int surface = -1) {
		return Mesh_flipYZ(self, surface);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Mesh_flipTangent(HandleRef self, int surface);
	public int FlipTangent(int surface = -1) {
		return Mesh_flipTangent(self, surface);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Mesh_createBounds(HandleRef self, int surface);
	public int CreateBounds(int surface = -1) {
		return Mesh_createBounds(self, surface);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Mesh_removeIndices(HandleRef self, int surface);
	public int RemoveIndices(int surface = -1) {
		return Mesh_removeIndices(self, surface);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Mesh_createIndices(HandleRef self, int surface);
	public int CreateIndices(int surface = -1) {
		return Mesh_createIndices(self, surface);
	}
	/// <summary>
	/// flags is forwarded as a raw int, so callers may pass VERTEX_CACHE, BACK_TO_FRONT, or both
	/// OR-ed together as 3.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Mesh_optimizeIndices(HandleRef self, int flags, int surface);
	public int OptimizeIndices(int flags, int surface = -1) {
		return Mesh_optimizeIndices(self, flags, surface);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Mesh_createTangents(HandleRef self, int surface, int target);
	public int CreateTangents(int surface = -1, int target = -1) {
		return Mesh_createTangents(self, surface, target);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Mesh_createTangents_1(HandleRef self, float angle, int[] surfaces, int surfaces_length);
	/// <summary>
	/// The array's Length is sent next to the array itself. A null surfaces array throws
	/// NullReferenceException before any native call is made.
	/// </summary>
	public int CreateTangents(float angle, int[] surfaces) {
		return Mesh_createTangents_1(self, angle, surfaces, surfaces.Length);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Mesh_createNormals(HandleRef self, int surface, int target);
	public int CreateNormals(int surface = -1, int target = -1) {
		return Mesh_createNormals(self, surface, target);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Mesh_createNormals_1(HandleRef self, float angle, int surface, int target);
	/// <summary>
	/// Differs from the overload above by the leading float angle. A caller who writes
	/// CreateNormals(1) with an int literal gets the int overload, because the int surface
	/// parameter is a better match than float.
	/// </summary>
	public int CreateNormals(float angle, int surface = -1, int target = -1) {
		return Mesh_createNormals_1(self, angle, surface, target);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Mesh_getNumBones(HandleRef self);

	protected int InternalGetNumBones() {
		return Mesh_getNumBones(self);
	}

	/// <summary>
	/// Each read makes a new native call. Nothing is cached, so the value tracks later AddBone
	/// calls. NumAnimations and NumSurfaces behave the same way.
	/// </summary>
	public int NumBones {
		get => InternalGetNumBones();
	}

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Mesh_findBone(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
	public int FindBone(string name) {
		return Mesh_findBone(self, name);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Mesh_addBone(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, int parent);
	/// <summary>
	/// Both parameters are optional, so AddBone() passes a null name and a parent of -1 to the
	/// native side. The native result is returned unchanged.
	/// </summary>
	public int AddBone(string name = null, int parent = -1) {
		return Mesh_addBone(self, name, parent);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Mesh_setBoneName(HandleRef self, int bone, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
	public void SetBoneName(int bone, string name) {
		Mesh_setBoneName(self, bone, name);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] internal static extern string Mesh_getBoneName(HandleRef self, int bone);
	public string GetBoneName(int bone) {
		return Mesh_getBoneName(self, bone);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Mesh_setBoneParent(HandleRef self, int bone, int parent);
	public void SetBoneParent(int bone, int parent) {
		Mesh_setBoneParent(self, bone, parent);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Mesh_getBoneParent(HandleRef self, int bone);
	public int GetBoneParent(int bone) {
		return Mesh_getBoneParent(self, bone);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Mesh_setBoneTransform(HandleRef self, int bone, in mat4 transform);
	/// <summary>
	/// The matrix is passed by readonly reference with in, so the caller's value is not copied into
	/// a new managed local before the native call.
	/// </summary>
	public void SetBoneTransform(int bone, in mat4 transform) {
		Mesh_setBoneTransform(self, bone, in transform);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Mesh_getBoneTransform(HandleRef self, int bone, out mat4 ret);
	/// <summary>
	/// ret is declared without a value. The out parameter obliges the call to fill it before the
	/// method returns it.
	/// </summary>
	public mat4 GetBoneTransform(int bone) {
		mat4 ret;
		Mesh_getBoneTransform(self, bone, out ret);
		return ret;
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Mesh_setBoneTransforms(HandleRef self, mat4[] transforms, int transforms_length, int animation, int frame);
	/// <summary>
	/// transforms.Length is taken before the call, so a null array throws NullReferenceException.
	/// animation defaults to -1 and frame defaults to 0, and both are forwarded unchanged.
	/// </summary>
	public int SetBoneTransforms(mat4[] transforms, int animation = -1, int frame = 0) {
		return Mesh_setBoneTransforms(self, transforms, transforms.Length, animation, frame);
	}
	
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Mesh_getBoneTransforms(HandleRef self, out IntPtr transforms, out int transforms_size, int animation, int frame);
	/// <summary>
	/// The collection is cleared first, so it holds only this call's results. If the native call
	/// throws, it stays empty.
	/// </summary>
	public int GetBoneTransforms(ICollection<mat4> transforms, int animation = -1, int frame = 0) {
		transforms.Clear();
		// The pointer starts as IntPtr.Zero, so the finally block has a defined value to pass if
		// the native call throws before writing it.
		IntPtr transforms_ptr = IntPtr.Zero;
		int transforms_size = 0;
		try {
			// The native side returns a buffer pointer and an element count through the two out
			// parameters, plus a status that is returned after the copy.
			int ret = Mesh_getBoneTransforms(self, out transforms_ptr, out transforms_size, animation, frame);
			
			// A count of zero or less skips the loop, which leaves the collection empty.
			for (int i = 0; i < transforms_size; i++) {
				// Element i starts i times the marshalled size of mat4 bytes into the buffer. For
				// example, element 3 is at 3 * Marshal.SizeOf(typeof(mat4)).
				var ptr = IntPtr.Add(transforms_ptr, i * Marshal.SizeOf(typeof(mat4)));
				transforms.Add((mat4)Marshal.PtrToStructure(ptr, typeof(mat4)));
			}
			return ret;
		} finally {
			// Runs on success and on any exception during the copy, so the native buffer is always
			// handed back to its matching delete helper.
			DeleteUtils.delete_mat4_array(transforms_ptr);
		}
	}

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Mesh_getNumAnimations(HandleRef self);

	protected int InternalGetNumAnimations() {
		return Mesh_getNumAnimations(self);
	}

	public int NumAnimations {
		get => InternalGetNumAnimations();
	}

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Mesh_findAnimation(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
	public int FindAnimation(string name) {
		return Mesh_findAnimation(self, name);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Mesh_sortAnimations(HandleRef self);
	public void SortAnimations() {
		Mesh_sortAnimations(self);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Mesh_addAnimation(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
	/// <summary>
	/// A call without arguments passes a null name through the marshaler. The native return value
	/// is passed back as is.
	/// </summary>
	public int AddAnimation(string name = null) {
		return Mesh_addAnimation(self, name);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Mesh_setAnimationName(HandleRef self, int animation, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
	public void SetAnimationName(int animation, string name) {
		Mesh_setAnimationName(self, animation, name);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] internal static extern string Mesh_getAnimationName(HandleRef self, int animation);
	public string GetAnimationName(int animation) {
		return Mesh_getAnimationName(self, animation);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Mesh_setAnimationBones(HandleRef self, int animation, short[] bones, int bones_length);
	/// <summary>
	/// The short array and its Length go to the native side together. A null array throws before
	/// the call.
	/// </summary>
	public void SetAnimationBones(int animation, short[] bones) {
		Mesh_setAnimationBones(self, animation, bones, bones.Length);
	}
	
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Mesh_getAnimationBones(HandleRef self, int animation, out IntPtr bones, out int bones_size);
	/// <summary>
	/// Follows the same clear, read, copy and free pattern as GetBoneTransforms, but for 16-bit
	/// bone indices and with no status to return.
	/// </summary>
	public void GetAnimationBones(int animation, ICollection<short> bones) {
		bones.Clear();
		IntPtr bones_ptr = IntPtr.Zero;
		int bones_size = 0;
		try {
			Mesh_getAnimationBones(self, animation, out bones_ptr, out bones_size);
			
			for (int i = 0; i < bones_size; i++) {
				// Marshal.SizeOf(typeof(short)) is 2, so element 5 is read at byte offset 10 of
				// the native buffer.
				var ptr = IntPtr.Add(bones_ptr, i * Marshal.SizeOf(typeof(short)));
				bones.Add((short)Marshal.PtrToStructure(ptr, typeof(short)));
			}
		} finally {
			// The short buffer is freed with the short-array helper. Each buffer type here has its
			// own delete function, and they must not be mixed.
			DeleteUtils.delete_short_array(bones_ptr);
		}
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Mesh_setNumAnimationFrames(HandleRef self, int animation, int num);
	public void SetNumAnimationFrames(int animation, int num) {
		Mesh_setNumAnimationFrames(self, animation, num);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Mesh_getNumAnimationFrames(HandleRef self, int animation);
	public int GetNumAnimationFrames(int animation) {
		return Mesh_getNumAnimationFrames(self, animation);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Mesh_setAnimationFrame(HandleRef self, int animation, int num, mat4[] frames, int frames_length);
	/// <summary>
	/// Sends one frame as a whole mat4 array together with its length. The count is taken from
	/// frames.Length, not from GetNumAnimationFrames.
	/// </summary>
	public void SetAnimationFrame(int animation, int num, mat4[] frames) {
		Mesh_setAnimationFrame(self, animation, num, frames, frames.Length);
	}
	
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Mesh_getAnimationFrame(HandleRef self, int animation, int num, out IntPtr frames, out int frames_size);
	/// <summary>
	/// frames is cleared before the native call, and the buffer the call returns is freed in
	/// finally even if reading a matrix throws.
	/// </summary>
	public void GetAnimationFrame(int animation, int num, ICollection<mat4> frames) {
		frames.Clear();
		IntPtr frames_ptr = IntPtr.Zero;
		int frames_size = 0;
		try {
			Mesh_getAnimationFrame(self, animation, num, out frames_ptr, out frames_size);
			
			for (int i = 0; i < frames_size; i++) {
				var ptr = IntPtr.Add(frames_ptr, i * Marshal.SizeOf(typeof(mat4)));
				frames.Add((mat4)Marshal.PtrToStructure(ptr, typeof(mat4)));
			}
		} finally {
			DeleteUtils.delete_mat4_array(frames_ptr);
		}
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Mesh_setAnimationFrame_1(HandleRef self, int animation, int num, vec3[] xyz, int xyz_length, quat[] rot, int rot_length, vec3[] scale, int scale_length);
	/// <summary>
	/// Each of the three arrays is sent with its own length. The wrapper does not compare the three
	/// lengths, and a null array throws before the native call.
	/// </summary>
	public void SetAnimationFrame(int animation, int num, vec3[] xyz, quat[] rot, vec3[] scale) {
		Mesh_setAnimationFrame_1(self, animation, num, xyz, xyz.Length, rot, rot.Length, scale, scale.Length);
	}
	
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Mesh_getAnimationFrame_1(HandleRef self, int animation, int num, out IntPtr xyz, out int xyz_size, out IntPtr rot, out int rot_size, out IntPtr scale, out int scale_size);
	/// <summary>
	/// Fills three collections from one native call. All three are cleared first, and each pointer
	/// starts at IntPtr.Zero, so the finally block can free all three whatever happens.
	/// </summary>
	public void GetAnimationFrame(int animation, int num, ICollection<vec3> xyz, ICollection<quat> rot, ICollection<vec3> scale) {
		xyz.Clear();
		IntPtr xyz_ptr = IntPtr.Zero;
		int xyz_size = 0;
		rot.Clear();
		IntPtr rot_ptr = IntPtr.Zero;
		int rot_size = 0;
		scale.Clear();
		IntPtr scale_ptr = IntPtr.Zero;
		int scale_size = 0;
		try {
			// Returns three independent buffer and count pairs. Each count drives only its own
			// loop below, so the three collections can end up with different sizes.
			Mesh_getAnimationFrame_1(self, animation, num, out xyz_ptr, out xyz_size, out rot_ptr, out rot_size, out scale_ptr, out scale_size);
			
			for (int i = 0; i < xyz_size; i++) {
				var ptr = IntPtr.Add(xyz_ptr, i * Marshal.SizeOf(typeof(vec3)));
				xyz.Add((vec3)Marshal.PtrToStructure(ptr, typeof(vec3)));
			}
			
			
			// Rotations are read with the marshalled size of quat, which is separate from the vec3
			// size used for the position and scale buffers.
			for (int i_1 = 0; i_1 < rot_size; i_1++) {
				var ptr = IntPtr.Add(rot_ptr, i_1 * Marshal.SizeOf(typeof(quat)));
				rot.Add((quat)Marshal.PtrToStructure(ptr, typeof(quat)));
			}
			
			
			for (int i_2 = 0; i_2 < scale_size; i_2++) {
				var ptr = IntPtr.Add(scale_ptr, i_2 * Marshal.SizeOf(typeof(vec3)));
				scale.Add((vec3)Marshal.PtrToStructure(ptr, typeof(vec3)));
			}
		} finally {
			// The two vec3 buffers go to the vec3 helper and the rotation buffer goes to the quat
			// helper, each matching the element type it was read as.
			DeleteUtils.delete_vec3_array(xyz_ptr);
			DeleteUtils.delete_quat_array(rot_ptr);
			DeleteUtils.delete_vec3_array(scale_ptr);
		}
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Mesh_getNumSurfaces(HandleRef self);

	protected int InternalGetNumSurfaces() {
		return Mesh_getNumSurfaces(self);
	}

	/// <summary>
	/// Queried from the native side on every read. Loops bounded by NumSurfaces make one extra
	/// native call each time the bound is tested.
	/// </summary>
	public int NumSurfaces {
		get => InternalGetNumSurfaces();
	}

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Mesh_findSurface(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
	public int FindSurface(string name) {
		return Mesh_findSurface(self, name);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Mesh_sortSurfaces(HandleRef self);
	public void SortSurfaces() {
		Mesh_sortSurfaces(self);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Mesh_addSurface(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
	public int AddSurface(string name = null) {
		return Mesh_addSurface(self, name);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Mesh_setSurfaceName(HandleRef self, int surface, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
	public void SetSurfaceName(int surface, string name) {
		Mesh_setSurfaceName(self, surface, name);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] internal static extern string Mesh_getSurfaceName(HandleRef self, int surface);
	public string GetSurfaceName(int surface) {
		return Mesh_getSurfaceName(self, surface);
	}
	/// <summary>
	/// The lightmap channel is passed as a single byte, so only 0 to 255 can be expressed from this
	/// side.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Mesh_setSurfaceLightmapUVChannel(HandleRef self, int surface, byte uv_channel);
	public void SetSurfaceLightmapUVChannel(int surface, byte uv_channel) {
		Mesh_setSurfaceLightmapUVChannel(self, surface, uv_channel);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern byte Mesh_getSurfaceLightmapUVChannel(HandleRef self, int surface);
	public byte GetSurfaceLightmapUVChannel(int surface) {
		return Mesh_getSurfaceLightmapUVChannel(self, surface);
	}
	/// <summary>
	/// The enum crosses as its underlying int, so MODE_32 is sent as 0 and MODE_4096 as 7.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Mesh_setSurfaceLightmapResolution(HandleRef self, int surface, LIGHTMAP_RESOLUTION resolution);
	public void SetSurfaceLightmapResolution(int surface, LIGHTMAP_RESOLUTION resolution) {
		Mesh_setSurfaceLightmapResolution(self, surface, resolution);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern LIGHTMAP_RESOLUTION Mesh_getSurfaceLightmapResolution(HandleRef self, int surface);
	public LIGHTMAP_RESOLUTION GetSurfaceLightmapResolution(int surface) {
		return Mesh_getSurfaceLightmapResolution(self, surface);
	}
	/// <summary>
	/// Sets the target count for one surface. The per-target accessors below, such as GetVertex
	/// with a target argument, take their index within that count.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Mesh_setNumSurfaceTargets(HandleRef self, int surface, int num);
	public void SetNumSurfaceTargets(int surface, int num) {
		Mesh_setNumSurfaceTargets(self, surface, num);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Mesh_getNumSurfaceTargets(HandleRef self, int surface);
	public int GetNumSurfaceTargets(int surface) {
		return Mesh_getNumSurfaceTargets(self, surface);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Mesh_setSurfaceTargetName(HandleRef self, int surface, int target, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
	public void SetSurfaceTargetName(int surface, int target, string name) {
		Mesh_setSurfaceTargetName(self, surface, target, name);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] internal static extern string Mesh_getSurfaceTargetName(HandleRef self, int surface, int target);
	public string GetSurfaceTargetName(int surface, int target) {
		return Mesh_getSurfaceTargetName(self, surface, target);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Mesh_findSurfaceTarget(HandleRef self, int surface, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
	public int FindSurfaceTarget(int surface, string name) {
		return Mesh_findSurfaceTarget(self, surface, name);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Mesh_createIntersection(HandleRef self, int surface);
	public int CreateIntersection(int surface = -1) {
		return Mesh_createIntersection(self, surface);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Mesh_getIntersection(HandleRef self, in vec3 p0, in vec3 p1, vec3[] ret_point, vec3[] ret_normal, int[] ret_index, int surface, int target);
	/// <summary>
	/// The three result arrays are allocated by the caller and passed as they are. The wrapper does
	/// not size or check them. target defaults to 0, and the int from the native call is returned
	/// unchanged.
	/// </summary>
	public int GetIntersection(in vec3 p0, in vec3 p1, vec3[] ret_point, vec3[] ret_normal, int[] ret_index, int surface, int target = 0) {
		return Mesh_getIntersection(self, in p0, in p1, ret_point, ret_normal, ret_index, surface, target);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Mesh_setSurfaceTransform(HandleRef self, in mat4 transform, int surface, int target);
	/// <summary>
	/// Both surface and target default to -1 and are forwarded with the matrix, which is passed by
	/// readonly reference.
	/// </summary>
	public int SetSurfaceTransform(in mat4 transform, int surface = -1, int target = -1) {
		return Mesh_setSurfaceTransform(self, in transform, surface, target);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Mesh_addMeshSurface(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string v, HandleRef mesh, int surface, int target);
	/// <summary>
	/// The string overload. It differs from the next one only in the type of v, and a null mesh is
	/// replaced by the shared empty object through GetSelf.
	/// </summary>
	public int AddMeshSurface(string v, Mesh mesh, int surface, int target = -1) {
		return Mesh_addMeshSurface(self, v, GetSelf(mesh), surface, target);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Mesh_addMeshSurface_1(HandleRef self, int v, HandleRef mesh, int surface, int target);
	/// <summary>
	/// The int overload. A literal such as 0 for v picks this one, and a string picks the overload
	/// above.
	/// </summary>
	public int AddMeshSurface(int v, Mesh mesh, int surface, int target = -1) {
		return Mesh_addMeshSurface_1(self, v, GetSelf(mesh), surface, target);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Mesh_addEmptySurface(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, int num_vertex, int num_indices);
	/// <summary>
	/// Vertex and index counts are forwarded as given. The wrapper does not check them for sign or
	/// size.
	/// </summary>
	public int AddEmptySurface(string name, int num_vertex, int num_indices) {
		return Mesh_addEmptySurface(self, name, num_vertex, num_indices);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Mesh_addSurfaceTarget(HandleRef self, int surface, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
	public int AddSurfaceTarget(int surface, string name = null) {
		return Mesh_addSurfaceTarget(self, surface, name);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Mesh_addBoxSurface(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, in vec3 size);
	/// <summary>
	/// Like the other shape helpers that follow, this forwards its name and size values and returns
	/// the native int result without checking it.
	/// </summary>
	public int AddBoxSurface(string name, in vec3 size) {
		return Mesh_addBoxSurface(self, name, in size);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Mesh_addPlaneSurface(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, float width, float height, float step);
	public int AddPlaneSurface(string name, float width, float height, float step) {
		return Mesh_addPlaneSurface(self, name, width, height, step);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Mesh_addSphereSurface(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, float radius, int stacks, int slices);
	public int AddSphereSurface(string name, float radius, int stacks, int slices) {
		return Mesh_addSphereSurface(self, name, radius, stacks, slices);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Mesh_addCapsuleSurface(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, float radius, float height, int stacks, int slices);
	public int AddCapsuleSurface(string name, float radius, float height, int stacks, int slices) {
		return Mesh_addCapsuleSurface(self, name, radius, height, stacks, slices);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Mesh_addCylinderSurface(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, float radius, float height, int stacks, int slices);
	public int AddCylinderSurface(string name, float radius, float height, int stacks, int slices) {
		return Mesh_addCylinderSurface(self, name, radius, height, stacks, slices);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Mesh_addPrismSurface(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, float size_0, float size_1, float height, int sides);
	public int AddPrismSurface(string name, float size_0, float size_1, float height, int sides) {
		return Mesh_addPrismSurface(self, name, size_0, size_1, height, sides);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Mesh_addIcosahedronSurface(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, float radius);
	public int AddIcosahedronSurface(string name, float radius) {
		return Mesh_addIcosahedronSurface(self, name, radius);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Mesh_addDodecahedronSurface(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, float radius);
	public int AddDodecahedronSurface(string name, float radius) {
		return Mesh_addDodecahedronSurface(self, name, radius);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Mesh_getNumCVertex(HandleRef self, int surface);
	/// <summary>
	/// CVertex and TVertex counts are read separately, and each has its own native export.
	/// </summary>
	public int GetNumCVertex(int surface) {
		return Mesh_getNumCVertex(self, surface);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Mesh_getNumTVertex(HandleRef self, int surface);
	public int GetNumTVertex(int surface) {
		return Mesh_getNumTVertex(self, surface);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Mesh_remapCVertex(HandleRef self, int surface);
	public int RemapCVertex(int surface) {
		return Mesh_remapCVertex(self, surface);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Mesh_setNumWeights(HandleRef self, int size, int surface);
	/// <summary>
	/// Note the argument order: size comes before surface, unlike most getters, which take surface
	/// first. A caller who swaps them silently changes a different surface.
	/// </summary>
	public void SetNumWeights(int size, int surface) {
		Mesh_setNumWeights(self, size, surface);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Mesh_getNumWeights(HandleRef self, int surface);
	public int GetNumWeights(int surface) {
		return Mesh_getNumWeights(self, surface);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Mesh_setWeightCount(HandleRef self, int num, int count, int surface);
	public void SetWeightCount(int num, int count, int surface) {
		Mesh_setWeightCount(self, num, count, surface);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Mesh_getWeightCount(HandleRef self, int num, int surface);
	public int GetWeightCount(int num, int surface) {
		return Mesh_getWeightCount(self, num, surface);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Mesh_setWeightBones(HandleRef self, int num, in ivec4 bones, int surface);
	/// <summary>
	/// The ivec4 carries up to NUM_WEIGHTS bone indices for vertex num. It is passed by readonly
	/// reference.
	/// </summary>
	public void SetWeightBones(int num, in ivec4 bones, int surface) {
		Mesh_setWeightBones(self, num, in bones, surface);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Mesh_getWeightBones(HandleRef self, int num, int surface, out ivec4 ret);
	public ivec4 GetWeightBones(int num, int surface) {
		ivec4 ret;
		Mesh_getWeightBones(self, num, surface, out ret);
		return ret;
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Mesh_setWeightWeights(HandleRef self, int num, in vec4 weights, int surface);
	/// <summary>
	/// The vec4 carries the matching weights, one per ivec4 slot set by SetWeightBones.
	/// </summary>
	public void SetWeightWeights(int num, in vec4 weights, int surface) {
		Mesh_setWeightWeights(self, num, in weights, surface);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Mesh_getWeightWeights(HandleRef self, int num, int surface, out vec4 ret);
	public vec4 GetWeightWeights(int num, int surface) {
		vec4 ret;
		Mesh_getWeightWeights(self, num, surface, out ret);
		return ret;
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Mesh_setNumVertex(HandleRef self, int size, int surface, int target);
	/// <summary>
	/// target defaults to 0 here and in the other per-target vertex, normal and tangent accessors,
	/// whereas the surface-wide operations above default to -1.
	/// </summary>
	public void SetNumVertex(int size, int surface, int target = 0) {
		Mesh_setNumVertex(self, size, surface, target);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Mesh_getNumVertex(HandleRef self, int surface, int target);
	public int GetNumVertex(int surface, int target = 0) {
		return Mesh_getNumVertex(self, surface, target);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Mesh_addVertex(HandleRef self, vec3[] vertices, int vertices_length, int surface, int target);
	/// <summary>
	/// Bulk form: the array and its Length go to the native side together. A null array throws
	/// before the call.
	/// </summary>
	public void AddVertex(vec3[] vertices, int surface, int target = 0) {
		Mesh_addVertex(self, vertices, vertices.Length, surface, target);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Mesh_addVertex_1(HandleRef self, in vec3 vertex, int surface, int target);
	/// <summary>
	/// Single-vertex form, passed by readonly reference. It is chosen over the array overload when
	/// a single vec3 is given.
	/// </summary>
	public void AddVertex(in vec3 vertex, int surface, int target = 0) {
		Mesh_addVertex_1(self, in vertex, surface, target);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Mesh_setVertex(HandleRef self, int num, in vec3 vertex, int surface, int target);
	public void SetVertex(int num, in vec3 vertex, int surface, int target = 0) {
		Mesh_setVertex(self, num, in vertex, surface, target);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Mesh_getVertex(HandleRef self, int num, int surface, int target, out vec3 ret);
	/// <summary>
	/// Reads one vertex through an out parameter that the native call fills. Other getters in the
	/// class such as GetNormal and GetTangent work the same way.
	/// </summary>
	public vec3 GetVertex(int num, int surface, int target = 0) {
		vec3 ret;
		Mesh_getVertex(self, num, surface, target, out ret);
		return ret;
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Mesh_setNumTexCoords0(HandleRef self, int size, int surface);
	public void SetNumTexCoords0(int size, int surface) {
		Mesh_setNumTexCoords0(self, size, surface);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Mesh_getNumTexCoords0(HandleRef self, int surface);
	public int GetNumTexCoords0(int surface) {
		return Mesh_getNumTexCoords0(self, surface);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Mesh_addTexCoords0(HandleRef self, vec2[] texcoords, int texcoords_length, int surface);
	/// <summary>
	/// Texture coordinate channel 0 has its own count, add, set and get calls. The channel 1 calls
	/// that follow mirror them with separate native exports.
	/// </summary>
	public void AddTexCoords0(vec2[] texcoords, int surface) {
		Mesh_addTexCoords0(self, texcoords, texcoords.Length, surface);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Mesh_addTexCoord0(HandleRef self, in vec2 texcoord, int surface);
	public void AddTexCoord0(in vec2 texcoord, int surface) {
		Mesh_addTexCoord0(self, in texcoord, surface);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Mesh_setTexCoord0(HandleRef self, int num, in vec2 texcoord, int surface);
	public void SetTexCoord0(int num, in vec2 texcoord, int surface) {
		Mesh_setTexCoord0(self, num, in texcoord, surface);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Mesh_getTexCoord0(HandleRef self, int num, int surface, out vec2 ret);
	public vec2 GetTexCoord0(int num, int surface) {
		vec2 ret;
		Mesh_getTexCoord0(self, num, surface, out ret);
		return ret;
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Mesh_setNumTexCoords1(HandleRef self, int size, int surface);
	public void SetNumTexCoords1(int size, int surface) {
		Mesh_setNumTexCoords1(self, size, surface);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Mesh_getNumTexCoords1(HandleRef self, int surface);
	public int GetNumTexCoords1(int surface) {
		return Mesh_getNumTexCoords1(self, surface);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Mesh_addTexCoords1(HandleRef self, vec2[] texcoords, int texcoords_length, int surface);
	public void AddTexCoords1(vec2[] texcoords, int surface) {
		Mesh_addTexCoords1(self, texcoords, texcoords.Length, surface);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Mesh_addTexCoord1(HandleRef self, in vec2 texcoord, int surface);
	public void AddTexCoord1(in vec2 texcoord, int surface) {
		Mesh_addTexCoord1(self, in texcoord, surface);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Mesh_setTexCoord1(HandleRef self, int num, in vec2 texcoord, int surface);
	public void SetTexCoord1(int num, in vec2 texcoord, int surface) {
		Mesh_setTexCoord1(self, num, in texcoord, surface);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Mesh_getTexCoord1(HandleRef self, int num, int surface, out vec2 ret);
	public vec2 GetTexCoord1(int num, int surface) {
		vec2 ret;
		Mesh_getTexCoord1(self, num, surface, out ret);
		return ret;
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Mesh_setNumNormals(HandleRef self, int size, int surface, int target);
	public void SetNumNormals(int size, int surface, int target = 0) {
		Mesh_setNumNormals(self, size, surface, target);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Mesh_getNumNormals(HandleRef self, int surface, int target);
	public int GetNumNormals(int surface, int target = 0) {
		return Mesh_getNumNormals(self, surface, target);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Mesh_addNormals(HandleRef self, vec3[] normals, int normals_length, int surface, int target);
	public void AddNormals(vec3[] normals, int surface, int target = 0) {
		Mesh_addNormals(self, normals, normals.Length, surface, target);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Mesh_addNormal(HandleRef self, in vec3 normal, int surface, int target);
	public void AddNormal(in vec3 normal, int surface, int target = 0) {
		Mesh_addNormal(self, in normal, surface, target);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Mesh_setNormal(HandleRef self, int num, in vec3 normal, int surface, int target);
	public void SetNormal(int num, in vec3 normal, int surface, int target = 0) {
		Mesh_setNormal(self, num, in normal, surface, target);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Mesh_getNormal(HandleRef self, int num, int surface, int target, out vec3 ret);
	public vec3 GetNormal(int num, int surface, int target = 0) {
		vec3 ret;
		Mesh_getNormal(self, num, surface, target, out ret);
		return ret;
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Mesh_setNumTangents(HandleRef self, int size, int surface, int target);
	public void SetNumTangents(int size, int surface, int target = 0) {
		Mesh_setNumTangents(self, size, surface, target);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Mesh_getNumTangents(HandleRef self, int surface, int tangent);
	/// <summary>
	/// The second argument is forwarded in the same position as target in the other per-target
	/// getters, and it also defaults to 0.
	/// </summary>
	public int GetNumTangents(int surface, int tangent = 0) {
		return Mesh_getNumTangents(self, surface, tangent);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Mesh_addTangents(HandleRef self, quat[] tangents, int tangents_length, int surface, int target);
	public void AddTangents(quat[] tangents, int surface, int target = 0) {
		Mesh_addTangents(self, tangents, tangents.Length, surface, target);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Mesh_addTangent(HandleRef self, in quat tangent, int surface, int target);
	public void AddTangent(in quat tangent, int surface, int target = 0) {
		Mesh_addTangent(self, in tangent, surface, target);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Mesh_setTangent(HandleRef self, int num, in quat tangent, int surface, int target);
	public void SetTangent(int num, in quat tangent, int surface, int target = 0) {
		Mesh_setTangent(self, num, in tangent, surface, target);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Mesh_getTangent(HandleRef self, int num, int surface, int target, out quat ret);
	public quat GetTangent(int num, int surface, int target = 0) {
		quat ret;
		Mesh_getTangent(self, num, surface, target, out ret);
		return ret;
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Mesh_setNumColors(HandleRef self, int size, int surface);
	public void SetNumColors(int size, int surface) {
		Mesh_setNumColors(self, size, surface);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Mesh_getNumColors(HandleRef self, int surface);
	public int GetNumColors(int surface) {
		return Mesh_getNumColors(self, surface);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Mesh_addColors(HandleRef self, vec4[] colors, int colors_length, int surface);
	public void AddColors(vec4[] colors, int surface) {
		Mesh_addColors(self, colors, colors.Length, surface);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Mesh_addColor(HandleRef self, in vec4 color, int surface);
	public void AddColor(in vec4 color, int surface) {
		Mesh_addColor(self, in color, surface);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Mesh_setColor(HandleRef self, int num, in vec4 color, int surface);
	public void SetColor(int num, in vec4 color, int surface) {
		Mesh_setColor(self, num, in color, surface);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Mesh_getColor(HandleRef self, int num, int surface, out vec4 ret);
	public vec4 GetColor(int num, int surface) {
		vec4 ret;
		Mesh_getColor(self, num, surface, out ret);
		return ret;
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Mesh_setNumCIndices(HandleRef self, int size, int surface);
	/// <summary>
	/// Like the TIndex and plain Index families that follow, the CIndex functions pass raw int
	/// values with no range check on this side.
	/// </summary>
	public void SetNumCIndices(int size, int surface) {
		Mesh_setNumCIndices(self, size, surface);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Mesh_getNumCIndices(HandleRef self, int surface);
	public int GetNumCIndices(int surface) {
		return Mesh_getNumCIndices(self, surface);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Mesh_addCIndices(HandleRef self, int[] indices, int indices_length, int surface);
	public void AddCIndices(int[] indices, int surface) {
		Mesh_addCIndices(self, indices, indices.Length, surface);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Mesh_addCIndex(HandleRef self, int index, int surface);
	public void AddCIndex(int index, int surface) {
		Mesh_addCIndex(self, index, surface);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Mesh_setCIndex(HandleRef self, int num, int index, int surface);
	public void SetCIndex(int num, int index, int surface) {
		Mesh_setCIndex(self, num, index, surface);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Mesh_getCIndex(HandleRef self, int num, int surface);
	public int GetCIndex(int num, int surface) {
		return Mesh_getCIndex(self, num, surface);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Mesh_setNumTIndices(HandleRef self, int size, int surface);
	public void SetNumTIndices(int size, int surface) {
		Mesh_setNumTIndices(self, size, surface);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Mesh_getNumTIndices(HandleRef self, int surface);
	public int GetNumTIndices(int surface) {
		return Mesh_getNumTIndices(self, surface);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Mesh_addTIndices(HandleRef self, int[] indices, int indices_length, int surface);
	public void AddTIndices(int[] indices, int surface) {
		Mesh_addTIndices(self, indices, indices.Length, surface);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Mesh_addTIndex(HandleRef self, int index, int surface);
	public void AddTIndex(int index, int surface) {
		Mesh_addTIndex(self, index, surface);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Mesh_setTIndex(HandleRef self, int num, int index, int surface);
	public void SetTIndex(int num, int index, int surface) {
		Mesh_setTIndex(self, num, index, surface);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Mesh_getTIndex(HandleRef self, int num, int surface);
	public int GetTIndex(int num, int surface) {
		return Mesh_getTIndex(self, num, surface);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Mesh_setNumIndices(HandleRef self, int size, int surface);
	/// <summary>
	/// The count, add, set and get calls here make up a third index family, separate from the
	/// CIndex and TIndex families above.
	/// </summary>
	public void SetNumIndices(int size, int surface) {
		Mesh_setNumIndices(self, size, surface);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Mesh_getNumIndices(HandleRef self, int surface);
	public int GetNumIndices(int surface) {
		return Mesh_getNumIndices(self, surface);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Mesh_addIndices(HandleRef self, int[] indices, int indices_length, int surface);
	public void AddIndices(int[] indices, int surface) {
		Mesh_addIndices(self, indices, indices.Length, surface);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Mesh_addIndex(HandleRef self, int index, int surface);
	public void AddIndex(int index, int surface) {
		Mesh_addIndex(self, index, surface);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Mesh_setIndex(HandleRef self, int num, int index, int surface);
	public void SetIndex(int num, int index, int surface) {
		Mesh_setIndex(self, num, index, surface);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern int Mesh_getIndex(HandleRef self, int num, int surface);
	public int GetIndex(int num, int surface) {
		return Mesh_getIndex(self, num, surface);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Mesh_getBoundBox(HandleRef self, out BoundBox ret);

	protected BoundBox InternalGetBoundBox() {
		BoundBox ret;
		Mesh_getBoundBox(self, out ret);
		return ret;
	}

	/// <summary>
	/// Whole-mesh bounds, read from the native side on each access. GetBoundBox(surface) gives the
	/// bounds of a single surface.
	/// </summary>
	public BoundBox BoundBox {
		get => InternalGetBoundBox();
	}

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Mesh_getBoundBox_1(HandleRef self, int surface, out BoundBox ret);
	/// <summary>
	/// The native call fills ret through out, and the struct is returned by value.
	/// </summary>
	public BoundBox GetBoundBox(int surface) {
		BoundBox ret;
		Mesh_getBoundBox_1(self, surface, out ret);
		return ret;
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Mesh_getBoundSphere(HandleRef self, out BoundSphere ret);

	protected BoundSphere InternalGetBoundSphere() {
		BoundSphere ret;
		Mesh_getBoundSphere(self, out ret);
		return ret;
	}

	/// <summary>
	/// Like BoundBox, this is queried on every read and has a per-surface counterpart in
	/// GetBoundSphere(int).
	/// </summary>
	public BoundSphere BoundSphere {
		get => InternalGetBoundSphere();
	}

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Mesh_getBoundSphere_1(HandleRef self, int surface, out BoundSphere ret);
	public BoundSphere GetBoundSphere(int surface) {
		BoundSphere ret;
		Mesh_getBoundSphere_1(self, surface, out ret);
		return ret;
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Mesh_setBoundBox(HandleRef self, in BoundBox bb, int surface);
	/// <summary>
	/// The per-surface setter. The overload without a surface index sets the whole-mesh bounds
	/// instead.
	/// </summary>
	public void SetBoundBox(in BoundBox bb, int surface) {
		Mesh_setBoundBox(self, in bb, surface);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Mesh_setBoundBox_1(HandleRef self, in BoundBox bb);
	/// <summary>
	/// Whole-mesh form. Overload resolution picks it whenever no surface index is given.
	/// </summary>
	public void SetBoundBox(in BoundBox bb) {
		Mesh_setBoundBox_1(self, in bb);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Mesh_setBoundSphere(HandleRef self, in BoundSphere bs, int surface);
	public void SetBoundSphere(in BoundSphere bs, int surface) {
		Mesh_setBoundSphere(self, in bs, surface);
	}
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void Mesh_setBoundSphere_1(HandleRef self, in BoundSphere bs);
	public void SetBoundSphere(in BoundSphere bs) {
		Mesh_setBoundSphere_1(self, in bs);
	}
	#endregion
	#endregion
	/// <summary>
	/// Resolutions passed to and returned from the per-surface lightmap calls. No values are
	/// written, so the members number from 0.
	/// </summary>
	public enum LIGHTMAP_RESOLUTION {
		/// <summary>
		/// MODE_32 is 0, and each later member is one higher, up to MODE_4096 at 7.
		/// </summary>
		MODE_32,
		MODE_64,
		MODE_128,
		MODE_256,
		MODE_512,
		MODE_1024,
		MODE_2048,
		MODE_4096,
	}
}
}
