/*
 * Queries and selects audio output devices through native calls in the DravorixWrapper_double_x64d
 * library, following the same layering as the global sound settings. Public members call internal
 * helpers, which call cdecl P/Invoke declarations that use one-byte bools and convert strings with
 * the custom marshaler nested in Dravorix.Wrapper. Device count and names are read from native
 * code on each access. UpdateDeviceList is a separate call that returns nothing.
 */
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace Dravorix
{
	public class Sounds
	{
		#region Internal

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAs(UnmanagedType.U1)]
		extern internal static bool Sounds_isDeviceConnected();
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAs(UnmanagedType.U1)]
		extern internal static bool Sounds_isDeviceEnumerationSupported();
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static int Sounds_getNumDevices();
		/// <summary>
		/// num is passed unchanged, with no check against NumDevices on the managed side.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="Dravorix.Wrapper+UTF8Marshaler")]
		extern internal static string Sounds_getDeviceName(int num);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="Dravorix.Wrapper+UTF8Marshaler")]
		extern internal static string Sounds_getDefaultDeviceName();
		/// <summary>
		/// The name is sent through the custom marshaler. Nothing in this class checks it against
		/// the names that GetDeviceName or DefaultDeviceName return.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Sounds_setCurrentDeviceName(
				[MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="Dravorix.Wrapper+UTF8Marshaler")] string name);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="Dravorix.Wrapper+UTF8Marshaler")]
		extern internal static string Sounds_getCurrentDeviceName();
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Sounds_updateDeviceList();

		internal static bool InternalIsDeviceConnected()
		{
			return Sounds_isDeviceConnected();
		}

		public static bool IsDeviceConnected
		{
			get
			{
				return InternalIsDeviceConnected();
			}
		}

		internal static bool InternalIsDeviceEnumerationSupported()
		{
			return Sounds_isDeviceEnumerationSupported();
		}

		public static bool IsDeviceEnumerationSupported
		{
			get
			{
				return InternalIsDeviceEnumerationSupported();
			}
		}

		internal static int InternalGetNumDevices()
		{
			return Sounds_getNumDevices();
		}

		/// <summary>
		/// Each read calls the native count function again. A loop such as for (i = 0; i &lt;
		/// NumDevices; i++) therefore makes one native call on every test of its condition.
		/// </summary>
		public static int NumDevices
		{
			get
			{
				return InternalGetNumDevices();
			}
		}


		internal static string InternalGetDefaultDeviceName()
		{
			return Sounds_getDefaultDeviceName();
		}

		public static string DefaultDeviceName
		{
			get
			{
				return InternalGetDefaultDeviceName();
			}
		}

		internal static void InternalSetCurrentDeviceName(string name)
		{
			Sounds_setCurrentDeviceName(name);
		}

		internal static string InternalGetCurrentDeviceName()
		{
			return Sounds_getCurrentDeviceName();
		}

		/// <summary>
		/// The getter reads the name from native code on each access, so it reflects the native
		/// state rather than the last value set here.
		/// </summary>
		public static string CurrentDeviceName
		{
			get
			{
				return InternalGetCurrentDeviceName();
			}
			set
			{
				InternalSetCurrentDeviceName(value);
			}
		}

		#endregion

		public static string GetDeviceName(int num)
		{
			return Sounds_getDeviceName(num);
		}
		/// <summary>
		/// Calls the native update and returns no status, so callers can only observe its effect,
		/// if any, through later reads of the other members.
		/// </summary>
		public static void UpdateDeviceList()
		{
			Sounds_updateDeviceList();
		}
	}
}
