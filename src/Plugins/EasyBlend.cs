using System;
using System.Runtime.InteropServices;

using Dravorix;

namespace Dravorix.Plugins
{
	/// <summary>
	/// EasyBlend plugin is an easy-to-use tool that allows automating creation of multi-projector installations with the help of projection mapping. EasyBlend software distorts and blends every video channel with high level of precision, calibrates it to the target projection surface and packs it into one video signal warped as required.
	/// </summary>
	public class EasyBlend
	{
		/// <summary>
		/// All entry points use Cdecl to match the wrapper library's exports; a different calling
		/// convention would corrupt the stack on return.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "EasyBlend_EasyBlend_get", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr EasyBlend_EasyBlend_get();

		/// <summary>
		/// U1 marshals the bool as a single byte, matching a one-byte native bool instead of the
		/// default four-byte Win32 BOOL.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "EasyBlend_EasyBlend_setEnabled", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void EasyBlend_EasyBlend_setEnabled(IntPtr self, [MarshalAs(UnmanagedType.U1)] bool enabled);
		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "EasyBlend_EasyBlend_isEnabled", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool EasyBlend_EasyBlend_isEnabled(IntPtr self);
		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "EasyBlend_EasyBlend_setCalibrationFile", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void EasyBlend_EasyBlend_setCalibrationFile(IntPtr self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="Dravorix.Wrapper+UTF8Marshaler")] string file_name);
		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "EasyBlend_EasyBlend_setEyepoint", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void EasyBlend_EasyBlend_setEyepoint(IntPtr self, in Dravorix.dvec3 eyepoint);
		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "EasyBlend_EasyBlend_getEyepoint", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void EasyBlend_EasyBlend_getEyepoint(IntPtr self, out Dravorix.dvec3 ret);
		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "EasyBlend_EasyBlend_setAuxRotation", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void EasyBlend_EasyBlend_setAuxRotation(IntPtr self, in Dravorix.quat rotation);
		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "EasyBlend_EasyBlend_getAuxRotation", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void EasyBlend_EasyBlend_getAuxRotation(IntPtr self, out Dravorix.quat ret);

		internal static IntPtr self;
		internal static bool loaded = false;

		/// <summary>
		/// Resolves the native plugin handle once and caches it in self; every wrapper below calls
		/// this first, so self is never passed to the wrapper library before it has been fetched.
		/// The check and the flag are not synchronized, so concurrent first calls may each fetch
		/// the handle.
		/// </summary>
		internal static void GetPlugin()
		{
			if (!loaded) self = EasyBlend_EasyBlend_get();
			// Set even when the native call returns IntPtr.Zero, so a zero handle is kept and
			// reused by every later call rather than fetched again.
			loaded = true;
		}
		protected static void InternalSetEnabled(bool enabled)
		{
			GetPlugin();
			EasyBlend_EasyBlend_setEnabled(self, enabled);
		}

		protected static bool InternalIsEnabled()
		{
			GetPlugin();
			return EasyBlend_EasyBlend_isEnabled(self);
		}

		/// <summary>
		/// Enable/disable of EasyBlend plugin. 
		/// </summary>
		public static bool Enabled {
			get { return InternalIsEnabled(); }
			set { InternalSetEnabled(value); }
		}

		/// <summary>
		/// Sets a path to the calibration file.
		/// </summary>
		/// <param name="file_name">Path to the calibration file that should contain distortion adjustments, geometrical calibration data, and blending adjustments for each projector.</param>
		public static void SetCalibrationFile(string file_name)
		{
			GetPlugin();
			EasyBlend_EasyBlend_setCalibrationFile(self, file_name);
		}

		protected static void InternalSetEyepoint(in Dravorix.dvec3 eyepoint)
		{
			GetPlugin();
			EasyBlend_EasyBlend_setEyepoint(self, eyepoint);
		}

		protected static Dravorix.dvec3 InternalGetEyepoint()
		{
			GetPlugin();
			// No initialization is needed because the native call fills the value through the out
			// parameter.
			Dravorix.dvec3 result;
			EasyBlend_EasyBlend_getEyepoint(self, out result);
			return result;
		}

		/// <summary>
		/// Eyepoint offset relative to the render point.
		/// </summary>
		public static Dravorix.dvec3 Eyepoint {
			get { return InternalGetEyepoint(); }
			set { InternalSetEyepoint(value); }
		}

		protected static void InternalSetAuxRotation(in Dravorix.quat rotation)
		{
			GetPlugin();
			EasyBlend_EasyBlend_setAuxRotation(self, rotation);
		}

		protected static Dravorix.quat InternalGetAuxRotation()
		{
			GetPlugin();
			Dravorix.quat result;
			EasyBlend_EasyBlend_getAuxRotation(self, out result);
			return result;
		}

		/// <summary>
		/// Rotation of the auxilary point around the virtual camera, in a local space.
		/// </summary>
		public static Dravorix.quat AuxRotation {
			get { return InternalGetAuxRotation(); }
			set { InternalSetAuxRotation(value); }
		}
	}
}
