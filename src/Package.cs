/*
 * Lets managed code supply a file package to native code through callbacks. The constructor binds
 * four delegates to this object's wrapper methods, passes their function pointers to the native
 * FileSystem_Package, and keeps the returned pointer in self. A subclass overrides GetNumFiles,
 * GetFileName, SelectFile and ReadFile. The base versions return zero, an empty string or false,
 * and the wrappers turn bool results into 1 or 0.
 */
using System;
using System.Runtime.InteropServices;

namespace Dravorix
{
	public class Package
	{
		internal System.Runtime.InteropServices.HandleRef self;
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr FileSystem_Package(IntPtr[] delegates);
	
		internal static HandleRef GetSelf(Package obj)
		{
			return obj.self;
		}
		
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		internal delegate int GetNumFilesDelegate();
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal delegate string GetFileNameDelegate(int num);
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		internal delegate int SelectFileDelegate([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, out int size);
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		internal delegate int ReadFileDelegate(IntPtr data, int size);
		
		/// <summary>
		/// Each package keeps its own delegates, bound to itself, so the function pointers passed to
		/// native code answer for this package and stay reachable as long as it lives.
		/// </summary>
		internal GetNumFilesDelegate GetNumFilesFunc;
		internal GetFileNameDelegate GetFileNameFunc;
		internal SelectFileDelegate SelectFileFunc;
		internal ReadFileDelegate ReadFileFunc;

		public Package()
		{
			// These must be set before get_delegates runs, because it takes a function pointer
			// from each field, and a null field would make that call throw.
			GetNumFilesFunc = getNumFiles;
			GetFileNameFunc = getFileName;
			SelectFileFunc = selectFile;
			ReadFileFunc = readFile;
			self = new HandleRef(this, FileSystem_Package(get_delegates()));
		}
		
		public virtual int GetNumFiles()
		{
			return default;
		}
		
		public virtual string GetFileName(int num)
		{
			return "";
		}
		
		public virtual bool SelectFile(string name, out int size)
		{
			size = default;
			return default;
		}
		
		public virtual bool ReadFile(IntPtr data, int size)
		{
			return default;
		}
	
		internal int getNumFiles()
		{
			return GetNumFiles();
		}
		internal string getFileName(int num)
		{
			return GetFileName(num);
		}
		internal int selectFile(string name, out int size)
		{
			// Native code gets 1 for true and 0 for false, and size is whatever the override
			// wrote.
			return SelectFile(name, out size) ? 1 : 0;
		}
		internal int readFile(IntPtr data, int size)
		{
			return ReadFile(data, size) ? 1 : 0;
		}
	
		internal IntPtr[] get_delegates()
		{
			// The array order is the slot order FileSystem_Package receives: count, name, select,
			// read. Reordering it hands native code a different callback in each slot.
			IntPtr[] result = new IntPtr[]{
				Marshal.GetFunctionPointerForDelegate(GetNumFilesFunc),
				Marshal.GetFunctionPointerForDelegate(GetFileNameFunc),
				Marshal.GetFunctionPointerForDelegate(SelectFileFunc),
				Marshal.GetFunctionPointerForDelegate(ReadFileFunc),
			};
			return result;
		}
	}
}
