/*
 * Gives UlonValue the same lifetime, equality and ownership surface as UlonArg, each member a
 * direct native call on self. Identity is the native address, so Equals, == and GetHashCode agree:
 * wrappers made separately around one native object compare equal and hash alike.
 */
using System;
using System.Runtime.InteropServices;
using Dravorix;

#pragma warning disable 1591

namespace Dravorix
{
	public partial class UlonValue : IDisposable
	{
		private static UlonValue empty_class;
		/// <summary>
		/// Lazily builds one shared wrapper on first use; GetSelf hands out its handle whenever a
		/// null UlonValue is given.
		/// </summary>
		private static System.Runtime.InteropServices.HandleRef EmptyPtr {
			get {
				if (empty_class == null) {
					IntPtr ptr = UlonValue_createEmptyPtr();
					empty_class = new UlonValue(ptr);
				}
				return empty_class.self;
			}
		}

		public virtual IntPtr GetPtr() {
			return UlonValue_getPtr(self);
		}

		public virtual bool IsValidPtr {
			get {
				return UlonValue_isValidPtr(self);
			}
		}

		public virtual bool IsNullPtr {
			get {
				return UlonValue_isNullPtr(self);
			}
		}

		public virtual void DeleteLater() {
			UlonValue_deleteLaterPtr(self);
		}

		public virtual bool IsDeleted {
			get {
				return UlonValue_isDeletedPtr(self);
			}
		}

		public virtual void DeleteForce() {
			UlonValue_deleteForcePtr(self);
		}

		public void Dispose() {
			DeleteNativeObject();
			// Runs after the native release so the finalizer does not repeat it.
			GC.SuppressFinalize(this);
		}
		
		~UlonValue() {
			DeleteNativeObject();
		}

		/// <summary>
		/// The object casts compare references, so this operator is not re-entered; a non-null left
		/// side defers to Equals(UlonValue), which is false for a null right side.
		/// </summary>
		public static bool operator == (UlonValue left,UlonValue right) {
			if (((object)left) == null) {
				if (((object) right) == null) return true; else return false;
			} else
				return left.Equals(right);
		}

		public static bool operator != (UlonValue left,UlonValue right) {
			return !(left == right);
		}

		/// <summary>
		/// Lets a UlonValue be tested directly in a condition; a null reference or a wrapper whose
		/// IsValidPtr is false gives false.
		/// </summary>
		public static implicit operator bool(UlonValue obj) {
			return obj != null && obj.IsValidPtr;
		}

		public bool Equals(UlonValue other) {
			if (((object)other) == null) return false;
			return UlonValue_getPtr(self) == UlonValue_getPtr(other.self);
		}

		public override bool Equals(object obj) {
			return Equals(obj as UlonValue);
		}

		public override int GetHashCode() {
			return UlonValue_getPtr(self).GetHashCode();
		}

		protected virtual void SetOwner(bool owner) {
			UlonValue_setOwner(self, owner);
		}

		protected virtual bool GetOwner() {
			// The native flag is an int; only values above zero mean owner.
			return UlonValue_isOwner(self) > 0;
		}

		public virtual bool Owner {
			get { return GetOwner(); }
			set { SetOwner(value); }
		}
	}
}
