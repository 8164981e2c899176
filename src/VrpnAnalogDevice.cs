using System;
using System.Runtime.InteropServices;
using System.Security;
using Dravorix;

namespace Dravorix
{
	namespace Plugins
	{
		/// <summary>
		/// Implements VRPN analog device functions.
		/// </summary>
		public partial class VrpnAnalogDevice {

			internal HandleRef self;

			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			internal static extern void VrpnClient_VrpnAnalogDevice_update(HandleRef self);

			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			[return: MarshalAsAttribute(UnmanagedType.U1)]
			internal static extern bool VrpnClient_VrpnAnalogDevice_hasChanges(HandleRef self);

			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			internal static extern int VrpnClient_VrpnAnalogDevice_getNumChannels(HandleRef self);

			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			internal static extern double VrpnClient_VrpnAnalogDevice_getChannel(HandleRef self, int channel);

			/// <summary>
			/// The HandleRef ties the native pointer to this wrapper so the wrapper stays reachable
			/// while a native call runs; the wrapper does not free the pointer.
			/// </summary>
			internal VrpnAnalogDevice(IntPtr ptr) { self = new HandleRef(this, ptr); }
			/// <summary>
			/// A null wrapper maps to an empty HandleRef, so native functions get a zero pointer
			/// instead of a NullReferenceException being thrown here.
			/// </summary>
			internal static HandleRef GetSelf(VrpnAnalogDevice obj) { return obj == null ? empty_self : obj.self; }

			public virtual IntPtr GetPtr() { return self.Handle; }
			public virtual bool IsNullPtr { get { return self.Handle == IntPtr.Zero; } }
			public virtual bool IsValidPtr { get { return self.Handle != IntPtr.Zero; } }

			/// <summary>
			/// Equality compares native pointers, not references, so two wrappers around the same
			/// device compare equal; null equals only null.
			/// </summary>
			public static bool operator == (VrpnAnalogDevice left, VrpnAnalogDevice right) {
				if(ReferenceEquals(left, null)) {
					if(ReferenceEquals(right, null))
						return true;
					return false;
				}
				return left.Equals(right);
			}

			public static bool operator != (VrpnAnalogDevice left, VrpnAnalogDevice right) {
				return !(left == right);
			}
			public static implicit operator bool(VrpnAnalogDevice obj) {
				return !ReferenceEquals(obj, null) && obj.IsValidPtr;
			}

			public bool Equals(VrpnAnalogDevice other) {
				if(ReferenceEquals(other, null))
					return false;
				return self.Handle == other.self.Handle;
			}

			public override bool Equals(System.Object obj) {
				return Equals(obj as VrpnAnalogDevice);
			}

			/// <summary>
			/// The hash is taken from the Handle value that Equals compares.
			/// </summary>
			public override int GetHashCode() {
				return self.Handle.GetHashCode();
			}

			/// <summary>
			/// Requests updated VRPN packets from the server for all device channels.
			/// </summary>
			public void Update() {
				VrpnClient_VrpnAnalogDevice_update(self);
			}


			/// <summary>
			/// Checks if there have been any changes to any channel since the last call of Update() function.
			/// </summary>
			/// <returns>
			/// true if at least a single channel has changed; otherwise, false.
			/// </returns>
			public bool HasChanges() {
				// Only meaningful after Update, because it reports changes since the last Update
				// call.
				bool ret = VrpnClient_VrpnAnalogDevice_hasChanges(self);
				return ret;
			}

			protected int InternalGetNumChannels() {
				return VrpnClient_VrpnAnalogDevice_getNumChannels(self);
			}

			/// <summary>
			/// Number of device's channels.
			/// </summary>
			public int NumChannels {
				get { return InternalGetNumChannels(); }
			}


			/// <summary>
			/// Gets current value of a single device channel.
			/// @param channel Channel number.
			/// @return Current channel value.
			/// </summary>
			public double GetChannel(int channel) {
				// channel is expected to be in the range 0 to NumChannels - 1; out-of-range
				// handling is up to the native side.
				double ret = VrpnClient_VrpnAnalogDevice_getChannel(self, channel);
				return ret;
			}

			internal static HandleRef empty_self = new HandleRef();
		}

	}
} /* namespace Dravorix */
