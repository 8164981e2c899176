/*
 * Exposes a native maritime response packet to managed code as a set of field setters.
 * Construction converts the given pointer through a native call for the base class and keeps the
 * unconverted pointer in self. That stored handle is what every setter passes back and what
 * equality and hashing compare. Height, temperature and clarity go across as floats and the
 * request ID as an int, with no checks on the managed side.
 */
using System;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace Dravorix.Plugins.IG.CIGI {
	public class CigiMaritimeResponse : CigiIGPacket {

		internal HandleRef self;

		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern IntPtr CIGIConnector_CigiMaritimeResponse_getCigiIGPacket(IntPtr ptr);
		
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern void CIGIConnector_CigiMaritimeResponse_setRequestID(HandleRef self, int id);
		
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern void CIGIConnector_CigiMaritimeResponse_setHeight(HandleRef self, float h);
		
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern void CIGIConnector_CigiMaritimeResponse_setTemperature(HandleRef self, float t);
		
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern void CIGIConnector_CigiMaritimeResponse_setClarity(HandleRef self, float c);

		internal CigiMaritimeResponse(IntPtr ptr) : base(CIGIConnector_CigiMaritimeResponse_getCigiIGPacket(ptr)) {
			self = new HandleRef(this, ptr);
		}

		/// <summary>
		/// Lets callers that may hold null still obtain a HandleRef: a null wrapper yields the base
		/// class's empty_self instead of throwing.
		/// </summary>
		internal static HandleRef GetSelf(CigiMaritimeResponse obj) {
			return (obj != null) ? obj.self : CigiIGPacket.empty_self;
		}

		public override IntPtr GetPtr() {
			return self.Handle;
		}

		public override bool IsNullPtr { get { return self.Handle == IntPtr.Zero; } }

		/// <summary>
		/// Two nulls compare equal and a null against a non-null is unequal; otherwise the result
		/// comes from Equals, so two distinct wrappers built from the same pointer are equal.
		/// </summary>
		public static bool operator ==(CigiMaritimeResponse left, CigiMaritimeResponse right) {
			if(ReferenceEquals(left, null)) {
				if(ReferenceEquals(right, null))
					return true;
				return false;
			}
			return left.Equals(right);
		}

		public static bool operator !=(CigiMaritimeResponse left, CigiMaritimeResponse right) {
			return !(left == right);
		}

		/// <summary>
		/// Lets a wrapper be tested with if(obj): null gives false before IsValidPtr is read.
		/// </summary>
		public static implicit operator bool(CigiMaritimeResponse obj) {
			return obj != null && obj.IsValidPtr;
		}

		public bool Equals(CigiMaritimeResponse other) {
			if(ReferenceEquals(other, null)) return false;
			return self.Handle == other.self.Handle;
		}

		public override bool Equals(object obj) {
			return Equals(obj as CigiMaritimeResponse);
		}

		public override int GetHashCode() {
			return self.Handle.GetHashCode();
		}

		public void SetRequestID(int id) {			
			CIGIConnector_CigiMaritimeResponse_setRequestID(self, id);
		}

		public void SetHeight(float h) {			
			CIGIConnector_CigiMaritimeResponse_setHeight(self, h);
		}

		public void SetTemperature(float t) {			
			CIGIConnector_CigiMaritimeResponse_setTemperature(self, t);
		}

		public void SetClarity(float c) {			
			CIGIConnector_CigiMaritimeResponse_setClarity(self, c);
		}
	}
}
