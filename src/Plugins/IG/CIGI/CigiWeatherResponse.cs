/*
 * Wraps a native weather response packet so managed code can set its request ID and the weather
 * values it carries. As with the other response wrappers, the constructor passes a natively
 * converted pointer to the base class and keeps the original pointer in self. Every setter
 * forwards its single value with self to one native function. Humidity is sent as an int, while
 * the other weather values are floats. Equality, hashing and the null tests look only at the
 * stored handle.
 */
using System;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace Dravorix.Plugins.IG.CIGI {
	public class CigiWeatherResponse : CigiIGPacket {

		/// <summary>
		/// Assigned once in the constructor and passed to every native setter; the HandleRef keeps
		/// this wrapper reachable for the length of each call.
		/// </summary>
		internal HandleRef self;

		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern IntPtr CIGIConnector_CigiWeatherResponse_getCigiIGPacket(IntPtr ptr);
		
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern void CIGIConnector_CigiWeatherResponse_setRequestID(HandleRef self, int id);
		
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern void CIGIConnector_CigiWeatherResponse_setHumidity(HandleRef self, int h);
		
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern void CIGIConnector_CigiWeatherResponse_setTemperature(HandleRef self, float t);
		
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern void CIGIConnector_CigiWeatherResponse_setVisibility(HandleRef self, float v);
		
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern void CIGIConnector_CigiWeatherResponse_setHorizontal(HandleRef self, float h);
		
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern void CIGIConnector_CigiWeatherResponse_setVertical(HandleRef self, float v);
		
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern void CIGIConnector_CigiWeatherResponse_setDirection(HandleRef self, float d);
		
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal unsafe static extern void CIGIConnector_CigiWeatherResponse_setPressure(HandleRef self, float p);

		internal CigiWeatherResponse(IntPtr ptr) : base(CIGIConnector_CigiWeatherResponse_getCigiIGPacket(ptr)) {
			self = new HandleRef(this, ptr);
		}

		/// <summary>
		/// Gives a usable HandleRef even for a null wrapper by falling back to the base class's
		/// empty_self.
		/// </summary>
		internal static HandleRef GetSelf(CigiWeatherResponse obj) {
			return (obj != null) ? obj.self : CigiIGPacket.empty_self;
		}

		public override IntPtr GetPtr() {
			return self.Handle;
		}

		public override bool IsNullPtr { get { return self.Handle == IntPtr.Zero; } }

		/// <summary>
		/// Handles null operands by reference before calling Equals, so comparing a null variable
		/// with == does not throw.
		/// </summary>
		public static bool operator ==(CigiWeatherResponse left, CigiWeatherResponse right) {
			if(ReferenceEquals(left, null)) {
				if(ReferenceEquals(right, null))
					return true;
				return false;
			}
			return left.Equals(right);
		}

		public static bool operator !=(CigiWeatherResponse left, CigiWeatherResponse right) {
			return !(left == right);
		}

		public static implicit operator bool(CigiWeatherResponse obj) {
			return obj != null && obj.IsValidPtr;
		}

		/// <summary>
		/// Pointer identity is the whole test, so wrappers from the same native pointer are equal.
		/// </summary>
		public bool Equals(CigiWeatherResponse other) {
			if(ReferenceEquals(other, null)) return false;
			return self.Handle == other.self.Handle;
		}

		public override bool Equals(object obj) {
			return Equals(obj as CigiWeatherResponse);
		}

		public override int GetHashCode() {
			// Hashes only the pointer that Equals compares.
			return self.Handle.GetHashCode();
		}

		public void SetRequestID(int id) {			
			CIGIConnector_CigiWeatherResponse_setRequestID(self, id);
		}

		/// <summary>
		/// Humidity is the one integer value here; C# will not pass a float implicitly, so a caller
		/// holding one must convert it first.
		/// </summary>
		public void SetHumidity(int h) {			
			CIGIConnector_CigiWeatherResponse_setHumidity(self, h);
		}

		/// <summary>
		/// Temperature, visibility and the remaining values are forwarded as floats without
		/// managed-side checks.
		/// </summary>
		public void SetTemperature(float t) {			
			CIGIConnector_CigiWeatherResponse_setTemperature(self, t);
		}

		public void SetVisibility(float v) {			
			CIGIConnector_CigiWeatherResponse_setVisibility(self, v);
		}

		public void SetHorizontal(float h) {			
			CIGIConnector_CigiWeatherResponse_setHorizontal(self, h);
		}

		public void SetVertical(float v) {			
			CIGIConnector_CigiWeatherResponse_setVertical(self, v);
		}

		public void SetDirection(float d) {			
			CIGIConnector_CigiWeatherResponse_setDirection(self, d);
		}

		public void SetPressure(float p) {			
			CIGIConnector_CigiWeatherResponse_setPressure(self, p);
		}
	}
}
