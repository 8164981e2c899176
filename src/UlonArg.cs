/*
 * Declares the native entry points UlonArg calls and holds the handle they all take. Each import
 * uses the cdecl convention against one wrapper library; bool results are marshaled as one byte
 * and strings through a custom marshaler. A wrapper is built around a raw native pointer and
 * releases it at most once through DeleteNativeObject.
 */
using System;
using System.Runtime.InteropServices;
using Dravorix;

#pragma warning disable 1591

namespace Dravorix
{
	public partial class UlonArg : IDisposable
	{
		/// <summary>
		/// Pairs the native pointer with this wrapper, so passing it to an import keeps the wrapper
		/// from being collected and finalized until the call returns.
		/// </summary>
		internal System.Runtime.InteropServices.HandleRef self;

		/// <summary>
		/// The library name has no extension; the runtime resolves the platform file name when an
		/// import is first called, not when the type loads.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr UlonArg_createEmptyPtr();
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr UlonArg_getPtr(System.Runtime.InteropServices.HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool UlonArg_isValidPtr(System.Runtime.InteropServices.HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool UlonArg_isNullPtr(System.Runtime.InteropServices.HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void UlonArg_deleteLaterPtr(System.Runtime.InteropServices.HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool UlonArg_isDeletedPtr(System.Runtime.InteropServices.HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void UlonArg_deleteForcePtr(System.Runtime.InteropServices.HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void UlonArg_dtor(System.Runtime.InteropServices.HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void UlonArg_setOwner(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.U1)]bool owner);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int UlonArg_isOwner(System.Runtime.InteropServices.HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr UlonArg_create();
		/// <summary>
		/// The returned native string is converted by the custom marshaler written in reflection
		/// syntax, where the plus sign marks UTF8Marshaler as a type nested in Dravorix.Wrapper.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string UlonArg_getName(System.Runtime.InteropServices.HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr UlonArg_getValue(System.Runtime.InteropServices.HandleRef self);

		private bool disposed = false;

		/// <summary>
		/// Virtual so derived wrappers can change the release step; the disposed check keeps
		/// UlonArg_dtor to one call when Dispose and the finalizer both run.
		/// </summary>
		protected virtual void DeleteNativeObject() {
			if (!disposed) {
				UlonArg_dtor(self);
				disposed = true;
			}
		}

		internal UlonArg(IntPtr ptr) {
			self = new System.Runtime.InteropServices.HandleRef(this, ptr);
		}

		/// <summary>
		/// A null argument maps to the shared empty object's handle, so callers can pass a null
		/// UlonArg to native code without reading self from a null reference.
		/// </summary>
		internal static System.Runtime.InteropServices.HandleRef GetSelf(UlonArg obj) {
			return (obj == null) ? EmptyPtr : obj.self;
		}
	}
}
