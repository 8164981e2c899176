using System;
using System.IO;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace Dravorix
{
	public partial class Exporter : IDisposable
	{
		/// <summary>
		/// Every import binds to the same native library with the Cdecl convention; a mismatch in
		/// either the library name or the convention breaks every call in this class.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Exporter_dtor(global::System.Runtime.InteropServices.HandleRef self);

		/// <summary>
		/// The U1 return marshaling reads a single byte as the boolean, matching a one-byte native
		/// bool rather than the four-byte default.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return : MarshalAs(UnmanagedType.U1)]
		internal static extern bool Exporter_containsParameter(global::System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string name);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Exporter_setParameterInt(global::System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string name, int v);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Exporter_getParameterInt(global::System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string name);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Exporter_setParameterFloat(global::System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string name, float v);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float Exporter_getParameterFloat(global::System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string name);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Exporter_setParameterDouble(global::System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string name, double v);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern double Exporter_getParameterDouble(global::System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string name);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Exporter_setParameterString(global::System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string name, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string v);
		/// <summary>
		/// The returned string is decoded as UTF-8 by the custom marshaler, so non-ASCII parameter
		/// values round-trip without going through the system code page.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return : MarshalAs( UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof( Dravorix.Wrapper.UTF8Marshaler))]
		internal static extern string Exporter_getParameterString(global::System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string name);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return : MarshalAs(UnmanagedType.U1)]
		internal static extern bool Exporter_init(global::System.Runtime.InteropServices.HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return : MarshalAs(UnmanagedType.U1)]
		internal static extern bool Exporter_export(global::System.Runtime.InteropServices.HandleRef self, global::System.Runtime.InteropServices.HandleRef node, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string output_filepath);
		/// <summary>
		/// HandleRef keeps this wrapper reachable while the native pointer is in use during a call,
		/// so the finalizer cannot run mid-call.
		/// </summary>
		internal System.Runtime.InteropServices.HandleRef self;

		/// <summary>
		/// Declared for tracking disposal; the Dispose and finalizer paths both call
		/// DeleteNativeObject, which must tolerate being reached from either one.
		/// </summary>
		private bool disposed = false;

		protected virtual void DeleteNativeObject()
		{
			if (!disposed)
			{
				Exporter_dtor(self);
				disposed = true;
			}
		}

		// constructor
		internal Exporter(IntPtr ptr)
		{
			// The wrapper takes the pointer as given; a zero pointer produces an object whose
			// native calls receive a null self.
			self = new global::System.Runtime.InteropServices.HandleRef(this, ptr);
		}

		// retrieve pointer to same class instance or empty instance (null in C++)
		internal static global::System.Runtime.InteropServices.HandleRef GetSelf(Exporter obj) { return (obj != null) ? obj.self : EmptyPtr; }
		/// <summary>
		/// A null Exporter is passed to native code as a handle wrapping IntPtr.Zero, created
		/// lazily once and then reused for every later null argument.
		/// </summary>
		static global::System.Runtime.InteropServices.HandleRef EmptyPtr { get { if (empty_class == null) empty_class = new Exporter(IntPtr.Zero); return empty_class.self; } }
		/// <summary>
		/// Shared across threads without locking, so two first calls may each create an empty
		/// instance; both wrap a zero pointer, so either result is equivalent.
		/// </summary>
		static private Exporter empty_class = null;

		// implementation of IDisposable, delete native object here
		public void Dispose()
		{
			// The native object is released before finalization is suppressed, so a failure in the
			// release leaves the finalizer registered.
			DeleteNativeObject();
			// Once suppressed, the finalizer no longer runs, which keeps the native object from
			// being released a second time by the garbage collector.
			GC.SuppressFinalize(this);
		}

		// destructor called by Garbage Collector
		~Exporter()
		{
			// Runs on the finalizer thread when Dispose was never called, so native cleanup must
			// not depend on the thread that created the object.
			DeleteNativeObject();
		}

		// operators definition  
		public static bool operator ==(Exporter left, Exporter right)
		{
			// The casts to object force reference comparison, which keeps this operator from
			// calling itself recursively.
			if ((object)left == null)
			{
				if ((object)right == null)
					return true;
				return false;
			}
			// Two distinct wrappers compare equal when they hold the same native pointer.
			return left.Equals(right);
		}

		public static bool operator !=(Exporter left, Exporter right) { return !(left == right); }
		
		public bool Equals(Exporter other)
		{
			if ((object)other == null)
				return false;
			// Equality is by native address only, so two wrappers over one native exporter are
			// equal while the wrapper objects differ.
			return self.Handle == other.self.Handle;
		}

		public override bool Equals(object obj) { return Equals(obj as Exporter); }
		/// <summary>
		/// Hashes the native address only, so equal wrappers over
		/// the same pointer share a hash code.
		/// </summary>
		public override int GetHashCode() { return self.Handle.GetHashCode(); } 

		//////////////////////////////////////////////////////////////////////////
		// Methods
		//////////////////////////////////////////////////////////////////////////

		// bool containsParameter(const char *name);
		/// <summary>
		/// Checks parameter availability by specifying its name.
		/// <param name="name">Parameter’s name.</param>
		/// </summary>
		public bool ContainsParameter(string name) 
		{
			bool __ret = Exporter_containsParameter(self, name);
			return __ret;
		}

		// void setParameterInt(const char *name,int v);
		/// <summary>
		/// Sets integer value for a parameter, specifying its name.
		/// <param name="name">Parameter’s name.</param>
		/// <param name="v">An integer value.</param>
		/// </summary>
		public void SetParameterInt(string name,int v) 
		{
			Exporter_setParameterInt(self, name,v);
		}

		// int getParameterInt(const char *name);
		/// <summary>
		/// Gets the integer value of a parameter, specifying parameter’s name.
		/// <param name="name">Parameter’s name.</param>
		/// </summary>
		public int GetParameterInt(string name) 
		{
			int __ret = Exporter_getParameterInt(self, name);
			return __ret;
		}

		// void setParameterFloat(const char *name,float v);
		/// <summary>
		/// Sets a float value for a parameter, specifying its name.
		/// <param name="name">Parameter’s name.</param>
		/// <param name="v">Float value.</param>
		/// </summary>
		public void SetParameterFloat(string name,float v) 
		{
			Exporter_setParameterFloat(self, name,v);
		}

		// float getParameterFloat(const char *name);
		/// <summary>
		/// Gets the float value of a parameter, specifying its name.
		/// <param name="name">Parameter’s name.</param>
		/// </summary>
		public float GetParameterFloat(string name) 
		{
			float __ret = Exporter_getParameterFloat(self, name);
			return __ret;
		}

		// void setParameterDouble(const char *name,double v);
		/// <summary>
		/// Sets a double value for a parameter, specifying its name.
		/// <param name="name">Parameter’s name.</param>
		/// <param name="v">Double value.</param>
		/// </summary>
		public void SetParameterDouble(string name,double v) 
		{
			Exporter_setParameterDouble(self, name,v);
		}

		// double getParameterDouble(const char *name);
		/// <summary>
		/// Gets the double value of a parameter, specifying its name.
		/// <param name="name">Parameter’s name.</param>
		/// </summary>
		public double GetParameterDouble(string name) 
		{
			double __ret = Exporter_getParameterDouble(self, name);
			return __ret;
		}

		// void setParameterString(const char *name,const char *v);
		/// <summary>
		/// Sets a string value for a parameter, specifying its name.
		/// <param name="name">Parameter’s name.</param>
		/// <param name="v">string value.</param>
		/// </summary>
		public void SetParameterString(string name,string v) 
		{
			Exporter_setParameterString(self, name,v);
		}

		// const char* getParameterString(const char *name);
		/// <summary>
		/// Gets the string value of a parameter, specifying its name.
		/// <param name="name">Parameter’s name.</param>
		/// </summary>
		public string GetParameterString(string name) 
		{
			string __ret = Exporter_getParameterString(self, name);
			return __ret;
		}

		// bool init();
		/// <summary>
		/// Initializes exporter with given Parameters.
		/// </summary>
		public bool Init() 
		{
			// Parameters set before this call are what the exporter is initialized with; a false
			// result is passed back to the caller without an exception.
			bool __ret = Exporter_init(self);
			return __ret;
		}

		// bool export(const Ptr<Node> &root_node,const char *output_filepath);
		/// <summary>
		/// Exports a node to a file.
		/// <param name="root_node">Root node of an exported nodes' hierarchy.</param>
		/// <param name="output_filepath">File path that will get new contents. If file does not exist, it will be created with all directories specified in path.</param>
		/// </summary>
		public bool Export(Node root_node,string output_filepath) 
		{
			// A null root node is sent as a zero handle; whether that fails or exports nothing is
			// left to the native side, which reports through the returned bool.
			bool __ret = Exporter_export(self, Node.GetSelf(root_node),output_filepath);
			return __ret;
		}
	}
}
