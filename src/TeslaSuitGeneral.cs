/*
 * Exposes one process-wide native plugin object through static methods. Each public method first
 * calls GetPlugin, which fetches the native instance pointer on first use and caches it, then
 * forwards to a cdecl export with that pointer. The calls cover error logging, the suit manager
 * wrapper, version and code text, assets and materials, the master multiplier, service control and
 * one callback slot that delivers four floats. Strings cross the boundary through a UTF-8 custom
 * marshaler and bools as single bytes, while MasterMulConf is passed by reference in both
 * directions.
 */
using System;
using System.Runtime.InteropServices;

namespace Dravorix
{
	namespace Plugins
	{
		namespace TeslaSuit
		{
			/// <summary>
			/// Holds no instance state, because every field and public member is static, so callers
			/// use it without an instance.
			/// </summary>
			public class TeslaSuitGeneral
			{
				/// <summary>
				/// This is the only export that takes no plugin pointer, because it is the call
				/// that produces that pointer.
				/// </summary>
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "TeslaSuit_TeslaSuitGeneral_get")]
				internal static extern IntPtr TeslaSuit_TeslaSuitGeneral_get();
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "TeslaSuit_TeslaSuitGeneral_setErrorsLog")]
				internal static extern void TeslaSuit_TeslaSuitGeneral_setErrorsLog(IntPtr self, [MarshalAs(UnmanagedType.U1)] bool flag);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "TeslaSuit_TeslaSuitGeneral_isErrorsLog")]
				[return: MarshalAs(UnmanagedType.U1)]
				internal static extern bool TeslaSuit_TeslaSuitGeneral_isErrorsLog(IntPtr self);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "TeslaSuit_TeslaSuitGeneral_getSuitManager")]
				internal static extern IntPtr TeslaSuit_TeslaSuitGeneral_getSuitManager(IntPtr self);
				/// <summary>
				/// The custom marshaler turns the returned native UTF-8 text into a managed string,
				/// and the same marshaler converts the path argument of loadAsset on the way in.
				/// </summary>
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "TeslaSuit_TeslaSuitGeneral_getFullVersion")]
				[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
				internal static extern string TeslaSuit_TeslaSuitGeneral_getFullVersion(IntPtr self);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "TeslaSuit_TeslaSuitGeneral_codeToString")]
				[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
				internal static extern string TeslaSuit_TeslaSuitGeneral_codeToString(IntPtr self, uint code);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "TeslaSuit_TeslaSuitGeneral_loadAsset")]
				internal static extern ulong TeslaSuit_TeslaSuitGeneral_loadAsset(IntPtr self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string path, [MarshalAs(UnmanagedType.U1)] bool is_static, [MarshalAs(UnmanagedType.U1)] bool is_loop, short layer);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "TeslaSuit_TeslaSuitGeneral_removeAsset")]
				internal static extern uint TeslaSuit_TeslaSuitGeneral_removeAsset(IntPtr self, ulong asset_id, [MarshalAs(UnmanagedType.U1)] bool immediately);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "TeslaSuit_TeslaSuitGeneral_createMaterial")]
				internal static extern ulong TeslaSuit_TeslaSuitGeneral_createMaterial(IntPtr self, ulong play_id, ulong effect_id);
				/// <summary>
				/// The in modifier passes the struct by reference, so native code receives a
				/// pointer to the four floats.
				/// </summary>
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "TeslaSuit_TeslaSuitGeneral_updateMasterMul")]
				internal static extern uint TeslaSuit_TeslaSuitGeneral_updateMasterMul(IntPtr self, in TeslaSuitGeneral.MasterMulConf mul);
				/// <summary>
				/// Native code writes the result through the out reference.
				/// </summary>
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "TeslaSuit_TeslaSuitGeneral_getMasterMultiplier")]
				internal static extern void TeslaSuit_TeslaSuitGeneral_getMasterMultiplier(IntPtr self, uint code, out TeslaSuitGeneral.MasterMulConf ret);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "TeslaSuit_TeslaSuitGeneral_subMasterMultiplierUpdate")]
				internal static extern uint TeslaSuit_TeslaSuitGeneral_subMasterMultiplierUpdate(IntPtr self);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "TeslaSuit_TeslaSuitGeneral_isServiceRunning")]
				[return: MarshalAs(UnmanagedType.U1)]
				internal static extern bool TeslaSuit_TeslaSuitGeneral_isServiceRunning(IntPtr self);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "TeslaSuit_TeslaSuitGeneral_serviceStart")]
				[return: MarshalAs(UnmanagedType.U1)]
				internal static extern bool TeslaSuit_TeslaSuitGeneral_serviceStart(IntPtr self);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "TeslaSuit_TeslaSuitGeneral_serviceStop")]
				[return: MarshalAs(UnmanagedType.U1)]
				internal static extern bool TeslaSuit_TeslaSuitGeneral_serviceStop(IntPtr self);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "TeslaSuit_TeslaSuitGeneral_serviceRestart")]
				[return: MarshalAs(UnmanagedType.U1)]
				internal static extern bool TeslaSuit_TeslaSuitGeneral_serviceRestart(IntPtr self);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "TeslaSuitGeneral_addCallback")]
				internal static extern IntPtr TeslaSuitGeneral_addCallback(IntPtr self, TeslaSuitGeneral.CALLBACK_INDEX callback, IntPtr func, IntPtr handle);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "TeslaSuitGeneral_removeCallback")]
				[return: MarshalAs(UnmanagedType.U1)]
				internal static extern bool TeslaSuitGeneral_removeCallback(IntPtr self, TeslaSuitGeneral.CALLBACK_INDEX callback, IntPtr id);
				[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "TeslaSuitGeneral_clearCallbacks")]
				internal static extern void TeslaSuitGeneral_clearCallbacks(IntPtr self, TeslaSuitGeneral.CALLBACK_INDEX callback);
				
				/// <summary>
				/// Cached native plugin pointer, which stays zero until GetPlugin has run.
				/// </summary>
				internal static IntPtr self;
				internal static bool loaded = false;
				/// <summary>
				/// loaded turns true after the first call whatever the native call returned, so a
				/// zero pointer is cached and never fetched again. Every public method calls this
				/// first, so none of them reaches native code before the lookup has happened.
				/// </summary>
				internal static void GetPlugin() { if (!loaded) self = TeslaSuit_TeslaSuitGeneral_get(); loaded = true; }
				
				/// <summary>
				/// There is one callback slot; NUM_CALLBACKS = 1 is the count, not a slot to
				/// register on.
				/// </summary>
				public enum CALLBACK_INDEX
				{
					MASTER_MULTIPLIER_UPDATE = 0,
					NUM_CALLBACKS = 1,
				}
				
				/// <summary>
				/// Cdecl matches the calling convention declared on every export here, and native
				/// code calls it with four floats.
				/// </summary>
				[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
				public delegate void CallbackDelegate(float arg1, float arg2, float arg3, float arg4);
				/// <summary>
				/// Four floats in declaration order with the default sequential layout. That order
				/// is the memory layout native code reads and writes through the in and out
				/// parameters, so reordering fields changes what is sent.
				/// </summary>
				public struct MasterMulConf
				{
					public float frequency;
					public float amplitude;
					public float pulse_width;
					public float temperature;
				}
				/// <summary>
				/// The flag is marshaled as a one-byte bool, as are all bool arguments and results
				/// in this class.
				/// </summary>
				public static void SetErrorsLog(bool flag) { GetPlugin(); TeslaSuit_TeslaSuitGeneral_setErrorsLog(self, flag); }
				public static bool IsErrorsLog() { GetPlugin(); return TeslaSuit_TeslaSuitGeneral_isErrorsLog(self); }
				/// <summary>
				/// A zero pointer gives null. Otherwise each call builds a new wrapper, but
				/// wrappers over the same pointer compare equal because SuitManager equality uses
				/// the handle.
				/// </summary>
				public static SuitManager GetSuitManager() { GetPlugin(); IntPtr ptr = TeslaSuit_TeslaSuitGeneral_getSuitManager(self); return ptr == IntPtr.Zero ? null : new SuitManager(ptr); }
				
				public static string GetFullVersion() { GetPlugin(); return TeslaSuit_TeslaSuitGeneral_getFullVersion(self); }
				public static string CodeToString(uint code) { GetPlugin(); return TeslaSuit_TeslaSuitGeneral_codeToString(self, code); }
				/// <summary>
				/// path is converted to UTF-8, is_static and is_loop go as single bytes and layer
				/// as a 16-bit value. The returned 64-bit id has the same type RemoveAsset takes as
				/// asset_id.
				/// </summary>
				public static ulong LoadAsset(string path, bool is_static, bool is_loop, short layer) { GetPlugin(); return TeslaSuit_TeslaSuitGeneral_loadAsset(self, path, is_static, is_loop, layer); }
				/// <summary>
				/// The uint result can be passed to CodeToString, which accepts any uint code.
				/// </summary>
				public static uint RemoveAsset(ulong asset_id, bool immediately) { GetPlugin(); return TeslaSuit_TeslaSuitGeneral_removeAsset(self, asset_id, immediately); }
				public static ulong CreateMaterial(ulong play_id, ulong effect_id) { GetPlugin(); return TeslaSuit_TeslaSuitGeneral_createMaterial(self, play_id, effect_id); }
				/// <summary>
				/// Passes mul by read-only reference, so the caller's struct is not copied and this
				/// wrapper cannot change it.
				/// </summary>
				public static uint UpdateMasterMul(in TeslaSuitGeneral.MasterMulConf mul) { GetPlugin(); return TeslaSuit_TeslaSuitGeneral_updateMasterMul(self, in mul); }
				/// <summary>
				/// ret starts unassigned, and the out parameter makes the native call fill it
				/// before it is returned by value.
				/// </summary>
				public static TeslaSuitGeneral.MasterMulConf GetMasterMultiplier(uint code) { GetPlugin(); TeslaSuitGeneral.MasterMulConf ret; TeslaSuit_TeslaSuitGeneral_getMasterMultiplier(self, code, out ret); return ret; }
				public static uint SubMasterMultiplierUpdate() { GetPlugin(); return TeslaSuit_TeslaSuitGeneral_subMasterMultiplierUpdate(self); }
				/// <summary>
				/// Each service method returns the native result narrowed from one byte through the
				/// U1 marshaling.
				/// </summary>
				public static bool IsServiceRunning() { GetPlugin(); return TeslaSuit_TeslaSuitGeneral_isServiceRunning(self); }
				public static bool ServiceStart() { GetPlugin(); return TeslaSuit_TeslaSuitGeneral_serviceStart(self); }
				public static bool ServiceStop() { GetPlugin(); return TeslaSuit_TeslaSuitGeneral_serviceStop(self); }
				/// <summary>
				/// Like ServiceStart and ServiceStop, this only forwards the call and reports the
				/// native result.
				/// </summary>
				public static bool ServiceRestart() { GetPlugin(); return TeslaSuit_TeslaSuitGeneral_serviceRestart(self); }
				/// <summary>
				/// The GCHandle is freed only when registration
				/// fails.
				/// </summary>
				public static IntPtr AddCallback(TeslaSuitGeneral.CALLBACK_INDEX callback, TeslaSuitGeneral.CallbackDelegate func) { GetPlugin(); if (func == null) return IntPtr.Zero; GCHandle h = GCHandle.Alloc(func); IntPtr result = TeslaSuitGeneral_addCallback(self, callback, Marshal.GetFunctionPointerForDelegate(func), GCHandle.ToIntPtr(h)); if (result == IntPtr.Zero) h.Free(); return result; }
				/// <summary>
				/// This never frees the GCHandle kept for the
				/// delegate.
				/// </summary>
				public static bool RemoveCallback(TeslaSuitGeneral.CALLBACK_INDEX callback, IntPtr id) { GetPlugin(); return TeslaSuitGeneral_removeCallback(self, callback, id); }
				/// <summary>
				/// Any GCHandles from earlier registrations remain allocated.
				/// </summary>
				public static void ClearCallbacks(TeslaSuitGeneral.CALLBACK_INDEX callback) { GetPlugin(); TeslaSuitGeneral_clearCallbacks(self, callback); }
			}
		}
	}
}
