/*
 * Exposes static create and delete calls for native analog, button and tracker devices, all routed
 * through one native plugin pointer kept in static state. Every public method first calls
 * GetPlugin, which fetches that pointer from the library on the first call only, and then passes
 * it to the matching native function. Create methods turn a zero result into null and otherwise
 * wrap the pointer in a managed device object, while delete methods pass the device's handle back.
 */
using System.Runtime.InteropServices;

namespace Dravorix.Plugins
{
	public class VrpnClient {
		/// <summary>
		/// Native plugin pointer shared by all calls; it stays zero until GetPlugin has run.
		/// </summary>
		internal static System.IntPtr self = System.IntPtr.Zero;
		/// <summary>
		/// Set to true after the first GetPlugin call whatever pointer came back, so later calls
		/// never ask the library again.
		/// </summary>
		internal static bool loaded = false;

		#region DLLImports

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern System.IntPtr VrpnClient_VrpnClient_get();

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern System.IntPtr VrpnClient_VrpnClient_createAnalogDevice(System.IntPtr self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void VrpnClient_VrpnClient_deleteAnalogDevice(System.IntPtr self, HandleRef device);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern System.IntPtr VrpnClient_VrpnClient_createButtonDevice(System.IntPtr self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void VrpnClient_VrpnClient_deleteButtonDevice(System.IntPtr self, HandleRef device);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern System.IntPtr VrpnClient_VrpnClient_createTrackerDevice(System.IntPtr self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void VrpnClient_VrpnClient_deleteTrackerDevice(System.IntPtr self, HandleRef device);

		#endregion

		#region Singleton

		internal static void GetPlugin()
		{
			if (!loaded) self = VrpnClient_VrpnClient_get();
			loaded = true;
		}
		#endregion
		#region Methods

		public static Dravorix.Plugins.VrpnAnalogDevice CreateAnalogDevice(string name)
		{
			GetPlugin();
			System.IntPtr ptr = VrpnClient_VrpnClient_createAnalogDevice(self, name);
			// A zero pointer from native code becomes null, so callers get null rather than a
			// wrapper around a zero handle.
			return ptr == System.IntPtr.Zero ? null : new VrpnAnalogDevice(ptr);
		}

		public static Dravorix.Plugins.VrpnButtonDevice CreateButtonDevice(string name)
		{
			GetPlugin();
			System.IntPtr ptr = VrpnClient_VrpnClient_createButtonDevice(self, name);
			return ptr == System.IntPtr.Zero ? null : new VrpnButtonDevice(ptr);
		}

		public static Dravorix.Plugins.VrpnTrackerDevice CreateTrackerDevice(string name)
		{
			GetPlugin();
			System.IntPtr ptr = VrpnClient_VrpnClient_createTrackerDevice(self, name);
			return ptr == System.IntPtr.Zero ? null : new VrpnTrackerDevice(ptr);
		}

		public static void DeleteAnalogDevice(Dravorix.Plugins.VrpnAnalogDevice device)
		{
			GetPlugin();
			// GetSelf maps a null device to the empty handle, so no managed exception is thrown
			// here and the native function receives a zero handle.
			VrpnClient_VrpnClient_deleteAnalogDevice(self, VrpnAnalogDevice.GetSelf(device));
		}

		public static void DeleteButtonDevice(Dravorix.Plugins.VrpnButtonDevice device)
		{
			GetPlugin();
			VrpnClient_VrpnClient_deleteButtonDevice(self, VrpnButtonDevice.GetSelf(device));
		}

		public static void DeleteTrackerDevice(Dravorix.Plugins.VrpnTrackerDevice device)
		{
			GetPlugin();
			// Only the native device is targeted here: the managed wrapper keeps its old handle,
			// so its IsValidPtr still reads true afterwards.
			VrpnClient_VrpnClient_deleteTrackerDevice(self, VrpnTrackerDevice.GetSelf(device));
		}
		#endregion
	}
}
