/*
 * Gives UlonArg its lifetime, identity and ownership members, each forwarding to a native call on
 * the handle in self. Equality and hashing compare the addresses from UlonArg_getPtr, so separate
 * wrappers around one native object are equal. Both disposal and finalization route through
 * DeleteNativeObject.
 */
using System;
using System.Runtime.InteropServices;
using Dravorix;

#pragma warning disable 1591

namespace Dravorix
{
	public partial class UlonArg : IDisposable
	{
		private static UlonArg empty_class;
		/// <summary>
		/// Built on first access and then reused; GetSelf returns this handle whenever it is given
		/// a null UlonArg.
		/// </summary>
		private static System.Runtime.InteropServices.HandleRef EmptyPtr {
			get {
				if (empty_class == null) {
					IntPtr ptr = UlonArg_createEmptyPtr();
					empty_class = new UlonArg(ptr);
				}
				return empty_class.self;
			}
		}

		public virtual IntPtr GetPtr() {
			return UlonArg_getPtr(self);
		}

		public virtual bool IsValidPtr {
			get {
				return UlonArg_isValidPtr(self);
			}
		}

		public virtual bool IsNullPtr {
			get {
				return UlonArg_isNullPtr(self);
			}
		}

		public virtual void DeleteLater() {
			UlonArg_deleteLaterPtr(self);
		}

		public virtual bool IsDeleted {
			get {
				return UlonArg_isDeletedPtr(self);
			}
		}

		public virtual void DeleteForce() {
			UlonArg_deleteForcePtr(self);
		}

		public void Dispose() {
			DeleteNativeObject();
			// Runs after the native release, so the finalizer does not repeat it.
			GC.SuppressFinalize(this);
		}
		
		~UlonArg() {
			DeleteNativeObject();
		}

		/// <summary>
		/// The object casts compare references and so avoid re-entering this operator; null == null
		/// is true, null == non-null is false.
		/// </summary>
		public static bool operator == (UlonArg left,UlonArg right) {
			if (((object)left) == null) {
				if (((object) right) == null) return true; else return false;
			} else
				return left.Equals(right);
		}

		public static bool operator != (UlonArg left,UlonArg right) {
			return !(left == right);
		}

		public static implicit operator bool(UlonArg obj) {
			return obj != null && obj.IsValidPtr;
		}

		public bool Equals(UlonArg other) {
			if (((object)other) == null) return false;
			return UlonArg_getPtr(self) == UlonArg_getPtr(other.self);
		}

		public override bool Equals(object obj) {
			return Equals(obj as UlonArg);
		}

		public override int GetHashCode() {
			return UlonArg_getPtr(self).GetHashCode();
		}

		protected virtual void SetOwner(bool owner) {
			UlonArg_setOwner(self, owner);
		}

		protected virtual bool GetOwner() {
			// The native flag comes back as an int; only values above zero mean owner.
			return UlonArg_isOwner(self) > 0;
		}

		public virtual bool Owner {
			get { return GetOwner(); }
			set { SetOwner(value); }
		}
	}
}
