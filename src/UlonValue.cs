/*
 * Binds UlonValue to its native counterpart: it holds the handle every call takes, declares the
 * cdecl imports that the accessor and lifetime members forward to, and frees the native object
 * once. A wrapper is made from a raw pointer by the internal constructor, used through self by
 * each import, and released by DeleteNativeObject from Dispose or the finalizer, whichever runs
 * first.
 */
using System;
using System.Runtime.InteropServices;
using Dravorix;

#pragma warning disable 1591

namespace Dravorix
{
	public partial class UlonValue : IDisposable
	{
		/// <summary>
		/// HandleRef keeps this wrapper reachable for the length of each native call that receives
		/// it, so the finalizer cannot free the native object while a call on it is still running.
		/// </summary>
		internal System.Runtime.InteropServices.HandleRef self;

		/// <summary>
		/// All imports name the same library without a file extension; the runtime adds the
		/// platform suffix on the first call, and a missing library shows up then as
		/// DllNotFoundException rather than at type load.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr UlonValue_createEmptyPtr();
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr UlonValue_getPtr(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// U1 reads the native result as a single byte, zero meaning false, instead of the default
		/// four-byte BOOL.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool UlonValue_isValidPtr(System.Runtime.InteropServices.HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool UlonValue_isNullPtr(System.Runtime.InteropServices.HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void UlonValue_deleteLaterPtr(System.Runtime.InteropServices.HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool UlonValue_isDeletedPtr(System.Runtime.InteropServices.HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void UlonValue_deleteForcePtr(System.Runtime.InteropServices.HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void UlonValue_dtor(System.Runtime.InteropServices.HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void UlonValue_setOwner(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.U1)]bool owner);
		/// <summary>
		/// Ownership comes back as a plain int rather than a marshaled bool; GetOwner turns it into
		/// a bool by testing for a value above zero.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int UlonValue_isOwner(System.Runtime.InteropServices.HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr UlonValue_create();
		/// <summary>
		/// The managed string is converted for the call by the custom marshaler, referred to as the
		/// nested type UTF8Marshaler inside Dravorix.Wrapper.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr UlonValue_create_1([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Dravorix.Wrapper+UTF8Marshaler")]string arg1);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool UlonValue_isArray(System.Runtime.InteropServices.HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string UlonValue_getStr(System.Runtime.InteropServices.HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern double UlonValue_getDouble(System.Runtime.InteropServices.HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float UlonValue_getFloat(System.Runtime.InteropServices.HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int UlonValue_getInt(System.Runtime.InteropServices.HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern long UlonValue_getLong(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// A one-byte return, surfaced as byte so no character conversion happens.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern byte UlonValue_getChar(System.Runtime.InteropServices.HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool UlonValue_getBool(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// Out struct parameters are marshaled by layout, so dvec4, vec4 and ivec4 have to match
		/// the layouts the native side writes into.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void UlonValue_getDVec4(System.Runtime.InteropServices.HandleRef self,out dvec4 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void UlonValue_getVec4(System.Runtime.InteropServices.HandleRef self,out vec4 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void UlonValue_getIVec4(System.Runtime.InteropServices.HandleRef self,out ivec4 ret);
		/// <summary>
		/// Same out types as the getXVec4 imports above but separate entry points; the get(out ...)
		/// overloads call these, while GetDVec4, GetVec4 and GetIVec4 call the ones above.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void UlonValue_get(System.Runtime.InteropServices.HandleRef self,out dvec4 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void UlonValue_get_1(System.Runtime.InteropServices.HandleRef self,out vec4 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void UlonValue_get_2(System.Runtime.InteropServices.HandleRef self,out ivec4 ret);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void UlonValue_setUsage(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.U1)]bool usage);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool UlonValue_isUsage(System.Runtime.InteropServices.HandleRef self);
		/// <summary>
		/// src crosses through the same custom marshaler; the int result goes straight back to
		/// Read.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int UlonValue_read(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Dravorix.Wrapper+UTF8Marshaler")]string src);

		/// <summary>
		/// This flag is checked by DeleteNativeObject so that Dispose followed by the
		/// finalizer does not release the object twice.
		/// </summary>
		private bool disposed = false;

		/// <summary>
		/// The flag is set only after UlonValue_dtor returns, so an exception thrown by the call
		/// leaves the object marked live and a later call will try the release again.
		/// </summary>
		protected virtual void DeleteNativeObject() {
			if (!disposed) {
				UlonValue_dtor(self);
				disposed = true;
			}
		}

		/// <summary>
		/// Only stores the pointer and makes no native call, so a zero pointer is kept as is;
		/// UlonArg's value getter avoids wrapping zero by returning null.
		/// </summary>
		internal UlonValue(IntPtr ptr) {
			self = new System.Runtime.InteropServices.HandleRef(this, ptr);
		}

		/// <summary>
		/// Gives callers a handle for any UlonValue argument, substituting the shared empty
		/// object's handle for null so self is not read from a null reference.
		/// </summary>
		internal static System.Runtime.InteropServices.HandleRef GetSelf(UlonValue obj) {
			return (obj == null) ? EmptyPtr : obj.self;
		}
	}
}
