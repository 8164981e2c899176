/*
 * Wraps a native aerosol response packet so managed code can fill in its fields. The constructor
 * hands the raw pointer to a native conversion call and gives that call's result to the base
 * class. It keeps the original pointer in self, and every setter and identity check uses that
 * stored pointer. Equality, hashing and the null tests all look only at this handle, and each
 * setter forwards one value straight to its native counterpart.
 */
using System;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace Dravorix.Plugins.IG.CIGI {
	public class CigiAerosolResponse : CigiIGPacket {

		/// <summary>
		/// Pairs the native pointer with this wrapper; passing a HandleRef to a P/Invoke call keeps
		/// the wrapper reachable until the call returns.
		/// </summary>
		internal HandleRef self;

		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern IntPtr CIGIConnector_CigiAerosolResponse_getCigiIGPacket(IntPtr ptr);
		
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern void CIGIConnector_CigiAerosolResponse_setRequestID(HandleRef self, int id);
		
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern void CIGIConnector_CigiAerosolResponse_setLayerID(HandleRef self, int id);
		
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern void CIGIConnector_CigiAerosolResponse_setAerosol(HandleRef self, float a);

		/// <summary>
		/// The base constructor runs before this body, so self is still the default zero handle
		/// while the base is being built.
		/// </summary>
		internal CigiAerosolResponse(IntPtr ptr) : base(CIGIConnector_CigiAerosolResponse_getCigiIGPacket(ptr)) {
			self = new HandleRef(this, ptr);
		}

		internal static HandleRef GetSelf(CigiAerosolResponse obj) {
			return (obj != null) ? obj.self : CigiIGPacket.empty_self;
		}

		public override IntPtr GetPtr() {
			return self.Handle;
		}

		public override bool IsNullPtr { get { return self.Handle == IntPtr.Zero; } }

		public static bool operator ==(CigiAerosolResponse left, CigiAerosolResponse right) {
			if(ReferenceEquals(left, null)) {
				if(ReferenceEquals(right, null))
					return true;
				return false;
			}
			return left.Equals(right);
		}

		public static bool operator !=(CigiAerosolResponse left, CigiAerosolResponse right) {
			return !(left == right);
		}

		public static implicit operator bool(CigiAerosolResponse obj) {
			return obj != null && obj.IsValidPtr;
		}

		public bool Equals(CigiAerosolResponse other) {
			if(ReferenceEquals(other, null)) return false;
			return self.Handle == other.self.Handle;
		}

		public override bool Equals(object obj) {
			return Equals(obj as CigiAerosolResponse);
		}

		public override int GetHashCode() {
			return self.Handle.GetHashCode();
		}

		public void SetRequestID(int id) {			
			CIGIConnector_CigiAerosolResponse_setRequestID(self, id);
		}

		public void SetLayerID(int id) {			
			CIGIConnector_CigiAerosolResponse_setLayerID(self, id);
		}

		public void SetAerosol(float a) {			
			CIGIConnector_CigiAerosolResponse_setAerosol(self, a);
		}
	}
}
