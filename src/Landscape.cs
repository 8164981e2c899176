/*
 * A static managed facade over the native landscape API in the DravorixWrapper_double_x64d
 * library, where each public method converts managed arguments and forwards them to one extern
 * entry point. LandscapeTextures and layer maps become native handles, and arrays are passed
 * together with their length. Texture draws, diff applications and saves have overloads with and
 * without an operation id from GenerateOperationID. The callback delegates receive the file guid
 * and operation id, so a handler can match an event to the id it passed in. Callback registration
 * pins the delegate with a GCHandle and returns a native id, which is later used to remove that
 * callback.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Numerics;

namespace Dravorix
{
	/// <summary>
	/// Only static members and nested types, so every call goes straight to the shared native state
	/// and there is no instance to create.
	/// </summary>
	public class Landscape
	{
		/// <summary>
		/// Every import uses Cdecl and the same library; each numbered suffix (_1, _2 …) is a
		/// separate native export for one overload shape.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Landscape_getTemporaryTexture(in ivec2 resolution);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Landscape_releaseTemporaryTexture(HandleRef texture);

		/// <summary>
		/// U1 makes the one-byte native bool return marshal correctly; without it the default
		/// four-byte BOOL marshaling would be used.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAs(UnmanagedType.U1)]
		internal static extern Boolean Landscape_terrainLoad(in WorldBoundBox bb);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAs(UnmanagedType.U1)]
		internal static extern Boolean Landscape_render(HandleRef buffers, in dmat4 transform, double texel_size, int padding);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAs(UnmanagedType.U1)]
		internal static extern Boolean Landscape_render_1(HandleRef buffers, in dmat4 transform, double texel_size);

		/// <summary>
		/// SizeParamIndex = 1 tells the marshaler that maps_length, not a terminator, gives the
		/// element count of the pointer-sized maps array.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAs(UnmanagedType.U1)]
		internal static extern Boolean Landscape_render_2([MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.SysInt , SizeParamIndex = 1)]IntPtr[] maps, int maps_length, HandleRef buffers, in dmat4 transform, double texel_size, int padding);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAs(UnmanagedType.U1)]
		internal static extern Boolean Landscape_render_3([MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.SysInt , SizeParamIndex = 1)]IntPtr[] maps, int maps_length, HandleRef buffers, in dmat4 transform, double texel_size);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Landscape_generateOperationID();

		/// <summary>
		/// bounds_preload is marshaled as a struct array whose element count comes from parameter
		/// 6, bounds_preload_length.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Landscape_asyncTextureDraw(int operation_id, in UGUID file_guid, in ivec2 coord, in ivec2 resolution, int flags_file_data, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 6)]WorldBoundBox[] bounds_preload, int bounds_preload_length);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Landscape_asyncTextureDraw_1(int operation_id, in UGUID file_guid, in ivec2 coord, in ivec2 resolution, int flags_file_data);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Landscape_asyncTextureDraw_2(int operation_id, in UGUID file_guid, in ivec2 coord, in ivec2 resolution);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Landscape_asyncTextureDraw_3(in UGUID file_guid, in ivec2 coord, in ivec2 resolution, int flags_file_data, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 5)]WorldBoundBox[] bounds_preload, int bounds_preload_length);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Landscape_asyncTextureDraw_4(in UGUID file_guid, in ivec2 coord, in ivec2 resolution, int flags_file_data);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Landscape_asyncTextureDraw_5(in UGUID file_guid, in ivec2 coord, in ivec2 resolution);

		/// <summary>
		/// func is the native-callable pointer to the delegate, and handle is the GCHandle pointer
		/// for that delegate; the returned pointer is the id used for removal.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Landscape_addTextureDrawCallback(IntPtr func, IntPtr handle);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAs(UnmanagedType.U1)]
		internal static extern Boolean Landscape_removeTextureDrawCallback(IntPtr id);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Landscape_clearTextureDrawCallbacks();

		/// <summary>
		/// Strings go through the wrapper's UTF8Marshaler custom marshaler rather than the default
		/// ANSI/Unicode string marshaling.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Landscape_asyncApplyDiff(int operation_id, in UGUID file_guid, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="Dravorix.Wrapper+UTF8Marshaler")]String path);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Landscape_asyncApplyDiff_1(in UGUID file_guid, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="Dravorix.Wrapper+UTF8Marshaler")]String path);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Landscape_addApplyDiffCallback(IntPtr func, IntPtr handle);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAs(UnmanagedType.U1)]
		internal static extern Boolean Landscape_removeApplyDiffCallback(IntPtr id);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Landscape_clearApplyDiffCallbacks();

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Landscape_asyncSaveFile(int operation_id, in UGUID file_guid, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="Dravorix.Wrapper+UTF8Marshaler")]String path_new_diff, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="Dravorix.Wrapper+UTF8Marshaler")]String path_old_diff);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Landscape_asyncSaveFile_1(int operation_id, in UGUID file_guid);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Landscape_asyncSaveFile_2(in UGUID file_guid, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="Dravorix.Wrapper+UTF8Marshaler")]String path_new_diff, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="Dravorix.Wrapper+UTF8Marshaler")]String path_old_diff);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Landscape_asyncSaveFile_3(in UGUID file_guid);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Landscape_addSaveFileCallback(IntPtr func, IntPtr handle);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAs(UnmanagedType.U1)]
		internal static extern Boolean Landscape_removeSaveFileCallback(IntPtr id);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Landscape_clearSaveFileCallbacks();

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return:MarshalAs(UnmanagedType.U1)]
		internal static extern Boolean Landscape_isFilesClosed();

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Landscape_filesClose([MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)]UGUID[] reload_files, int reload_files_length);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Landscape_filesClose_1();

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Landscape_filesOpen();

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Landscape_getActiveTerrain();

		/// <summary>
		/// GetSelf turns the managed texture set into the HandleRef that the native release call
		/// expects.
		/// </summary>
		public static void ReleaseTemporaryTexture(LandscapeTextures texture)
		{
			Landscape_releaseTemporaryTexture(LandscapeTextures.GetSelf(texture));
		}

		/// <summary>
		/// The result is the native boolean as is, with no retry or exception on false.
		/// </summary>
		public static Boolean TerrainLoad(in WorldBoundBox bb)
		{
			var _result = Landscape_terrainLoad(in bb);
			return _result;
		}

		/// <summary>
		/// buffers is converted to its native handle, and the transform is passed by reference;
		/// padding reaches the native side unchanged.
		/// </summary>
		public static Boolean Render(LandscapeTextures buffers, in dmat4 transform, double texel_size, int padding)
		{
			var _result = Landscape_render(LandscapeTextures.GetSelf(buffers), in transform, texel_size, padding);
			return _result;
		}

		/// <summary>
		/// Without padding a separate export is called, so any default padding is chosen natively
		/// and not here.
		/// </summary>
		public static Boolean Render(LandscapeTextures buffers, in dmat4 transform, double texel_size)
		{
			var _result = Landscape_render_1(LandscapeTextures.GetSelf(buffers), in transform, texel_size);
			return _result;
		}

		public static Boolean Render(LandscapeLayerMap[] maps, LandscapeTextures buffers, in dmat4 transform, double texel_size, int padding)
		{
			// Each layer map is turned into a raw pointer through Node.GetSelf(x).Handle; for
			// example, three maps give a three-element IntPtr array with maps_length 3. A null
			// maps array makes Select throw ArgumentNullException before any native call.
			var _result = Landscape_render_2(maps.Select(x => Node.GetSelf(x).Handle).ToArray(), maps.Length, LandscapeTextures.GetSelf(buffers), in transform, texel_size, padding);
			return _result;
		}

		public static Boolean Render(LandscapeLayerMap[] maps, LandscapeTextures buffers, in dmat4 transform, double texel_size)
		{
			var _result = Landscape_render_3(maps.Select(x => Node.GetSelf(x).Handle).ToArray(), maps.Length, LandscapeTextures.GetSelf(buffers), in transform, texel_size);
			return _result;
		}

		/// <summary>
		/// Returns a fresh id from the native side to pass to the operation-id overloads and to
		/// compare against in callbacks.
		/// </summary>
		public static Int32 GenerateOperationID()
		{
			var _result = Landscape_generateOperationID();
			return _result;
		}

		public static void AsyncTextureDraw(Int32 operation_id, in UGUID file_guid, in ivec2 coord, in ivec2 resolution, Int32 flags_file_data, WorldBoundBox[] bounds_preload)
		{
			// bounds_preload.Length is read before the call, so a null array throws
			// NullReferenceException, while an empty array passes length 0.
			Landscape_asyncTextureDraw(operation_id, in file_guid, in coord, in resolution, flags_file_data, bounds_preload, bounds_preload.Length);
		}

		public static void AsyncTextureDraw(Int32 operation_id, in UGUID file_guid, in ivec2 coord, in ivec2 resolution, Int32 flags_file_data)
		{
			Landscape_asyncTextureDraw_1(operation_id, in file_guid, in coord, in resolution, flags_file_data);
		}

		public static void AsyncTextureDraw(Int32 operation_id, in UGUID file_guid, in ivec2 coord, in ivec2 resolution)
		{
			Landscape_asyncTextureDraw_2(operation_id, in file_guid, in coord, in resolution);
		}

		/// <summary>
		/// The overloads without an operation id call separate exports that take no id argument.
		/// </summary>
		public static void AsyncTextureDraw(in UGUID file_guid, in ivec2 coord, in ivec2 resolution, Int32 flags_file_data, WorldBoundBox[] bounds_preload)
		{
			Landscape_asyncTextureDraw_3(in file_guid, in coord, in resolution, flags_file_data, bounds_preload, bounds_preload.Length);
		}

		public static void AsyncTextureDraw(in UGUID file_guid, in ivec2 coord, in ivec2 resolution, Int32 flags_file_data)
		{
			Landscape_asyncTextureDraw_4(in file_guid, in coord, in resolution, flags_file_data);
		}

		public static void AsyncTextureDraw(in UGUID file_guid, in ivec2 coord, in ivec2 resolution)
		{
			Landscape_asyncTextureDraw_5(in file_guid, in coord, in resolution);
		}

		/// <summary>
		/// A null delegate returns IntPtr.Zero, the same value as a failed registration, so callers
		/// cannot tell the two cases apart.
		/// </summary>
		public static IntPtr AddTextureDrawCallback(TextureDrawDelegate func)
		{
			if (func == null)
				return IntPtr.Zero;
			GCHandle gch;
			// GetFunctionPointerForDelegate does not keep the delegate alive, so the GCHandle
			// keeps it from being collected while native code may still call the pointer.
			gch = GCHandle.Alloc(func);
			IntPtr _result;
			_result = Landscape_addTextureDrawCallback(Marshal.GetFunctionPointerForDelegate(func), GCHandle.ToIntPtr(gch));
			// A zero id means the native side did not keep the callback, so the handle is freed
			// right away to avoid pinning a delegate nothing will call.
			if (_result == IntPtr.Zero)
				gch.Free();
			return _result;
		}

		/// <summary>
		/// id must be a value returned by AddTextureDrawCallback; the boolean is the native result
		/// of the removal.
		/// </summary>
		public static Boolean RemoveTextureDrawCallback(IntPtr id)
		{
			var _result = Landscape_removeTextureDrawCallback(id);
			return _result;
		}

		/// <summary>
		/// Removes every texture-draw callback on the native side in a single call.
		/// </summary>
		public static void clearTextureDrawCallbacks()
		{
			Landscape_clearTextureDrawCallbacks();
		}

		/// <summary>
		/// path crosses to native code as a UTF-8 string; this call only forwards the request.
		/// </summary>
		public static void AsyncApplyDiff(Int32 operation_id, in UGUID file_guid, String path)
		{
			Landscape_asyncApplyDiff(operation_id, in file_guid, path);
		}

		public static void AsyncApplyDiff(in UGUID file_guid, String path)
		{
			Landscape_asyncApplyDiff_1(in file_guid, path);
		}

		/// <summary>
		/// Same registration pattern as AddTextureDrawCallback: a null delegate gives zero, the
		/// delegate is pinned, and the handle is freed if the native id is zero.
		/// </summary>
		public static IntPtr AddApplyDiffCallback(ApplyDiffDelegate func)
		{
			if (func == null)
				return IntPtr.Zero;
			GCHandle gch;
			gch = GCHandle.Alloc(func);
			IntPtr _result;
			_result = Landscape_addApplyDiffCallback(Marshal.GetFunctionPointerForDelegate(func), GCHandle.ToIntPtr(gch));
			if (_result == IntPtr.Zero)
				gch.Free();
			return _result;
		}

		public static Boolean RemoveApplyDiffCallback(IntPtr id)
		{
			var _result = Landscape_removeApplyDiffCallback(id);
			return _result;
		}

		public static void clearApplyDiffCallbacks()
		{
			Landscape_clearApplyDiffCallbacks();
		}

		/// <summary>
		/// Both diff paths are given, while the two-argument overloads call exports that take no
		/// paths at all.
		/// </summary>
		public static void AsyncSaveFile(Int32 operation_id, in UGUID file_guid, String path_new_diff, String path_old_diff)
		{
			Landscape_asyncSaveFile(operation_id, in file_guid, path_new_diff, path_old_diff);
		}

		public static void AsyncSaveFile(Int32 operation_id, in UGUID file_guid)
		{
			Landscape_asyncSaveFile_1(operation_id, in file_guid);
		}

		public static void AsyncSaveFile(in UGUID file_guid, String path_new_diff, String path_old_diff)
		{
			Landscape_asyncSaveFile_2(in file_guid, path_new_diff, path_old_diff);
		}

		public static void AsyncSaveFile(in UGUID file_guid)
		{
			Landscape_asyncSaveFile_3(in file_guid);
		}

		/// <summary>
		/// Same pinning and zero-id handling as the other Add…Callback methods.
		/// </summary>
		public static IntPtr AddSaveFileCallback(SaveFileDelegate func)
		{
			if (func == null)
				return IntPtr.Zero;
			GCHandle gch;
			gch = GCHandle.Alloc(func);
			IntPtr _result;
			_result = Landscape_addSaveFileCallback(Marshal.GetFunctionPointerForDelegate(func), GCHandle.ToIntPtr(gch));
			if (_result == IntPtr.Zero)
				gch.Free();
			return _result;
		}

		public static Boolean RemoveSaveFileCallback(IntPtr id)
		{
			var _result = Landscape_removeSaveFileCallback(id);
			return _result;
		}

		public static void clearSaveFileCallbacks()
		{
			Landscape_clearSaveFileCallbacks();
		}

		/// <summary>
		/// Each read of IsFilesClosed calls native code here, so the value is never cached on the
		/// managed side.
		/// </summary>
		internal static Boolean InternalIsFilesClosed()
		{
			var _result = Landscape_isFilesClosed();
			return _result;
		}

		public static Boolean IsFilesClosed
		{
			get => InternalIsFilesClosed();
		}

		/// <summary>
		/// reload_files.Length is read first, so a null array throws NullReferenceException; an
		/// empty array passes length 0 to the native close.
		/// </summary>
		public static void FilesClose(UGUID[] reload_files)
		{
			Landscape_filesClose(reload_files, reload_files.Length);
		}

		/// <summary>
		/// Calls the export that takes no reload list.
		/// </summary>
		public static void FilesClose()
		{
			Landscape_filesClose_1();
		}

		/// <summary>
		/// FilesOpen and FilesClose are separate native calls, and IsFilesClosed reports which
		/// state the native side is in.
		/// </summary>
		public static void FilesOpen()
		{
			Landscape_filesOpen();
		}

		/// <summary>
		/// The native pointer is resolved to a managed node, and the as cast yields null if there
		/// is no node or it is not an ObjectLandscapeTerrain.
		/// </summary>
		public static ObjectLandscapeTerrain GetActiveTerrain()
		{
			var _result = Landscape_getActiveTerrain();
			return CreateUtils.GetNodeFromPtr(_result) as ObjectLandscapeTerrain;
		}

		/// <summary>
		/// Indices 0–12; each value n corresponds to the bit 1 &lt;&lt; n in FLAGS_FILE_DATA, e.g.
		/// MASK_2 = 4 matches flag 16.
		/// </summary>
		public enum TYPE_FILE_DATA
		{
			HEIGHT =0,
			ALBEDO =1,
			MASK_0 =2,
			MASK_1 =3,
			MASK_2 =4,
			MASK_3 =5,
			MASK_4 =6,
			OPACITY_HEIGHT =7,
			OPACITY_MASK_0 =8,
			OPACITY_MASK_1 =9,
			OPACITY_MASK_2 =10,
			OPACITY_MASK_3 =11,
			OPACITY_MASK_4 =12,
		}
		/// <summary>
		/// Indices 0–21, the same layout as TYPE_FILE_DATA for HEIGHT through MASK_4, then further
		/// masks up to MASK_19 = 21.
		/// </summary>
		public enum TYPE_DATA
		{
			HEIGHT =0,
			ALBEDO =1,
			MASK_0 =2,
			MASK_1 =3,
			MASK_2 =4,
			MASK_3 =5,
			MASK_4 =6,
			MASK_5 =7,
			MASK_6 =8,
			MASK_7 =9,
			MASK_8 =10,
			MASK_9 =11,
			MASK_10 =12,
			MASK_11 =13,
			MASK_12 =14,
			MASK_13 =15,
			MASK_14 =16,
			MASK_15 =17,
			MASK_16 =18,
			MASK_17 =19,
			MASK_18 =20,
			MASK_19 =21,
		}
		/// <summary>
		/// Each value is a single bit, so values combine with |; for example, (int)(HEIGHT |
		/// MASK_0) = 1 | 4 = 5 is a valid int flags argument.
		/// </summary>
		public enum FLAGS_FILE_DATA
		{
			HEIGHT =1,
			ALBEDO =2,
			MASK_0 =4,
			MASK_1 =8,
			MASK_2 =16,
			MASK_3 =32,
			MASK_4 =64,
			OPACITY_HEIGHT =128,
			OPACITY_MASK_0 =256,
			OPACITY_MASK_1 =512,
			OPACITY_MASK_2 =1024,
			OPACITY_MASK_3 =2048,
			OPACITY_MASK_4 =4096,
		}
		/// <summary>
		/// Bit n matches TYPE_DATA index n; for example, MASK_19 is index 21, so its flag is 1
		/// &lt;&lt; 21 = 2097152.
		/// </summary>
		public enum FLAGS_DATA
		{
			HEIGHT =1,
			ALBEDO =2,
			MASK_0 =4,
			MASK_1 =8,
			MASK_2 =16,
			MASK_3 =32,
			MASK_4 =64,
			MASK_5 =128,
			MASK_6 =256,
			MASK_7 =512,
			MASK_8 =1024,
			MASK_9 =2048,
			MASK_10 =4096,
			MASK_11 =8192,
			MASK_12 =16384,
			MASK_13 =32768,
			MASK_14 =65536,
			MASK_15 =131072,
			MASK_16 =262144,
			MASK_17 =524288,
			MASK_18 =1048576,
			MASK_19 =2097152,
		}
		public enum BLENDING_MODE
		{
			ALPHA_BLEND =0,
			ADDITIVE =1,
			OVERLAY =2,
			MULTIPLICATIVE =3,
		}
		public enum COMPRESSOR_TYPE
		{
			NONE =0,
			JACKALLESS =1,
			LZ4 =2,
			ZLIB =3,
		}
		/// <summary>
		/// The buffers argument arrives through LandscapeTexturesMarshaler, so a handler gets a
		/// managed LandscapeTextures object rather than a raw pointer.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void TextureDrawDelegate(UGUID file_guid, Int32 operation_id, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="Dravorix.Wrapper+LandscapeTexturesMarshaler")]LandscapeTextures buffers, in ivec2 coord, Int32 flags_file_data);

		/// <summary>
		/// The diff path is converted from native UTF-8 to a managed string before the handler
		/// runs.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void ApplyDiffDelegate(UGUID file_guid, Int32 operation_id, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="Dravorix.Wrapper+UTF8Marshaler")]String path);

		/// <summary>
		/// Paths come in as strings through the UTF-8 custom marshaler, the same one used for
		/// outgoing paths in the async calls.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void SaveFileDelegate(UGUID file_guid, Int32 operation_id, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="Dravorix.Wrapper+UTF8Marshaler")]String path_new_state, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="Dravorix.Wrapper+UTF8Marshaler")]String path_old_state);

	}
}
