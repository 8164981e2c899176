/*
 * Exposes global audio settings of a native engine as static C# members, each forwarding straight
 * to an export of the DravorixWrapper_double_x64d library through P/Invoke with the cdecl
 * convention. Each public property's getter or setter calls an internal helper, and that helper
 * calls the matching extern declaration, so no value is cached in managed code and every read goes
 * to the native side. Per-source settings take an integer source index. Settings, world and state
 * persistence pass a name, an Xml object or a Stream object across the boundary and return the
 * native bool. No method here validates or clamps its arguments before the call.
 */
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace Dravorix
{
	public class Sound
	{
		/// <summary>
		/// Integer codes 0 to 2. SourceReverbMode takes and returns a plain int, so the type system
		/// does not limit it to these values.
		/// </summary>
		public const int REVERB_DISABLED = 0;
		public const int REVERB_SINGLE = 1;
		public const int REVERB_MULTIPLE = 2;
		/// <summary>
		/// A fixed count of 32. The source-index methods below never compare their index with it,
		/// so any int reaches the native call.
		/// </summary>
		public const int NUM_SOURCES = 32;
		/// <summary>
		/// Integer codes 0 to 5, grouped in pairs where each odd code is the clamped form of the
		/// even code before it. Attenuation is a plain int and passes any value through unchanged.
		/// </summary>
		public const int ATTENUATION_INVERSE = 0;
		public const int ATTENUATION_INVERSE_CLAMPED = 1;
		public const int ATTENUATION_LINEAR = 2;
		public const int ATTENUATION_LINEAR_CLAMPED = 3;
		public const int ATTENUATION_EXPONENT = 4;
		public const int ATTENUATION_EXPONENT_CLAMPED = 5;

		#region Internal

		/// <summary>
		/// Each extern binds by name to the export with the same identifier. Bool parameters and
		/// returns are marshaled as a single byte (UnmanagedType.U1) instead of the default
		/// four-byte Win32 BOOL, so the native side must use a one-byte bool.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Sound_setEnabled(
				[MarshalAs(UnmanagedType.U1)] bool enabled);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAs(UnmanagedType.U1)]
		extern internal static bool Sound_isEnabled();
		/// <summary>
		/// Strings go through the custom marshaler type named by this path, where the plus sign is
		/// the reflection notation for a nested class. It converts the string on every call, in
		/// both directions.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Sound_setData(
				[MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="Dravorix.Wrapper+UTF8Marshaler")] string data);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="Dravorix.Wrapper+UTF8Marshaler")]
		extern internal static string Sound_getData();
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static float Sound_getTotalTime();
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Sound_setVolume(float volume);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static float Sound_getVolume();
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Sound_setVelocity(float velocity);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static float Sound_getVelocity();
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Sound_setAdaptation(float adaptation);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static float Sound_getAdaptation();
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Sound_setDoppler(float doppler);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static float Sound_getDoppler();
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Sound_setScale(float scale);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static float Sound_getScale();
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Sound_setAttenuation(int attenuation);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static int Sound_getAttenuation();
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Sound_setHRTF(
				[MarshalAs(UnmanagedType.U1)] bool hrtf);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAs(UnmanagedType.U1)]
		extern internal static bool Sound_isHRTF();
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Sound_setSourceReverbMode(int mode);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static int Sound_getSourceReverbMode();
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Sound_setSourceOcclusion(
				[MarshalAs(UnmanagedType.U1)] bool occlusion);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAs(UnmanagedType.U1)]
		extern internal static bool Sound_isSourceOcclusion();
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Sound_setSourceVolume(int source, float volume);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static float Sound_getSourceVolume(int source);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Sound_setSourceLimit(int source, int limit);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static int Sound_getSourceLimit(int source);
		/// <summary>
		/// force is declared as an int rather than a bool, so it is forwarded as a four-byte value
		/// with no conversion.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern internal static void Sound_renderWorld(int force);
		/// <summary>
		/// clear is marshaled as one byte, while saveSettings below takes its force flag as an int,
		/// so the two flags have different native widths.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAs(UnmanagedType.U1)]
		extern internal static bool Sound_loadSettings(
				[MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="Dravorix.Wrapper+UTF8Marshaler")] string name,
				[MarshalAs(UnmanagedType.U1)] bool clear);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAs(UnmanagedType.U1)]
		extern internal static bool Sound_saveSettings(
				[MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="Dravorix.Wrapper+UTF8Marshaler")] string name,
				int force);
		/// <summary>
		/// A HandleRef carries a native pointer together with a reference to its managed owner.
		/// This keeps the owner from being collected until the call returns.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAs(UnmanagedType.U1)]
		extern internal static bool Sound_loadWorld(
				HandleRef xml);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAs(UnmanagedType.U1)]
		extern internal static bool Sound_saveWorld(
				HandleRef xml, int force);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAs(UnmanagedType.U1)]
		extern internal static bool Sound_restoreState(
				HandleRef stream);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAs(UnmanagedType.U1)]
		extern internal static bool Sound_saveState(
				HandleRef stream);

		/// <summary>
		/// The internal helpers pair one-to-one with the externs above, and the public properties
		/// call them rather than the externs directly.
		/// </summary>
		internal static void InternalSetEnabled(bool enabled)
		{
			Sound_setEnabled(enabled);
		}

		internal static bool InternalIsEnabled()
		{
			return Sound_isEnabled();
		}

		/// <summary>
		/// Every get and set crosses into native code, so reading this property in a loop costs one
		/// P/Invoke per read.
		/// </summary>
		public static bool Enabled
		{
			get
			{
				return InternalIsEnabled();
			}
			set
			{
				InternalSetEnabled(value);
			}
		}

		internal static void InternalSetData(string data)
		{
			Sound_setData(data);
		}

		internal static string InternalGetData()
		{
			return Sound_getData();
		}

		/// <summary>
		/// The setter sends value through the custom string marshaler. The getter converts the
		/// native text into a managed string again on each read.
		/// </summary>
		public static string Data
		{
			get
			{
				return InternalGetData();
			}
			set
			{
				InternalSetData(value);
			}
		}

		internal static float InternalGetTotalTime()
		{
			return Sound_getTotalTime();
		}

		/// <summary>
		/// This property has only a getter, since no setter export is declared for total time.
		/// </summary>
		public static float TotalTime
		{
			get
			{
				return InternalGetTotalTime();
			}
		}

		internal static void InternalSetVolume(float volume)
		{
			Sound_setVolume(volume);
		}

		internal static float InternalGetVolume()
		{
			return Sound_getVolume();
		}

		/// <summary>
		/// Volume, Velocity, Adaptation, Doppler and Scale all follow the same pattern: the value
		/// crosses as a 32-bit float with no range check on the managed side.
		/// </summary>
		public static float Volume
		{
			get
			{
				return InternalGetVolume();
			}
			set
			{
				InternalSetVolume(value);
			}
		}

		internal static void InternalSetVelocity(float velocity)
		{
			Sound_setVelocity(velocity);
		}

		internal static float InternalGetVelocity()
		{
			return Sound_getVelocity();
		}

		public static float Velocity
		{
			get
			{
				return InternalGetVelocity();
			}
			set
			{
				InternalSetVelocity(value);
			}
		}

		internal static void InternalSetAdaptation(float adaptation)
		{
			Sound_setAdaptation(adaptation);
		}

		internal static float InternalGetAdaptation()
		{
			return Sound_getAdaptation();
		}

		public static float Adaptation
		{
			get
			{
				return InternalGetAdaptation();
			}
			set
			{
				InternalSetAdaptation(value);
			}
		}

		internal static void InternalSetDoppler(float doppler)
		{
			Sound_setDoppler(doppler);
		}

		internal static float InternalGetDoppler()
		{
			return Sound_getDoppler();
		}

		public static float Doppler
		{
			get
			{
				return InternalGetDoppler();
			}
			set
			{
				InternalSetDoppler(value);
			}
		}

		internal static void InternalSetScale(float scale)
		{
			Sound_setScale(scale);
		}

		internal static float InternalGetScale()
		{
			return Sound_getScale();
		}

		public static float Scale
		{
			get
			{
				return InternalGetScale();
			}
			set
			{
				InternalSetScale(value);
			}
		}

		internal static void InternalSetAttenuation(int attenuation)
		{
			Sound_setAttenuation(attenuation);
		}

		internal static int InternalGetAttenuation()
		{
			return Sound_getAttenuation();
		}

		/// <summary>
		/// Assigning ATTENUATION_LINEAR_CLAMPED sends 3 to Sound_setAttenuation. An int outside 0
		/// to 5 is sent just the same, since nothing here checks it.
		/// </summary>
		public static int Attenuation
		{
			get
			{
				return InternalGetAttenuation();
			}
			set
			{
				InternalSetAttenuation(value);
			}
		}

		internal static void InternalSetHRTF(bool hrtf)
		{
			Sound_setHRTF(hrtf);
		}

		internal static bool InternalIsHRTF()
		{
			return Sound_isHRTF();
		}

		public static bool HRTF
		{
			get
			{
				return InternalIsHRTF();
			}
			set
			{
				InternalSetHRTF(value);
			}
		}

		internal static void InternalSetSourceReverbMode(int mode)
		{
			Sound_setSourceReverbMode(mode);
		}

		internal static int InternalGetSourceReverbMode()
		{
			return Sound_getSourceReverbMode();
		}

		/// <summary>
		/// Assigning REVERB_MULTIPLE sends 2 to the native setter, and the getter returns the
		/// native int as is.
		/// </summary>
		public static int SourceReverbMode
		{
			get
			{
				return InternalGetSourceReverbMode();
			}
			set
			{
				InternalSetSourceReverbMode(value);
			}
		}

		internal static void InternalSetSourceOcclusion(bool occlusion)
		{
			Sound_setSourceOcclusion(occlusion);
		}

		internal static bool InternalIsSourceOcclusion()
		{
			return Sound_isSourceOcclusion();
		}

		/// <summary>
		/// Marshaled as one byte in both directions, like the other bool members.
		/// </summary>
		public static bool SourceOcclusion
		{
			get
			{
				return InternalIsSourceOcclusion();
			}
			set
			{
				InternalSetSourceOcclusion(value);
			}
		}

		#endregion

		/// <summary>
		/// source is not compared with zero or with NUM_SOURCES, so how an index such as 32 or -1
		/// is handled is left to the native function.
		/// </summary>
		public static void SetSourceVolume(int source, float volume)
		{
			Sound_setSourceVolume(source, volume);
		}
		public static float GetSourceVolume(int source)
		{
			return Sound_getSourceVolume(source);
		}
		/// <summary>
		/// limit is stored per source and forwarded exactly like the volume setter, with no check.
		/// </summary>
		public static void SetSourceLimit(int source, int limit)
		{
			Sound_setSourceLimit(source, limit);
		}
		public static int GetSourceLimit(int source)
		{
			return Sound_getSourceLimit(source);
		}
		/// <summary>
		/// Calls the native render directly with its int force flag and reports no result back.
		/// </summary>
		public static void RenderWorld(int force)
		{
			Sound_renderWorld(force);
		}

		/// <summary>
		/// clear defaults to false, so LoadSettings(name) sends a zero byte for it. The returned
		/// bool is the native result read from one byte.
		/// </summary>
		public static bool LoadSettings(string name, bool clear = false) {
			return Sound_loadSettings(name, clear);
		}
		/// <summary>
		/// force defaults to 0, so SaveSettings(name) sends 0. The result is the native bool.
		/// </summary>
		public static bool SaveSettings(string name, int force = 0) {
			return Sound_saveSettings(name, force);
		}

		/// <summary>
		/// Xml.GetSelf turns the managed Xml into the HandleRef that Sound_loadWorld expects. The
		/// bool that comes back is the native call's result.
		/// </summary>
		public static bool LoadWorld(Xml xml) {
			return Sound_loadWorld(Xml.GetSelf(xml));
		}

		/// <summary>
		/// Uses the same handle conversion as LoadWorld, with force defaulting to 0.
		/// </summary>
		public static bool SaveWorld(Xml xml, int force = 0) {
			return Sound_saveWorld(Xml.GetSelf(xml),force);
		}

		/// <summary>
		/// Stream.GetSelf supplies the HandleRef for the stream, and the call returns the native
		/// bool.
		/// </summary>
		public static bool RestoreState(Stream stream) {
			return Sound_restoreState(Stream.GetSelf(stream));
		}
		
		/// <summary>
		/// The counterpart of RestoreState, passing the stream through the same handle conversion.
		/// </summary>
		public static bool SaveState(Stream stream) {
			return Sound_saveState(Stream.GetSelf(stream));
		}
	}
}
