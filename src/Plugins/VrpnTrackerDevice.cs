/*
 * Wraps a native tracker device pointer in a HandleRef and forwards each per-sensor query,
 * selected by index, to one exported function. Position, rotation, velocity and acceleration
 * results come back through out parameters that the native call fills and the method returns,
 * while the two IFps values come back as plain doubles. Equality, hashing and the bool conversion
 * depend only on the handle, as in IGConfig. VrpnClient creates instances through the internal
 * constructor and deletes their native objects through GetSelf.
 */
using System;
using System.Reflection.Emit;
using System.Runtime.InteropServices;

namespace Dravorix.Plugins
{
	public partial class VrpnTrackerDevice
	{
		/// <summary>
		/// Set once in the constructor and never reset in this class, including after
		/// VrpnClient.DeleteTrackerDevice.
		/// </summary>
		internal HandleRef self;
		#region DLL Functions

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void VrpnClient_VrpnTrackerDevice_update(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int VrpnClient_VrpnTrackerDevice_getNumSensors(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void VrpnClient_VrpnTrackerDevice_getSensorPosition(HandleRef self, int num, out dvec3 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void VrpnClient_VrpnTrackerDevice_getSensorRotation(HandleRef self, int num, out quat ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void VrpnClient_VrpnTrackerDevice_getSensorVelocity(HandleRef self, int num, out dvec3 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void VrpnClient_VrpnTrackerDevice_getSensorVelocityOrientation(HandleRef self, int num, out quat ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern double VrpnClient_VrpnTrackerDevice_getSensorVelocityIFps(HandleRef self, int num);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void VrpnClient_VrpnTrackerDevice_getSensorAcceleration(HandleRef self, int num, out dvec3 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void VrpnClient_VrpnTrackerDevice_getSensorAccelerationOrientation(HandleRef self, int num, out quat ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern double VrpnClient_VrpnTrackerDevice_getSensorAccelerationIFps(HandleRef self, int num);

		#endregion
		#region Constructors

		/// <summary>
		/// VrpnClient.CreateTrackerDevice calls this only with a non-zero pointer.
		/// </summary>
		internal VrpnTrackerDevice(IntPtr ptr)
		{
			self = new HandleRef(this, ptr);
		}
		#endregion
		#region Junk

		internal static HandleRef empty_self = new HandleRef();

		/// <summary>
		/// Used by VrpnClient.DeleteTrackerDevice so that a null device becomes the empty handle.
		/// </summary>
		internal static HandleRef GetSelf(VrpnTrackerDevice obj)
		{
			return (obj == null) ? empty_self : obj.self;
		}
		public virtual IntPtr GetPtr()
		{
			return self.Handle;
		}
		public virtual bool IsNullPtr
		{
			get { return (self.Handle == IntPtr.Zero); }
		}
		public virtual bool IsValidPtr
		{
			get { return (self.Handle != IntPtr.Zero); }
		}

		// equality operators
		public static bool operator ==(VrpnTrackerDevice left, VrpnTrackerDevice right)
		{
			// Same rule as IGConfig: two nulls are equal, one null is not, and otherwise wrappers
			// are equal when their handles match.
			if (ReferenceEquals(left, null))
			{
				if (ReferenceEquals(right, null))
					return true;
				return false;
			}
			return left.Equals(right);
		}

		public static bool operator !=(VrpnTrackerDevice left, VrpnTrackerDevice right)
		{
			return !(left == right);
		}

		/// <summary>
		/// False for a null reference and for a zero handle.
		/// </summary>
		public static implicit operator bool(VrpnTrackerDevice obj)
		{
			return (obj != null) && obj.IsValidPtr;
		}

		public bool Equals(VrpnTrackerDevice other)
		{
			if (ReferenceEquals(other, null))
				return false;
			return (self.Handle == other.self.Handle);
		}

		public override bool Equals(object obj)
		{
			return Equals(obj as VrpnTrackerDevice);
		}

		public override int GetHashCode()
		{
			return self.Handle.GetHashCode();
		}
		#endregion
		#region Methods

		/// <summary>
		/// Forwards to native code; the getters below keep nothing in managed code, so each read
		/// reflects the native state at the moment of the call.
		/// </summary>
		public void Update()
		{
			VrpnClient_VrpnTrackerDevice_update(self);
		}
		protected int InternalGetNumSensors()
		{
			return VrpnClient_VrpnTrackerDevice_getNumSensors(self);
		}
		/// <summary>
		/// Read from native code on every access.
		/// </summary>
		public int NumSensors
		{
			get { return InternalGetNumSensors(); }
		}
		/// <summary>
		/// num is passed unchanged; no check against NumSensors happens on the managed side.
		/// </summary>
		public dvec3 GetSensorPosition(int num)
		{
			// The result is filled by native code through the out parameter and then returned.
			VrpnClient_VrpnTrackerDevice_getSensorPosition(self, num, out dvec3 ret);
			return ret;
		}
		public quat GetSensorRotation(int num)
		{
			VrpnClient_VrpnTrackerDevice_getSensorRotation(self, num, out quat ret);
			return ret;
		}
		public dvec3 GetSensorVelocity(int num)
		{
			VrpnClient_VrpnTrackerDevice_getSensorVelocity(self, num, out dvec3 ret);
			return ret;
		}
		public quat GetSensorVelocityOrientation(int num)
		{
			VrpnClient_VrpnTrackerDevice_getSensorVelocityOrientation(self, num, out quat ret);
			return ret;
		}
		/// <summary>
		/// Returned directly as a double, with no out parameter.
		/// </summary>
		public double GetSensorVelocityIFps(int num)
		{
			return VrpnClient_VrpnTrackerDevice_getSensorVelocityIFps(self, num);
		}
		public dvec3 GetSensorAcceleration(int num)
		{
			VrpnClient_VrpnTrackerDevice_getSensorAcceleration(self, num, out dvec3 ret);
			return ret;
		}
		public quat GetSensorAccelerationOrientation(int num)
		{
			VrpnClient_VrpnTrackerDevice_getSensorAccelerationOrientation(self, num, out quat ret);
			return ret;
		}
		/// <summary>
		/// Like GetSensorVelocityIFps, this returns the native double directly and passes num
		/// through without a range check.
		/// </summary>
		public double GetSensorAccelerationIFps(int num)
		{
			return VrpnClient_VrpnTrackerDevice_getSensorAccelerationIFps(self, num);
		}
		#endregion
	}
}
