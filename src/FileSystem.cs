/*
 * Exposes a native file system library to managed code as static methods on one class. Most public
 * methods forward straight to a Cdecl entry point in the native wrapper library. The array getters
 * instead copy a native array into a collection the caller supplies. Paths cross the boundary as
 * UTF-8 through the Wrapper's custom marshaler, GUIDs travel as UGUID structs passed by reference,
 * and results come back as one-byte booleans, longs, strings or pointers. Each array getter clears
 * the caller's collection, receives a native pointer and count, copies every element into managed
 * values, then passes the native block to a DeleteUtils free routine in a finally block. Callback
 * registration keeps the managed delegate reachable through a GCHandle whose pointer goes to
 * native code with the function pointer, and returns the native id that RemoveCallback later
 * takes.
 */
namespace Dravorix
{
	/// <summary>
	/// The class declares no fields, and every member shown is static or a nested type. Whatever
	/// mounts, packages, virtual files, GUIDs, modifiers and callbacks these calls change is
	/// therefore held on the native side and shared by every caller in the process.
	/// </summary>
	public class FileSystem 
	{
		/// <summary>
		/// Every extern below loads from the same native library with the Cdecl convention.
		/// Parameter order, types and marshaling attributes must match the native exports exactly.
		/// A mismatch compiles cleanly and only shows up at run time, as
		/// EntryPointNotFoundException or a corrupted call. HandleRef keeps the managed package
		/// wrapper reachable until the native call returns.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		extern internal static void FileSystem_preloadExternPackage(System.Runtime.InteropServices.HandleRef package);
		
		/// <summary>
		/// This path parameter, like the one in FileSystem_addExternPackage_2, has no MarshalAs
		/// attribute, so it uses the runtime's default string marshaling rather than the UTF-8
		/// custom marshaler that the other path parameters use.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		extern internal static void FileSystem_preloadExternPackage_2(string path, System.Runtime.InteropServices.HandleRef package);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		extern internal static void FileSystem_clearPreloadedExternPackages();
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		extern internal static void FileSystem_addExternPackage(System.Runtime.InteropServices.HandleRef package);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		extern internal static void FileSystem_addExternPackage_2(string path, System.Runtime.InteropServices.HandleRef package);
		
		/// <summary>
		/// func is the function pointer native code will call, and handle is a GCHandle turned into
		/// an IntPtr. A zero return is treated by AddCallback as a failed registration and triggers
		/// freeing that handle.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		extern internal static System.IntPtr FileSystem_addCallbackFilePaths(CALLBACK_INDEX callback, System.IntPtr func, System.IntPtr handle);
		
		/// <summary>
		/// The custom marshaler is named by the type string "Dravorix.Wrapper+UTF8Marshaler", where
		/// the plus sign is the runtime's notation for a nested type. Renaming or moving that
		/// nested class breaks every parameter that uses it, and the break appears at the first
		/// call, not at compile time.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		extern internal static System.IntPtr FileSystem_getMount([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler", MarshalCookie = "")] string path);
		
		/// <summary>
		/// An in UGUID parameter is passed by reference, so native code receives the struct's
		/// address instead of its fields on the stack.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		extern internal static System.IntPtr FileSystem_getMount_1(in UGUID guid);
		
		/// <summary>
		/// The result arrives through two out parameters: a pointer to an array of native mount
		/// pointers and the number of entries. GetMounts reads the array and then passes it to
		/// delete_FileSystemMount_array.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		extern internal static void FileSystem_getMounts(out System.IntPtr container, out int container_size);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		extern internal static System.IntPtr FileSystem_getRootMount();
		
		/// <summary>
		/// access is an int forwarded unchanged, and its meaning is settled on the native side. A
		/// zero pointer result is mapped to null by CreateMount.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		extern internal static System.IntPtr FileSystem_createMount([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler", MarshalCookie = "")] string absolute_path, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler", MarshalCookie = "")] string virtual_path, int access);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		extern internal static System.IntPtr FileSystem_addMount([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler", MarshalCookie = "")] string umount_path);
		
