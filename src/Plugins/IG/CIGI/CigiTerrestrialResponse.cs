/*
 * Wraps a native terrestrial response packet, exposing only setters for its request and surface
 * IDs. The constructor routes the raw pointer through a native conversion call for the base class
 * and stores the original in self, which both setters and the identity members use.
 */
using System;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace Dravorix.Plugins.IG.CIGI {
	public class CigiTerrestrialResponse : CigiIGPacket {

		internal HandleRef self;

		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern IntPtr CIGIConnector_CigiTerrestrialResponse_getCigiIGPacket(IntPtr ptr);
		
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern void CIGIConnector_CigiTerrestrialResponse_setRequestID(HandleRef self, int id);
		
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern void CIGIConnector_CigiTerrestrialResponse_setSurfaceID(HandleRef self, int id);

		/// <summary>
		/// self stays a default zero handle until the base constructor returns and this body runs.
		/// </summary>
		internal CigiTerrestrialResponse(IntPtr ptr) : base(CIGIConnector_CigiTerrestrialResponse_getCigiIGPacket(ptr)) {
			self = new HandleRef(this, ptr);
		}

		internal static HandleRef GetSelf(CigiTerrestrialResponse obj) {
			return (obj != null) ? obj.self : CigiIGPacket.empty_self;
		}

		public override IntPtr GetPtr() {
			return self.Handle;
		}

		public override bool IsNullPtr { get { return self.Handle == IntPtr.Zero; } }

		/// <summary>
		/// Null on both sides gives true and null on one side false; otherwise Equals compares the
		/// stored pointers.
		/// </summary>
		public static bool operator ==(CigiTerrestrialResponse left, CigiTerrestrialResponse right) {
			if(ReferenceEquals(left, null)) {
				if(ReferenceEquals(right, null))
					return true;
				return false;
			}
			return left.Equals(right);
		}

		public static bool operator !=(CigiTerrestrialResponse left, CigiTerrestrialResponse right) {
			return !(left == right);
		}

		/// <summary>
		/// A null wrapper converts to false before IsValidPtr is read, so if(obj) works on null.
		/// </summary>
		public static implicit operator bool(CigiTerrestrialResponse obj) {
			return obj != null && obj.IsValidPtr;
		}

		public bool Equals(CigiTerrestrialResponse other) {
			if(ReferenceEquals(other, null)) return false;
			return self.Handle == other.self.Handle;
		}

		public override bool Equals(object obj) {
			return Equals(obj as CigiTerrestrialResponse);
		}

		public override int GetHashCode() {
			return self.Handle.GetHashCode();
		}

		/// <summary>
		/// Both setters pass the int through unchanged; no range check happens on the managed side.
		/// </summary>
		public void SetRequestID(int id) {			
			CIGIConnector_CigiTerrestrialResponse_setRequestID(self, id);
		}

		public void SetSurfaceID(int id) {			
			CIGIConnector_CigiTerrestrialResponse_setSurfaceID(self, id);
		}
	}
}
