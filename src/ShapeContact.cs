/*
 * Wraps one native shape contact record behind a managed class: every extern declared here is a
 * native entry point, and each public property forwards to a getter or setter extern that receives
 * this wrapper's handle. The public constructor asks the native side to create a new record, while
 * the internal constructor only wraps a pointer it is given. Teardown runs once through
 * DeleteNativeObject, reached from Dispose or the finalizer. Equality and hashing use the pointer
 * the native side reports, not the managed reference, and a null wrapper passed onward becomes a
 * shared empty handle.
 */
using System;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace Dravorix {
	public partial class ShapeContact : IDisposable {
		/// <summary>
		/// Pairs this wrapper with its native pointer; HandleRef keeps the wrapper reachable until
		/// each native call that receives it returns.
		/// </summary>
		internal HandleRef self;
		
		/// <summary>
		/// Filled lazily by EmptyPtr; the static reference keeps this one wrapper reachable for the
		/// life of the process.
		/// </summary>
		private static ShapeContact empty_class = null;
		
		/// <summary>
		/// Every import uses the Cdecl convention and the same library; bool returns and parameters
		/// are marshalled as one byte (I1).
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ShapeContact_createEmptyPtr();
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ShapeContact_getPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAs(UnmanagedType.I1)]
		internal static extern bool ShapeContact_isValidPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAs(UnmanagedType.I1)]
		internal static extern bool ShapeContact_isNullPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ShapeContact_deleteLaterPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAs(UnmanagedType.I1)]
		internal static extern bool ShapeContact_isDeletedPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ShapeContact_deleteForcePtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ShapeContact_dtor(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ShapeContact_setOwner(HandleRef self, [MarshalAs(UnmanagedType.I1)] bool owner);
		
		/// <summary>
		/// Returns an int instead of a bool; GetOwner treats any value above zero as true.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ShapeContact_isOwner(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ShapeContact_create();
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ShapeContact_setID(HandleRef self, int id);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ShapeContact_getID(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ShapeContact_setSurface(HandleRef self, int surface);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ShapeContact_getSurface(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ShapeContact_setTime(HandleRef self, float time);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ShapeContact_getTime(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ShapeContact_setDepth(HandleRef self, float depth);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ShapeContact_getDepth(HandleRef self);
		
		/// <summary>
		/// Structs go to setters as read-only references via in, and getters fill a caller-supplied
		/// struct through out.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ShapeContact_setPoint(HandleRef self, in dvec3 point);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ShapeContact_getPoint(HandleRef self, out dvec3 ret);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ShapeContact_setNormal(HandleRef self, in vec3 normal);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ShapeContact_getNormal(HandleRef self, out vec3 ret);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ShapeContact_setShape0(HandleRef self, HandleRef shape0);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ShapeContact_getShape0(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ShapeContact_setShape1(HandleRef self, HandleRef shape1);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ShapeContact_getShape1(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ShapeContact_setObject(HandleRef self, HandleRef val);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ShapeContact_getObject(HandleRef self);
		
		/// <summary>
		/// Makes sure the native destructor runs at most once per wrapper, whether Dispose or the
		/// finalizer comes first.
		/// </summary>
		private bool disposed = false;

		/// <summary>
		/// Virtual so a subclass can change teardown; the flag is set only after ShapeContact_dtor
		/// returns.
		/// </summary>
		protected virtual void DeleteNativeObject() {
			if (!disposed) {
				ShapeContact_dtor(self);
				disposed = true;
			}
		}
		
		/// <summary>
		/// Does not allocate anything; both EmptyPtr and the public constructor pass pointers here.
		/// </summary>
		internal ShapeContact(IntPtr ptr) {
			self = new HandleRef(this, ptr);
		}
		
		/// <summary>
		/// Maps a null wrapper to the empty handle so native calls receive that placeholder handle,
		/// not a default HandleRef.
		/// </summary>
		internal static HandleRef GetSelf(ShapeContact obj) {
			return ((object)obj == null) ? EmptyPtr : obj.self;
		}
		
		/// <summary>
		/// The first read calls ShapeContact_createEmptyPtr and caches the wrapper; later reads
		/// return the same handle.
		/// </summary>
		private static HandleRef EmptyPtr {
			get {
				if ((object)empty_class == null) {
					IntPtr ptr = ShapeContact_createEmptyPtr();
					empty_class = new ShapeContact(ptr);
				}
				return empty_class.self;
			}
		}
		
		public virtual IntPtr GetPtr() {
			return ShapeContact_getPtr(self);
		}
		public virtual bool IsValidPtr {
			get {
				return ShapeContact_isValidPtr(self);
			}
		}
		public virtual bool IsNullPtr {
			get {
				return ShapeContact_isNullPtr(self);
			}
		}
		public virtual void DeleteLater() {
			ShapeContact_deleteLaterPtr(self);
		}
		public virtual bool IsDeleted {
			get {
				return ShapeContact_isDeletedPtr(self);
			}
		}
		public virtual void DeleteForce() {
			ShapeContact_deleteForcePtr(self);
		}
		
		/// <summary>
		/// Suppressing finalization after teardown stops the finalizer from entering
		/// DeleteNativeObject a second time.
		/// </summary>
		public void Dispose() {
			DeleteNativeObject();
			GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// Covers wrappers that are never disposed; the disposed flag keeps this from repeating an
		/// earlier Dispose.
		/// </summary>
		~ShapeContact() {
			DeleteNativeObject();
		}
		
		/// <summary>
		/// Casting to object avoids calling this operator again; two nulls are equal, one null is
		/// unequal, and anything else falls to pointer comparison in Equals.
		/// </summary>
		public static bool operator ==(ShapeContact left, ShapeContact right) {
			if ((object)left == null) {
				if ((object)right == null) 
					return true;
				else 
					return false;
			} else 
				return left.Equals(right);
		}
		
		public static bool operator !=(ShapeContact left, ShapeContact right) {
			return !(left == right);
		}
		
		/// <summary>
		/// So a test like if (contact) is false both for a null reference and for a wrapper whose
		/// native pointer the native side reports as invalid.
		/// </summary>
		public static implicit operator bool(ShapeContact obj) {
			return (object)obj != null && obj.IsValidPtr;
		}
		
		/// <summary>
		/// Compares the pointers reported by ShapeContact_getPtr, so two distinct wrappers built
		/// over the same pointer compare equal even though their references differ.
		/// </summary>
		public bool Equals(ShapeContact other) {
			if (other is null) return false;
			return ShapeContact_getPtr(self) == ShapeContact_getPtr(other.self);
		}
		
		public override bool Equals(object obj) {
			return Equals(obj as ShapeContact);
		}
		
		/// <summary>
		/// Hashes the same native pointer that Equals compares, so equal wrappers produce equal
		/// hash codes.
		/// </summary>
		public override int GetHashCode() {
			var ptr = ShapeContact_getPtr(self);
			return ptr.GetHashCode();
		}
		
		/// <summary>
		/// Owner goes through these virtual methods rather than the externs directly, so a subclass
		/// can intercept ownership changes.
		/// </summary>
		protected virtual void SetOwner(bool owner) {
			ShapeContact_setOwner(self, owner);
		}
		protected virtual bool GetOwner() {
			return ShapeContact_isOwner(self) > 0;
		}
		public virtual bool Owner {
			get { return GetOwner(); }
			set { SetOwner(value); }
		}
		
		/// <summary>
		/// Allocates a fresh native record through ShapeContact_create, then hands the pointer to
		/// the wrapping constructor.
		/// </summary>
		public ShapeContact() : this(ShapeContact_create()) {}
		
		protected void InternalSetID(int id) {
			ShapeContact_setID(self, id);
		}
		
		protected int InternalGetID() {
			return ShapeContact_getID(self);
		}
		
		/// <summary>
		/// Nothing is cached on the managed side: every read and write of this and the following
		/// properties is a native call.
		/// </summary>
		public int ID {
			get => InternalGetID();
			set => InternalSetID(value);
		}
		
		protected void InternalSetSurface(int surface) {
			ShapeContact_setSurface(self, surface);
		}
		
		protected int InternalGetSurface() {
			return ShapeContact_getSurface(self);
		}
		
		public int Surface {
			get => InternalGetSurface();
			set => InternalSetSurface(value);
		}
		
		protected void InternalSetTime(float time) {
			ShapeContact_setTime(self, time);
		}
		
		protected float InternalGetTime() {
			return ShapeContact_getTime(self);
		}
		
		public float Time {
			get => InternalGetTime();
			set => InternalSetTime(value);
		}
		
		protected void InternalSetDepth(float depth) {
			ShapeContact_setDepth(self, depth);
		}
		
		protected float InternalGetDepth() {
			return ShapeContact_getDepth(self);
		}
		
		public float Depth {
			get => InternalGetDepth();
			set => InternalSetDepth(value);
		}
		
		protected void InternalSetPoint(in dvec3 point) {
			ShapeContact_setPoint(self, point);
		}
		
		/// <summary>
		/// The default value of ret_ is replaced by whatever the native getter writes through out.
		/// </summary>
		protected dvec3 InternalGetPoint() {
			dvec3 ret_ = new dvec3();
			ShapeContact_getPoint(self, out ret_);
			return ret_;
		}
		
		public dvec3 Point {
			get => InternalGetPoint();
			set => InternalSetPoint(value);
		}
		
		protected void InternalSetNormal(in vec3 normal) {
			ShapeContact_setNormal(self, normal);
		}
		
		/// <summary>
		/// Same pattern as Point, but the normal uses vec3 while the point uses dvec3.
		/// </summary>
		protected vec3 InternalGetNormal() {
			vec3 ret_ = new vec3();
			ShapeContact_getNormal(self, out ret_);
			return ret_;
		}
		
		public vec3 Normal {
			get => InternalGetNormal();
			set => InternalSetNormal(value);
		}
		
		/// <summary>
		/// The handle comes from Shape.GetSelf, so this setter follows whatever that method does
		/// with a null shape.
		/// </summary>
		protected void InternalSetShape0(Shape shape0) {
			ShapeContact_setShape0(self, Shape.GetSelf(shape0));
		}
		
		/// <summary>
		/// The returned pointer is turned into a managed Shape by CreateUtils.GetShapeFromPtr; the
		/// contact keeps no managed reference of its own.
		/// </summary>
		protected Shape InternalGetShape0() {
			return CreateUtils.GetShapeFromPtr(ShapeContact_getShape0(self));
		}
		
		public Shape Shape0 {
			get => InternalGetShape0();
			set => InternalSetShape0(value);
		}
		
		protected void InternalSetShape1(Shape shape1) {
			ShapeContact_setShape1(self, Shape.GetSelf(shape1));
		}
		
		protected Shape InternalGetShape1() {
			return CreateUtils.GetShapeFromPtr(ShapeContact_getShape1(self));
		}
		
		public Shape Shape1 {
			get => InternalGetShape1();
			set => InternalSetShape1(value);
		}
		
		/// <summary>
		/// The object's handle is taken through Node.GetSelf, matching the getter, which resolves
		/// the pointer through GetNodeFromPtr.
		/// </summary>
		protected void InternalSetObject(Dravorix.Object val) {
			ShapeContact_setObject(self, Node.GetSelf(val));
		}
		
		protected Dravorix.Object InternalGetObject() {
			// The native pointer resolves to a Node, and the as cast yields null when that node is
			// not a Dravorix.Object.
			return CreateUtils.GetNodeFromPtr(ShapeContact_getObject(self)) as Dravorix.Object;
		}
		
		public Dravorix.Object Object {
			get => InternalGetObject();
			set => InternalSetObject(value);
		}
	}
}
