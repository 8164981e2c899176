using System;
using System.Runtime.InteropServices;
using System.Security;
using Dravorix;

namespace Dravorix
{
	namespace Plugins
	{
		/// <summary>
		/// Implements VRPN button device functions.
		/// </summary>
		public partial class VrpnButtonDevice {

			internal HandleRef self;

			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			internal static extern void VrpnClient_VrpnButtonDevice_update(HandleRef self);

			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			internal static extern int VrpnClient_VrpnButtonDevice_getNumButtons(HandleRef self);

			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			internal static extern int VrpnClient_VrpnButtonDevice_getButtonState(HandleRef self, int num);

			/// <summary>
			/// Same ownership rule as the analog device: the wrapper pins the pointer for calls but
			/// never releases it.
			/// </summary>
			internal VrpnButtonDevice(IntPtr ptr) { self = new HandleRef(this, ptr); }
			internal static HandleRef GetSelf(VrpnButtonDevice obj) { return obj == null ? empty_self : obj.self; }

			public virtual IntPtr GetPtr() { return self.Handle; }
			public virtual bool IsNullPtr { get { return self.Handle == IntPtr.Zero; } }
			public virtual bool IsValidPtr { get { return self.Handle != IntPtr.Zero; } }

			/// <summary>
			/// Equality compares native pointers, so separate wrappers of one device are equal;
			/// null equals only null.
			/// </summary>
			public static bool operator == (VrpnButtonDevice left, VrpnButtonDevice right) {
				if(ReferenceEquals(left, null)) {
					if(ReferenceEquals(right, null))
						return true;
					return false;
				}
				return left.Equals(right);
			}

			public static bool operator != (VrpnButtonDevice left, VrpnButtonDevice right) {
				return !(left == right);
			}
			public static implicit operator bool(VrpnButtonDevice obj) {
				return !ReferenceEquals(obj, null) && obj.IsValidPtr;
			}

			public bool Equals(VrpnButtonDevice other) {
				if(ReferenceEquals(other, null))
					return false;
				return self.Handle == other.self.Handle;
			}

			public override bool Equals(System.Object obj) {
				return Equals(obj as VrpnButtonDevice);
			}

			/// <summary>
			/// The hash is taken from the Handle value that Equals compares.
			/// </summary>
			public override int GetHashCode() {
				return self.Handle.GetHashCode();
			}

			/// <summary>
			/// requests updated VRPN packets from the server for all device inputs.
			/// </summary>
			public void Update() {
				VrpnClient_VrpnButtonDevice_update(self);
			}

			protected int InternalGetNumButtons() {
				return VrpnClient_VrpnButtonDevice_getNumButtons(self);
			}

			/// <summary>
			/// Number of device's buttons.
			/// </summary>
			public int NumButtons {
				get { return InternalGetNumButtons(); }
			}


			/// <summary>
			/// Gets current state of a single device's button.
			/// @param num Button number.
			/// @return Current button state (1 - pressed, 0 - unpressed, -1 - incorrect button).
			/// </summary>
			public int GetButtonState(int num) {
				// The return is an int, not a bool, so that -1 can mark a button number outside 0
				// to NumButtons - 1, as separate from 0, which means unpressed.
				int ret = VrpnClient_VrpnButtonDevice_getButtonState(self, num);
				return ret;
			}

			internal static HandleRef empty_self = new HandleRef();
		}

	}
} /* namespace Dravorix */