		/// <summary>
		/// UnmanagedType.U1 reads the native result as one byte. Without it the runtime's default
		/// bool marshaling would read a four-byte BOOL, and the upper bytes would be garbage.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		extern internal static bool FileSystem_saveMountFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler", MarshalCookie = "")] string umount_path);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		extern internal static bool FileSystem_removeMount([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler", MarshalCookie = "")] string path);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		extern internal static void FileSystem_clearMounts();
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		extern internal static bool FileSystem_loadPackage([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler", MarshalCookie = "")] string path);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		extern internal static bool FileSystem_loadPackage_1([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler", MarshalCookie = "")] string path, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler", MarshalCookie = "")] string extension);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		extern internal static bool FileSystem_removePackage([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler", MarshalCookie = "")] string path);
		
		/// <summary>
		/// The result is an array of pointers to UTF-8 strings plus its count.
		/// GetSupportedPackagesExtensions needs both values, because delete_string_array takes the
		/// count as well as the pointer.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		extern internal static void FileSystem_getSupportedPackagesExtensions(out System.IntPtr extensions, out int extensions_size);
		
		/// <summary>
		/// The result uses the same pointer-array-plus-count shape as the extension list,
		/// restricted to the package at path.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		extern internal static void FileSystem_getPackageVirtualFiles([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler", MarshalCookie = "")] string path, out System.IntPtr files, out int files_size);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		extern internal static void FileSystem_getPackageVirtualFiles_1([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler", MarshalCookie = "")] string path, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler", MarshalCookie = "")] string extension, out System.IntPtr files, out int files_size);
		
		/// <summary>
		/// This entry fills an array of string pointers.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		extern internal static void FileSystem_getVirtualFiles(out System.IntPtr files, out int files_size);
		
		/// <summary>
		/// This entry has the same signature as FileSystem_getVirtualFiles, but it fills an array
		/// of UGUID structs laid out back to back. Its caller must step through it by the struct's
		/// size, not the pointer size.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		extern internal static void FileSystem_getVirtualFiles_1(out System.IntPtr files, out int files_size);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		extern internal static bool FileSystem_isVirtualFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler", MarshalCookie = "")] string path);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		extern internal static bool FileSystem_isVirtualFile_1(in UGUID guid);
		
		/// <summary>
		/// must_exist also carries U1, so it crosses as a single byte to match the native boolean
		/// width.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		extern internal static bool FileSystem_addVirtualFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler", MarshalCookie = "")] string path, in UGUID guid, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool must_exist);
		
		/// <summary>
		/// The UGUID is written into an out parameter instead of being returned. AddVirtualFile
		/// declares a local, lets native code fill it, and returns it by value.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		extern internal static void FileSystem_addVirtualFile_1([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler", MarshalCookie = "")] string path, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool must_exist, out UGUID ret);
		
		/// <summary>
		/// The four rename entries cover the combinations of naming the source by path or by GUID,
		/// with or without a new GUID to assign.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		extern internal static bool FileSystem_renameVirtualFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler", MarshalCookie = "")] string path, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler", MarshalCookie = "")] string new_path);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		extern internal static bool FileSystem_renameVirtualFile_1(in UGUID guid, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler", MarshalCookie = "")] string new_path);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		extern internal static bool FileSystem_renameVirtualFile_2([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler", MarshalCookie = "")] string path, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler", MarshalCookie = "")] string new_path, in UGUID new_guid);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		extern internal static bool FileSystem_renameVirtualFile_3(in UGUID guid, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler", MarshalCookie = "")] string new_path, in UGUID new_guid);
		
		/// <summary>
		/// Removal by path and by GUID are separate exports. The managed overloads pick between
		/// them by parameter type alone.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		extern internal static bool FileSystem_removeVirtualFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler", MarshalCookie = "")] string path);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		extern internal static bool FileSystem_removeVirtualFile_1(in UGUID guid);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		extern internal static bool FileSystem_changeVirtualFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler", MarshalCookie = "")] string path);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		extern internal static bool FileSystem_changeVirtualFile_1(in UGUID guid);
		
		/// <summary>
		/// Takes no arguments and returns nothing, so the managed side can only see its effect
		/// through later queries such as GetVirtualFiles.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		extern internal static void FileSystem_removeNonExistingVirtualFiles();
		
		/// <summary>
		/// The is/add/remove triples for blob, cache, disk and package files below all use the same
		/// shape: a path or GUID in, a one-byte bool out.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		extern internal static bool FileSystem_isBlobFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler", MarshalCookie = "")] string path);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		extern internal static bool FileSystem_isBlobFile_1(in UGUID guid);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		extern internal static bool FileSystem_addBlobFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler", MarshalCookie = "")] string path);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		extern internal static bool FileSystem_addBlobFile_1(in UGUID guid);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		extern internal static bool FileSystem_removeBlobFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler", MarshalCookie = "")] string path);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		extern internal static bool FileSystem_removeBlobFile_1(in UGUID guid);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		extern internal static bool FileSystem_isCacheFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler", MarshalCookie = "")] string path);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		extern internal static bool FileSystem_isCacheFile_1(in UGUID guid);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		extern internal static bool FileSystem_addCacheFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler", MarshalCookie = "")] string path);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		extern internal static bool FileSystem_addCacheFile_1(in UGUID guid);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		extern internal static bool FileSystem_removeCacheFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler", MarshalCookie = "")] string path);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		extern internal static bool FileSystem_removeCacheFile_1(in UGUID guid);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		extern internal static bool FileSystem_isDiskFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler", MarshalCookie = "")] string path);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		extern internal static bool FileSystem_isDiskFile_1(in UGUID guid);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		extern internal static bool FileSystem_isPackageFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler", MarshalCookie = "")] string path);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		extern internal static bool FileSystem_isPackageFile_1(in UGUID guid);
		
		/// <summary>
		/// The size comes back as a 64-bit long, so files larger than int.MaxValue bytes are
		/// representable.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		extern internal static long FileSystem_getFileSize([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler", MarshalCookie = "")] string path);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		extern internal static long FileSystem_getFileSize_1(in UGUID guid);
		
		/// <summary>
		/// The return value also goes through the UTF-8 custom marshaler, which builds the managed
		/// string from the native result.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler", MarshalCookie = "")]
		extern internal static string FileSystem_resolvePartialVirtualPath([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler", MarshalCookie = "")] string path);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler", MarshalCookie = "")]
		extern internal static string FileSystem_getVirtualPath([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler", MarshalCookie = "")] string path);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler", MarshalCookie = "")]
		extern internal static string FileSystem_getVirtualPath_1(in UGUID guid);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler", MarshalCookie = "")]
		extern internal static string FileSystem_getAbsolutePath([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler", MarshalCookie = "")] string path);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler", MarshalCookie = "")]
		extern internal static string FileSystem_getAbsolutePath_1(in UGUID guid);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler", MarshalCookie = "")]
		extern internal static string FileSystem_getPackageVirtualPath([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler", MarshalCookie = "")] string path);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler", MarshalCookie = "")]
		extern internal static string FileSystem_getPackageVirtualPath_1(in UGUID guid);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler", MarshalCookie = "")]
		extern internal static string FileSystem_getPackageAbsolutePath([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler", MarshalCookie = "")] string path);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler", MarshalCookie = "")]
		extern internal static string FileSystem_getPackageAbsolutePath_1(in UGUID guid);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler", MarshalCookie = "")]
		extern internal static string FileSystem_getExtension([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler", MarshalCookie = "")] string path);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler", MarshalCookie = "")]
		extern internal static string FileSystem_getExtension_1(in UGUID guid);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		extern internal static bool FileSystem_isFileExist([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler", MarshalCookie = "")] string path);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		extern internal static bool FileSystem_isFileExist_1(in UGUID guid);
		
		/// <summary>
		/// These two checks take only a path; no GUID overload is declared for them.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		extern internal static bool FileSystem_isGUIDPath([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler", MarshalCookie = "")] string path);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		extern internal static bool FileSystem_isAssetPath([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler", MarshalCookie = "")] string path);
		
		/// <summary>
		/// The modification time comes back as a long, and the managed side passes it through
		/// without conversion.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		extern internal static long FileSystem_getMTime([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler", MarshalCookie = "")] string path);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		extern internal static long FileSystem_getMTime_1(in UGUID guid);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		extern internal static bool FileSystem_loadGUIDs([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler", MarshalCookie = "")] string path);
		
		/// <summary>
		/// binary crosses as one byte, and SaveGUIDs defaults it to false.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		extern internal static bool FileSystem_saveGUIDs([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler", MarshalCookie = "")] string path, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool binary);
		
		/// <summary>
		/// The new GUID is written into an out parameter, which GenerateGUID returns by value.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		extern internal static void FileSystem_generateGUID(out UGUID ret);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		extern internal static bool FileSystem_setGUID([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler", MarshalCookie = "")] string path, in UGUID guid);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		extern internal static void FileSystem_getGUID([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler", MarshalCookie = "")] string path, out UGUID ret);
		
		/// <summary>
		/// The modifier count and the indexed getter below let managed code walk the list one
		/// element at a time, with one native call per element.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		extern internal static int FileSystem_getNumModifiers();
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler", MarshalCookie = "")]
		extern internal static string FileSystem_getModifier(int num);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		extern internal static void FileSystem_addModifier([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler", MarshalCookie = "")] string name);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		extern internal static void FileSystem_removeModifier([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler", MarshalCookie = "")] string name);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		extern internal static void FileSystem_clearModifiers();
		
		/// <summary>
		/// This entry has the same shape as FileSystem_addCallbackFilePaths, but the function
		/// pointer it receives must match CallbackDelegate's signature of a string and a UGUID.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		extern internal static System.IntPtr FileSystem_addCallback(CALLBACK_INDEX callback, System.IntPtr func, System.IntPtr handle);
		
		/// <summary>
		/// The callback index and the id from registration both pass through. The one-byte result
		/// reports whether native code removed anything.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		extern internal static bool FileSystem_removeCallback(CALLBACK_INDEX callback, System.IntPtr id);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		extern internal static void FileSystem_clearCallbacks(CALLBACK_INDEX callback);
		
		// converter for static FileSystem.GetMounts method
		public static void GetMounts(System.Collections.Generic.ICollection<FileSystemMount> container) {
			// Clearing first means the collection ends up holding only this call's mounts. If the
			// native call throws, the collection stays empty.
			container.Clear();
			// The finally block reads this variable, so C# requires it to be assigned before the
			// try. Zero is what reaches the delete call if the native call throws before writing
			// the out values.
			System.IntPtr container_arr = System.IntPtr.Zero;
			int container_size = 0;
			try {
				FileSystem_getMounts(out container_arr, out container_size);
				for (int container_i = 0; container_i < container_size; container_i += 1) {
					// Element i sits i pointer-widths past the start. In a 64-bit process
					// SizeOf(IntPtr) is 8, so element 3 starts 24 bytes in.
					System.IntPtr container_ptr = container_arr + container_i * System.Runtime.InteropServices.Marshal.SizeOf(typeof(System.IntPtr));
					// PtrToStructure with typeof(IntPtr) reads one pointer-sized value, the same
					// value ReadIntPtr produces in the other getters.
					System.IntPtr container_val = (System.IntPtr) System.Runtime.InteropServices.Marshal.PtrToStructure(container_ptr, typeof(System.IntPtr));
					// Each wrapper keeps the raw mount pointer it was given. Only the array that
					// held these pointers is released in the finally block.
					container.Add(new FileSystemMount(container_val));
				}
			} finally {
				// Runs on normal completion and when an exception escapes the loop, such as Add
				// throwing on a read-only collection. This free routine takes no count, unlike the
				// string-array routine.
				Dravorix.DeleteUtils.delete_FileSystemMount_array(container_arr);
			}
		}
		
		public static FileSystemMount CreateMount(string absolute_path, string virtual_path, int access) {
			// A zero native pointer becomes null, so callers must check for null before using the
			// mount.
			System.IntPtr ptr = FileSystem_createMount(absolute_path, virtual_path, access);
			return ptr == System.IntPtr.Zero ? null : new FileSystemMount(ptr);
		}
		
		public static bool SaveMountFile(string umount_path) {
			// The native one-byte result is returned as is. These forwarding wrappers throw
			// nothing of their own on failure.
			return FileSystem_saveMountFile(umount_path);
		}
		
		public static bool RemoveMount(string path) {
			return FileSystem_removeMount(path);
		}
		
		public static void ClearMounts() {
			FileSystem_clearMounts();
		}
		
		public static bool LoadPackage(string path) {
			// Package loading reports success only through this bool. No exception is raised by
			// the managed side.
			return FileSystem_loadPackage(path);
		}
		
		public static bool LoadPackage(string path, string extension) {
			// The extra extension string is forwarded to a separate export,
			// FileSystem_loadPackage_1, also as UTF-8.
			return FileSystem_loadPackage_1(path, extension);
		}
		
		public static bool RemovePackage(string path) {
			return FileSystem_removePackage(path);
		}
		
		// converter for static FileSystem.GetSupportedPackagesExtensions method
		public static void GetSupportedPackagesExtensions(System.Collections.Generic.ICollection<string> extensions) {
			// Clearing first means the collection holds only this call's extensions, and it stays
			// empty if the native call throws.
			extensions.Clear();
			System.IntPtr extensions_arr = System.IntPtr.Zero;
			int extensions_size = 0;
			try {
				FileSystem_getSupportedPackagesExtensions(out extensions_arr, out extensions_size);
				for (int extensions_i = 0; extensions_i < extensions_size; extensions_i += 1) {
					// The stride is one pointer width per entry. In a 64-bit process entry 2
					// starts 16 bytes past extensions_arr.
					System.IntPtr extensions_ptr = extensions_arr + extensions_i * System.Runtime.InteropServices.Marshal.SizeOf(typeof(System.IntPtr));
					// Each entry is itself a pointer to a null-terminated UTF-8 string, so a
					// second read is needed to get at the text.
					System.IntPtr extensions_val = System.Runtime.InteropServices.Marshal.ReadIntPtr(extensions_ptr);
					// The bytes are decoded as UTF8.
					extensions.Add(System.Runtime.InteropServices.Marshal.PtrToStringUTF8(extensions_val));
				}
			} finally {
				// The strings were already copied into managed strings by PtrToStringUTF8, so
				// freeing the native block here leaves the collection intact. The count must be
				// the same size the native call returned.
				Dravorix.DeleteUtils.delete_string_array(extensions_arr, extensions_size);
			}
		}
		
		// converter for static FileSystem.GetPackageVirtualFiles method
		public static void GetPackageVirtualFiles(string path, System.Collections.Generic.ICollection<string> files) {
			// The same copy-then-free pattern as the extension getter, limited to files inside the
			// package at path.
			files.Clear();
			System.IntPtr files_arr = System.IntPtr.Zero;
			int files_size = 0;
			try {
				// The path crosses as UTF-8, and the native side allocates the returned array.
				FileSystem_getPackageVirtualFiles(path, out files_arr, out files_size);
				for (int files_i = 0; files_i < files_size; files_i += 1) {
					// Entry i is read i pointer-widths in. For files_size 0 the loop body never
					// runs, and the collection stays cleared.
					System.IntPtr files_ptr = files_arr + files_i * System.Runtime.InteropServices.Marshal.SizeOf(typeof(System.IntPtr));
					System.IntPtr files_val = System.Runtime.InteropServices.Marshal.ReadIntPtr(files_ptr);
					files.Add(System.Runtime.InteropServices.Marshal.PtrToStringUTF8(files_val));
				}
			} finally {
				// The count is passed along with the pointer, matching delete_string_array's
				// parameters.
				Dravorix.DeleteUtils.delete_string_array(files_arr, files_size);
			}
		}
		
		// converter for static FileSystem.GetPackageVirtualFiles method
		public static void GetPackageVirtualFiles(string path, string extension, System.Collections.Generic.ICollection<string> files) {
			// This overload adds an extension argument. It otherwise mirrors the path-only
			// version: clear, fetch, copy, free.
			files.Clear();
			System.IntPtr files_arr = System.IntPtr.Zero;
			int files_size = 0;
			try {
				// The extension is forwarded to FileSystem_getPackageVirtualFiles_1 alongside the
				// path.
				FileSystem_getPackageVirtualFiles_1(path, extension, out files_arr, out files_size);
				for (int files_i = 0; files_i < files_size; files_i += 1) {
					System.IntPtr files_ptr = files_arr + files_i * System.Runtime.InteropServices.Marshal.SizeOf(typeof(System.IntPtr));
					System.IntPtr files_val = System.Runtime.InteropServices.Marshal.ReadIntPtr(files_ptr);
					files.Add(System.Runtime.InteropServices.Marshal.PtrToStringUTF8(files_val));
				}
			} finally {
				// The block is freed even when a PtrToStringUTF8 or Add call throws partway
				// through the loop.
				Dravorix.DeleteUtils.delete_string_array(files_arr, files_size);
			}
		}
		
		public static void PreloadExternPackage(Dravorix.Package package) {
			// GetSelf produces the HandleRef that pairs the package's native pointer with its
			// managed wrapper, so the wrapper cannot be collected while the call runs.
			FileSystem_preloadExternPackage(Dravorix.Package.GetSelf(package));
		}
		
		public static void PreloadExternPackage(string path, Dravorix.Package package) {
			// The path overload forwards to the _2 export, whose path parameter uses default
			// string marshaling.
			FileSystem_preloadExternPackage_2(path, Dravorix.Package.GetSelf(package));
		}
		
		public static void ClearPreloadedExternPackages() {
			FileSystem_clearPreloadedExternPackages();
		}
		
		public static void AddExternPackage(Dravorix.Package package) {
			// Same GetSelf conversion as the preload calls, forwarded to the add export instead.
			FileSystem_addExternPackage(Dravorix.Package.GetSelf(package));
		}
		
		public static void AddExternPackage(string path, Dravorix.Package package) {
			FileSystem_addExternPackage_2(path, Dravorix.Package.GetSelf(package));
		}
		
		// converter for static FileSystem.GetVirtualFiles method
		public static void GetVirtualFiles(System.Collections.Generic.ICollection<string> files) {
			// The string overload of GetVirtualFiles clears the collection first, so earlier
			// contents never mix with this call's results.
			files.Clear();
			System.IntPtr files_arr = System.IntPtr.Zero;
			int files_size = 0;
			try {
				FileSystem_getVirtualFiles(out files_arr, out files_size);
				for (int files_i = 0; files_i < files_size; files_i += 1) {
					// Entries are pointers, so the stride is SizeOf(IntPtr).
					System.IntPtr files_ptr = files_arr + files_i * System.Runtime.InteropServices.Marshal.SizeOf(typeof(System.IntPtr));
					// The string pointer is read out before PtrToStringUTF8 decodes it.
					System.IntPtr files_val = System.Runtime.InteropServices.Marshal.ReadIntPtr(files_ptr);
					files.Add(System.Runtime.InteropServices.Marshal.PtrToStringUTF8(files_val));
				}
			} finally {
				// The count must go along with the pointer so delete_string_array can release each
				// string as well as the array.
				Dravorix.DeleteUtils.delete_string_array(files_arr, files_size);
			}
		}
		
		// converter for static FileSystem.GetVirtualFiles method
		public static void GetVirtualFiles(System.Collections.Generic.ICollection<UGUID> files) {
			// The UGUID overload differs from the string one in element layout as well as element
			// type, because the native array holds the structs themselves, not pointers to them.
			files.Clear();
			System.IntPtr files_arr = System.IntPtr.Zero;
			int files_size = 0;
			try {
				FileSystem_getVirtualFiles_1(out files_arr, out files_size);
				for (int files_i = 0; files_i < files_size; files_i += 1) {
					// The stride is the marshaled size of UGUID. For a struct of S bytes, element
					// 2 begins at 2·S bytes past files_arr.
					System.IntPtr files_ptr = files_arr + files_i * System.Runtime.InteropServices.Marshal.SizeOf(typeof(UGUID));
					// PtrToStructure builds a managed UGUID from the native bytes, so each value
					// survives the array being freed in the finally block.
					files.Add((UGUID) System.Runtime.InteropServices.Marshal.PtrToStructure(files_ptr, typeof(UGUID)));
				}
			} finally {
				// Unlike delete_string_array, this routine takes no count; only the array pointer
				// is passed.
				Dravorix.DeleteUtils.delete_UGUID_array(files_arr);
			}
		}
		
		public static bool IsVirtualFile(string path) {
			return FileSystem_isVirtualFile(path);
		}
		
		public static bool IsVirtualFile(in UGUID guid) {
			// The in modifier is repeated at the call, so the caller's struct is passed by
			// reference all the way to native code.
			return FileSystem_isVirtualFile_1(in guid);
		}
		
		public static bool AddVirtualFile(string path, in UGUID guid, bool must_exist = false) {
			// must_exist defaults to false. The caller supplies the GUID and gets back only a
			// success flag.
			return FileSystem_addVirtualFile(path, in guid, must_exist);
		}
		
		public static UGUID AddVirtualFile(string path, bool must_exist = false) {
			// This overload gets the GUID from native code instead of taking one. It has no
			// success flag, so the returned value is the only result.
			UGUID ret;
			FileSystem_addVirtualFile_1(path, must_exist, out ret);
			return ret;
		}
		
		public static bool RenameVirtualFile(string path, string new_path) {
			// Renames by path, keeping whatever GUID native code already holds for the file.
			return FileSystem_renameVirtualFile(path, new_path);
		}
		
		public static bool RenameVirtualFile(in UGUID guid, string new_path) {
			return FileSystem_renameVirtualFile_1(in guid, new_path);
		}
		
		public static bool RenameVirtualFile(string path, string new_path, in UGUID new_guid) {
			// Renames by path and assigns new_guid in the same native call.
			return FileSystem_renameVirtualFile_2(path, new_path, in new_guid);
		}
		
		public static bool RenameVirtualFile(in UGUID guid, string new_path, in UGUID new_guid) {
			// Names the source by GUID and assigns new_guid in the same native call.
			return FileSystem_renameVirtualFile_3(in guid, new_path, in new_guid);
		}
		
		public static bool RemoveVirtualFile(string path) {
			// Removal is keyed by path here and by GUID in the next overload. Both return the
			// native success flag.
			return FileSystem_removeVirtualFile(path);
		}
		
		public static bool RemoveVirtualFile(in UGUID guid) {
			return FileSystem_removeVirtualFile_1(in guid);
		}
		
		public static bool ChangeVirtualFile(string path) {
			// ChangeVirtualFile by path or by GUID forwards the native bool unchanged.
			return FileSystem_changeVirtualFile(path);
		}
		
		public static bool ChangeVirtualFile(in UGUID guid) {
			return FileSystem_changeVirtualFile_1(in guid);
		}
		
		public static void RemoveNonExistingVirtualFiles() {
			// Forwards with no arguments. Anything it changes becomes visible only through later
			// virtual-file queries.
			FileSystem_removeNonExistingVirtualFiles();
		}
		
		public static bool IsBlobFile(string path) {
			// The blob, cache, disk and package helpers that follow are one-line forwards. Each
			// string or in UGUID argument selects the matching native export by overload.
			return FileSystem_isBlobFile(path);
		}
		
		public static bool IsBlobFile(in UGUID guid) {
			return FileSystem_isBlobFile_1(in guid);
		}
		
		public static bool AddBlobFile(string path) {
			return FileSystem_addBlobFile(path);
		}
		
		public static bool AddBlobFile(in UGUID guid) {
			return FileSystem_addBlobFile_1(in guid);
		}
		
		public static bool RemoveBlobFile(string path) {
			return FileSystem_removeBlobFile(path);
		}
		
		public static bool RemoveBlobFile(in UGUID guid) {
			return FileSystem_removeBlobFile_1(in guid);
		}
		
		public static bool IsCacheFile(string path) {
			return FileSystem_isCacheFile(path);
		}
		
		public static bool IsCacheFile(in UGUID guid) {
			return FileSystem_isCacheFile_1(in guid);
		}
		
		public static bool AddCacheFile(string path) {
			return FileSystem_addCacheFile(path);
		}
		
		public static bool AddCacheFile(in UGUID guid) {
			return FileSystem_addCacheFile_1(in guid);
		}
		
		public static bool RemoveCacheFile(string path) {
			return FileSystem_removeCacheFile(path);
		}
		
		public static bool RemoveCacheFile(in UGUID guid) {
			return FileSystem_removeCacheFile_1(in guid);
		}
		
		public static bool IsDiskFile(string path) {
			return FileSystem_isDiskFile(path);
		}
		
		public static bool IsDiskFile(in UGUID guid) {
			return FileSystem_isDiskFile_1(in guid);
		}
		
		public static bool IsPackageFile(string path) {
			return FileSystem_isPackageFile(path);
		}
		
		public static bool IsPackageFile(in UGUID guid) {
			return FileSystem_isPackageFile_1(in guid);
		}
		
		public static long GetFileSize(string path) {
			// The native long is returned unchanged. The managed side performs no range check or
			// sentinel handling.
			return FileSystem_getFileSize(path);
		}
		
		public static long GetFileSize(in UGUID guid) {
			return FileSystem_getFileSize_1(in guid);
		}
		
		public static string ResolvePartialVirtualPath(string path) {
			// The returned string comes from the UTF-8 custom marshaler.
			return FileSystem_resolvePartialVirtualPath(path);
		}
		
		public static string GetVirtualPath(string path) {
			return FileSystem_getVirtualPath(path);
		}
		
		public static string GetVirtualPath(in UGUID guid) {
			return FileSystem_getVirtualPath_1(in guid);
		}
		
		public static string GetAbsolutePath(string path) {
			// The path and GUID overloads return strings built by the same UTF-8 marshaler as the
			// other string results.
			return FileSystem_getAbsolutePath(path);
		}
		
		public static string GetAbsolutePath(in UGUID guid) {
			return FileSystem_getAbsolutePath_1(in guid);
		}
		
		public static string GetPackageVirtualPath(string path) {
			return FileSystem_getPackageVirtualPath(path);
		}
		
		public static string GetPackageVirtualPath(in UGUID guid) {
			return FileSystem_getPackageVirtualPath_1(in guid);
		}
		
		public static string GetPackageAbsolutePath(string path) {
			return FileSystem_getPackageAbsolutePath(path);
		}
		
		public static string GetPackageAbsolutePath(in UGUID guid) {
			return FileSystem_getPackageAbsolutePath_1(in guid);
		}
		
		public static string GetExtension(string path) {
			return FileSystem_getExtension(path);
		}
		
		public static string GetExtension(in UGUID guid) {
			return FileSystem_getExtension_1(in guid);
		}
		
		public static bool IsFileExist(string path) {
			return FileSystem_isFileExist(path);
		}
		
		public static bool IsFileExist(in UGUID guid) {
			return FileSystem_isFileExist_1(in guid);
		}
		
		public static bool IsGUIDPath(string path) {
			// Returns the native one-byte test result for a path string.
			return FileSystem_isGUIDPath(path);
		}
		
		public static bool IsAssetPath(string path) {
			return FileSystem_isAssetPath(path);
		}
		
		public static long GetMTime(string path) {
			// The long from native code passes through without conversion.
			return FileSystem_getMTime(path);
		}
		
		public static long GetMTime(in UGUID guid) {
			return FileSystem_getMTime_1(in guid);
		}
		
		public static bool LoadGUIDs(string path) {
			// LoadGUIDs and SaveGUIDs report success only through their bool results.
			return FileSystem_loadGUIDs(path);
		}
		
		public static bool SaveGUIDs(string path, bool binary = false) {
			// binary defaults to false, so callers get the non-binary form unless they ask
			// otherwise.
			return FileSystem_saveGUIDs(path, binary);
		}
		
		public static UGUID GenerateGUID() {
			UGUID ret;
			// The out parameter lets native code write the struct directly into ret, which is then
			// returned by value.
			FileSystem_generateGUID(out ret);
			return ret;
		}
		
		public static bool SetGUID(string path, in UGUID guid) {
			// The GUID is passed by reference, and the result is the native success flag.
			return FileSystem_setGUID(path, in guid);
		}
		
		public static UGUID GetGUID(string path) {
			UGUID ret;
			// GetGUID returns whatever native code wrote into ret. Unlike SetGUID, it offers no
			// success flag to tell a failed lookup apart.
			FileSystem_getGUID(path, out ret);
			return ret;
		}
		
		internal static int InternalGetNumModifiers() {
			// The internal method backs the NumModifiers property.
			return FileSystem_getNumModifiers();
		}
		
		public static int NumModifiers {
			// Each read is a fresh native call, and nothing is cached on the managed side. A loop
			// over GetModifier that rereads this count sees any AddModifier, RemoveModifier or
			// ClearModifiers calls made in between.
			get { return InternalGetNumModifiers(); }
		}
		
		public static string GetModifier(int num) {
			// num is forwarded without a managed-side bounds check.
			return FileSystem_getModifier(num);
		}
		
		public static void AddModifier(string name) {
			FileSystem_addModifier(name);
		}
		
		public static void RemoveModifier(string name) {
			FileSystem_removeModifier(name);
		}
		
		public static void ClearModifiers() {
			FileSystem_clearModifiers();
		}
		
		/// <summary>
		/// Enum values cross to native code as their underlying int. NUM_CALLBACKS equals the
		/// number of entries before it, six.
		/// </summary>
		public enum CALLBACK_INDEX {
			FILE_ADDED = 0,
			FILE_REMOVED = 1,
			FILE_CHANGED = 2,
			FILES_ADDED = 3,
			FILES_REMOVED = 4,
			FILES_CHANGED = 5,
			NUM_CALLBACKS = 6,
		};
		
		/// <summary>
		/// Cdecl matches the convention of the native imports. When native code calls back, arg1 is
		/// converted from UTF-8 by the custom marshaler, and the UGUID arrives by value.
		/// </summary>
		[System.Runtime.InteropServices.UnmanagedFunctionPointer (System.Runtime.InteropServices.CallingConvention.Cdecl)]
		public delegate void CallbackDelegate([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler", MarshalCookie = "")] string arg1, UGUID uguid);
		
		/// <summary>
		/// Adapts a user CallbackFilePathsDelegate to the native (pointer, count) signature. Its
		/// Callback method is the target of the delegate that AddCallback turns into a function
		/// pointer.
		/// </summary>
		class CallbackFilePathsDelegator {
			CallbackFilePathsDelegate user_delegate;
			public CallbackFilePathsDelegator(CallbackFilePathsDelegate func) { user_delegate = func; }
			/// <summary>
			/// ptr points at size contiguous native FilePath records. The method converts them and
			/// then invokes the user's delegate synchronously, on the thread native code called
			/// from.
			/// </summary>
			public void Callback(System.IntPtr ptr, int size) {
				// For size 0 the array is empty and the user delegate still runs. A negative size
				// makes this allocation throw OverflowException before the user delegate is
				// called.
				FilePath[] paths_array = new FilePath[size];
				// One marshaler instance serves both as the source of the record size and as the
				// converter for every record.
				System.Runtime.InteropServices.ICustomMarshaler paths_array_marshaler = Dravorix.Wrapper.FilePathMarshaler.GetInstance(string.Empty);
				for (int paths_array_i = 0; paths_array_i < size; ++paths_array_i) {
					// The stride is the marshaler's native record size. If GetNativeDataSize
					// returns 16, record 2 starts 32 bytes past ptr.
					System.IntPtr paths_array_ptr = ptr + paths_array_i * paths_array_marshaler.GetNativeDataSize();
					// MarshalNativeToManaged returns object, so each result is cast to FilePath
					// before it is stored.
					paths_array[paths_array_i] = (Dravorix.FilePath)paths_array_marshaler.MarshalNativeToManaged(paths_array_ptr);
				}
				// The user receives a fresh managed array, so it can keep the array after the
				// callback returns without depending on native memory.
				user_delegate(paths_array);
			}
		}
		/// <summary>
		/// This delegate type matches the native callback shape of a pointer and a count. It exists
		/// so the delegator's method can be given a Cdecl function pointer.
		/// </summary>
		[System.Runtime.InteropServices.UnmanagedFunctionPointer (System.Runtime.InteropServices.CallingConvention.Cdecl)]
		delegate void CallbackFilePathsDelegateWrapper(System.IntPtr ptr, int size);

		/// <summary>
		/// The public delegate type that callers pass to the path-list AddCallback overload.
		/// </summary>
		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
		public delegate void CallbackFilePathsDelegate(FilePath[] paths);

		public static System.IntPtr AddCallback(CALLBACK_INDEX callback, CallbackFilePathsDelegate func) {
			// A null delegate returns the same zero id that signals a failed registration, so
			// callers cannot tell the two apart.
			if (func == null) return System.IntPtr.Zero;
			// A new delegator is created per registration, so two registrations of the same user
			// delegate produce independent ids.
			CallbackFilePathsDelegator callback_filepaths_delegator = new CallbackFilePathsDelegator(func);
			// The method-group conversion creates a delegate bound to this delegator instance. The
			// function pointer is taken from this delegate object.
			CallbackFilePathsDelegateWrapper temp_callback_filepaths_delegate_wrapper = callback_filepaths_delegator.Callback;
			// The local variable alone would not keep the wrapper alive after this method returns.
			// The GCHandle keeps the wrapper, the delegator and the user delegate reachable, which
			// the function pointer needs in order to stay callable.
			System.Runtime.InteropServices.GCHandle GCSafetyHandle = System.Runtime.InteropServices.GCHandle.Alloc(temp_callback_filepaths_delegate_wrapper);
			// The pointer is valid only while the wrapper delegate stays alive, which the GCHandle
			// above ensures.
			System.IntPtr func_ptr = System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(temp_callback_filepaths_delegate_wrapper);
			// The handle is converted to an IntPtr so native code can carry it alongside the
			// function pointer.
			System.IntPtr id = FileSystem_addCallbackFilePaths(callback, func_ptr, System.Runtime.InteropServices.GCHandle.ToIntPtr(GCSafetyHandle));
			// A zero id means native code did not keep the callback, so the handle is freed here.
			// On success the handle stays allocated.
			if (id == System.IntPtr.Zero) GCSafetyHandle.Free();
			// Callers pass this id, together with the same CALLBACK_INDEX, to RemoveCallback.
			return id;
		}
		
		public static System.IntPtr AddCallback(CALLBACK_INDEX callback, CallbackDelegate func) {
			// Same null rule as the other overload: zero is returned and nothing is allocated.
			if (func == null) return System.IntPtr.Zero;
			// No adapter is needed here, so the handle is taken on the caller's delegate itself,
			// keeping it reachable for its function pointer.
			System.Runtime.InteropServices.GCHandle GCSafetyHandle = System.Runtime.InteropServices.GCHandle.Alloc(func);
			// Marshaling func directly means its string argument goes through the UTF8 custom
			// marshaler, as the path arguments do.
			System.IntPtr id = FileSystem_addCallback(callback, System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(func), System.Runtime.InteropServices.GCHandle.ToIntPtr(GCSafetyHandle));
			// As in the other overload, the handle is released only when native code rejects the
			// registration.
			if (id == System.IntPtr.Zero) GCSafetyHandle.Free();
			return id;
		}
		
		public static bool RemoveCallback(CALLBACK_INDEX callback, System.IntPtr id) {
			// Only the index and id are forwarded. This wrapper does not touch the GCHandle
			// allocated at registration.
			return FileSystem_removeCallback(callback, id);
		}
		
		public static void ClearCallbacks(CALLBACK_INDEX callback) {
			// Applies to a single callback index. As with RemoveCallback, no GCHandle is freed by
			// this wrapper.
			FileSystem_clearCallbacks(callback);
		}
	}
}
