using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace Dravorix
{
	/// <summary>
	/// Static entry points for exporter discovery and one-shot export, with no instance state.
	/// </summary>
	public class Export
	{
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Export_createExporter([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string type_name);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Export_createExporterByFileName([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string file_name);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Export_getExporterTypes(out IntPtr types, out int types_size);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return : MarshalAs(UnmanagedType.U1)]
		internal static extern bool Export_isSupportedExtension([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string extension);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Export_getSupportedExtensions(out IntPtr extensions, out int extensions_size);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return : MarshalAs( UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof( Dravorix.Wrapper.UTF8Marshaler))]
		internal static extern string Export_getExporterTypeByExtension([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string extension);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return : MarshalAs(UnmanagedType.U1)]
		internal static extern bool Export_export(global::System.Runtime.InteropServices.HandleRef node, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string output_filepath);

		//////////////////////////////////////////////////////////////////////////
		// Functions
		//////////////////////////////////////////////////////////////////////////

		// void getExporterTypes(Vector<String> &types);
		/// <summary>
		/// Gets all available exporter types.
		/// <param name="types">An array of available exporter types.</param>
		/// </summary>
		public static void GetExporterTypes(ICollection<string> types) 
		{
			// The collection is cleared first, so it holds only the native result, and remains
			// empty when the native call reports zero entries.
			types.Clear();
			IntPtr types_ptr = IntPtr.Zero;
			int types_size = 0;
			try
			{
				// The native side returns an array of char pointers plus a count; both are owned
				// natively until delete_string_array releases them.
				Export_getExporterTypes(out types_ptr,out types_size);
				for (int i = 0; i < types_size; i++)
				{
					// Each entry sits one pointer width apart, for example at offset 16 for index
					// 2 in a 64-bit process.
					IntPtr add = IntPtr.Add(types_ptr, i * Marshal.SizeOf(typeof(IntPtr)));
					IntPtr temp = Marshal.ReadIntPtr(add);
					// Each string's native bytes are decoded as UTF-8.
					types.Add(Marshal.PtrToStringUTF8(temp));
				}
			}
			finally
			{
				// Runs even if reading or adding an entry throws, so the native array is released
				// exactly once per call.
				DeleteUtils.delete_string_array(types_ptr,types_size);
			}
		}

		// bool isSupportedExtension(const char *extension);
		/// <summary>
		/// Checks if provided file extension is supported.
		/// <param name="extension">Exporter extension.</param>
		/// </summary>
		public static bool IsSupportedExtension(string extension) 
		{
			bool __ret = Export_isSupportedExtension(extension);
			return __ret;
		}

		// void getSupportedExtensions(Vector<String> &extensions);
		/// <summary>
		/// Gets a list of supported extensions that the exporter is able to export to.
		/// <param name="extensions">An array of supported extensions.</param>
		/// </summary>
		public static void GetSupportedExtensions(ICollection<string> extensions) 
		{
			// Same ownership and release pattern as GetExporterTypes: the collection is cleared,
			// refilled from the native array and the array freed in finally.
			extensions.Clear();
			IntPtr extensions_ptr = IntPtr.Zero;
			int extensions_size = 0;
			try
			{
				Export_getSupportedExtensions(out extensions_ptr,out extensions_size);
				for (int i = 0; i < extensions_size; i++)
				{
					IntPtr add = IntPtr.Add(extensions_ptr, i * Marshal.SizeOf(typeof(IntPtr)));
					IntPtr temp = Marshal.ReadIntPtr(add);
					extensions.Add(Marshal.PtrToStringUTF8(temp));
				}
			}
			finally
			{
				DeleteUtils.delete_string_array(extensions_ptr,extensions_size);
			}
		}

		// Exporter *createExporter(const char *type_name);
		/// <summary>
		/// Creates an exporter of the given type.
		/// <param name="type_name">Exporter type.</param>
		/// </summary>
		public static Exporter CreateExporter(string type_name) 
		{
			IntPtr __ret = Export_createExporter(type_name);
			return __ret == IntPtr.Zero ? null : new Exporter(__ret);
		}

		// const char* getExporterTypeByExtension(const char *extension);
		/// <summary>
		/// Gets the first type of exporter matching with provided extension.
		/// <param name="extension"> Exporter extension.</param>
		/// </summary>
		public static string GetExporterTypeByExtension(string extension) 
		{
			// Only the first matching exporter type is returned when several support the same
			// extension.
			string __ret = Export_getExporterTypeByExtension(extension);
			return __ret;
		}

		// bool export(const Ptr<Node> &root_node,const char *output_filepath);
		/// <summary>
		/// Exports a node to a file.
		/// <param name="root_node">Root node of an exported nodes' hierarchy.</param>
		/// <param name="output_filepath">File path that will get new contents. If file does not exist, it will be created with all directories specified in path.</param>
		/// </summary>
		public static bool DoExport(Node root_node,string output_filepath) 
		{
			// Unlike Exporter.Export, this needs no exporter instance; the native side chooses how
			// to export based on the output path.
			bool __ret = Export_export(Node.GetSelf(root_node),output_filepath);
			return __ret;
		}
	}
}
