/*
 * Wraps a native field-spacer object in a managed class derived from Field, forwarding every
 * member to a Cdecl export of Wrapper.DllName with the handle self inherited from Field. The
 * public constructor has the native side create an object from a size and passes the returned
 * pointer through the internal constructor to the Field base. Ellipse, Size and Attenuation each
 * go through a protected Internal getter and setter to a native set or get call, so their values
 * live in native memory and every read or write crosses into the library.
 */
using System;
using System.Runtime.InteropServices;
using Dravorix;

namespace Dravorix
{
	/** \addtogroup DravorixSharp
	\{
	*/
	/// Field spacer class.
	public class FieldSpacer : Field
	{
		/// <summary>
		/// Lifecycle and identity entry points; each takes a HandleRef, which keeps the managed
		/// wrapper reachable until the native call returns.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal extern static IntPtr FieldSpacer_ctor(IntPtr self);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal extern static void FieldSpacer_dtor(HandleRef self);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal extern static IntPtr FieldSpacer_getPtr(HandleRef self);
		/// <summary>
		/// The U1 return marshalling reads the native result as a one-byte bool instead of the
		/// default four-byte Win32 BOOL.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool FieldSpacer_isValidPtr(HandleRef self);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool FieldSpacer_isNullPtr(HandleRef self);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal extern static void FieldSpacer_deleteLaterPtr(HandleRef self);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool FieldSpacer_isDeletedPtr(HandleRef self);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal extern static void FieldSpacer_deleteForcePtr(HandleRef self);
		// constructor FieldSpacer(vec3 size)
		
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal extern static IntPtr FieldSpacer_create(in vec3 size); // callback constructor
		bool disposed = false;

		/// <summary>
		/// Adopts a pointer the native side already created, without creating anything, and hands
		/// it to the Field base, which holds it as self.
		/// </summary>
		internal FieldSpacer(IntPtr ptr) : base(ptr)
		{
		}

		// proxy methods for native callbacks
		public override IntPtr GetPtr()
		{
			// Returns the raw native address; Equals compares these addresses.
			return FieldSpacer_getPtr(self);
		}

		public override bool IsValidPtr
		{
			get { return FieldSpacer_isValidPtr(self); }
		}

		public override bool IsNullPtr
		{
			get { return FieldSpacer_isNullPtr(self); }
		}

		public override void DeleteLater()
		{
			FieldSpacer_deleteLaterPtr(self);
		}

		public override bool IsDeleted
		{
			get { return FieldSpacer_isDeletedPtr(self); }
		}

		public override void DeleteForce()
		{
			FieldSpacer_deleteForcePtr(self);
		}

		#region Equals Operators
	
		/// Equals
		public bool Equals(FieldSpacer other)
		{
			if (other is null) return false;
			// Identity is by native pointer, so two separate wrappers around one native object
			// compare equal; a null argument gives false.
			return FieldSpacer_getPtr(self) == FieldSpacer_getPtr(other.self);
		}
		
		#endregion
		/// Constructor (size)
		///
		/// <param name="size">
		/// Spacer size.
		/// </param>
		public FieldSpacer(vec3 size): this(FieldSpacer_create(in size)) {
		}
		protected void InternalSetEllipse(bool ellipse) {
			// Writes straight to the native object; no managed copy of the flag is kept.
			FieldSpacer_setEllipse(self, ellipse);
		}
		protected bool InternalIsEllipse() {
			return FieldSpacer_isEllipse(self);
		}
		/// Ellipse flag.
		public bool Ellipse {
			get => InternalIsEllipse();
			set => InternalSetEllipse(value);
		}
		/// <summary>
		/// The bool parameter is marshalled as one byte, matching the one-byte return of
		/// FieldSpacer_isEllipse.
		/// </summary>
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal extern static void FieldSpacer_setEllipse(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool ellipse);
		
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool FieldSpacer_isEllipse(HandleRef self); // callback isEllipse
	
		protected void InternalSetSize(in vec3 size) {
			// The vec3 is passed by read-only reference rather than copied onto the call stack.
			FieldSpacer_setSize(self, in size);
		}
		protected vec3 InternalGetSize() {
			// The native getter fills the vec3 through an out parameter instead of returning the
			// struct by value.
			FieldSpacer_getSize(self, out var result);
			return result;
		}
		/// Spacer size.
		public vec3 Size {
			get => InternalGetSize();
			set => InternalSetSize(in value);
		}
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal extern static void FieldSpacer_setSize(HandleRef self, in vec3 size);
		
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal extern static void FieldSpacer_getSize(HandleRef self, out vec3 ret); // callback getSize
	
		protected void InternalSetAttenuation(float attenuation) {
			// Float passes by value; no range check is made on the managed side.
			FieldSpacer_setAttenuation(self, attenuation);
		}
		protected float InternalGetAttenuation() {
			return FieldSpacer_getAttenuation(self);
		}
		/// Spacer attenuation.
		public float Attenuation {
			get => InternalGetAttenuation();
			set => InternalSetAttenuation(value);
		}
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal extern static void FieldSpacer_setAttenuation(HandleRef self, float attenuation);
		
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal extern static float FieldSpacer_getAttenuation(HandleRef self); // callback getAttenuation
	
	}
	/** \} */
}
