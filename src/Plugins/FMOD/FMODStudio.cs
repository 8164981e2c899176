using System;
using System.Runtime.InteropServices;
using Dravorix;

#pragma warning disable 1591

namespace Dravorix.Plugins.FMOD
{
	/// <summary>
	/// FMOD is the entry to the plugin: it gives the Core and Studio systems.
	/// </summary>
	public partial class FMOD {
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		private static extern IntPtr FMOD_FMOD_get();
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		private static extern IntPtr FMOD_FMOD_getCore(IntPtr self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		private static extern IntPtr FMOD_FMOD_getStudio(IntPtr self);

		internal static IntPtr self;
		internal static bool loaded;

		internal static void GetPlugin() {
			if (!loaded) self = FMOD_FMOD_get();
			loaded = true;
		}

		/// <summary>
		/// The FMOD Core system: sounds, channels and DSPs.
		/// </summary>
		public static FMODCore Core { get { GetPlugin(); return new FMODCore(FMOD_FMOD_getCore(self)); } }
		/// <summary>
		/// The FMOD Studio system: banks and events.
		/// </summary>
		public static FMODStudio Studio { get { GetPlugin(); return new FMODStudio(FMOD_FMOD_getStudio(self)); } }
	}

	/// <summary>
	/// FMODStudio loads banks and gives their events.
	/// </summary>
	public partial class FMODStudio {
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		private static extern IntPtr FMOD_FMODStudio_loadBank(HandleRef self,[MarshalAs(UnmanagedType.CustomMarshaler, MarshalType ="Dravorix.Wrapper+UTF8Marshaler")] string path);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		private static extern IntPtr FMOD_FMODStudio_getEvent(HandleRef self,[MarshalAs(UnmanagedType.CustomMarshaler, MarshalType ="Dravorix.Wrapper+UTF8Marshaler")] string path);

		internal HandleRef self;

		// internal constructor
		internal FMODStudio(IntPtr ptr) {
			self = new HandleRef(this, ptr);
		}

		/// <summary>
		/// This function loads a bank into the system.
		/// </summary>
		/// <param name="path"> Path to the .bank file.</param>
		/// <returns>The bank; its pointer is null when the bank could not be loaded.</returns>
		public Bank LoadBank(string path){
			return new Bank(FMOD_FMODStudio_loadBank(self,path));
		}
		/// <summary>
		/// This function creates an instance of the event with the given path.
		/// </summary>
		/// <param name="path"> Event path, e.g. "event:/Music/Theme".</param>
		/// <returns>The event instance; its pointer is null when no loaded bank has the event.</returns>
		public EventInstance GetEvent(string path){
			return new EventInstance(FMOD_FMODStudio_getEvent(self,path));
		}
	}
}
