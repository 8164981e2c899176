/*
 * Wraps a native engine window behind the HandleRef `self` and forwards every lifetime and
 * identity query to the native library. Wrappers are created from raw pointers, so several
 * wrappers can refer to one native window. Identity therefore comes from the native pointer:
 * equality, hashing and the bool conversion all ask the native side rather than comparing managed
 * references. A null wrapper passed to native calls is replaced by a shared empty handle. The
 * finalizer destroys the native object through the wrapper at most once.
 */
using System;
using System.Runtime.InteropServices;
#pragma warning disable 1591

namespace Dravorix
{
	/// <summary>
	/// Engine window class.
	/// </summary>
	public partial class EngineWindow
	{
		/// <summary>
		/// Binds this wrapper to the native pointer; HandleRef also keeps the wrapper from being
		/// collected while a native call that uses it is running.
		/// </summary>
		internal HandleRef self;
		private static EngineWindow empty_class;
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static IntPtr EngineWindow_createEmptyPtr();
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static IntPtr EngineWindow_getPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool EngineWindow_isValidPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool EngineWindow_isNullPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void EngineWindow_deleteLaterPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool EngineWindow_isDeletedPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void EngineWindow_deleteForcePtr(HandleRef self);
		/// <summary>
		/// Ensures EngineWindow_dtor runs at most once for this wrapper, even if DeleteNativeObject
		/// is called again by a subclass override or the finalizer.
		/// </summary>
		private bool disposed = false;

		protected virtual void DeleteNativeObject()
		{
			if (!disposed)
			{
				EngineWindow_dtor(self);
				disposed = true;
			}
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void EngineWindow_dtor(HandleRef self);
		
		internal EngineWindow(IntPtr ptr)
		{
			self = new HandleRef(this, ptr);
		}
		
		/// <summary>
		/// The cast to object avoids the overloaded == below; a null window becomes the shared
		/// empty handle, so SetModal(null) passes a native handle, not a null one.
		/// </summary>
		internal static HandleRef GetSelf(EngineWindow obj)
		{
			return (object) obj == null ? EmptyPtr : obj.self;
		}

		/// <summary>
		/// Created from EngineWindow_createEmptyPtr on first use and then reused for every later
		/// null argument.
		/// </summary>
		private static HandleRef EmptyPtr
		{
			get
			{
				if (empty_class == null)
				{
					IntPtr ptr = EngineWindow_createEmptyPtr();
					empty_class = new EngineWindow(ptr);
				}
				return empty_class.self;
			}
		}
		
		
		virtual public IntPtr GetPtr()
		{
			return EngineWindow_getPtr(self);
		}
		virtual public bool IsValidPtr
		{
			get { return EngineWindow_isValidPtr(self);}
		}
		virtual public bool IsNullPtr
		{
			get { return EngineWindow_isNullPtr(self);}
		}
		virtual public void DeleteLater()
		{
			EngineWindow_deleteLaterPtr(self);
		}
		virtual public bool IsDeleted
		{
			get { return EngineWindow_isDeletedPtr(self);}
		}
		virtual public void DeleteForce()
		{
			EngineWindow_deleteForcePtr(self);
		}
		
		
		~EngineWindow()
		{
			DeleteNativeObject();
		}
		
		
		public static bool operator ==(EngineWindow left, EngineWindow right)
		{
			// Uses `is null` so that this check does not call back into this operator.
			if (left is null)
			{
				if(right is null)
					return true;
				return false;
			}
			return left.Equals(right);
		}
		
		public static bool operator !=(EngineWindow left, EngineWindow right)
		{
			return !(left == right);
		}
		
		/// <summary>
		/// A non-null wrapper is still false when the native side reports its pointer as invalid.
		/// </summary>
		public static implicit operator bool(EngineWindow obj)
		{
			return obj != null && obj.IsValidPtr;
		}
		
		public bool Equals(EngineWindow other)
		{
			if (other is null) return false;
			// Compares native pointers. Two reads of ParentGroup create two wrappers, but they
			// compare equal when both point to the same window.
			return EngineWindow_getPtr(self) == EngineWindow_getPtr(other.self);
		}
		
		public override bool Equals(object obj)
		{
			return Equals(obj as EngineWindow);
		}
		
		public override int GetHashCode()
		{
			// Hashes the same native pointer that Equals compares, so equal wrappers always
			// produce the same hash code.
			return EngineWindow_getPtr(self).GetHashCode();
		}
		
	}
}
