/*
 * Managed wrapper around a native game-intersection object that holds a single point. Each
 * instance keeps a HandleRef to its native pointer, and every member forwards to a wrapper export
 * through it. Disposal and the finalizer share a guard flag, so the native destructor runs at most
 * once. Equality and hashing use the pointer reported by GetPtr rather than object identity. A
 * lazily created empty native object is passed whenever a null wrapper is given to GetSelf.
 */
using System;
using System.Runtime.InteropServices;



namespace Dravorix {
	public partial class GameIntersection : IDisposable {
		/// <summary>
		/// HandleRef ties the native pointer to this wrapper, so the wrapper cannot be collected
		/// while a P/Invoke call that uses it is still running.
		/// </summary>
		internal HandleRef self;
		/// <summary>
		/// Created on first use by EmptyPtr and shared by every null conversion through GetSelf.
		/// </summary>
		private static GameIntersection empty_class;

		#region Extern functions

		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static IntPtr GameIntersection_createEmptyPtr();

		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static IntPtr GameIntersection_getPtr(HandleRef self);

		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return : MarshalAs(UnmanagedType.I1)]
		extern static bool GameIntersection_isValidPtr(HandleRef self);

		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return : MarshalAs(UnmanagedType.I1)]
		extern static bool GameIntersection_isNullPtr(HandleRef self);

		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static void GameIntersection_deleteLaterPtr(HandleRef self);

		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return : MarshalAs(UnmanagedType.I1)]
		extern static bool GameIntersection_isDeletedPtr(HandleRef self);
		
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static void GameIntersection_deleteForcePtr(HandleRef self);
		
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static void GameIntersection_dtor(HandleRef self);

		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static void GameIntersection_setOwner(HandleRef self, [MarshalAs(UnmanagedType.I1)]  bool owner);

		/// <summary>
		/// The ownership flag comes back as an int; GetOwner treats any positive value as true.
		/// </summary>
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static int GameIntersection_isOwner(HandleRef self);
		
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static IntPtr GameIntersection_create();

		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static void GameIntersection_setPoint(HandleRef self, in dvec3 point);

		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static void GameIntersection_getPoint(HandleRef self, out dvec3 ret);
		
		#endregion

		/// <summary>
		/// Set once the native destructor has run, so a later Dispose or the finalizer does not
		/// destroy the object again.
		/// </summary>
		private bool disposed = false;

		protected virtual void DeleteNativeObject() {
			if (!disposed) {
				GameIntersection_dtor(self);
				disposed = true;
			}
		}

		/// <summary>
		/// Wraps an existing pointer without calling create; Dispose and the finalizer will still
		/// call the native destructor on it.
		/// </summary>
		internal GameIntersection(IntPtr ptr) {
			self = new HandleRef(this, ptr);
		}

		/// <summary>
		/// A null wrapper maps to the empty object's handle, so native calls never receive a zero
		/// HandleRef from this path.
		/// </summary>
		internal static HandleRef GetSelf(GameIntersection obj) {
			return obj == null ? EmptyPtr : obj.self;
		}
		private static HandleRef EmptyPtr {
			get {
				if(empty_class == null) {
					IntPtr ptr = GameIntersection_createEmptyPtr();
					empty_class = new GameIntersection(ptr);
				}
				return empty_class.self;
			}
		}

		public virtual IntPtr GetPtr() {
			return GameIntersection_getPtr(self);
		}

		public virtual bool IsValidPtr {
			get {
				return GameIntersection_isValidPtr(self);
			}
		}

		public virtual bool IsNullPtr {
			get {
				return GameIntersection_isNullPtr(self);
			}
		}

		public virtual void DeleteLater() {
			GameIntersection_deleteLaterPtr(self);
		}

		public virtual bool IsDeleted {
			get {
				return GameIntersection_isDeletedPtr(self);
			}
		}
		
		public virtual void DeleteForce() {
			GameIntersection_deleteForcePtr(self);
		}
		
		public void Dispose() {
			DeleteNativeObject();
			// Once explicit disposal has run, the finalizer has nothing left to do, so it is
			// suppressed to skip the extra finalization pass.
			GC.SuppressFinalize(this);
		}
		~GameIntersection() {
			DeleteNativeObject();
		}
		/// <summary>
		/// ReferenceEquals is used instead of == to avoid recursing into this operator. Two nulls
		/// are equal, null and non-null are not, and otherwise the result comes from Equals.
		/// </summary>
		public static bool operator ==(GameIntersection left, GameIntersection right) {
			if (ReferenceEquals(left, null)) {
				if (ReferenceEquals(right, null)) return true;
				else return false;
			}
			return left.Equals(right);
		}
		public static bool operator !=(GameIntersection left, GameIntersection right) {
			return !(left == right);
		}
		/// <summary>
		/// Lets if (obj) test for a null reference and an invalid native pointer in a single check.
		/// </summary>
		public static implicit operator bool(GameIntersection obj) {
			return obj != null && obj.IsValidPtr;
		}
		public bool Equals(GameIntersection other) {
			if (ReferenceEquals(other, null)) return false;
			// Two wrappers built over the same native object compare equal even though they are
			// distinct managed instances.
			return GameIntersection_getPtr(this.self) == GameIntersection_getPtr(other.self);
		}

		public override bool Equals(object obj)
		{
			return Equals(obj as GameIntersection);
		}
		public override int GetHashCode()
		{
			// The hash comes from the same pointer Equals compares, so equal wrappers always hash
			// alike.
			return GameIntersection_getPtr(self).GetHashCode();
		}
		
		protected virtual void SetOwner(bool owner) {
			GameIntersection_setOwner(self, owner);
		}
		
		protected virtual bool GetOwner() {
			return GameIntersection_isOwner(self) > 0;
		}
		
		public virtual bool Owner {
			get { return GetOwner(); }
			set { SetOwner(value); }
		}
		/// <summary>
		/// Creates a fresh native object and wraps it through the pointer constructor.
		/// </summary>
		public GameIntersection() : this(GameIntersection_create()) {}
		
		protected void InternalSetPoint(in dvec3 point) {
			GameIntersection_setPoint(self, in point);
		}
		
		protected dvec3 InternalGetPoint() {
			dvec3 __ret;
			// The native side fills __ret through the out parameter, so the getter returns a copy
			// of the point, not a reference into native memory.
			GameIntersection_getPoint(self, out __ret);
			return  __ret;
		}
		public dvec3 Point
		{
			get { return InternalGetPoint(); }
			set { InternalSetPoint(value); }
		}
	}
}
