/*
 * Wraps a native position response packet, letting managed code set the identifiers, object class,
 * coordinate system, position and rotation it carries. The constructor gives the base class a
 * pointer obtained from a native conversion call and stores the original pointer in self. The
 * setters, GetPtr and equality all use that stored pointer. Position travels as a double-precision
 * dvec3 and rotation as a single-precision vec3, both passed by readonly reference.
 */
using System;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace Dravorix.Plugins.IG.CIGI {
	public class CigiPositionResponse : CigiIGPacket {

		/// <summary>
		/// Holds the pointer passed to the constructor, not the converted one given to the base
		/// class.
		/// </summary>
		internal HandleRef self;

		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern IntPtr CIGIConnector_CigiPositionResponse_getCigiIGPacket(IntPtr ptr);
		
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern void CIGIConnector_CigiPositionResponse_setObjectID(HandleRef self, int id);
		
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern void CIGIConnector_CigiPositionResponse_setPartID(HandleRef self, int id);
		
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern void CIGIConnector_CigiPositionResponse_setObjectClass(HandleRef self, int c);
		
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern void CIGIConnector_CigiPositionResponse_setCoordSystem(HandleRef self, int s);
		
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern void CIGIConnector_CigiPositionResponse_setPosition(HandleRef self, in dvec3 p);
		
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern void CIGIConnector_CigiPositionResponse_setRotation(HandleRef self, in vec3 r);

		internal CigiPositionResponse(IntPtr ptr) : base(CIGIConnector_CigiPositionResponse_getCigiIGPacket(ptr)) {
			self = new HandleRef(this, ptr);
		}

		/// <summary>
		/// Returns empty_self for null so a HandleRef can be passed to native code from an absent
		/// wrapper.
		/// </summary>
		internal static HandleRef GetSelf(CigiPositionResponse obj) {
			return (obj != null) ? obj.self : CigiIGPacket.empty_self;
		}

		/// <summary>
		/// Returns the pointer stored in self rather than the converted one the base class
		/// received.
		/// </summary>
		public override IntPtr GetPtr() {
			return self.Handle;
		}

		/// <summary>
		/// True for a wrapper whose stored pointer is zero; a null reference has to be tested with
		/// the bool conversion instead, since reading this property on null throws.
		/// </summary>
		public override bool IsNullPtr { get { return self.Handle == IntPtr.Zero; } }

		public static bool operator ==(CigiPositionResponse left, CigiPositionResponse right) {
			if(ReferenceEquals(left, null)) {
				if(ReferenceEquals(right, null))
					return true;
				return false;
			}
			return left.Equals(right);
		}

		public static bool operator !=(CigiPositionResponse left, CigiPositionResponse right) {
			return !(left == right);
		}

		public static implicit operator bool(CigiPositionResponse obj) {
			return obj != null && obj.IsValidPtr;
		}

		public bool Equals(CigiPositionResponse other) {
			if(ReferenceEquals(other, null)) return false;
			return self.Handle == other.self.Handle;
		}

		public override bool Equals(object obj) {
			return Equals(obj as CigiPositionResponse);
		}

		public override int GetHashCode() {
			// Hashes the native pointer, matching Equals.
			return self.Handle.GetHashCode();
		}

		public void SetObjectID(int id) {			
			CIGIConnector_CigiPositionResponse_setObjectID(self, id);
		}

		public void SetPartID(int id) {			
			CIGIConnector_CigiPositionResponse_setPartID(self, id);
		}

		public void SetObjectClass(int c) {			
			CIGIConnector_CigiPositionResponse_setObjectClass(self, c);
		}

		public void SetCoordSystem(int s) {			
			CIGIConnector_CigiPositionResponse_setCoordSystem(self, s);
		}

		/// <summary>
		/// The in modifier sends the struct to the native call by reference, matching the in
		/// parameter of the import.
		/// </summary>
		public void SetPosition(in dvec3 p) {
			CIGIConnector_CigiPositionResponse_setPosition(self, p);
		}

		public void SetRotation(in vec3 r) {
			CIGIConnector_CigiPositionResponse_setRotation(self, r);
		}
	}
}
