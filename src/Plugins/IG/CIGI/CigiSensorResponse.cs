/*
 * Wraps a native sensor response packet and lets managed code set its view and sensor IDs, status,
 * gate size and gate offset. The constructor gives the base class a pointer produced by a native
 * conversion call and keeps the original in self. Setters, GetPtr, equality and hashing all read
 * that stored handle. It has no entity or track point setters, which the extended sensor wrapper
 * adds.
 */
using System;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace Dravorix.Plugins.IG.CIGI {
	public class CigiSensorResponse : CigiIGPacket {

		/// <summary>
		/// Holds the pointer given to the constructor; the HandleRef also keeps this wrapper alive
		/// while a native call using it runs.
		/// </summary>
		internal HandleRef self;

		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern IntPtr CIGIConnector_CigiSensorResponse_getCigiIGPacket(IntPtr ptr);
		
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern void CIGIConnector_CigiSensorResponse_setViewID(HandleRef self, int id);
		
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern void CIGIConnector_CigiSensorResponse_setSensorID(HandleRef self, int id);
		
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern void CIGIConnector_CigiSensorResponse_setSensorStatus(HandleRef self, int status);
		
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern void CIGIConnector_CigiSensorResponse_setGateSize(HandleRef self, in ivec3 size);
		
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern void CIGIConnector_CigiSensorResponse_setGateOffset(HandleRef self, in vec3 offset);

		internal CigiSensorResponse(IntPtr ptr) : base(CIGIConnector_CigiSensorResponse_getCigiIGPacket(ptr)) {
			self = new HandleRef(this, ptr);
		}

		/// <summary>
		/// A null wrapper maps to empty_self, so code building native arguments does not need its
		/// own null test.
		/// </summary>
		internal static HandleRef GetSelf(CigiSensorResponse obj) {
			return (obj != null) ? obj.self : CigiIGPacket.empty_self;
		}

		public override IntPtr GetPtr() {
			return self.Handle;
		}

		public override bool IsNullPtr { get { return self.Handle == IntPtr.Zero; } }

		public static bool operator ==(CigiSensorResponse left, CigiSensorResponse right) {
			if(ReferenceEquals(left, null)) {
				if(ReferenceEquals(right, null))
					return true;
				return false;
			}
			return left.Equals(right);
		}

		public static bool operator !=(CigiSensorResponse left, CigiSensorResponse right) {
			return !(left == right);
		}

		public static implicit operator bool(CigiSensorResponse obj) {
			return obj != null && obj.IsValidPtr;
		}

		/// <summary>
		/// Compares native pointers only: two wrappers created from the same pointer are equal even
		/// though they are different objects.
		/// </summary>
		public bool Equals(CigiSensorResponse other) {
			if(ReferenceEquals(other, null)) return false;
			return self.Handle == other.self.Handle;
		}

		public override bool Equals(object obj) {
			return Equals(obj as CigiSensorResponse);
		}

		public override int GetHashCode() {
			// Hashes only the native pointer, so equal wrappers give equal hash codes.
			return self.Handle.GetHashCode();
		}

		public void SetViewID(int id) {			
			CIGIConnector_CigiSensorResponse_setViewID(self, id);
		}

		public void SetSensorID(int id) {			
			CIGIConnector_CigiSensorResponse_setSensorID(self, id);
		}

		public void SetSensorStatus(int status) {			
			CIGIConnector_CigiSensorResponse_setSensorStatus(self, status);
		}

		/// <summary>
		/// The ivec3 goes to native code by readonly reference through the in parameter of the
		/// import.
		/// </summary>
		public void SetGateSize(in ivec3 size) {
			CIGIConnector_CigiSensorResponse_setGateSize(self, size);
		}

		public void SetGateOffset(in vec3 offset) {
			CIGIConnector_CigiSensorResponse_setGateOffset(self, offset);
		}
	}
}
