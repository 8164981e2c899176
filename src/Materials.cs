/*
 * Exposes the native material library to C# as static methods and properties. Each one forwards
 * its arguments to a Cdecl entry point in the native wrapper through P/Invoke. Material objects
 * cross the boundary as HandleRefs from Material.GetSelf, strings as UTF-8 through the custom
 * marshaler, and booleans as single bytes. Reload callbacks are managed delegates turned into
 * function pointers; each is kept alive by a GCHandle whose value the native side receives
 * alongside it.
 */
#pragma warning disable 1591

using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Linq;

namespace Dravorix
{
	public class Materials
	{
		#region Internal

		/// <summary>
		/// Implicit numbering gives FAST 0, FULL_MATERIALS 1 and FULL_MATERIALS_SHADERS 2. The enum
		/// crosses the native boundary as its numeric value, so reordering or inserting members
		/// changes what the native side receives.
		/// </summary>
		public enum LOADING_MODE
		{
			FAST = 0,
			FULL_MATERIALS,
			FULL_MATERIALS_SHADERS,
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Materials_setLoadingMode(LOADING_MODE mode);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern LOADING_MODE Materials_getLoadingMode();

		/// <summary>
		/// The path goes through Wrapper's UTF8Marshaler, so non-ASCII characters reach the native
		/// side as UTF-8 bytes rather than the default ANSI or UTF-16 form.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Materials_loadMaterial([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string path);

