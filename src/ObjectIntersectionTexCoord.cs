/*
 * Adds a texture coordinate on top of the normal intersection, so Point, Index, Instance and
 * Normal are all inherited. Pointer queries, deletion requests and ownership are overridden once
 * more, this time to send calls to the ObjectIntersectionTexCoord_* entry points. Disposal,
 * equality operators and hashing still come from the root class.
 */
using System.Runtime.InteropServices;
using System;

namespace Dravorix
{
	public class ObjectIntersectionTexCoord : ObjectIntersectionNormal
	{
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static IntPtr ObjectIntersectionTexCoord_ctor(IntPtr self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void ObjectIntersectionTexCoord_dtor(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static IntPtr ObjectIntersectionTexCoord_getPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal extern static bool ObjectIntersectionTexCoord_isValidPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal extern static bool ObjectIntersectionTexCoord_isNullPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void ObjectIntersectionTexCoord_deleteLaterPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal extern static bool ObjectIntersectionTexCoord_isDeletedPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void ObjectIntersectionTexCoord_deleteForcePtr(HandleRef self);

	/// <summary>
	/// Passes the pointer through ObjectIntersectionNormal to ObjectIntersection, which stores it;
	/// nothing along this chain allocates.
	/// </summary>
	internal ObjectIntersectionTexCoord(IntPtr ptr) : base(ptr) {
	}

		/// <summary>
		/// Overrides the normal-intersection version, so virtual calls made through any base-typed
		/// reference land here.
		/// </summary>
		public override IntPtr GetPtr() {
			return ObjectIntersectionTexCoord_getPtr(self);
		}

		public override bool IsValidPtr {
			get { return ObjectIntersectionTexCoord_isValidPtr(self); }
		}

		public override bool IsNullPtr {
			get { return ObjectIntersectionTexCoord_isNullPtr(self); }
		}

		/// <summary>
		/// Sends the deferred-deletion request through this class's entry point; the inherited
		/// disposed flag is not changed.
		/// </summary>
		public override void DeleteLater() {
			ObjectIntersectionTexCoord_deleteLaterPtr(self);
		}

		public override bool IsDeleted {
			get { return ObjectIntersectionTexCoord_isDeletedPtr(self); }
		}

		public override void DeleteForce() {
			ObjectIntersectionTexCoord_deleteForcePtr(self);
		}

		private bool disposed = false;

		/// <summary>
		/// Picked only for arguments statically typed ObjectIntersectionTexCoord; other comparisons
		/// fall back to the base overloads.
		/// </summary>
		public bool Equals(ObjectIntersectionTexCoord other) {
			if(((object)other) == null) return false;
			else return ObjectIntersectionTexCoord_getPtr(self) == ObjectIntersectionTexCoord_getPtr(other.self);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectIntersectionTexCoord_setOwner(HandleRef self, [MarshalAs(UnmanagedType.I1)] bool owner);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectIntersectionTexCoord_isOwner(HandleRef self);

		protected override void SetOwner(bool owner) {
			ObjectIntersectionTexCoord_setOwner(self, owner);
		}

		/// <summary>
		/// Any positive native result means owner; zero or a negative value means not owner.
		/// </summary>
		protected override bool GetOwner() {
			return ObjectIntersectionTexCoord_isOwner(self) > 0;
		}

		public override bool Owner {
			get { return GetOwner(); }
			set { SetOwner(value); }
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ObjectIntersectionTexCoord_create();
		/// <summary>
		/// Exactly one native object is allocated, by ObjectIntersectionTexCoord_create; the
		/// pointer then travels down the internal constructor chain, so no base public constructor
		/// allocates its own.
		/// </summary>
		public ObjectIntersectionTexCoord() : this(ObjectIntersectionTexCoord_create()) {
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectIntersectionTexCoord_setTexCoord(HandleRef self, in vec4 coord);
		protected void InternalSetTexCoord(in vec4 coord) {
			ObjectIntersectionTexCoord_setTexCoord(self, in coord);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectIntersectionTexCoord_getTexCoord(HandleRef self, out vec4 ret);
		protected vec4 InternalGetTexCoord() {
			vec4 ret;
			ObjectIntersectionTexCoord_getTexCoord(self, out ret);
			return ret;
		}
		/// <summary>
		/// Reads return a copy filled through an out pointer; changing a field of that copy does
		/// not reach the native object unless the whole value is assigned back.
		/// </summary>
		public vec4 TexCoord {
			get { return InternalGetTexCoord(); }
			set { InternalSetTexCoord(value); }
		}
	}
}
