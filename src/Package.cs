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
		/// These static fields keep the delegates reachable, so the function pointers passed to
		/// native code are not collected while it may still call them.
		/// </summary>
		internal static GetNumFilesDelegate GetNumFilesFunc = getNumFiles;
		internal static GetFileNameDelegate GetFileNameFunc = getFileName;
		internal static SelectFileDelegate SelectFileFunc = selectFile;
		internal static ReadFileDelegate ReadFileFunc = readFile;
		

		/// <summary>
		/// All native callbacks go to this single instance. Constructing another Package redirects
		/// them, and once the finalizer clears it, a later callback throws NullReferenceException.
		/// </summary>
		internal static Package package;

		public Package()
		{
			package = this;
			self = new HandleRef(this, FileSystem_Package(get_delegates()));
		}
		
		~Package()
		{
			package = null;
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
	
		internal static int getNumFiles()
		{
			return package.GetNumFiles();
		}
		internal static string getFileName(int num)
		{
			return package.GetFileName(num);
		}
		internal static int selectFile(string name, out int size)
		{
			// The native side receives 1 for true and 0 for false.
			return package.SelectFile(name, out size) ? 1 : 0;
		}
		internal static int readFile(IntPtr data, int size)
		{
			return package.ReadFile(data, size) ? 1 : 0;
		}
	
		internal IntPtr[] get_delegates()
		{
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