		/// <summary>
		/// U1 makes the return a one-byte bool; without it, a bool return would be marshaled as a
		/// four-byte Win32 BOOL.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool Materials_isMaterialGUID(in UGUID guid);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Materials_getNumMaterials();

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Materials_getMaterial(int num);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Materials_findManualMaterial([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Materials_findMaterialByGUID(in UGUID guid);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Materials_findMaterialByFileGUID(in UGUID guid);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Materials_findMaterialByPath([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string path);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Materials_setCachedMaterial(HandleRef mat);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Materials_getCachedMaterial();

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Materials_setCachedState([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, int val);

		/// <summary>
		/// Both flags cross as one-byte bools, matching the one-byte return.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool Materials_removeMaterial(in UGUID guid, [MarshalAs(UnmanagedType.U1)] bool remove_file, [MarshalAs(UnmanagedType.U1)] bool remove_children);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool Materials_replaceMaterial(HandleRef material, HandleRef new_material);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool Materials_saveMaterials();

		/// <summary>
		/// The native side receives only a pointer to the first handle, so the element count must
		/// be passed separately.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Materials_compileShaders(IntPtr[] materials, int materials_length);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Materials_compileShaders_1();

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Materials_setPrecompileAllShaders([MarshalAs(UnmanagedType.U1)] bool shaders);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool Materials_isPrecompileAllShaders();

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Materials_reloadMaterials();

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Materials_destroyShaders();

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Materials_destroyTextures();

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Materials_createShaders();

		/// <summary>
		/// The second argument is an opaque GCHandle value paired with the function pointer. A zero
		/// result is treated by the Add methods as a failed registration.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Materials_addBeginReloadCallback(IntPtr func, IntPtr handle);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool Materials_removeBeginReloadCallback(IntPtr id);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Materials_clearBeginReloadCallbacks();

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Materials_addEndReloadCallback(IntPtr func, IntPtr handle);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool Materials_removeEndReloadCallback(IntPtr id);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Materials_clearEndReloadCallbacks();

		#endregion

		internal static void InternalSetLoadingMode(LOADING_MODE mode) {
			Materials_setLoadingMode(mode);
		}
		internal static LOADING_MODE InternalGetLoadingMode() {
			return Materials_getLoadingMode();
		}
		/// <summary>
		/// Each get or set calls into the native library, so no value is cached on the managed
		/// side.
		/// </summary>
		public static LOADING_MODE LoadingMode
		{
			get { return InternalGetLoadingMode(); }
			set { InternalSetLoadingMode(value);}
		}

		public static bool IsMaterialGUID(in UGUID guid) {
			return Materials_isMaterialGUID(in guid);
		}

		internal static int InternalGetNumMaterials() {
			return Materials_getNumMaterials();
		}
		/// <summary>
		/// Re-queried on every read, so the count reflects materials added or removed natively
		/// since the last access.
		/// </summary>
		public static int NumMaterials
		{
			get { return InternalGetNumMaterials(); }
		}

		/// <summary>
		/// GetSelf yields a HandleRef, which keeps the managed Material reachable for the duration
		/// of the native call.
		/// </summary>
		public static void SetCachedMaterial(Material mat) {
			Materials_setCachedMaterial(Material.GetSelf(mat));
		}

		public static void SetCachedState(string name, int val) {
			Materials_setCachedState(name, val);
		}

		/// <summary>
		/// By default the material's file is kept and its children are removed along with it.
		/// </summary>
		public static bool RemoveMaterial(in UGUID guid, bool remove_file = false, bool remove_children = true) {
			return Materials_removeMaterial(in guid, remove_file, remove_children);
		}

		public static bool ReplaceMaterial(Material material, Material new_material) {
			return Materials_replaceMaterial(Material.GetSelf(material), Material.GetSelf(new_material));
		}

		public static bool SaveMaterials() {
			return Materials_saveMaterials();
		}

		/// <summary>
		/// Each Material is reduced to its raw native handle, so three materials give an IntPtr[3]
		/// passed with length 3. A null array throws from Select before any native call.
		/// </summary>
		public static void CompileShaders(Material[] materials) {
			Materials_compileShaders(materials.Select<Material, IntPtr>(x => Material.GetSelf(x).Handle).ToArray(), materials.Length);
		}

		/// <summary>
		/// The parameterless overload maps to a separate native entry point, the one with the _1
		/// suffix.
		/// </summary>
		public static void CompileShaders() {
			Materials_compileShaders_1();
		}

		internal static void InternalSetPrecompileAllShaders(bool shaders) {
			Materials_setPrecompileAllShaders(shaders);
		}
		internal static bool InternalIsPrecompileAllShaders() {
			return Materials_isPrecompileAllShaders();
		}
		/// <summary>
		/// Like LoadingMode, this reads and writes native state directly on every access.
		/// </summary>
		public static bool PrecompileAllShaders
		{
			get { return InternalIsPrecompileAllShaders(); }
			set { InternalSetPrecompileAllShaders(value);}
		}

		public static void ReloadMaterials() {
			Materials_reloadMaterials();
		}

		/// <summary>
		/// Forwards directly and touches no managed state, so the order of this call relative to
		/// CreateShaders is handled entirely by the native library.
		/// </summary>
		public static void DestroyShaders() {
			Materials_destroyShaders();
		}

		public static void DestroyTextures() {
			Materials_destroyTextures();
		}

		public static void CreateShaders() {
			Materials_createShaders();
		}

		#region Reload callbacks
		/// <summary>
		/// The Cdecl attribute makes the function pointer produced from this delegate use the same
		/// calling convention as the native callback slot.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void BeginReloadDelegate();

		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void EndReloadDelegate();

		/// <summary>
		/// Passing null returns IntPtr.Zero, the same value as a native failure, so callers can
		/// treat zero as meaning not registered. The GCHandle stops the garbage collector from
		/// reclaiming the delegate while native code holds its function pointer; a collected
		/// delegate would leave that pointer invalid.
		/// </summary>
		public static IntPtr AddBeginReloadCallback(BeginReloadDelegate func) {
			if (func == null) return IntPtr.Zero;
			var handle = GCHandle.Alloc(func);
			var id = Materials_addBeginReloadCallback(Marshal.GetFunctionPointerForDelegate<BeginReloadDelegate>(func), GCHandle.ToIntPtr(handle));
			// When registration fails, nothing else refers to the handle, so it is released here
			// to avoid keeping the delegate alive.
			if (id == IntPtr.Zero) handle.Free();
			return id;
		}

		/// <summary>
		/// Expects the id returned by AddBeginReloadCallback and returns whatever the native side
		/// reports.
		/// </summary>
		public static bool RemoveBeginReloadCallback(IntPtr id) {
			return Materials_removeBeginReloadCallback(id);
		}

		public static void clearBeginReloadCallbacks() {
			Materials_clearBeginReloadCallbacks();
		}

		/// <summary>
		/// Mirrors AddBeginReloadCallback for the end-of-reload event: a null delegate or a zero id
		/// from the native side both give IntPtr.Zero, and the handle is freed only in the failure
		/// case.
		/// </summary>
		public static IntPtr AddEndReloadCallback(EndReloadDelegate func) {
			if (func == null) return IntPtr.Zero;
			var handle = GCHandle.Alloc(func);
			var id = Materials_addEndReloadCallback(Marshal.GetFunctionPointerForDelegate<EndReloadDelegate>(func), GCHandle.ToIntPtr(handle));
			if (id == IntPtr.Zero) handle.Free();
			return id;
		}

		/// <summary>
		/// Takes the id from AddEndReloadCallback; the result comes straight from the native side.
		/// </summary>
		public static bool RemoveEndReloadCallback(IntPtr id) {
			return Materials_removeEndReloadCallback(id);
		}

		/// <summary>
		/// Clears every end-reload callback registered on the native side in one call.
		/// </summary>
		public static void clearEndReloadCallbacks() {
			Materials_clearEndReloadCallbacks();
		}
		#endregion
		
	}
}
