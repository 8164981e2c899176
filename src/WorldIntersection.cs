/*
 * Wraps a native world intersection record: a double-precision point, integer index, instance and
 * surface values, and a read-only type and type name. Unlike the widget wrappers, it holds its own
 * HandleRef and manages its native lifetime. A constructor stores the pointer, and Dispose or the
 * finalizer destroys it once. GetSelf supplies a shared native empty object whenever a null
 * wrapper must be passed to native code. Equality, hashing and the bool conversion all go through
 * the native pointer, and every property reads or writes the native object directly.
 */
#pragma warning disable CS0108, CS1591

using System;
using System.Runtime.InteropServices;
using Dravorix;

namespace Dravorix
{
	public partial class WorldIntersection : IDisposable
	{
		/// <summary>
		/// Pairs the native pointer with this wrapper so the wrapper cannot be collected while a
		/// native call that uses it is still running.
		/// </summary>
		internal HandleRef self;

		/// <summary>
		/// Created on the first read of EmptyPtr and reused afterwards; nothing in this class
		/// clears it.
		/// </summary>
		static WorldIntersection empty_class;

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WorldIntersection_createEmptyPtr();
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WorldIntersection_getPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool WorldIntersection_isValidPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool WorldIntersection_isNullPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WorldIntersection_deleteLaterPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool WorldIntersection_isDeletedPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WorldIntersection_deleteForcePtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WorldIntersection_dtor(HandleRef self);
		/// <summary>
		/// The owner flag is sent as a one-byte boolean, while isOwner returns an int that GetOwner
		/// interprets.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WorldIntersection_setOwner(HandleRef self, [MarshalAs(UnmanagedType.I1)] bool owner);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WorldIntersection_isOwner(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WorldIntersection_create();
		/// <summary>
		/// The native function returns the type as a plain integer, which marshals directly into
		/// the TYPE enum.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern TYPE WorldIntersection_getType(HandleRef self);
		/// <summary>
		/// The wrapper's custom marshaler converts the returned native string from UTF-8.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))]
		internal static extern string WorldIntersection_getTypeName(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WorldIntersection_setPoint(HandleRef self, in dvec3 point);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WorldIntersection_getPoint(HandleRef self, out dvec3 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WorldIntersection_setIndex(HandleRef self, int index);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WorldIntersection_getIndex(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WorldIntersection_setInstance(HandleRef self, int instance);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WorldIntersection_getInstance(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WorldIntersection_setSurface(HandleRef self, int surface);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WorldIntersection_getSurface(HandleRef self);

		private bool disposed = false;

		/// <summary>
		/// The disposed flag makes the native destructor run at most once per wrapper, whether
		/// Dispose, the finalizer, or both reach it.
		/// </summary>
		protected virtual void DeleteNativeObject() {
			if (!disposed) {
				WorldIntersection_dtor(self);
				disposed = true;
			}
		}

		internal WorldIntersection(IntPtr ptr) {
			self = new HandleRef(this, ptr);
		}

		/// <summary>
		/// A null wrapper maps to the shared empty object's handle, so native functions that take a
		/// WorldIntersection receive that handle in place of a missing one.
		/// </summary>
		internal static HandleRef GetSelf(WorldIntersection obj) {
			return obj == null ? EmptyPtr : obj.self;
		}

		private static HandleRef EmptyPtr { get {
			if (empty_class == null) {
				IntPtr ptr = WorldIntersection_createEmptyPtr();
				empty_class = new WorldIntersection(ptr);
			}
			return empty_class.self;
		} }

		public virtual IntPtr GetPtr() {
			return WorldIntersection_getPtr(self);
		}

		public virtual bool IsValidPtr { get {
			return WorldIntersection_isValidPtr(self);
		} }

		public virtual bool IsNullPtr { get {
			return WorldIntersection_isNullPtr(self);
		} }

		public virtual void DeleteLater() {
			WorldIntersection_deleteLaterPtr(self);
		}

		public virtual bool IsDeleted { get {
			return WorldIntersection_isDeletedPtr(self);
		} }

		public virtual void DeleteForce() {
			WorldIntersection_deleteForcePtr(self);
		}

		/// <summary>
		/// Suppressing finalization after explicit destruction stops the finalizer from running
		/// later; the disposed flag also turns a second Dispose into a no-op.
		/// </summary>
		public void Dispose() {
			DeleteNativeObject();
			GC.SuppressFinalize(this);
		}

		~WorldIntersection() {
			DeleteNativeObject();
		}

		public static bool operator ==(WorldIntersection left, WorldIntersection right) {
			// Casting to object compares references directly and avoids a recursive call into this
			// operator. Two nulls are equal; a null and a non-null are not.
			if ((object)left == null)
			{
				if ((object)right == null) return true;
				return false;
			}
			// Here left is non-null, so Equals decides by native pointer. For example, two
			// wrappers around the same native object are equal although they are distinct managed
			// instances.
			return left.Equals(right);
		}

		public static bool operator !=(WorldIntersection left, WorldIntersection right) {
			return !(left == right);
		}

		/// <summary>
		/// In a condition, a null wrapper, or one whose native pointer is reported invalid,
		/// converts to false.
		/// </summary>
		public static implicit operator bool(WorldIntersection obj) {
			return obj != null && obj.IsValidPtr;
		}

		public bool Equals(WorldIntersection other) {
			if (other == null) return false;
			return WorldIntersection_getPtr(self) == WorldIntersection_getPtr(other.self);
		}

		public override bool Equals(object obj) {
			// Any object that is not a WorldIntersection becomes null through the as cast and so
			// compares unequal.
			return Equals(obj as WorldIntersection);
		}

		public override int GetHashCode() {
			// Hashes the native pointer, which matches Equals so that equal wrappers hash alike.
			return WorldIntersection_getPtr(self).GetHashCode();
		}

		protected virtual void SetOwner(bool owner) {
			WorldIntersection_setOwner(self, owner);
		}
		protected virtual bool GetOwner() {
			// Any positive native result means owner; zero or negative means not.
			return WorldIntersection_isOwner(self) > 0;
		}
		public virtual bool Owner { get { return GetOwner(); } set { SetOwner(value);; } }

		/// <summary>
		/// Creates a new native intersection and wraps it; this wrapper then calls the native
		/// destructor for it on Dispose or finalization.
		/// </summary>
		public WorldIntersection() : this(WorldIntersection_create()) { }

		/// This enum contains a list of intersection types.
		public enum TYPE
		{
			/// <summary>
			/// The values are 0, 1, 2 and 3 in declaration order, so the last one equals the number
			/// of types listed before it.
			/// </summary>
			WORLD_INTERSECTION = 0, // This value is returned for the intersection without any data.
			WORLD_INTERSECTION_NORMAL, // This value is returned for the intersection with a normal.
			WORLD_INTERSECTION_TEX_COORD, // This value is returned for the intersection with texture coordinates.
			NUM_WORLD_INTERSECTIONS, // A maximum number of the world intersection types.
		};

		// Methods

		///  Returns the world intersection type: WorldIntersection::TYPE.
		/// <returns>World intersection type: WorldIntersection.TYPE</returns>
		protected TYPE InternalGetType() {
			return WorldIntersection_getType(self);
		}
		public TYPE Type { get { return InternalGetType(); } }

		protected string InternalGetTypeName() {
			return WorldIntersection_getTypeName(self);
		}
		public string TypeName { get { return InternalGetTypeName(); } }

		/// <param name="point">Intersection point.</param>
		protected void InternalSetPoint(in dvec3 point) {
			WorldIntersection_setPoint(self, point);
		}
		protected dvec3 InternalGetPoint() {
			// The native getter fills the point through the out parameter, so no initial value is
			// needed.
			dvec3 _result;
			WorldIntersection_getPoint(self, out _result);
			return _result;
		}

				/// <summary>
				/// The point is double precision. Getting it returns what the native object
				/// currently holds, and setting it overwrites the stored point.
				/// </summary>
				public dvec3 Point {
			get { return InternalGetPoint(); }
			set { InternalSetPoint(value); }
		}

		/// <param name="index">Index.</param>
		protected void InternalSetIndex(int index) {
			WorldIntersection_setIndex(self, index);
		}
		protected int InternalGetIndex() {
			return WorldIntersection_getIndex(self);
		}

				/// <summary>
				/// Index, Instance and Surface each relay a plain int, and managed code passes the
				/// value through without any check.
				/// </summary>
				public int Index {
			get { return InternalGetIndex(); }
			set { InternalSetIndex(value); }
		}

		/// <param name="instance">Unique number of the mesh (see Mesh::add).</param>
		protected void InternalSetInstance(int instance) {
			WorldIntersection_setInstance(self, instance);
		}
		protected int InternalGetInstance() {
			return WorldIntersection_getInstance(self);
		}

				public int Instance {
			get { return InternalGetInstance(); }
			set { InternalSetInstance(value); }
		}

		/// <param name="surface">Unique number of the surface (see Mesh::addSurface).</param>
		protected void InternalSetSurface(int surface) {
			WorldIntersection_setSurface(self, surface);
		}
		protected int InternalGetSurface() {
			return WorldIntersection_getSurface(self);
		}

				public int Surface {
			get { return InternalGetSurface(); }
			set { InternalSetSurface(value); }
		}
	}
}
