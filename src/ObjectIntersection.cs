/*
 * Wraps a native intersection record, reached through cdecl P/Invoke calls into the native wrapper
 * library. Each instance keeps only a HandleRef to the native pointer. Every property and method
 * passes that handle to a matching native entry point, so nothing is cached on the managed side
 * and each read comes from the native object. A wrapper is made either by creating a new native
 * object or by wrapping an existing pointer. Dispose or the finalizer runs the native destructor
 * at most once, and equality and hashing compare native pointers rather than references.
 */
using System.Runtime.InteropServices;
using System;

namespace Dravorix
{
	public partial class ObjectIntersection : IDisposable
	{
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static IntPtr ObjectIntersection_createEmptyPtr();
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static IntPtr ObjectIntersection_getPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal extern static bool ObjectIntersection_isValidPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal extern static bool ObjectIntersection_isNullPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void ObjectIntersection_deleteLaterPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal extern static bool ObjectIntersection_isDeletedPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void ObjectIntersection_deleteForcePtr(HandleRef self);

		/// <summary>
		/// HandleRef keeps this wrapper reachable until each native call returns, so the finalizer
		/// cannot destroy the native object in the middle of a call.
		/// </summary>
		internal HandleRef self;
		/// <summary>
		/// Lazily created wrapper that stands in for a null argument; it is static and so shared by
		/// every caller of GetSelf.
		/// </summary>
		static ObjectIntersection empty_class = null;

		/// <summary>
		/// Wraps a pointer that already exists without creating a native object; every other
		/// constructor in the hierarchy ends up here.
		/// </summary>
		internal ObjectIntersection(IntPtr ptr) {
			this.self = new HandleRef(this, ptr);
		}

		/// <summary>
		/// Lets callers pass a null wrapper where a HandleRef is required; null becomes the shared
		/// empty handle rather than a zero pointer.
		/// </summary>
		internal static HandleRef GetSelf(ObjectIntersection obj) {
			return (obj != null) ? obj.self : EmptyPtr;
		}

		static HandleRef EmptyPtr {
			get {
				// Created on first use only; after that the static field keeps the same wrapper
				// alive and returns its handle.
				if(empty_class == null) {
					IntPtr ptr = Dravorix.ObjectIntersection.ObjectIntersection_createEmptyPtr();
					empty_class = new Dravorix.ObjectIntersection(ptr);
				}
				return empty_class.self;
			}
		}

		/// <summary>
		/// Virtual, so subclasses answer through their own entry point; the operators, Equals and
		/// GetHashCode below call the base entry point directly instead.
		/// </summary>
		public virtual IntPtr GetPtr() {
			return ObjectIntersection_getPtr(self);
		}

		public virtual bool IsValidPtr {
			get { return ObjectIntersection_isValidPtr(self); }
		}

		public virtual bool IsNullPtr {
			get { return ObjectIntersection_isNullPtr(self); }
		}

		/// <summary>
		/// Only passes the request to the native side; the local disposed flag is not changed.
		/// </summary>
		public virtual void DeleteLater() {
			ObjectIntersection_deleteLaterPtr(self);
		}

		public virtual bool IsDeleted {
			get { return ObjectIntersection_isDeletedPtr(self); }
		}

