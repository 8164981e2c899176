/*
 * Gives managed code static access to a native registry of assets and their runtimes. Each private
 * extern declaration points at an exported Cdecl function in the native wrapper library, and each
 * public static wrapper passes its arguments through unchanged and returns the native result. The
 * class has no fields, so all state lives behind those exports and the managed side imposes no
 * call order. Text crosses the boundary through the Wrapper.UTF8Marshaler custom marshaler, native
 * bools are read as one byte, and UGUID results come back through an out parameter. Most
 * operations come in both a UGUID form and a string path form.
 */
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace Dravorix
{
	/// <summary>
	/// Every member is static, so callers use it as FileSystemAssets.Method(...), and an instance
	/// would carry no data. The extern methods are internal, so other code in the same assembly can
	/// call them directly and bypass the public overload set. No EntryPoint is given on any
	/// DllImport, so each C# method name is the exported symbol that gets looked up. Renaming an
	/// extern therefore changes which native function is bound, and a name the library lacks throws
	/// EntryPointNotFoundException on its first call.
	/// </summary>
	public class FileSystemAssets
	{
		/// <summary>
		/// The library is loaded lazily on the first call to any of these externs; if it cannot be
		/// found, that call throws DllNotFoundException rather than anything failing at type load.
		/// The plain name is the UGUID-addressed variant. C exports cannot share a name, so the _1,
		/// _2 and later suffixes on the following lines keep the overload-like variants apart, with
		/// _1 taking a string path where the plain name takes a UGUID. The native function returns
		/// nothing; the resulting UGUID is written into the caller's ret.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d",CallingConvention = CallingConvention.Cdecl)]internal static extern void FileSystemAssets_addRuntime(in UGUID asset_guid, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalTypeRef=typeof(Wrapper.UTF8Marshaler))]string alias, int primary,out UGUID ret);
		[DllImport("DravorixWrapper_double_x64d",CallingConvention = CallingConvention.Cdecl)]internal static extern void FileSystemAssets_addRuntime_1([MarshalAs(UnmanagedType.CustomMarshaler,MarshalTypeRef=typeof(Wrapper.UTF8Marshaler))]string asset_path, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalTypeRef=typeof(Wrapper.UTF8Marshaler))]string alias, int primary,out UGUID ret);
		/// <summary>
		/// UnmanagedType.U1 reads the native result as a single byte, zero meaning false and
		/// anything else true. The default marshaling for bool is a four-byte value, so removing
		/// this attribute from any of these declarations would make the runtime read the wrong
		/// width. This variant takes the runtime UGUID as an input instead of producing one through
		/// ret.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d",CallingConvention = CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.U1)]internal static extern bool FileSystemAssets_addRuntime_2(in UGUID asset_guid, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalTypeRef=typeof(Wrapper.UTF8Marshaler))]string alias, in UGUID runtime_guid, int primary);
		[DllImport("DravorixWrapper_double_x64d",CallingConvention = CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.U1)]internal static extern bool FileSystemAssets_addRuntime_3([MarshalAs(UnmanagedType.CustomMarshaler,MarshalTypeRef=typeof(Wrapper.UTF8Marshaler))]string asset_path, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalTypeRef=typeof(Wrapper.UTF8Marshaler))]string alias, in UGUID runtime_guid, int primary);
		/// <summary>
		/// The sixteen copyRuntime exports follow one grid. Suffixes up to _3 name the source as
		/// asset plus index and take an explicit new_runtime_guid, returning bool. Suffixes _4 to
		/// _7 drop new_runtime_guid and return a UGUID through ret. Suffixes _8 to _15 repeat that
		/// split with a runtime GUID or path as the source and no index. Within each group of four,
		/// the source and the target asset alternate between UGUID and string.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d",CallingConvention = CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.U1)]internal static extern bool FileSystemAssets_copyRuntime(in UGUID asset_guid, int index, in UGUID new_asset_guid, in UGUID new_runtime_guid);
		[DllImport("DravorixWrapper_double_x64d",CallingConvention = CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.U1)]internal static extern bool FileSystemAssets_copyRuntime_1([MarshalAs(UnmanagedType.CustomMarshaler,MarshalTypeRef=typeof(Wrapper.UTF8Marshaler))]string asset_path, int index, in UGUID new_asset_guid, in UGUID new_runtime_guid);
		[DllImport("DravorixWrapper_double_x64d",CallingConvention = CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.U1)]internal static extern bool FileSystemAssets_copyRuntime_2(in UGUID asset_guid, int index, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalTypeRef=typeof(Wrapper.UTF8Marshaler))]string new_asset_path, in UGUID new_runtime_guid);
		[DllImport("DravorixWrapper_double_x64d",CallingConvention = CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.U1)]internal static extern bool FileSystemAssets_copyRuntime_3([MarshalAs(UnmanagedType.CustomMarshaler,MarshalTypeRef=typeof(Wrapper.UTF8Marshaler))]string asset_path, int index, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalTypeRef=typeof(Wrapper.UTF8Marshaler))]string new_asset_path, in UGUID new_runtime_guid);
		/// <summary>
		/// There is no bool result here: the only output is the UGUID written to ret, so the caller
		/// gets no separate success flag from this group of copy variants.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d",CallingConvention = CallingConvention.Cdecl)]internal static extern void FileSystemAssets_copyRuntime_4(in UGUID asset_guid, int index, in UGUID new_asset_guid,out UGUID ret);
		[DllImport("DravorixWrapper_double_x64d",CallingConvention = CallingConvention.Cdecl)]internal static extern void FileSystemAssets_copyRuntime_5([MarshalAs(UnmanagedType.CustomMarshaler,MarshalTypeRef=typeof(Wrapper.UTF8Marshaler))]string asset_path, int index, in UGUID new_asset_guid,out UGUID ret);
		[DllImport("DravorixWrapper_double_x64d",CallingConvention = CallingConvention.Cdecl)]internal static extern void FileSystemAssets_copyRuntime_6(in UGUID asset_guid, int index, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalTypeRef=typeof(Wrapper.UTF8Marshaler))]string new_asset_path,out UGUID ret);
		[DllImport("DravorixWrapper_double_x64d",CallingConvention = CallingConvention.Cdecl)]internal static extern void FileSystemAssets_copyRuntime_7([MarshalAs(UnmanagedType.CustomMarshaler,MarshalTypeRef=typeof(Wrapper.UTF8Marshaler))]string asset_path, int index, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalTypeRef=typeof(Wrapper.UTF8Marshaler))]string new_asset_path,out UGUID ret);
		/// <summary>
		/// The source is a single runtime UGUID, so no index parameter appears. The target asset
		/// and the new runtime GUID are inputs, and the export reports its outcome as a one-byte
		/// bool.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d",CallingConvention = CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.U1)]internal static extern bool FileSystemAssets_copyRuntime_8(in UGUID runtime_guid, in UGUID new_asset_guid, in UGUID new_runtime_guid);
		[DllImport("DravorixWrapper_double_x64d",CallingConvention = CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.U1)]internal static extern bool FileSystemAssets_copyRuntime_9([MarshalAs(UnmanagedType.CustomMarshaler,MarshalTypeRef=typeof(Wrapper.UTF8Marshaler))]string runtime_path, in UGUID new_asset_guid, in UGUID new_runtime_guid);
		[DllImport("DravorixWrapper_double_x64d",CallingConvention = CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.U1)]internal static extern bool FileSystemAssets_copyRuntime_10(in UGUID runtime_guid, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalTypeRef=typeof(Wrapper.UTF8Marshaler))]string new_asset_path, in UGUID new_runtime_guid);
		[DllImport("DravorixWrapper_double_x64d",CallingConvention = CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.U1)]internal static extern bool FileSystemAssets_copyRuntime_11([MarshalAs(UnmanagedType.CustomMarshaler,MarshalTypeRef=typeof(Wrapper.UTF8Marshaler))]string runtime_path, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalTypeRef=typeof(Wrapper.UTF8Marshaler))]string new_asset_path, in UGUID new_runtime_guid);
		/// <summary>
		/// As with _4 to _7, the UGUID result comes back through ret instead of being supplied by
		/// the caller; these four differ from those only in addressing the source by runtime rather
		/// than by asset and index.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d",CallingConvention = CallingConvention.Cdecl)]internal static extern void FileSystemAssets_copyRuntime_12(in UGUID runtime_guid, in UGUID new_asset_guid,out UGUID ret);
		[DllImport("DravorixWrapper_double_x64d",CallingConvention = CallingConvention.Cdecl)]internal static extern void FileSystemAssets_copyRuntime_13([MarshalAs(UnmanagedType.CustomMarshaler,MarshalTypeRef=typeof(Wrapper.UTF8Marshaler))]string runtime_path, in UGUID new_asset_guid,out UGUID ret);
		[DllImport("DravorixWrapper_double_x64d",CallingConvention = CallingConvention.Cdecl)]internal static extern void FileSystemAssets_copyRuntime_14(in UGUID runtime_guid, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalTypeRef=typeof(Wrapper.UTF8Marshaler))]string new_asset_path,out UGUID ret);
		[DllImport("DravorixWrapper_double_x64d",CallingConvention = CallingConvention.Cdecl)]internal static extern void FileSystemAssets_copyRuntime_15([MarshalAs(UnmanagedType.CustomMarshaler,MarshalTypeRef=typeof(Wrapper.UTF8Marshaler))]string runtime_path, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalTypeRef=typeof(Wrapper.UTF8Marshaler))]string new_asset_path,out UGUID ret);
		/// <summary>
		/// Removal has two addressing schemes. The plain name and _1 take an asset (UGUID or path)
		/// plus an int index. _2 and _3 take the runtime itself by UGUID or path. All four return
		/// the native one-byte bool.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d",CallingConvention = CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.U1)]internal static extern bool FileSystemAssets_removeRuntime(in UGUID asset_guid, int index);
		[DllImport("DravorixWrapper_double_x64d",CallingConvention = CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.U1)]internal static extern bool FileSystemAssets_removeRuntime_1([MarshalAs(UnmanagedType.CustomMarshaler,MarshalTypeRef=typeof(Wrapper.UTF8Marshaler))]string asset_path, int index);
		[DllImport("DravorixWrapper_double_x64d",CallingConvention = CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.U1)]internal static extern bool FileSystemAssets_removeRuntime_2(in UGUID runtime_guid);
		[DllImport("DravorixWrapper_double_x64d",CallingConvention = CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.U1)]internal static extern bool FileSystemAssets_removeRuntime_3([MarshalAs(UnmanagedType.CustomMarshaler,MarshalTypeRef=typeof(Wrapper.UTF8Marshaler))]string runtime_path);
		/// <summary>
		/// Clearing is addressed only by asset, as a UGUID or a path, and has no index or
		/// runtime-addressed form.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d",CallingConvention = CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.U1)]internal static extern bool FileSystemAssets_clearRuntimes(in UGUID asset_guid);
		[DllImport("DravorixWrapper_double_x64d",CallingConvention = CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.U1)]internal static extern bool FileSystemAssets_clearRuntimes_1([MarshalAs(UnmanagedType.CustomMarshaler,MarshalTypeRef=typeof(Wrapper.UTF8Marshaler))]string asset_path);
		/// <summary>
		/// This is one of the few exports that returns a plain int straight from the native call,
		/// with no out parameter and no custom marshaling. The plain name takes a UGUID, although
		/// the parameter is named asset_path; _1 takes the string.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d",CallingConvention = CallingConvention.Cdecl)]internal static extern int FileSystemAssets_getNumRuntimes(in UGUID asset_path);
		[DllImport("DravorixWrapper_double_x64d",CallingConvention = CallingConvention.Cdecl)]internal static extern int FileSystemAssets_getNumRuntimes_1([MarshalAs(UnmanagedType.CustomMarshaler,MarshalTypeRef=typeof(Wrapper.UTF8Marshaler))]string asset_path);
		/// <summary>
		/// Replacing a runtime's GUID follows the same four-way addressing as removal: asset plus
		/// index for the plain name and _1, runtime UGUID or path for _2 and _3. The replacement is
		/// always passed as a UGUID.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d",CallingConvention = CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.U1)]internal static extern bool FileSystemAssets_setRuntimeGUID(in UGUID asset_guid, int index, in UGUID new_runtime_guid);
		[DllImport("DravorixWrapper_double_x64d",CallingConvention = CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.U1)]internal static extern bool FileSystemAssets_setRuntimeGUID_1([MarshalAs(UnmanagedType.CustomMarshaler,MarshalTypeRef=typeof(Wrapper.UTF8Marshaler))]string asset_path, int index, in UGUID new_runtime_guid);
		[DllImport("DravorixWrapper_double_x64d",CallingConvention = CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.U1)]internal static extern bool FileSystemAssets_setRuntimeGUID_2(in UGUID runtime_guid, in UGUID new_runtime_guid);
		[DllImport("DravorixWrapper_double_x64d",CallingConvention = CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.U1)]internal static extern bool FileSystemAssets_setRuntimeGUID_3([MarshalAs(UnmanagedType.CustomMarshaler,MarshalTypeRef=typeof(Wrapper.UTF8Marshaler))]string runtime_path, in UGUID new_runtime_guid);
		/// <summary>
		/// Only asset-plus-index forms exist for reading a runtime GUID. The answer is returned
		/// only through ret, so there is no bool here either.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d",CallingConvention = CallingConvention.Cdecl)]internal static extern void FileSystemAssets_getRuntimeGUID(in UGUID asset_guid, int index,out UGUID ret);
		[DllImport("DravorixWrapper_double_x64d",CallingConvention = CallingConvention.Cdecl)]internal static extern void FileSystemAssets_getRuntimeGUID_1([MarshalAs(UnmanagedType.CustomMarshaler,MarshalTypeRef=typeof(Wrapper.UTF8Marshaler))]string asset_path, int index,out UGUID ret);
		[DllImport("DravorixWrapper_double_x64d",CallingConvention = CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.U1)]internal static extern bool FileSystemAssets_setRuntimeAlias(in UGUID asset_guid, int index, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalTypeRef=typeof(Wrapper.UTF8Marshaler))]string new_alias);
		[DllImport("DravorixWrapper_double_x64d",CallingConvention = CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.U1)]internal static extern bool FileSystemAssets_setRuntimeAlias_1([MarshalAs(UnmanagedType.CustomMarshaler,MarshalTypeRef=typeof(Wrapper.UTF8Marshaler))]string asset_path, int index, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalTypeRef=typeof(Wrapper.UTF8Marshaler))]string new_alias);
		[DllImport("DravorixWrapper_double_x64d",CallingConvention = CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.U1)]internal static extern bool FileSystemAssets_setRuntimeAlias_2(in UGUID runtime_guid, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalTypeRef=typeof(Wrapper.UTF8Marshaler))]string new_alias);
		[DllImport("DravorixWrapper_double_x64d",CallingConvention = CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.U1)]internal static extern bool FileSystemAssets_setRuntimeAlias_3([MarshalAs(UnmanagedType.CustomMarshaler,MarshalTypeRef=typeof(Wrapper.UTF8Marshaler))]string runtime_path, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalTypeRef=typeof(Wrapper.UTF8Marshaler))]string new_alias);
		/// <summary>
		/// The returned string is converted by the UTF8 custom marshaler. The runtime hands the
		/// marshaler the native pointer and returns its managed result, and it also calls the
		/// marshaler's cleanup for that pointer. Changing the marshaler therefore changes how these
		/// returned buffers are handled.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d",CallingConvention = CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.CustomMarshaler,MarshalTypeRef=typeof(Wrapper.UTF8Marshaler))]internal static extern string FileSystemAssets_getRuntimeAlias(in UGUID asset_guid, int index);
		[DllImport("DravorixWrapper_double_x64d",CallingConvention = CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.CustomMarshaler,MarshalTypeRef=typeof(Wrapper.UTF8Marshaler))]internal static extern string FileSystemAssets_getRuntimeAlias_1([MarshalAs(UnmanagedType.CustomMarshaler,MarshalTypeRef=typeof(Wrapper.UTF8Marshaler))]string asset_path, int index);
		[DllImport("DravorixWrapper_double_x64d",CallingConvention = CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.CustomMarshaler,MarshalTypeRef=typeof(Wrapper.UTF8Marshaler))]internal static extern string FileSystemAssets_getRuntimeAlias_2(in UGUID runtime_guid);
		[DllImport("DravorixWrapper_double_x64d",CallingConvention = CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.CustomMarshaler,MarshalTypeRef=typeof(Wrapper.UTF8Marshaler))]internal static extern string FileSystemAssets_getRuntimeAlias_3([MarshalAs(UnmanagedType.CustomMarshaler,MarshalTypeRef=typeof(Wrapper.UTF8Marshaler))]string runtime_path);
		/// <summary>
		/// primary is passed as a C int rather than a marshaled bool, so any int value the caller
		/// gives reaches native code unchanged. The same is true for the primary argument of every
		/// addRuntime variant.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d",CallingConvention = CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.U1)]internal static extern bool FileSystemAssets_setRuntimePrimary(in UGUID asset_guid, int index, int primary);
		[DllImport("DravorixWrapper_double_x64d",CallingConvention = CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.U1)]internal static extern bool FileSystemAssets_setRuntimePrimary_1([MarshalAs(UnmanagedType.CustomMarshaler,MarshalTypeRef=typeof(Wrapper.UTF8Marshaler))]string asset_path, int index, int primary);
		[DllImport("DravorixWrapper_double_x64d",CallingConvention = CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.U1)]internal static extern bool FileSystemAssets_setRuntimePrimary_2(in UGUID runtime_guid, int primary);
		[DllImport("DravorixWrapper_double_x64d",CallingConvention = CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.U1)]internal static extern bool FileSystemAssets_setRuntimePrimary_3([MarshalAs(UnmanagedType.CustomMarshaler,MarshalTypeRef=typeof(Wrapper.UTF8Marshaler))]string runtime_path, int primary);
		/// <summary>
		/// Runtime parameters are keyed by a string name, and both name and value go through the
		/// UTF8 marshaler. The four variants use the same addressing pattern as the alias and
		/// primary setters.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d",CallingConvention = CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.U1)]internal static extern bool FileSystemAssets_setRuntimeParameter(in UGUID asset_guid, int index, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalTypeRef=typeof(Wrapper.UTF8Marshaler))]string parameter_name, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalTypeRef=typeof(Wrapper.UTF8Marshaler))]string new_parameter_value);
		[DllImport("DravorixWrapper_double_x64d",CallingConvention = CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.U1)]internal static extern bool FileSystemAssets_setRuntimeParameter_1([MarshalAs(UnmanagedType.CustomMarshaler,MarshalTypeRef=typeof(Wrapper.UTF8Marshaler))]string asset_path, int index, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalTypeRef=typeof(Wrapper.UTF8Marshaler))]string parameter_name, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalTypeRef=typeof(Wrapper.UTF8Marshaler))]string new_parameter_value);
		[DllImport("DravorixWrapper_double_x64d",CallingConvention = CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.U1)]internal static extern bool FileSystemAssets_setRuntimeParameter_2(in UGUID runtime_guid, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalTypeRef=typeof(Wrapper.UTF8Marshaler))]string parameter_name, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalTypeRef=typeof(Wrapper.UTF8Marshaler))]string new_parameter_value);
		[DllImport("DravorixWrapper_double_x64d",CallingConvention = CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.U1)]internal static extern bool FileSystemAssets_setRuntimeParameter_3([MarshalAs(UnmanagedType.CustomMarshaler,MarshalTypeRef=typeof(Wrapper.UTF8Marshaler))]string runtime_path, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalTypeRef=typeof(Wrapper.UTF8Marshaler))]string parameter_name, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalTypeRef=typeof(Wrapper.UTF8Marshaler))]string new_parameter_value);
		/// <summary>
		/// Parameter values are read back as strings by the custom marshaler. Callers get whatever
		/// text the native side returns, with no managed conversion to other types.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d",CallingConvention = CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.CustomMarshaler,MarshalTypeRef=typeof(Wrapper.UTF8Marshaler))]internal static extern string FileSystemAssets_getRuntimeParameter(in UGUID asset_guid, int index, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalTypeRef=typeof(Wrapper.UTF8Marshaler))]string parameter_name);
		[DllImport("DravorixWrapper_double_x64d",CallingConvention = CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.CustomMarshaler,MarshalTypeRef=typeof(Wrapper.UTF8Marshaler))]internal static extern string FileSystemAssets_getRuntimeParameter_1([MarshalAs(UnmanagedType.CustomMarshaler,MarshalTypeRef=typeof(Wrapper.UTF8Marshaler))]string asset_path, int index, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalTypeRef=typeof(Wrapper.UTF8Marshaler))]string parameter_name);
		[DllImport("DravorixWrapper_double_x64d",CallingConvention = CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.CustomMarshaler,MarshalTypeRef=typeof(Wrapper.UTF8Marshaler))]internal static extern string FileSystemAssets_getRuntimeParameter_2(in UGUID runtime_guid, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalTypeRef=typeof(Wrapper.UTF8Marshaler))]string parameter_name);
		[DllImport("DravorixWrapper_double_x64d",CallingConvention = CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.CustomMarshaler,MarshalTypeRef=typeof(Wrapper.UTF8Marshaler))]internal static extern string FileSystemAssets_getRuntimeParameter_3([MarshalAs(UnmanagedType.CustomMarshaler,MarshalTypeRef=typeof(Wrapper.UTF8Marshaler))]string runtime_path, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalTypeRef=typeof(Wrapper.UTF8Marshaler))]string parameter_name);
		/// <summary>
		/// The existence check is separate from the getter, so callers can tell whether a parameter
		/// is present without relying on what the getter returns for a missing name.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d",CallingConvention = CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.U1)]internal static extern bool FileSystemAssets_hasRuntimeParameter(in UGUID asset_guid, int index, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalTypeRef=typeof(Wrapper.UTF8Marshaler))]string parameter_name);
		[DllImport("DravorixWrapper_double_x64d",CallingConvention = CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.U1)]internal static extern bool FileSystemAssets_hasRuntimeParameter_1([MarshalAs(UnmanagedType.CustomMarshaler,MarshalTypeRef=typeof(Wrapper.UTF8Marshaler))]string asset_path, int index, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalTypeRef=typeof(Wrapper.UTF8Marshaler))]string parameter_name);
		[DllImport("DravorixWrapper_double_x64d",CallingConvention = CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.U1)]internal static extern bool FileSystemAssets_hasRuntimeParameter_2(in UGUID runtime_guid, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalTypeRef=typeof(Wrapper.UTF8Marshaler))]string parameter_name);
		[DllImport("DravorixWrapper_double_x64d",CallingConvention = CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.U1)]internal static extern bool FileSystemAssets_hasRuntimeParameter_3([MarshalAs(UnmanagedType.CustomMarshaler,MarshalTypeRef=typeof(Wrapper.UTF8Marshaler))]string runtime_path, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalTypeRef=typeof(Wrapper.UTF8Marshaler))]string parameter_name);
		/// <summary>
		/// Removal of a single parameter mirrors the has/get/set layout exactly, including the
		/// asset-plus-index and runtime-addressed forms.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d",CallingConvention = CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.U1)]internal static extern bool FileSystemAssets_removeRuntimeParameter(in UGUID asset_guid, int index, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalTypeRef=typeof(Wrapper.UTF8Marshaler))]string parameter_name);
		[DllImport("DravorixWrapper_double_x64d",CallingConvention = CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.U1)]internal static extern bool FileSystemAssets_removeRuntimeParameter_1([MarshalAs(UnmanagedType.CustomMarshaler,MarshalTypeRef=typeof(Wrapper.UTF8Marshaler))]string asset_path, int index, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalTypeRef=typeof(Wrapper.UTF8Marshaler))]string parameter_name);
		[DllImport("DravorixWrapper_double_x64d",CallingConvention = CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.U1)]internal static extern bool FileSystemAssets_removeRuntimeParameter_2(in UGUID runtime_guid, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalTypeRef=typeof(Wrapper.UTF8Marshaler))]string parameter_name);
		[DllImport("DravorixWrapper_double_x64d",CallingConvention = CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.U1)]internal static extern bool FileSystemAssets_removeRuntimeParameter_3([MarshalAs(UnmanagedType.CustomMarshaler,MarshalTypeRef=typeof(Wrapper.UTF8Marshaler))]string runtime_path, [MarshalAs(UnmanagedType.CustomMarshaler,MarshalTypeRef=typeof(Wrapper.UTF8Marshaler))]string parameter_name);
		/// <summary>
		/// The classification exports do not follow the path/GUID pairing uniformly: the meta check
		/// exists only for a UGUID. The runtime check has a UGUID form and a string form, and there
		/// is a separate isRuntimePath export that also takes a string.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d",CallingConvention = CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.U1)]internal static extern bool FileSystemAssets_isMeta(in UGUID any_guid);
		[DllImport("DravorixWrapper_double_x64d",CallingConvention = CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.U1)]internal static extern bool FileSystemAssets_isRuntime(in UGUID any_guid);
		[DllImport("DravorixWrapper_double_x64d",CallingConvention = CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.U1)]internal static extern bool FileSystemAssets_isRuntime_1([MarshalAs(UnmanagedType.CustomMarshaler,MarshalTypeRef=typeof(Wrapper.UTF8Marshaler))]string path);
		[DllImport("DravorixWrapper_double_x64d",CallingConvention = CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.U1)]internal static extern bool FileSystemAssets_isRuntimePath([MarshalAs(UnmanagedType.CustomMarshaler,MarshalTypeRef=typeof(Wrapper.UTF8Marshaler))]string path);
		[DllImport("DravorixWrapper_double_x64d",CallingConvention = CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.U1)]internal static extern bool FileSystemAssets_isAsset(in UGUID any_guid);
		[DllImport("DravorixWrapper_double_x64d",CallingConvention = CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.U1)]internal static extern bool FileSystemAssets_isAsset_1([MarshalAs(UnmanagedType.CustomMarshaler,MarshalTypeRef=typeof(Wrapper.UTF8Marshaler))]string path);
		[DllImport("DravorixWrapper_double_x64d",CallingConvention = CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.U1)]internal static extern bool FileSystemAssets_isPrimary(in UGUID any_guid);
		[DllImport("DravorixWrapper_double_x64d",CallingConvention = CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.U1)]internal static extern bool FileSystemAssets_isPrimary_1([MarshalAs(UnmanagedType.CustomMarshaler,MarshalTypeRef=typeof(Wrapper.UTF8Marshaler))]string path);
		/// <summary>
		/// The GUID lookups take either any UGUID or a path and deliver the answer through ret.
		/// getAssetGUID and getPrimaryGUID each have both forms.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d",CallingConvention = CallingConvention.Cdecl)]internal static extern void FileSystemAssets_getAssetGUID(in UGUID any_guid,out UGUID ret);
		[DllImport("DravorixWrapper_double_x64d",CallingConvention = CallingConvention.Cdecl)]internal static extern void FileSystemAssets_getAssetGUID_1([MarshalAs(UnmanagedType.CustomMarshaler,MarshalTypeRef=typeof(Wrapper.UTF8Marshaler))]string path,out UGUID ret);
		[DllImport("DravorixWrapper_double_x64d",CallingConvention = CallingConvention.Cdecl)]internal static extern void FileSystemAssets_getPrimaryGUID(in UGUID any_guid,out UGUID ret);
		[DllImport("DravorixWrapper_double_x64d",CallingConvention = CallingConvention.Cdecl)]internal static extern void FileSystemAssets_getPrimaryGUID_1([MarshalAs(UnmanagedType.CustomMarshaler,MarshalTypeRef=typeof(Wrapper.UTF8Marshaler))]string path,out UGUID ret);
		/// <summary>
		/// resolveRuntimeAlias is the only resolve export that takes a string. The three after it
		/// accept only a UGUID, and each writes its result to ret.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d",CallingConvention = CallingConvention.Cdecl)]internal static extern void FileSystemAssets_resolveRuntimeAlias([MarshalAs(UnmanagedType.CustomMarshaler,MarshalTypeRef=typeof(Wrapper.UTF8Marshaler))]string path,out UGUID ret);
		[DllImport("DravorixWrapper_double_x64d",CallingConvention = CallingConvention.Cdecl)]internal static extern void FileSystemAssets_resolve(in UGUID any_guid,out UGUID ret);
		[DllImport("DravorixWrapper_double_x64d",CallingConvention = CallingConvention.Cdecl)]internal static extern void FileSystemAssets_resolvePrimary(in UGUID any_guid,out UGUID ret);
		[DllImport("DravorixWrapper_double_x64d",CallingConvention = CallingConvention.Cdecl)]internal static extern void FileSystemAssets_resolveAsset(in UGUID any_guid,out UGUID ret);


		/////////////////////////////////////////////////////////////////////////////////////////////////////////////

		public static UGUID AddRuntime(in UGUID asset_guid, string alias, int primary = 0) { UGUID __ret; FileSystemAssets_addRuntime(asset_guid, alias, primary, out __ret); return __ret; }

		/// <summary>
		/// The string path replaces the asset UGUID; the alias is marshaled the same way. primary
		/// defaults to 0 when omitted. Because this returns a UGUID while the overloads on the next
		/// lines return bool, swapping one call for another changes the type the caller receives.
		/// </summary>
		public static UGUID AddRuntime(string asset_path, string alias, int primary = 0) { UGUID __ret; FileSystemAssets_addRuntime_1(asset_path, alias, primary, out __ret); return __ret; }

		/// <summary>
		/// Overload resolution chooses by the third argument's type. AddRuntime(guid, "a",
		/// otherGuid) binds here and returns bool, while AddRuntime(guid, "a", 1) binds to the
		/// two-string-argument form above it and returns the new UGUID. With only two arguments,
		/// only the form returning UGUID fits.
		/// </summary>
		public static bool AddRuntime(in UGUID asset_guid, string alias, in UGUID runtime_guid, int primary = 0) { bool __ret = FileSystemAssets_addRuntime_2(asset_guid, alias, runtime_guid, primary); return __ret; }

		/// <summary>
		/// Same as the overload above, with the asset named by path. The bool is the native byte
		/// result passed through, with no extra managed check.
		/// </summary>
		public static bool AddRuntime(string asset_path, string alias, in UGUID runtime_guid, int primary = 0) { bool __ret = FileSystemAssets_addRuntime_3(asset_path, alias, runtime_guid, primary); return __ret; }

		/// <summary>
		/// The caller supplies new_runtime_guid, so the result is only a bool. The index goes
		/// straight to native code with no range check on this side.
		/// </summary>
		public static bool CopyRuntime(in UGUID asset_guid, int index, in UGUID new_asset_guid, in UGUID new_runtime_guid) { bool __ret = FileSystemAssets_copyRuntime(asset_guid, index, new_asset_guid, new_runtime_guid); return __ret; }

		/// <summary>
		/// Identical to the overload above except that the source asset is named by a path string,
		/// which binds copyRuntime_1.
		/// </summary>
		public static bool CopyRuntime(string asset_path, int index, in UGUID new_asset_guid, in UGUID new_runtime_guid) { bool __ret = FileSystemAssets_copyRuntime_1(asset_path, index, new_asset_guid, new_runtime_guid); return __ret; }

		/// <summary>
		/// The target asset is given as a path while the source is a UGUID. This is still
		/// distinguishable from the runtime-addressed forms below by the int index in the second
		/// position.
		/// </summary>
		public static bool CopyRuntime(in UGUID asset_guid, int index, string new_asset_path, in UGUID new_runtime_guid) { bool __ret = FileSystemAssets_copyRuntime_2(asset_guid, index, new_asset_path, new_runtime_guid); return __ret; }

		/// <summary>
		/// Both source and target assets are named by path strings; the only UGUID argument is the
		/// new runtime GUID.
		/// </summary>
		public static bool CopyRuntime(string asset_path, int index, string new_asset_path, in UGUID new_runtime_guid) { bool __ret = FileSystemAssets_copyRuntime_3(asset_path, index, new_asset_path, new_runtime_guid); return __ret; }

		/// <summary>
		/// Omitting new_runtime_guid switches to the variants whose result is the UGUID written by
		/// native code. For example, CopyRuntime(assetGuid, 2, targetGuid) has an int second
		/// argument, so it resolves here and calls copyRuntime_4.
		/// </summary>
		public static UGUID CopyRuntime(in UGUID asset_guid, int index, in UGUID new_asset_guid) { UGUID __ret; FileSystemAssets_copyRuntime_4(asset_guid, index, new_asset_guid, out __ret); return __ret; }

		/// <summary>
		/// Traced example: CopyRuntime("a", 2, targetGuid) matches string, int, UGUID and calls
		/// copyRuntime_5.
		/// </summary>
		public static UGUID CopyRuntime(string asset_path, int index, in UGUID new_asset_guid) { UGUID __ret; FileSystemAssets_copyRuntime_5(asset_path, index, new_asset_guid, out __ret); return __ret; }

		/// <summary>
		/// Traced example: CopyRuntime(assetGuid, 2, "b") matches UGUID, int, string and calls
		/// copyRuntime_6.
		/// </summary>
		public static UGUID CopyRuntime(in UGUID asset_guid, int index, string new_asset_path) { UGUID __ret; FileSystemAssets_copyRuntime_6(asset_guid, index, new_asset_path, out __ret); return __ret; }

		/// <summary>
		/// Traced example: CopyRuntime("a", 2, "b") matches string, int, string and calls
		/// copyRuntime_7. Passing a non-int in the second position would instead select one of the
		/// runtime-addressed overloads further down.
		/// </summary>
		public static UGUID CopyRuntime(string asset_path, int index, string new_asset_path) { UGUID __ret; FileSystemAssets_copyRuntime_7(asset_path, index, new_asset_path, out __ret); return __ret; }

		/// <summary>
		/// With three UGUID arguments there is no index, so this resolves instead of the
		/// asset-plus-index form returning UGUID. The source runtime is named directly, and the
		/// bool comes back from copyRuntime_8.
		/// </summary>
		public static bool CopyRuntime(in UGUID runtime_guid, in UGUID new_asset_guid, in UGUID new_runtime_guid) { bool __ret = FileSystemAssets_copyRuntime_8(runtime_guid, new_asset_guid, new_runtime_guid); return __ret; }

		/// <summary>
		/// The source runtime is given as a path string. With a UGUID in the second position, no
		/// index-taking overload matches, so this binds copyRuntime_9.
		/// </summary>
		public static bool CopyRuntime(string runtime_path, in UGUID new_asset_guid, in UGUID new_runtime_guid) { bool __ret = FileSystemAssets_copyRuntime_9(runtime_path, new_asset_guid, new_runtime_guid); return __ret; }

		/// <summary>
		/// The target asset is a path while the source runtime is a UGUID. This binds
		/// copyRuntime_10 and returns its one-byte bool.
		/// </summary>
		public static bool CopyRuntime(in UGUID runtime_guid, string new_asset_path, in UGUID new_runtime_guid) { bool __ret = FileSystemAssets_copyRuntime_10(runtime_guid, new_asset_path, new_runtime_guid); return __ret; }

		/// <summary>
		/// Both the runtime source and the target asset are strings. Only the final
		/// new_runtime_guid is a UGUID.
		/// </summary>
		public static bool CopyRuntime(string runtime_path, string new_asset_path, in UGUID new_runtime_guid) { bool __ret = FileSystemAssets_copyRuntime_11(runtime_path, new_asset_path, new_runtime_guid); return __ret; }

		/// <summary>
		/// Two UGUID arguments select this form, which returns the UGUID written by copyRuntime_12
		/// rather than taking one from the caller.
		/// </summary>
		public static UGUID CopyRuntime(in UGUID runtime_guid, in UGUID new_asset_guid) { UGUID __ret; FileSystemAssets_copyRuntime_12(runtime_guid, new_asset_guid, out __ret); return __ret; }

		/// <summary>
		/// The runtime source is a path and the target asset a UGUID. The result is whatever
		/// copyRuntime_13 writes into __ret.
		/// </summary>
		public static UGUID CopyRuntime(string runtime_path, in UGUID new_asset_guid) { UGUID __ret; FileSystemAssets_copyRuntime_13(runtime_path, new_asset_guid, out __ret); return __ret; }

		/// <summary>
		/// The runtime source is a UGUID and the target asset a path, which binds copyRuntime_14.
		/// </summary>
		public static UGUID CopyRuntime(in UGUID runtime_guid, string new_asset_path) { UGUID __ret; FileSystemAssets_copyRuntime_14(runtime_guid, new_asset_path, out __ret); return __ret; }

		/// <summary>
		/// With two strings, this resolves to copyRuntime_15. No other CopyRuntime overload takes
		/// exactly two string arguments, so there is no ambiguity.
		/// </summary>
		public static UGUID CopyRuntime(string runtime_path, string new_asset_path) { UGUID __ret; FileSystemAssets_copyRuntime_15(runtime_path, new_asset_path, out __ret); return __ret; }

		/// <summary>
		/// The index is forwarded unchecked; only the native return value tells the caller whether
		/// anything was removed.
		/// </summary>
		public static bool RemoveRuntime(in UGUID asset_guid, int index) { bool __ret = FileSystemAssets_removeRuntime(asset_guid, index); return __ret; }

		/// <summary>
		/// Same as the overload above, with the asset named by path. Dropping the index argument
		/// instead selects the single-string overload that names a runtime path.
		/// </summary>
		public static bool RemoveRuntime(string asset_path, int index) { bool __ret = FileSystemAssets_removeRuntime_1(asset_path, index); return __ret; }

		/// <summary>
		/// This one-argument UGUID form removes by runtime identity and needs no index.
		/// </summary>
		public static bool RemoveRuntime(in UGUID runtime_guid) { bool __ret = FileSystemAssets_removeRuntime_2(runtime_guid); return __ret; }

		/// <summary>
		/// A single string binds here as a runtime path, even though the two-argument string
		/// overload above treats its string as an asset path.
		/// </summary>
		public static bool RemoveRuntime(string runtime_path) { bool __ret = FileSystemAssets_removeRuntime_3(runtime_path); return __ret; }

		/// <summary>
		/// There is no count or per-runtime result; the caller learns only the bool the native side
		/// returns.
		/// </summary>
		public static bool ClearRuntimes(in UGUID asset_guid) { bool __ret = FileSystemAssets_clearRuntimes(asset_guid); return __ret; }

		public static bool ClearRuntimes(string asset_path) { bool __ret = FileSystemAssets_clearRuntimes_1(asset_path); return __ret; }

		/// <summary>
		/// The int comes straight from native code. No managed check prevents a caller from passing
		/// it back as an index to the other methods.
		/// </summary>
		public static int GetNumRuntimes(in UGUID asset_path) { int __ret = FileSystemAssets_getNumRuntimes(asset_path); return __ret; }

		/// <summary>
		/// Path form of the count; the result is returned as the native int with no conversion.
		/// </summary>
		public static int GetNumRuntimes(string asset_path) { int __ret = FileSystemAssets_getNumRuntimes_1(asset_path); return __ret; }

		/// <summary>
		/// The asset-plus-index form; new_runtime_guid is passed as an in UGUID.
		/// </summary>
		public static bool SetRuntimeGUID(in UGUID asset_guid, int index, in UGUID new_runtime_guid) { bool __ret = FileSystemAssets_setRuntimeGUID(asset_guid, index, new_runtime_guid); return __ret; }

		public static bool SetRuntimeGUID(string asset_path, int index, in UGUID new_runtime_guid) { bool __ret = FileSystemAssets_setRuntimeGUID_1(asset_path, index, new_runtime_guid); return __ret; }

		/// <summary>
		/// This addresses the runtime by its current UGUID and replaces it with new_runtime_guid.
		/// Resolution against the asset-plus-index form depends on the second argument being a
		/// UGUID rather than an int.
		/// </summary>
		public static bool SetRuntimeGUID(in UGUID runtime_guid, in UGUID new_runtime_guid) { bool __ret = FileSystemAssets_setRuntimeGUID_2(runtime_guid, new_runtime_guid); return __ret; }

		/// <summary>
		/// A runtime path selects which runtime gets the new GUID, binding setRuntimeGUID_3.
		/// </summary>
		public static bool SetRuntimeGUID(string runtime_path, in UGUID new_runtime_guid) { bool __ret = FileSystemAssets_setRuntimeGUID_3(runtime_path, new_runtime_guid); return __ret; }

		/// <summary>
		/// Reads the runtime GUID at the given index; the value is what getRuntimeGUID wrote into
		/// __ret.
		/// </summary>
		public static UGUID GetRuntimeGUID(in UGUID asset_guid, int index) { UGUID __ret; FileSystemAssets_getRuntimeGUID(asset_guid, index, out __ret); return __ret; }

		/// <summary>
		/// Path form of the indexed lookup, binding getRuntimeGUID_1.
		/// </summary>
		public static UGUID GetRuntimeGUID(string asset_path, int index) { UGUID __ret; FileSystemAssets_getRuntimeGUID_1(asset_path, index, out __ret); return __ret; }

		/// <summary>
		/// The new alias is marshaled as UTF-8, and the bool is the native result passed through.
		/// </summary>
		public static bool SetRuntimeAlias(in UGUID asset_guid, int index, string new_alias) { bool __ret = FileSystemAssets_setRuntimeAlias(asset_guid, index, new_alias); return __ret; }

		public static bool SetRuntimeAlias(string asset_path, int index, string new_alias) { bool __ret = FileSystemAssets_setRuntimeAlias_1(asset_path, index, new_alias); return __ret; }

		/// <summary>
		/// Runtime-addressed alias setter. SetRuntimeAlias(guid, "x") binds here, while
		/// SetRuntimeAlias(guid, 0, "x") binds the indexed form above.
		/// </summary>
		public static bool SetRuntimeAlias(in UGUID runtime_guid, string new_alias) { bool __ret = FileSystemAssets_setRuntimeAlias_2(runtime_guid, new_alias); return __ret; }

		/// <summary>
		/// Two strings bind this runtime-path form; the first string names the runtime, not the
		/// asset.
		/// </summary>
		public static bool SetRuntimeAlias(string runtime_path, string new_alias) { bool __ret = FileSystemAssets_setRuntimeAlias_3(runtime_path, new_alias); return __ret; }

		/// <summary>
		/// The string is produced by the custom marshaler from the native return value, and no
		/// managed post-processing is applied.
		/// </summary>
		public static string GetRuntimeAlias(in UGUID asset_guid, int index) { string __ret = FileSystemAssets_getRuntimeAlias(asset_guid, index); return __ret; }

		public static string GetRuntimeAlias(string asset_path, int index) { string __ret = FileSystemAssets_getRuntimeAlias_1(asset_path, index); return __ret; }

		/// <summary>
		/// A single UGUID selects the runtime-addressed alias getter.
		/// </summary>
		public static string GetRuntimeAlias(in UGUID runtime_guid) { string __ret = FileSystemAssets_getRuntimeAlias_2(runtime_guid); return __ret; }

		/// <summary>
		/// A single string is read as a runtime path here.
		/// </summary>
		public static string GetRuntimeAlias(string runtime_path) { string __ret = FileSystemAssets_getRuntimeAlias_3(runtime_path); return __ret; }

		/// <summary>
		/// primary is forwarded as a raw int, so values other than 0 and 1 are not filtered on this
		/// side.
		/// </summary>
		public static bool SetRuntimePrimary(in UGUID asset_guid, int index, int primary) { bool __ret = FileSystemAssets_setRuntimePrimary(asset_guid, index, primary); return __ret; }

		public static bool SetRuntimePrimary(string asset_path, int index, int primary) { bool __ret = FileSystemAssets_setRuntimePrimary_1(asset_path, index, primary); return __ret; }

		/// <summary>
		/// Runtime-addressed form; SetRuntimePrimary(guid, 1) binds here, while three arguments
		/// bind the indexed form above.
		/// </summary>
		public static bool SetRuntimePrimary(in UGUID runtime_guid, int primary) { bool __ret = FileSystemAssets_setRuntimePrimary_2(runtime_guid, primary); return __ret; }

		/// <summary>
		/// Path-addressed form with the same raw int forwarding of primary.
		/// </summary>
		public static bool SetRuntimePrimary(string runtime_path, int primary) { bool __ret = FileSystemAssets_setRuntimePrimary_3(runtime_path, primary); return __ret; }

		/// <summary>
		/// Both parameter_name and new_parameter_value are strings passed through the UTF-8
		/// marshaler.
		/// </summary>
		public static bool SetRuntimeParameter(in UGUID asset_guid, int index, string parameter_name, string new_parameter_value) { bool __ret = FileSystemAssets_setRuntimeParameter(asset_guid, index, parameter_name, new_parameter_value); return __ret; }

		public static bool SetRuntimeParameter(string asset_path, int index, string parameter_name, string new_parameter_value) { bool __ret = FileSystemAssets_setRuntimeParameter_1(asset_path, index, parameter_name, new_parameter_value); return __ret; }

		/// <summary>
		/// Three arguments with a leading UGUID and no int select this runtime-addressed setter.
		/// </summary>
		public static bool SetRuntimeParameter(in UGUID runtime_guid, string parameter_name, string new_parameter_value) { bool __ret = FileSystemAssets_setRuntimeParameter_2(runtime_guid, parameter_name, new_parameter_value); return __ret; }

		/// <summary>
		/// With three strings, the first is taken as the runtime path, then the parameter name and
		/// value.
		/// </summary>
		public static bool SetRuntimeParameter(string runtime_path, string parameter_name, string new_parameter_value) { bool __ret = FileSystemAssets_setRuntimeParameter_3(runtime_path, parameter_name, new_parameter_value); return __ret; }

		/// <summary>
		/// Returns the native string for the named parameter; pairing it with HasRuntimeParameter
		/// distinguishes a missing name from a stored value.
		/// </summary>
		public static string GetRuntimeParameter(in UGUID asset_guid, int index, string parameter_name) { string __ret = FileSystemAssets_getRuntimeParameter(asset_guid, index, parameter_name); return __ret; }

		public static string GetRuntimeParameter(string asset_path, int index, string parameter_name) { string __ret = FileSystemAssets_getRuntimeParameter_1(asset_path, index, parameter_name); return __ret; }

		/// <summary>
		/// The runtime-addressed getter takes only the runtime and the parameter name.
		/// </summary>
		public static string GetRuntimeParameter(in UGUID runtime_guid, string parameter_name) { string __ret = FileSystemAssets_getRuntimeParameter_2(runtime_guid, parameter_name); return __ret; }

		/// <summary>
		/// Two strings are read as the runtime path and the parameter name, in that order.
		/// </summary>
		public static string GetRuntimeParameter(string runtime_path, string parameter_name) { string __ret = FileSystemAssets_getRuntimeParameter_3(runtime_path, parameter_name); return __ret; }

		/// <summary>
		/// The existence check uses the same addressing as the getter, so callers can test before
		/// reading.
		/// </summary>
		public static bool HasRuntimeParameter(in UGUID asset_guid, int index, string parameter_name) { bool __ret = FileSystemAssets_hasRuntimeParameter(asset_guid, index, parameter_name); return __ret; }

		public static bool HasRuntimeParameter(string asset_path, int index, string parameter_name) { bool __ret = FileSystemAssets_hasRuntimeParameter_1(asset_path, index, parameter_name); return __ret; }

		/// <summary>
		/// The runtime-addressed existence check, binding hasRuntimeParameter_2.
		/// </summary>
		public static bool HasRuntimeParameter(in UGUID runtime_guid, string parameter_name) { bool __ret = FileSystemAssets_hasRuntimeParameter_2(runtime_guid, parameter_name); return __ret; }

		/// <summary>
		/// Path and name are both strings; argument order matters because both have the same type.
		/// </summary>
		public static bool HasRuntimeParameter(string runtime_path, string parameter_name) { bool __ret = FileSystemAssets_hasRuntimeParameter_3(runtime_path, parameter_name); return __ret; }

		/// <summary>
		/// Removes one named parameter; the bool is forwarded from the native call.
		/// </summary>
		public static bool RemoveRuntimeParameter(in UGUID asset_guid, int index, string parameter_name) { bool __ret = FileSystemAssets_removeRuntimeParameter(asset_guid, index, parameter_name); return __ret; }

		public static bool RemoveRuntimeParameter(string asset_path, int index, string parameter_name) { bool __ret = FileSystemAssets_removeRuntimeParameter_1(asset_path, index, parameter_name); return __ret; }

		/// <summary>
		/// The runtime-addressed removal, binding removeRuntimeParameter_2.
		/// </summary>
		public static bool RemoveRuntimeParameter(in UGUID runtime_guid, string parameter_name) { bool __ret = FileSystemAssets_removeRuntimeParameter_2(runtime_guid, parameter_name); return __ret; }

		/// <summary>
		/// Both arguments are strings, so swapping them still compiles but names the wrong runtime
		/// and parameter.
		/// </summary>
		public static bool RemoveRuntimeParameter(string runtime_path, string parameter_name) { bool __ret = FileSystemAssets_removeRuntimeParameter_3(runtime_path, parameter_name); return __ret; }

		/// <summary>
		/// Only a UGUID form exists for this check; there is no path overload.
		/// </summary>
		public static bool IsMeta(in UGUID any_guid) { bool __ret = FileSystemAssets_isMeta(any_guid); return __ret; }

		/// <summary>
		/// The UGUID form of the runtime check.
		/// </summary>
		public static bool IsRuntime(in UGUID any_guid) { bool __ret = FileSystemAssets_isRuntime(any_guid); return __ret; }

		/// <summary>
		/// IsRuntime(string) and IsRuntimePath(string) take the same argument type but call
		/// different native exports, so they are not interchangeable.
		/// </summary>
		public static bool IsRuntime(string path) { bool __ret = FileSystemAssets_isRuntime_1(path); return __ret; }

		public static bool IsRuntimePath(string path) { bool __ret = FileSystemAssets_isRuntimePath(path); return __ret; }

		/// <summary>
		/// Asset classification by UGUID, binding isAsset.
		/// </summary>
		public static bool IsAsset(in UGUID any_guid) { bool __ret = FileSystemAssets_isAsset(any_guid); return __ret; }

		/// <summary>
		/// Asset classification by path, binding isAsset_1.
		/// </summary>
		public static bool IsAsset(string path) { bool __ret = FileSystemAssets_isAsset_1(path); return __ret; }

		/// <summary>
		/// Primary check by UGUID; the answer is the native one-byte bool.
		/// </summary>
		public static bool IsPrimary(in UGUID any_guid) { bool __ret = FileSystemAssets_isPrimary(any_guid); return __ret; }

		/// <summary>
		/// Primary check by path, binding isPrimary_1.
		/// </summary>
		public static bool IsPrimary(string path) { bool __ret = FileSystemAssets_isPrimary_1(path); return __ret; }

		/// <summary>
		/// Accepts any UGUID and returns the asset GUID that getAssetGUID writes into __ret.
		/// </summary>
		public static UGUID GetAssetGUID(in UGUID any_guid) { UGUID __ret; FileSystemAssets_getAssetGUID(any_guid, out __ret); return __ret; }

		/// <summary>
		/// Path form of the asset lookup, binding getAssetGUID_1.
		/// </summary>
		public static UGUID GetAssetGUID(string path) { UGUID __ret; FileSystemAssets_getAssetGUID_1(path, out __ret); return __ret; }

		/// <summary>
		/// Returns the GUID that getPrimaryGUID writes for the given UGUID.
		/// </summary>
		public static UGUID GetPrimaryGUID(in UGUID any_guid) { UGUID __ret; FileSystemAssets_getPrimaryGUID(any_guid, out __ret); return __ret; }

		/// <summary>
		/// Path form of the primary lookup, binding getPrimaryGUID_1.
		/// </summary>
		public static UGUID GetPrimaryGUID(string path) { UGUID __ret; FileSystemAssets_getPrimaryGUID_1(path, out __ret); return __ret; }

		/// <summary>
		/// This is the only resolve wrapper that takes a string; the three below accept only a
		/// UGUID.
		/// </summary>
		public static UGUID ResolveRuntimeAlias(string path) { UGUID __ret; FileSystemAssets_resolveRuntimeAlias(path, out __ret); return __ret; }

		/// <summary>
		/// Returns whatever resolve writes for the given UGUID, with no managed fallback or check.
		/// </summary>
		public static UGUID Resolve(in UGUID any_guid) { UGUID __ret; FileSystemAssets_resolve(any_guid, out __ret); return __ret; }

		/// <summary>
		/// Same pattern as Resolve, but bound to the resolvePrimary export.
		/// </summary>
		public static UGUID ResolvePrimary(in UGUID any_guid) { UGUID __ret; FileSystemAssets_resolvePrimary(any_guid, out __ret); return __ret; }

		/// <summary>
		/// Same pattern again, bound to resolveAsset; the result is the UGUID written into __ret.
		/// </summary>
		public static UGUID ResolveAsset(in UGUID any_guid) { UGUID __ret; FileSystemAssets_resolveAsset(any_guid, out __ret); return __ret; }
	}
}
