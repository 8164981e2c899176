namespace Dravorix
{
	/// <summary>
	/// This class provides methods for handling the interpreter's script consisting of expression,
	/// function and variable settings.
	/// </summary>
	public class Expression
	{
		/// <summary>
		/// HandleRef pairs the native pointer with this wrapper, keeping the wrapper reachable for
		/// the duration of each native call so the finalizer cannot free the expression mid-call.
		/// </summary>
		internal System.Runtime.InteropServices.HandleRef self;
		internal static class NativeMethods
		{
			/// <summary>
			/// All imports use Cdecl and the double-precision x64 native library; the strings are
			/// marshaled as UTF-8 through Dravorix.Wrapper+UTF8Marshaler.
			/// </summary>
			[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
			public static extern System.IntPtr Expression_ctor(System.IntPtr interpreter, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string src, int scope);
			
			[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
			public static extern void Expression_dtor(System.Runtime.InteropServices.HandleRef self);
			
			[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
			public static extern int Expression_isCompiled(System.Runtime.InteropServices.HandleRef self);
			
			[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
			public static extern void Expression_setName(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
			
			[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
			public static extern string Expression_getName(System.Runtime.InteropServices.HandleRef self);
			
			[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
			public static extern int Expression_isFunction(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, int num_args);
			
			[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
			public static extern int Expression_getFunction(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, int num_args);
			
			[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
			public static extern int Expression_isVariable(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
			
			[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
			public static extern void Expression_setVariable(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, System.Runtime.InteropServices.HandleRef v);
			
			[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
			public static extern System.IntPtr Expression_getVariable(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
			
			[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
			public static extern System.IntPtr Expression_run(System.Runtime.InteropServices.HandleRef self);
			
			[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
			public static extern int Expression_saveState(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef stream);
			
			[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
			public static extern int Expression_restoreState(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef stream);
		}
		
		/// <summary>
		/// Exposes the handle so other wrappers can pass this expression to native calls, as
		/// SetVariable does with Variable.GetSelf.
		/// </summary>
		public static System.Runtime.InteropServices.HandleRef GetSelf(Expression obj)
		{
			return obj.self;
		}
		/// <summary>
		/// Wraps an existing native pointer without compiling anything. The finalizer still calls
		/// Expression_dtor on it, so the pointer passed in becomes owned by this object.
		/// </summary>
		public Expression(System.IntPtr ptr)
		{
			self = new System.Runtime.InteropServices.HandleRef(this, ptr);
		}
		
		/// <summary>
		/// Constructor.
		/// 
		/// Create an expression instance and compile a string. String should contain at least one
		/// expression separated by semicolons.
		/// </summary>
		/// <param name="interpreter">
		/// A pointer to the interpreter instance, it is used to create expressions.
		/// </param>
		/// <param name="src">
		/// The string with expressions.
		/// </param>
		/// <param name="scope">
		/// The way of adding an expression to the interpreter's scope:
		/// <ul>
		/// <li>1 - All external variables and functions must be specified explicitly.</li>
		/// <li>0 - Only local variables and functions should be specified explicitly. Any expression
		/// will be able to use them.</li>
		/// </ul>
		/// </param>
		public Expression(System.IntPtr interpreter,string src,int scope = 0)
		{
			// The native constructor compiles src immediately; a failed compile is not reported
			// here, so callers check IsCompiled before Run.
			self = new System.Runtime.InteropServices.HandleRef(this, NativeMethods.Expression_ctor(interpreter, src, scope));
		}
		~Expression()
		{
			// Runs on the finalizer thread at a time the garbage collector chooses; there is no
			// Dispose, so the native expression lives until this object is collected.
			NativeMethods.Expression_dtor(self);
		}
		
		/// <summary>
		/// This method returns whether the expression has been compiled without errors, i.e. it's full
		/// tree is built and ready to run.
		/// </summary>
		/// <returns>
		/// The expression has been compiled without errors.
		/// </returns>
		public int IsCompiled
		{
			// Returns the native int unchanged rather than a bool; nonzero means the tree was
			// built.
			get { return NativeMethods.Expression_isCompiled(self);}
		}
		
		/// <summary>
		/// Sets a unique name for an expression.
		/// </summary>
		public string Name
		{
			set { NativeMethods.Expression_setName(self, value);}
			get { return NativeMethods.Expression_getName(self);}
		}
		
		/// <summary>
		/// Returns a value indicating whether the specified function defined in the interpreter.
		/// </summary>
		/// <param name="name">
		/// Function name.
		/// </param>
		/// <param name="num_args">
		/// Function's number of parameters.
		/// </param>
		/// <returns>
		/// true if the function has been defined in the interpreter; otherwise, false.
		/// </returns>
		public bool IsFunction(string name,int num_args)
		{
			// Any nonzero native result counts as true, not only 1.
			return NativeMethods.Expression_isFunction(self, name, num_args) != 0;
		}
		
		/// <summary>
		/// Returns the index of the specified function, if it has been defined in the interpreter.
		/// </summary>
		/// <param name="name">
		/// Function name.
		/// </param>
		/// <param name="num_args">
		/// Function's number of parameters.
		/// </param>
		/// <returns>
		/// The index, if the function found in the interpreter; otherwise, -1.
		/// </returns>
		public int GetFunction(string name,int num_args)
		{
			// The lookup matches on both name and argument count, so the same name with a
			// different num_args is a separate entry.
			return NativeMethods.Expression_getFunction(self, name, num_args);
		}
		
		/// <summary>
		/// Returns a value indicating whether the specified variable is defined in the interpreter.
		/// </summary>
		/// <param name="name">
		/// Variable name.
		/// </param>
		/// <returns>
		/// true if the variable is defined in the interpreter; otherwise, false.
		/// </returns>
		public bool IsVariable(string name)
		{
			return NativeMethods.Expression_isVariable(self, name) != 0;
		}
		
		/// <summary>
		/// Sets the specified variable with the given name if it has been defined in the interpreter.
		/// </summary>
		/// <param name="name">
		/// Variable name.
		/// </param>
		/// <param name="v">
		/// Variable value.
		/// </param>
		public void SetVariable(string name,Variable v)
		{
			// Only the handle of v is passed; v must stay alive until this call returns.
			NativeMethods.Expression_setVariable(self, name, Variable.GetSelf(v));
		}
		
		/// <summary>
		/// Returns the value of the specified interpreter variable
		/// </summary>
		/// <param name="name">
		/// Variable name.
		/// </param>
		/// <returns>
		/// Variable value.
		/// </returns>
		public Dravorix.Variable GetVariable(string name)
		{
			// Each call allocates a new managed Variable around the returned pointer, and that
			// Variable's own finalizer governs the native object.
			return new Dravorix.Variable(NativeMethods.Expression_getVariable(self, name));
		}
		
		/// <summary>
		/// Runs the compiled expression.
		/// </summary>
		/// <returns>
		/// Result of the run.
		/// </returns>
		public Dravorix.Variable Run()
		{
			// Every Run creates a new Variable wrapper around the native result pointer, so
			// repeated runs produce separate managed objects.
			return new Dravorix.Variable(NativeMethods.Expression_run(self));
		}
		
		/// <summary>
		/// Saves the expression to the specified stream.
		/// </summary>
		/// <param name="stream">
		/// Output stream.
		/// </param>
		/// <returns>
		/// true if the state has been successfully saved; otherwise, false.
		/// </returns>
		public bool SaveState(Stream stream)
		{
			// The native int is collapsed to a bool, so any nonzero value means success and zero
			// means failure.
			return NativeMethods.Expression_saveState(self, Stream.GetSelf(stream)) != 0;
		}
		
		/// <summary>
		/// Restores the expression from the specified stream.
		/// </summary>
		/// <param name="stream">
		/// Input stream.
		/// </param>
		/// <returns>
		/// true if the state has been successfully restored; otherwise, false.
		/// </returns>
		public bool RestoreState(Stream stream)
		{
			// Restoring reads from the stream written by SaveState; a zero native result is
			// reported as false rather than as an exception.
			return NativeMethods.Expression_restoreState(self, Stream.GetSelf(stream)) != 0;
		}
	}
}