		public virtual void DeleteForce() {
			ObjectIntersection_deleteForcePtr(self);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectIntersection_dtor(HandleRef self);

		/// <summary>
		/// Guards the native destructor so that Dispose followed by finalization, or repeated
		/// Dispose calls, destroy the native object only once.
		/// </summary>
		private bool disposed = false;

		protected virtual void DeleteNativeObject() {
			if (!disposed) {
				ObjectIntersection_dtor(self);
				disposed = true;
			}
		}

		public void Dispose() {
			DeleteNativeObject();
			// Once the native object is gone the finalizer has nothing left to do, so it is taken
			// off the finalization queue.
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Runs only when Dispose was never called, and it runs on the finalizer thread.
		/// </summary>
		~ObjectIntersection() {
			DeleteNativeObject();
		}

		public static bool operator ==(ObjectIntersection left, ObjectIntersection right) {
			// Casting to object avoids recursing into this operator; null == null gives true, null
			// == x gives false, and x == null reaches Equals, which returns false.
			if(((object)left) == null)
			{
				if(((object)right) == null) return true;
				else return false;
			}
			return left.Equals(right);
		}

		public static bool operator !=(ObjectIntersection left, ObjectIntersection right) {
			return !(left == right);
		}

		public static implicit operator bool(ObjectIntersection obj)
		{
			// A null reference gives false without any native call; a non-null wrapper is true
			// only if the native side reports a valid pointer.
			return ((object)obj != null) && obj.IsValidPtr;
		}

		/// <summary>
		/// Two separate wrappers around the same native object compare equal, because only the
		/// native pointers are compared.
		/// </summary>
		public bool Equals(ObjectIntersection other) {
			if(((object)other) == null) return false;
			else return ObjectIntersection_getPtr(self) == ObjectIntersection_getPtr(other.self);
		}

		public override bool Equals(object obj) {
			// Any argument that is not an ObjectIntersection becomes null through as, so the
			// result is false.
			return Equals(obj as Dravorix.ObjectIntersection);
		}

		/// <summary>
		/// Hashes the same native pointer that Equals compares, so equal wrappers produce equal
		/// hashes.
		/// </summary>
		public override int GetHashCode() {
			return ObjectIntersection_getPtr(self).GetHashCode();
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectIntersection_setOwner(HandleRef self, [MarshalAs(UnmanagedType.I1)] bool owner);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectIntersection_isOwner(HandleRef self);

		protected virtual void SetOwner(bool owner) {
			ObjectIntersection_setOwner(self, owner);
		}

		protected virtual bool GetOwner() {
			// The native side returns an int; any positive value counts as owner, and zero or a
			// negative value counts as not owner.
			return ObjectIntersection_isOwner(self) > 0;
		}

		public virtual bool Owner {
			get { return GetOwner(); }
			set { SetOwner(value); }
		}

		/// <summary>
		/// Values mirror the native kinds; NUM_OBJECT_INTERSECTIONS equals the count of the three
		/// kinds before it and is not a kind itself.
		/// </summary>
		public enum TYPE {
			OBJECT_INTERSECTION = 0,
			OBJECT_INTERSECTION_NORMAL = 1,
			OBJECT_INTERSECTION_TEX_COORD = 2,
			NUM_OBJECT_INTERSECTIONS = 3,
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ObjectIntersection_create();
		/// <summary>
		/// Allocates a fresh native object and wraps it through the internal constructor.
		/// </summary>
		public ObjectIntersection() : this(ObjectIntersection_create()) {
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern Dravorix.ObjectIntersection.TYPE ObjectIntersection_getType(HandleRef self);
		/// <summary>
		/// Asked of the native object on every read; nothing is stored on the managed side.
		/// </summary>
		protected Dravorix.ObjectIntersection.TYPE InternalGetType() {
			return ObjectIntersection_getType(self);
		}
		public Dravorix.ObjectIntersection.TYPE Type {
			get { return InternalGetType(); }
		}

		/// <summary>
		/// The returned native string is turned into a managed String by the named UTF-8 custom
		/// marshaler.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern String ObjectIntersection_getTypeName(HandleRef self);
		protected String InternalGetTypeName() {
			return ObjectIntersection_getTypeName(self);
		}
		public String TypeName {
			get { return InternalGetTypeName(); }
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectIntersection_setPoint(HandleRef self, in dvec3 point);
		protected void InternalSetPoint(in dvec3 point) {
			ObjectIntersection_setPoint(self, in point);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectIntersection_getPoint(HandleRef self, out dvec3 ret);
		/// <summary>
		/// The native call fills ret through an out pointer, and the caller gets a struct copy; to
		/// change the stored point, edit a local copy and assign it back to Point.
		/// </summary>
		protected dvec3 InternalGetPoint() {
			dvec3 ret;
			ObjectIntersection_getPoint(self, out ret);
			return ret;
		}
		public dvec3 Point {
			get { return InternalGetPoint(); }
			set { InternalSetPoint(value); }
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectIntersection_setIndex(HandleRef self, Int32 index);
		protected void InternalSetIndex(Int32 index) {
			ObjectIntersection_setIndex(self, index);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern Int32 ObjectIntersection_getIndex(HandleRef self);
		protected Int32 InternalGetIndex() {
			return ObjectIntersection_getIndex(self);
		}
		/// <summary>
		/// Forwarded unchanged to the native side with no range check on the managed side; Instance
		/// below works the same way.
		/// </summary>
		public Int32 Index {
			get { return InternalGetIndex(); }
			set { InternalSetIndex(value); }
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectIntersection_setInstance(HandleRef self, Int32 instance);
		protected void InternalSetInstance(Int32 instance) {
			ObjectIntersection_setInstance(self, instance);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern Int32 ObjectIntersection_getInstance(HandleRef self);
		protected Int32 InternalGetInstance() {
			return ObjectIntersection_getInstance(self);
		}
		public Int32 Instance {
			get { return InternalGetInstance(); }
			set { InternalSetInstance(value); }
		}
	}
}
