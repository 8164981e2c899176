/*
 * Wraps a native extended sensor response packet so managed code can set its identifiers, status
 * values, gate geometry and track point. As in the other response wrappers here, the constructor
 * passes a natively converted pointer to the base class and keeps the original in self. Every
 * setter forwards its argument with self to a matching native function. Vector values go by
 * readonly reference, and scalars, including the validity flag, go as int.
 */
using System;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace Dravorix.Plugins.IG.CIGI {
	public class CigiSensorExtResponse : CigiIGPacket {

		/// <summary>
		/// Set once in the constructor; its wrapper half keeps this object alive across each native
		/// call that receives it.
		/// </summary>
		internal HandleRef self;

		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern IntPtr CIGIConnector_CigiSensorExtResponse_getCigiIGPacket(IntPtr ptr);
		
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern void CIGIConnector_CigiSensorExtResponse_setViewID(HandleRef self, int id);
		
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern void CIGIConnector_CigiSensorExtResponse_setEntityID(HandleRef self, int id);
		
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern void CIGIConnector_CigiSensorExtResponse_setSensorID(HandleRef self, int id);
		
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern void CIGIConnector_CigiSensorExtResponse_setEntityValid(HandleRef self, int valid);
		
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern void CIGIConnector_CigiSensorExtResponse_setSensorStatus(HandleRef self, int status);
		
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern void CIGIConnector_CigiSensorExtResponse_setGateSize(HandleRef self, in ivec3 size);
		
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern void CIGIConnector_CigiSensorExtResponse_setGateOffset(HandleRef self, in vec3 offset);
		
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern void CIGIConnector_CigiSensorExtResponse_setTrackPoint(HandleRef self, in dvec3 point);

		/// <summary>
		/// The native conversion runs first because its result is the base constructor argument;
		/// self is assigned only after the base constructor finishes.
		/// </summary>
		internal CigiSensorExtResponse(IntPtr ptr) : base(CIGIConnector_CigiSensorExtResponse_getCigiIGPacket(ptr)) {
			self = new HandleRef(this, ptr);
		}

		internal static HandleRef GetSelf(CigiSensorExtResponse obj) {
			return (obj != null) ? obj.self : CigiIGPacket.empty_self;
		}

		public override IntPtr GetPtr() {
			return self.Handle;
		}

		public override bool IsNullPtr { get { return self.Handle == IntPtr.Zero; } }

		/// <summary>
		/// Reference checks come first so a null left operand never reaches Equals; two nulls are
		/// equal, one null is not.
		/// </summary>
		public static bool operator ==(CigiSensorExtResponse left, CigiSensorExtResponse right) {
			if(ReferenceEquals(left, null)) {
				if(ReferenceEquals(right, null))
					return true;
				return false;
			}
			return left.Equals(right);
		}

		public static bool operator !=(CigiSensorExtResponse left, CigiSensorExtResponse right) {
			return !(left == right);
		}

		/// <summary>
		/// Used in conditions such as if(response): a null wrapper is false without touching
		/// IsValidPtr.
		/// </summary>
		public static implicit operator bool(CigiSensorExtResponse obj) {
			return obj != null && obj.IsValidPtr;
		}

		public bool Equals(CigiSensorExtResponse other) {
			if(ReferenceEquals(other, null)) return false;
			// Only the handle is compared; the wrapper field of HandleRef is ignored here and
			// in GetHashCode.
			return self.Handle == other.self.Handle;
		}

		public override bool Equals(object obj) {
			return Equals(obj as CigiSensorExtResponse);
		}

		public override int GetHashCode() {
			return self.Handle.GetHashCode();
		}

		public void SetViewID(int id) {			
			CIGIConnector_CigiSensorExtResponse_setViewID(self, id);
		}

		public void SetEntityID(int id) {			
			CIGIConnector_CigiSensorExtResponse_setEntityID(self, id);
		}

		public void SetSensorID(int id) {			
			CIGIConnector_CigiSensorExtResponse_setSensorID(self, id);
		}

		/// <summary>
		/// The validity flag is an int, not a bool, and is passed through unchanged, so any value
		/// the caller gives reaches the native side as given.
		/// </summary>
		public void SetEntityValid(int valid) {			
			CIGIConnector_CigiSensorExtResponse_setEntityValid(self, valid);
		}

		public void SetSensorStatus(int status) {			
			CIGIConnector_CigiSensorExtResponse_setSensorStatus(self, status);
		}

		/// <summary>
		/// Gate size is an integer vector while gate offset below is a float vector; each goes by
		/// readonly reference.
		/// </summary>
		public void SetGateSize(in ivec3 size) {
			CIGIConnector_CigiSensorExtResponse_setGateSize(self, size);
		}

		public void SetGateOffset(in vec3 offset) {
			CIGIConnector_CigiSensorExtResponse_setGateOffset(self, offset);
		}

		public void SetTrackPoint(in dvec3 point) {
			CIGIConnector_CigiSensorExtResponse_setTrackPoint(self, point);
		}
	}
}
