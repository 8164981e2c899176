using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Numerics;

#pragma warning disable 1591

namespace Dravorix
{
	/// <summary>
	/// Source file conversion manager.
	/// </summary>
	public class Import
	{
		/// <summary>
		/// Returns 1 if a specified importer exists in the Import Manager; otherwise, returns 0.
		/// </summary>
		/// <param name="vendor_name">Vendor name.</param>
		/// <param name="importer_name">Importer name.</param>
		/// <param name="extension">Extension.</param>
		/// <returns>1 if an importer exists in the Import Manager; otherwise, 0.</returns>
		// bool Import_containsImporter(const char * vendor_name, const char * importer_name, const char * extension)
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Import_containsImporter")]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Import_containsImporter([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string vendor_name, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string importer_name, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string extension);

		/// <summary>
		/// Returns an importer priority by an extension.
		/// </summary>
		/// <param name="vendor_name">Vendor name.</param>
		/// <param name="importer_name">Importer name.</param>
		/// <param name="extension">Extension.</param>
		/// <returns>Priority of the specified importer; if the importer does not exist, returns 0.</returns>
		// int Import_getImporterPriority(const char * vendor_name, const char * importer_name, const char * extension)
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Import_getImporterPriority")]
		internal static extern int Import_getImporterPriority([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string vendor_name, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string importer_name, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string extension);

		/// <summary>
		/// Returns true if the specifided extension is supported by one of the series of importers.
		/// </summary>
		/// <param name="extension">Extension.</param>
		/// <returns>1 if the extension is supported; otherwise, 0.</returns>
		// bool Import_isSupportedExtension(const char * extension)
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Import_isSupportedExtension")]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Import_isSupportedExtension([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string extension);

		// class Importer * Import_createImporter(const char * vendor_name, const char * importer_name, const char * extension)
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Import_createImporter")]
		internal static extern IntPtr Import_createImporter([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string vendor_name, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string importer_name, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string extension);

		// class Importer * Import_createImporterByFileName(const char * filename)
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Import_createImporterByFileName")]
		internal static extern IntPtr Import_createImporterByFileName([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string filename);

		// class Importer * Import_createImporterByFileName_1(const char * vendor_name, const char * filename)
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Import_createImporterByFileName_1")]
		internal static extern IntPtr Import_createImporterByFileName_1([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string vendor_name, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string filename);

		// class Importer * Import_createImporterByFileName_2(const char * vendor_name, const char * importer_name, const char * filename)
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Import_createImporterByFileName_2")]
		internal static extern IntPtr Import_createImporterByFileName_2([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string vendor_name, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string importer_name, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string filename);

		/// <summary>
		/// Converts a specified file.
		/// </summary>
		/// <param name="filepath">File path.</param>
		/// <param name="output_path">File conversion path.</param>
		/// <returns>Status of the conversion: null if it was successful; otherwise; a string with error description.</returns>
		// string Import_doImport(const char * filepath, const char * output_path)
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Import_doImport")]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string Import_doImport([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string filepath, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string output_path);

		/// <summary>
		/// Converts a specified file.
		/// </summary>
		/// <param name="vendor_name">Vendor name.</param>
		/// <param name="filepath">File path.</param>
		/// <param name="output_path">File conversion path.</param>
		/// <returns>Status of the conversion: null if it was successful; otherwise; a string with error description.</returns>
		// string Import_doImport_1(const char * vendor_name, const char * filepath, const char * output_path)
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Import_doImport_1")]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string Import_doImport_1([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string vendor_name, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string filepath, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string output_path);

		/// <summary>
		/// Converts a specified file.
		/// </summary>
		/// <param name="vendor_name">Vendor name.</param>
		/// <param name="importer_name">Importer name.</param>
		/// <param name="filepath">File path.</param>
		/// <param name="output_path">File conversion path.</param>
		/// <returns>Status of the conversion: null if it was successful; otherwise; a string with error description.</returns>
		// string Import_doImport_2(const char * vendor_name, const char * importer_name, const char * filepath, const char * output_path)
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Import_doImport_2")]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string Import_doImport_2([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string vendor_name, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string importer_name, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string filepath, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string output_path);

		/// <summary>
		/// Returns 1 if a custom import file processor is registered; otherwise, returns 0.
		/// </summary>
		/// <param name="type_name">Processor type name.</param>
		/// <returns>1 if a custom import file processor is registered; otherwise, 0.</returns>
		// bool Import_containsImportProcessor(const char * type_name)
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Import_containsImportProcessor")]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Import_containsImportProcessor([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string type_name);

		// class ImportProcessor * Import_createImportProcessor(const char * type_name)
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Import_createImportProcessor")]
		internal static extern IntPtr Import_createImportProcessor([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string type_name);

		/// <summary>
		/// Returns 1 if a specified importer exists in the Import Manager; otherwise, returns 0.
		/// </summary>
		/// <param name="vendor_name">Vendor name.</param>
		/// <param name="importer_name">Importer name.</param>
		/// <param name="extension">Extension.</param>
		/// <returns>1 if an importer exists in the Import Manager; otherwise, 0.</returns>
		public static bool ContainsImporter(string vendor_name, string importer_name, string extension)
		{
			// The native bool is marshalled as a single byte (U1), so only the low byte decides
			// the result; widening the return to a 4-byte Win32 BOOL would read bytes the native
			// side never sets.
			bool ret = Import_containsImporter(vendor_name, importer_name, extension);
			return ret;
		}

		/// <summary>
		/// Returns an importer priority by an extension.
		/// </summary>
		/// <param name="vendor_name">Vendor name.</param>
		/// <param name="importer_name">Importer name.</param>
		/// <param name="extension">Extension.</param>
		/// <returns>Priority of the specified importer; if the importer does not exist, returns 0.</returns>
		public static int GetImporterPriority(string vendor_name, string importer_name, string extension)
		{
			// A return of 0 means the importer does not exist, so callers cannot tell a missing
			// importer from one registered with priority 0; check ContainsImporter first when that
			// distinction matters.
			int ret = Import_getImporterPriority(vendor_name, importer_name, extension);
			return ret;
		}

		/// <summary>
		/// Returns true if the specifided extension is supported by one of the series of importers.
		/// </summary>
		/// <param name="extension">Extension.</param>
		/// <returns>1 if the extension is supported; otherwise, 0.</returns>
		public static bool IsSupportedExtension(string extension)
		{
			// The extension crosses as UTF-8 through the custom marshaler, so non-ASCII characters
			// arrive as multi-byte sequences and any matching is done on those bytes on the native
			// side.
			bool ret = Import_isSupportedExtension(extension);
			return ret;
		}

		/// <summary>
		/// Creates the importer for a file, chosen by the file's extension.
		/// </summary>
		/// <param name="filename">File name.</param>
		/// <returns>The importer; null if no importer supports the extension.</returns>
		public static Importer CreateImporterByFileName(string filename)
		{
			IntPtr ret = Import_createImporterByFileName(filename);
			return ret == IntPtr.Zero ? null : new Importer(ret);
		}

		/// <summary>
		/// Converts a specified file.
		/// </summary>
		/// <param name="filepath">File path.</param>
		/// <param name="output_path">File conversion path.</param>
		/// <returns>Status of the conversion: null if it was successful; otherwise; a string with error description.</returns>
		public static string DoImport(string filepath, string output_path)
		{
			// A null result means success and a non-null string carries the error text, so callers
			// must test for null rather than for an empty string or an exception.
			string ret = Import_doImport(filepath, output_path);
			return ret;
		}

		/// <summary>
		/// Converts a specified file.
		/// </summary>
		/// <param name="vendor_name">Vendor name.</param>
		/// <param name="filepath">File path.</param>
		/// <param name="output_path">File conversion path.</param>
		/// <returns>Status of the conversion: null if it was successful; otherwise; a string with error description.</returns>
		public static string DoImport(string vendor_name, string filepath, string output_path)
		{
			// The vendor name narrows the choice of importer while the importer itself is still
			// picked from the file path; the result follows the same rule, with null on success
			// and error text otherwise.
			string ret = Import_doImport_1(vendor_name, filepath, output_path);
			return ret;
		}

		/// <summary>
		/// Converts a specified file.
		/// </summary>
		/// <param name="vendor_name">Vendor name.</param>
		/// <param name="importer_name">Importer name.</param>
		/// <param name="filepath">File path.</param>
		/// <param name="output_path">File conversion path.</param>
		/// <returns>Status of the conversion: null if it was successful; otherwise; a string with error description.</returns>
		public static string DoImport(string vendor_name, string importer_name, string filepath, string output_path)
		{
			// Naming both vendor and importer pins one exact converter instead of letting the file
			// path choose it; the null-on-success rule still holds for the returned string.
			string ret = Import_doImport_2(vendor_name, importer_name, filepath, output_path);
			return ret;
		}

		/// <summary>
		/// Returns 1 if a custom import file processor is registered; otherwise, returns 0.
		/// </summary>
		/// <param name="type_name">Processor type name.</param>
		/// <returns>1 if a custom import file processor is registered; otherwise, 0.</returns>
		public static bool ContainsImportProcessor(string type_name)
		{
			// Like the other bool queries this reads a one-byte native bool, and the type name is
			// passed as UTF-8 exactly as given.
			bool ret = Import_containsImportProcessor(type_name);
			return ret;
		}
	}
}
