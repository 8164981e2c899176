using System;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace Dravorix
{
	/// <summary>
	/// Shader class.
	/// </summary>
	public partial class Shader : IDisposable
	{
		/// <summary>
		/// Every import in this class names the same native library with the Cdecl convention. A
		/// new import has to use both, or the entry point will not be found or the stack will be
		/// unbalanced on return.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Shader_createEmptyPtr();

		internal HandleRef self;
		private bool disposed = false;

		protected virtual void DeleteNativeObject()
		{
			if (!disposed)
			{
				Shader_dtor(self);
				disposed = true;
			}
		}

		/// <summary>
		/// Holds the single wrapper behind EmptyPtr. It starts out null and is filled by the first
		/// call that needs it.
		/// </summary>
		static Shader empty_class = null;

		internal Shader(IntPtr ptr)
		{
			// HandleRef pairs the native pointer with this wrapper, so the wrapper stays reachable
			// for the whole of each native call. Without it, the finalizer could run and release
			// the native object while a call is still using the pointer.
			self = new HandleRef(this, ptr);
		}

		internal static HandleRef GetSelf(Shader obj)
		{
			// A null Shader is never sent to native code as a zero pointer. It is replaced by the
			// shared empty native object, so any native function taking a Shader receives a real
			// handle even when the managed argument is null.
			return (object)obj == null ? EmptyPtr : obj.self;
		}

		private static HandleRef EmptyPtr
		{
			get
			{
				// The empty native object is created lazily on the first null conversion and then
				// reused for every later one. It lives in a static, so it stays reachable for the
				// life of the process.
				if ((object)empty_class == null)
				{
					IntPtr ptr = Shader_createEmptyPtr();
					empty_class = new Shader(ptr);
				}
				return empty_class.self;
			}
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Shader_getPtr(HandleRef self);
		/// <summary>
		/// Returns the current native pointer on each call. Equals and GetHashCode rely on this
		/// value.
		/// </summary>
		public virtual IntPtr GetPtr()
		{
			return Shader_getPtr(self);
		}

		/// <summary>
		/// U1 marshals the native one-byte bool. Every bool return in this class uses the same
		/// attribute, and leaving it out would apply four-byte BOOL marshaling to a one-byte value.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool Shader_isValidPtr(HandleRef self);
		public virtual bool IsValidPtr { get { return Shader_isValidPtr(self); } }

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool Shader_isNullPtr(HandleRef self);
		/// <summary>
		/// IsNullPtr and IsValidPtr are separate native queries. Either one is used as each caller
		/// needs.
		/// </summary>
		public virtual bool IsNullPtr { get { return Shader_isNullPtr(self); } }

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shader_deleteLaterPtr(HandleRef self);
		/// <summary>
		/// Schedules native deletion through the native side, unlike DeleteForce, and does not
		/// touch the managed wrapper state.
		/// </summary>
		public virtual void DeleteLater() { Shader_deleteLaterPtr(self); }

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool Shader_isDeletedPtr(HandleRef self);
		public virtual bool IsDeleted { get { return Shader_isDeletedPtr(self); } }

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shader_deleteForcePtr(HandleRef self);
		/// <summary>
		/// Requests immediate native deletion. The wrapper keeps its pointer afterwards, and
		/// IsDeleted reports the native state.
		/// </summary>
		public virtual void DeleteForce() { Shader_deleteForcePtr(self); }

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shader_dtor(HandleRef self);


		#region IDisposable Support

		/// <summary>
		/// Releases associated resources.
		/// </summary>
		public void Dispose()
		{
			// Dispose releases the native object, and then SuppressFinalize stops the finalizer
			// from running a second release for the same object. The release must come first so
			// that a throw in it leaves the finalizer as a fallback.
			DeleteNativeObject();
			GC.SuppressFinalize(this);
		}

		~Shader()
		{
			// The finalizer only runs when Dispose was never called. It takes the same release
			// path, on the finalizer thread.
			DeleteNativeObject();
		}

		public static bool operator==(Shader left, Shader right)
		{
			// The cast to object forces a reference comparison against null. Comparing two Shaders
			// here would call this operator again and recurse without end.
			if ((object)left == null)
			{
				if ((object)right == null)
					return true;
				else
					return false;
			}
			else return left.Equals(right);
		}
		public static bool operator!=(Shader left, Shader right)
		{
			return !(left == right);
		}
		public static implicit operator Boolean(Shader obj)
		{
			// Conversion to bool is false for a null reference and otherwise asks the native side
			// whether the pointer is valid. A non-null wrapper can still test false.
			return (object)obj != null && obj.IsValidPtr;
		}
		public bool Equals(Shader other)
		{
			if ((object)other == null) return false;
			// Equality compares the native pointers rather than the managed references. Two
			// distinct wrapper instances around the same native object are therefore equal, and
			// one wrapper compared with itself is equal only through that native lookup.
			return Shader_getPtr(self) == Shader_getPtr(other.self);
		}
		public override bool Equals(object obj)
		{
			return Equals(obj as Shader);
		}
		public override int GetHashCode()
		{
			// The hash comes from the same native pointer that Equals compares. This keeps equal
			// wrappers hashing alike, and a hash is only as stable as the pointer the native call
			// returns.
			return Shader_getPtr(self).GetHashCode();
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shader_setOwner(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool owner);
		/// <summary>
		/// The owner flag is passed as a single byte to match the native bool. With the default
		/// four-byte BOOL marshaling, the value would be read wrongly.
		/// </summary>
		protected virtual void SetOwner(bool owner) { Shader_setOwner(self, owner); }
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Shader_isOwner(HandleRef self);
		/// <summary>
		/// The native owner flag comes back as an int. Any positive value counts as owner, and zero
		/// or a negative value counts as not owner.
		/// </summary>
		protected virtual bool GetOwner() { return Shader_isOwner(self) > 0; }
		public virtual bool Owner { get { return GetOwner(); } set { SetOwner(value); } }

		#endregion

		#region basic methods

		/// <summary>
		/// Shader warning mode:<br>
		/// 1. DISABLE - Disabled.<br>
		/// 2. SOFT - Warnings that do not lead to the failure of assembling are not shown.<br>
		/// 3. HARD - All warnings are shown.<br>
		/// </summary>
		public enum WARNING_MODE
		{
			/// <summary>
			/// The members are passed to and from native code as their underlying ints: DISABLE is
			/// 0, SOFT is 1 and HARD is 2. Reordering them or inserting a member changes the
			/// meaning of every mode stored or returned.
			/// </summary>
			DISABLE,
			SOFT,
			HARD,
		};
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <returns>Shader handle.</returns>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Shader_create();
		/// <summary>
		/// Creates a new native shader and wraps the returned pointer. The wrapper does not check
		/// here whether the pointer is usable; IsValidPtr and the bool conversion report that.
		/// </summary>
		public Shader() : this(Shader_create()) { }

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="name">Path to a file containing the shader source code.</param>
		/// <returns>Shader handle.</returns>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Shader_create_1([MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
		/// <summary>
		/// The path is marshaled to UTF-8, so it may contain non-ASCII characters.
		/// </summary>
		public Shader(string name) : this(Shader_create_1(name)) { }

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="name">File name.</param>
		/// <param name="defines">Custom shaders.</param>
		/// <returns>Shader handle.</returns>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Shader_create_2([MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, [MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string defines);
		/// <summary>
		/// Both the file path and the defines string are marshaled to UTF-8 before the native
		/// constructor runs.
		/// </summary>
		public Shader(string name, string defines) : this(Shader_create_2(name, defines)) { }

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="vertex">Vertex shader text.</param>
		/// <param name="fragment">Fragment shader text.</param>
		/// <param name="defines">Custom shaders.</param>
		/// <returns>Shader handle.</returns>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Shader_create_3([MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string vertex, [MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string fragment, [MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string defines);
		/// <summary>
		/// This form takes shader source text rather than file paths, with each of the three
		/// strings marshaled to UTF-8.
		/// </summary>
		public Shader(string vertex, string fragment, string defines) : this(Shader_create_3(vertex, fragment, defines)) { }

		/// <summary>
		/// Loads a vertex shader (GLSL/HLSL).
		/// </summary>
		/// <param name="name">Path to the file containing the source code.</param>
		/// <param name="defines">Custom shaders.</param>
		/// <returns>Non-zero value if the vertex shader has been loaded successfully; otherwise, 0.</returns>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool Shader_loadVertex(HandleRef self, [MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, [MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string defines);
		/// <summary>
		/// Loading one stage is separate from compiling. The bool tells whether that stage loaded,
		/// and Compile is called afterwards to build the program.
		/// </summary>
		public bool LoadVertex(string name, string defines) { return Shader_loadVertex(self, name, defines); }

		/// <summary>
		/// Loads a control shader.
		/// </summary>
		/// <param name="name">Path to the file containing the source code.</param>
		/// <param name="defines">Custom shaders.</param>
		/// <returns>Non-zero value if the control shader has been loaded successfully; otherwise, 0.</returns>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool Shader_loadControl(HandleRef self, [MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, [MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string defines);
		public bool LoadControl(string name, string defines) { return Shader_loadControl(self, name, defines); }

		/// <summary>
		/// Loads an evaluate shader.
		/// </summary>
		/// <param name="name">Path to the file containing the source code.</param>
		/// <param name="defines">Custom shaders.</param>
		/// <returns>Non-zero value if the evaluate shader has been loaded successfully; otherwise, 0.</returns>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool Shader_loadEvaluate(HandleRef self, [MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, [MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string defines);
		public bool LoadEvaluate(string name, string defines) { return Shader_loadEvaluate(self, name, defines); }

		/// <summary>
		/// Loads a geometry shader.
		/// </summary>
		/// <param name="name">Name of the file containing the source code.</param>
		/// <param name="defines">Custom shaders.</param>
		/// <returns>Non-zero value if the geometry shader has been loaded successfully; otherwise, 0.</returns>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool Shader_loadGeometry(HandleRef self, [MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, [MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string defines);
		public bool LoadGeometry(string name, string defines) { return Shader_loadGeometry(self, name, defines); }

		/// <summary>
		/// Loads a fragment shader.
		/// </summary>
		/// <param name="name">Path to the file containing the source code.</param>
		/// <param name="defines">Custom shaders.</param>
		/// <returns>Non-zero value if the fragment shader has been loaded successfully; otherwise, 0.</returns>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool Shader_loadFragment(HandleRef self, [MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, [MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string defines);
		public bool LoadFragment(string name, string defines) { return Shader_loadFragment(self, name, defines); }

		/// <summary>
		/// Loads a compute shader.
		/// </summary>
		/// <param name="name">Path to the file containing the source code.</param>
		/// <param name="defines">Custom shaders.</param>
		/// <returns>Non-zero value if the compute shader has been loaded successfully; otherwise, 0.</returns>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool Shader_loadCompute(HandleRef self, [MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, [MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string defines);
		public bool LoadCompute(string name, string defines) { return Shader_loadCompute(self, name, defines); }

		/// <summary>
		/// Compiles a shader.
		/// </summary>
		/// <returns>Non-zero value if the shader has been compiled successfully; otherwise, 0.</returns>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool Shader_compile(HandleRef self);
		/// <summary>
		/// Compiles the stages loaded so far. The result reports success as a one-byte bool.
		/// </summary>
		public bool Compile() { return Shader_compile(self); }

		/// <summary>
		/// Sets shader optimization level.
		/// </summary>
		/// <param name="level">Optimization level.</param>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shader_setOptimizationLevel(HandleRef self, int level);
		protected void InternalSetOptimizationLevel(int level) { Shader_setOptimizationLevel(self, level); }

		/// <summary>
		/// Returns shader optimization level.
		/// </summary>
		/// <returns>Optimization level.</returns>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Shader_getOptimizationLevel(HandleRef self);
		protected int InternalGetOptimizationLevel() { return Shader_getOptimizationLevel(self); }
		/// <summary>
		/// Optimization level.
		/// </summary>
		public int OptimizationLevel { get => InternalGetOptimizationLevel(); set => InternalSetOptimizationLevel(value); }

		/// <summary>
		/// Sets shader warning mode.
		/// </summary>
		/// <param name="mode">Warning mode, see WARNING_MODE.</param>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shader_setWarningMode(HandleRef self, Shader.WARNING_MODE mode);
		/// <summary>
		/// The enum crosses to native code as its int value, so only the three defined members have
		/// a known meaning. A cast from another integer reaches native code unchecked.
		/// </summary>
		protected void InternalSetWarningMode(Shader.WARNING_MODE mode) { Shader_setWarningMode(self, mode); }

		/// <summary>
		/// Returns shader warning mode.
		/// </summary>
		/// <returns>Warning mode, see WARNING_MODE.</returns>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern Shader.WARNING_MODE Shader_getWarningMode(HandleRef self);
		protected Shader.WARNING_MODE InternalGetWarningMode() { return Shader_getWarningMode(self); }
		/// <summary>
		/// Warning mode. 0 - Disable, 1 - Soft, 2 - Hard <seealso cref="WARNING_MODE"/>.
		/// </summary>
		public Shader.WARNING_MODE WarningMode { get => InternalGetWarningMode(); set => InternalSetWarningMode(value); }

		/// <summary>
		/// Disables shader compile caching.
		/// </summary>
		/// <param name="cache">Non-zero value to disable compilation caching; 0 to enable caching.</param>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shader_setDisableCompileCache(HandleRef self, [MarshalAsAttribute(UnmanagedType.U1)] bool cache);
		protected void InternalSetDisableCompileCache(bool cache) { Shader_setDisableCompileCache(self, cache); }

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool Shader_isDisableCompileCache(HandleRef self);
		protected bool InternalIsDisableCompileCache() { return Shader_isDisableCompileCache(self); }
		/// <summary>
		/// True means caching is disabled, even though the setter parameter is named cache.
		/// </summary>
		public bool DisableCompileCache { get => InternalIsDisableCompileCache(); set => InternalSetDisableCompileCache(value); }

		/// <summary>
		/// Disables generating error when compile.
		/// </summary>
		/// <param name="error">If true, disable the generation; if false, enable it.</param>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shader_setDisableCompileError(HandleRef self, [MarshalAsAttribute(UnmanagedType.U1)] bool error);
		protected void InternalSetDisableCompileError(bool error) { Shader_setDisableCompileError(self, error); }

		/// <summary>
		/// Returns value of disabling generating a error when compile.
		/// </summary>
		/// <returns>The value of disabling generating error.</returns>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool Shader_isDisableCompileError(HandleRef self);
		protected bool InternalIsDisableCompileError() { return Shader_isDisableCompileError(self); }
		/// <summary>
		/// True suppresses error generation during compiling. Compile still returns its own success
		/// flag.
		/// </summary>
		public bool DisableCompileError { get => InternalIsDisableCompileError(); set => InternalSetDisableCompileError(value); }

		/// <summary>
		/// Disables compiled shader exporting.
		/// </summary>
		/// <param name="val">If true, disable the export; if false, enable it.</param>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shader_setDisableExport(HandleRef self, [MarshalAsAttribute(UnmanagedType.U1)] bool val);
		protected void InternalSetDisableExport(bool val) { Shader_setDisableExport(self, val); }

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool Shader_isDisableExport(HandleRef self);
		protected bool InternalIsDisableExport() { return Shader_isDisableExport(self); }
		/// <summary>
		/// True disables exporting of the compiled shader.
		/// </summary>
		public bool DisableExport { get => InternalIsDisableExport(); set => InternalSetDisableExport(value); }

		/// <summary>
		/// Sets the flag that prevents IEEE 754 compliant floating point arithmetic to be violated during shader compiling.
		/// </summary>
		/// <param name="strictness">true to preserve IEEE 754 compliance; false to allow altering of floating point arithmetic while compiling.</param>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shader_setIEEEStrictness(HandleRef self, [MarshalAsAttribute(UnmanagedType.U1)] bool strictness);
		protected void InternalSetIEEEStrictness(bool strictness) { Shader_setIEEEStrictness(self, strictness); }

		/// <summary>
		/// Gets whether the IEEE compliance flag is set for the current shader.
		/// </summary>
		/// <returns>true if the IEEE 754 compliance flag is set; otherwise, false.</returns>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool Shader_isIEEEStrictness(HandleRef self);
		protected bool InternalIsIEEEStrictness() { return Shader_isIEEEStrictness(self); }
		/// <summary>
		/// True keeps floating point arithmetic IEEE 754 compliant during compiling; false lets the
		/// compiler alter it.
		/// </summary>
		public bool IEEEStrictness { get => InternalIsIEEEStrictness(); set => InternalSetIEEEStrictness(value); }

		/// <summary>
		/// Clears a shader.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shader_clear(HandleRef self);
		/// <summary>
		/// Clear and Destroy act on the native shader only. The wrapper and its handle stay in
		/// place.
		/// </summary>
		public void Clear() { Shader_clear(self); }

		/// <summary>
		/// Destroys a shader.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shader_destroy(HandleRef self);
		public void Destroy() { Shader_destroy(self); }

		/// <summary>
		/// Retrieves a shader parameter identifier.
		/// </summary>
		/// <param name="name">Parameter name.</param>
		/// <returns>Parameter identifier.</returns>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Shader_findParameter(HandleRef self, [MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
		/// <summary>
		/// The returned identifier is what the id overloads below accept. Looking it up once and
		/// reusing it avoids converting the name to UTF-8 on every set call.
		/// </summary>
		public int FindParameter(string name) { return Shader_findParameter(self, name); }

		/// <summary>
		/// Sets a float parameter.
		/// </summary>
		/// <param name="id">Parameter identifier.</param>
		/// <param name="val">Parameter to set.</param>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shader_setParameterFloat(HandleRef self, int id, float val);
		/// <summary>
		/// The id and name overloads of each setter reach separate native entry points. The name
		/// form converts its string with the UTF-8 marshaler on every call.
		/// </summary>
		public void SetParameterFloat(int id, float val) { Shader_setParameterFloat(self, id, val); }

		/// <summary>
		/// Sets a float parameter.
		/// </summary>
		/// <param name="name">Parameter name.</param>
		/// <param name="val">Parameter to set.</param>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shader_setParameterFloat_1(HandleRef self, [MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, float val);
		/// <summary>
		/// The name is marshaled to UTF-8 through the custom marshaler for each call.
		/// </summary>
		public void SetParameterFloat(string name, float val) { Shader_setParameterFloat_1(self, name, val); }

		/// <summary>
		/// Sets a two-component float vector parameter.
		/// </summary>
		/// <param name="id">Parameter identifier.</param>
		/// <param name="val">Parameter to set.</param>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shader_setParameterFloat2(HandleRef self, int id, in Dravorix.vec2 val);
		/// <summary>
		/// The vector is passed by read-only reference, so the native side receives its address
		/// instead of a by-value copy of the struct.
		/// </summary>
		public void SetParameterFloat2(int id, in Dravorix.vec2 val) { Shader_setParameterFloat2(self, id, in val); }

		/// <summary>
		/// Sets a two-component float vector parameter.
		/// </summary>
		/// <param name="name">Parameter name.</param>
		/// <param name="val">Parameter to set.</param>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shader_setParameterFloat2_1(HandleRef self, [MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, in Dravorix.vec2 val);
		public void SetParameterFloat2(string name, in Dravorix.vec2 val) { Shader_setParameterFloat2_1(self, name, in val); }

		/// <summary>
		/// Sets a three-component float vector parameter.
		/// </summary>
		/// <param name="id">Parameter identifier.</param>
		/// <param name="val">Parameter to set.</param>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shader_setParameterFloat3(HandleRef self, int id, in Dravorix.vec3 val);
		public void SetParameterFloat3(int id, in Dravorix.vec3 val) { Shader_setParameterFloat3(self, id, in val); }

		/// <summary>
		/// Sets a three-component float vector parameter.
		/// </summary>
		/// <param name="name">Parameter name.</param>
		/// <param name="val">Parameter to set.</param>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shader_setParameterFloat3_1(HandleRef self, [MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, in Dravorix.vec3 val);
		public void SetParameterFloat3(string name, in Dravorix.vec3 val) { Shader_setParameterFloat3_1(self, name, in val); }

		/// <summary>
		/// Sets a four-component float vector parameter.
		/// </summary>
		/// <param name="id">Parameter identifier.</param>
		/// <param name="val">Parameter to set.</param>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shader_setParameterFloat4(HandleRef self, int id, in Dravorix.vec4 val);
		public void SetParameterFloat4(int id, in Dravorix.vec4 val) { Shader_setParameterFloat4(self, id, in val); }

		/// <summary>
		/// Sets a four-component float vector parameter.
		/// </summary>
		/// <param name="name">Parameter name.</param>
		/// <param name="val">Parameter to set.</param>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shader_setParameterFloat4_1(HandleRef self, [MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, in Dravorix.vec4 val);
		public void SetParameterFloat4(string name, in Dravorix.vec4 val) { Shader_setParameterFloat4_1(self, name, in val); }

		/// <summary>
		/// Sets a float3x3 parameter.
		/// </summary>
		/// <param name="id">Parameter identifier.</param>
		/// <param name="val">Parameter to set.</param>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shader_setParameterFloat3x3(HandleRef self, int id, in Dravorix.mat3 val);
		/// <summary>
		/// The matrix is passed by read-only reference like the vectors. Its managed layout is what
		/// native code reads.
		/// </summary>
		public void SetParameterFloat3x3(int id, in Dravorix.mat3 val) { Shader_setParameterFloat3x3(self, id, in val); }

		/// <summary>
		/// Sets a float3x3 parameter.
		/// </summary>
		/// <param name="name">Parameter name.</param>
		/// <param name="val">Parameter to set.</param>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shader_setParameterFloat3x3_1(HandleRef self, [MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, in Dravorix.mat3 val);
		public void SetParameterFloat3x3(string name, in Dravorix.mat3 val) { Shader_setParameterFloat3x3_1(self, name, in val); }

		/// <summary>
		/// Sets a float4x4 parameter.
		/// </summary>
		/// <param name="id">Parameter identifier.</param>
		/// <param name="val">Parameter to set.</param>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shader_setParameterFloat4x4(HandleRef self, int id, in Dravorix.mat4 val);
		public void SetParameterFloat4x4(int id, in Dravorix.mat4 val) { Shader_setParameterFloat4x4(self, id, in val); }

		/// <summary>
		/// Sets a float4x4 parameter.
		/// </summary>
		/// <param name="name">Parameter name.</param>
		/// <param name="val">Parameter to set.</param>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shader_setParameterFloat4x4_1(HandleRef self, [MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, in Dravorix.mat4 val);
		public void SetParameterFloat4x4(string name, in Dravorix.mat4 val) { Shader_setParameterFloat4x4_1(self, name, in val); }

		/// <summary>
		/// Sets a integer parameter.
		/// </summary>
		/// <param name="id">Parameter identifier.</param>
		/// <param name="val">Parameter to set.</param>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shader_setParameterInt(HandleRef self, int id, int val);
		public void SetParameterInt(int id, int val) { Shader_setParameterInt(self, id, val); }

		/// <summary>
		/// Sets a integer parameter.
		/// </summary>
		/// <param name="name">Parameter name.</param>
		/// <param name="val">Parameter to set.</param>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shader_setParameterInt_1(HandleRef self, [MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, int val);
		public void SetParameterInt(string name, int val) { Shader_setParameterInt_1(self, name, val); }

		/// <summary>
		/// Sets a two-component integer vector parameter.
		/// </summary>
		/// <param name="id">Parameter identifier.</param>
		/// <param name="val">Parameter to set.</param>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shader_setParameterInt2(HandleRef self, int id, in Dravorix.ivec2 val);
		public void SetParameterInt2(int id, in Dravorix.ivec2 val) { Shader_setParameterInt2(self, id, in val); }

		/// <summary>
		/// Sets a two-component integer vector parameter.
		/// </summary>
		/// <param name="name">Parameter name.</param>
		/// <param name="val">Parameter to set.</param>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shader_setParameterInt2_1(HandleRef self, [MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, in Dravorix.ivec2 val);
		public void SetParameterInt2(string name, in Dravorix.ivec2 val) { Shader_setParameterInt2_1(self, name, in val); }

		/// <summary>
		/// Sets a three-component integer vector parameter.
		/// </summary>
		/// <param name="id">Parameter identifier.</param>
		/// <param name="val">Parameter to set.</param>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shader_setParameterInt3(HandleRef self, int id, in Dravorix.ivec3 val);
		public void SetParameterInt3(int id, in Dravorix.ivec3 val) { Shader_setParameterInt3(self, id, in val); }

		/// <summary>
		/// Sets a three-component integer vector parameter.
		/// </summary>
		/// <param name="name">Parameter name.</param>
		/// <param name="val">Parameter to set.</param>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shader_setParameterInt3_1(HandleRef self, [MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, in Dravorix.ivec3 val);
		public void SetParameterInt3(string name, in Dravorix.ivec3 val) { Shader_setParameterInt3_1(self, name, in val); }

		/// <summary>
		/// Sets a four-component integer vector parameter.
		/// </summary>
		/// <param name="id">Parameter identifier.</param>
		/// <param name="val">Parameter to set.</param>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shader_setParameterInt4(HandleRef self, int id, in Dravorix.ivec4 val);
		public void SetParameterInt4(int id, in Dravorix.ivec4 val) { Shader_setParameterInt4(self, id, in val); }

		/// <summary>
		/// Sets a four-component integer vector parameter.
		/// </summary>
		/// <param name="name">Parameter name.</param>
		/// <param name="val">Parameter to set.</param>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shader_setParameterInt4_1(HandleRef self, [MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, in Dravorix.ivec4 val);
		public void SetParameterInt4(string name, in Dravorix.ivec4 val) { Shader_setParameterInt4_1(self, name, in val); }

		/// <summary>
		/// Sets a double parameter.
		/// </summary>
		/// <param name="id">Parameter identifier.</param>
		/// <param name="val">Parameter to set.</param>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shader_setParameterDouble(HandleRef self, int id, double val);
		public void SetParameterDouble(int id, double val) { Shader_setParameterDouble(self, id, val); }

		/// <summary>
		/// Sets a double parameter.
		/// </summary>
		/// <param name="name">Parameter name.</param>
		/// <param name="val">Parameter to set.</param>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shader_setParameterDouble_1(HandleRef self, [MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, double val);
		public void SetParameterDouble(string name, double val) { Shader_setParameterDouble_1(self, name, val); }

		/// <summary>
		/// Sets a two-component double parameter.
		/// </summary>
		/// <param name="id">Parameter identifier.</param>
		/// <param name="val">Parameter to set.</param>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shader_setParameterDouble2(HandleRef self, int id, in Dravorix.dvec2 val);
		public void SetParameterDouble2(int id, in Dravorix.dvec2 val) { Shader_setParameterDouble2(self, id, in val); }

		/// <summary>
		/// Sets a two-component double parameter.
		/// </summary>
		/// <param name="name">Parameter name.</param>
		/// <param name="val">Parameter to set.</param>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shader_setParameterDouble2_1(HandleRef self, [MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, in Dravorix.dvec2 val);
		public void SetParameterDouble2(string name, in Dravorix.dvec2 val) { Shader_setParameterDouble2_1(self, name, in val); }

		/// <summary>
		/// Sets a three-component double parameter.
		/// </summary>
		/// <param name="id">Parameter identifier.</param>
		/// <param name="val">Parameter to set.</param>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shader_setParameterDouble3(HandleRef self, int id, in Dravorix.dvec3 val);
		public void SetParameterDouble3(int id, in Dravorix.dvec3 val) { Shader_setParameterDouble3(self, id, in val); }

		/// <summary>
		/// Sets a three-component double parameter.
		/// </summary>
		/// <param name="name">Parameter name.</param>
		/// <param name="val">Parameter to set.</param>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shader_setParameterDouble3_1(HandleRef self, [MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, in Dravorix.dvec3 val);
		public void SetParameterDouble3(string name, in Dravorix.dvec3 val) { Shader_setParameterDouble3_1(self, name, in val); }

		/// <summary>
		/// Sets a four-component double parameter.
		/// </summary>
		/// <param name="id">Parameter identifier.</param>
		/// <param name="val">Parameter to set.</param>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shader_setParameterDouble4(HandleRef self, int id, in Dravorix.dvec4 val);
		public void SetParameterDouble4(int id, in Dravorix.dvec4 val) { Shader_setParameterDouble4(self, id, in val); }

		/// <summary>
		/// Sets a four-component double parameter.
		/// </summary>
		/// <param name="name">Parameter name.</param>
		/// <param name="val">Parameter to set.</param>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shader_setParameterDouble4_1(HandleRef self, [MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, in Dravorix.dvec4 val);
		public void SetParameterDouble4(string name, in Dravorix.dvec4 val) { Shader_setParameterDouble4_1(self, name, in val); }

		/// <summary>
		/// Sets a double4x4 parameter.
		/// </summary>
		/// <param name="id">Parameter identifier.</param>
		/// <param name="val">Parameter to set.</param>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shader_setParameterDouble4x4(HandleRef self, int id, in Dravorix.dmat4 val);
		public void SetParameterDouble4x4(int id, in Dravorix.dmat4 val) { Shader_setParameterDouble4x4(self, id, in val); }

		/// <summary>
		/// Sets a double4x4 parameter.
		/// </summary>
		/// <param name="name">Parameter name.</param>
		/// <param name="val">Parameter to set.</param>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shader_setParameterDouble4x4_1(HandleRef self, [MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, in Dravorix.dmat4 val);
		public void SetParameterDouble4x4(string name, in Dravorix.dmat4 val) { Shader_setParameterDouble4x4_1(self, name, in val); }

		/// <summary>
		/// Sets a double scalar parameter.
		/// </summary>
		/// <param name="id">Parameter identifier.</param>
		/// <param name="val">Parameter to set.</param>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shader_setParameterScalar(HandleRef self, int id, double val);
		/// <summary>
		/// Scalar setters take double on the managed side, whatever precision the native side then
		/// uses for the parameter.
		/// </summary>
		public void SetParameterScalar(int id, double val) { Shader_setParameterScalar(self, id, val); }

		/// <summary>
		/// Sets a double scalar parameter.
		/// </summary>
		/// <param name="name">Parameter name.</param>
		/// <param name="val">Parameter to set.</param>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shader_setParameterScalar_1(HandleRef self, [MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, double val);
		public void SetParameterScalar(string name, double val) { Shader_setParameterScalar_1(self, name, val); }

		/// <summary>
		/// Sets two-component double scalar parameter.
		/// </summary>
		/// <param name="id">Parameter identifier.</param>
		/// <param name="val">Parameter to set.</param>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shader_setParameterScalar2(HandleRef self, int id, in Dravorix.dvec2 val);
		public void SetParameterScalar2(int id, in Dravorix.dvec2 val) { Shader_setParameterScalar2(self, id, in val); }

		/// <summary>
		/// Sets two-component double scalar parameter.
		/// </summary>
		/// <param name="name">Parameter name.</param>
		/// <param name="val">Parameter to set.</param>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shader_setParameterScalar2_1(HandleRef self, [MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, in Dravorix.dvec2 val);
		public void SetParameterScalar2(string name, in Dravorix.dvec2 val) { Shader_setParameterScalar2_1(self, name, in val); }

		/// <summary>
		/// Sets three-component double scalar parameter.
		/// </summary>
		/// <param name="id">Parameter identifier.</param>
		/// <param name="val">Parameter to set.</param>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shader_setParameterScalar3(HandleRef self, int id, in Dravorix.dvec3 val);
		public void SetParameterScalar3(int id, in Dravorix.dvec3 val) { Shader_setParameterScalar3(self, id, in val); }

		/// <summary>
		/// Sets three-component double scalar parameter.
		/// </summary>
		/// <param name="name">Parameter name.</param>
		/// <param name="val">Parameter to set.</param>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shader_setParameterScalar3_1(HandleRef self, [MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, in Dravorix.dvec3 val);
		public void SetParameterScalar3(string name, in Dravorix.dvec3 val) { Shader_setParameterScalar3_1(self, name, in val); }

		/// <summary>
		/// Sets four-component double scalar parameter.
		/// </summary>
		/// <param name="id">Parameter identifier.</param>
		/// <param name="val">Parameter to set.</param>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shader_setParameterScalar4(HandleRef self, int id, in Dravorix.dvec4 val);
		public void SetParameterScalar4(int id, in Dravorix.dvec4 val) { Shader_setParameterScalar4(self, id, in val); }

		/// <summary>
		/// Sets four-component double scalar parameter.
		/// </summary>
		/// <param name="name">Parameter name.</param>
		/// <param name="val">Parameter to set.</param>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shader_setParameterScalar4_1(HandleRef self, [MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, in Dravorix.dvec4 val);
		public void SetParameterScalar4(string name, in Dravorix.dvec4 val) { Shader_setParameterScalar4_1(self, name, in val); }

		/// <summary>
		/// Sets an array of floats.
		/// </summary>
		/// <param name="id">Parameter identifier.</param>
		/// <param name="val">Parameter to set.</param>
		/// <param name="num_elements">The number of array elements</param>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shader_setParameterArrayFloat(HandleRef self, int id, float[] val, int num_elements);
		/// <summary>
		/// num_elements is passed through as given and is not checked against val.Length. The
		/// caller must keep it within the array. For example, a float array of 8 elements with
		/// num_elements 4 describes only its first 4 floats.
		/// </summary>
		public void SetParameterArrayFloat(int id, float[] val, int num_elements) { Shader_setParameterArrayFloat(self, id, val, num_elements); }

		/// <summary>
		/// Sets an array of floats.
		/// </summary>
		/// <param name="name">Parameter name.</param>
		/// <param name="val">Parameter to set.</param>
		/// <param name="num_elements">The number of array elements</param>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shader_setParameterArrayFloat_1(HandleRef self, [MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, float[] val, int num_elements);
		public void SetParameterArrayFloat(string name, float[] val, int num_elements) { Shader_setParameterArrayFloat_1(self, name, val, num_elements); }

		/// <summary>
		/// Sets an array of floats.
		/// </summary>
		/// <param name="id">Parameter identifier.</param>
		/// <param name="val">Parameter to set.</param>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shader_setParameterArrayFloat_2(HandleRef self, int id, float[] val, int val_length);
		/// <summary>
		/// The count is taken from val.Length, so a null array throws here before any native call.
		/// An empty array is passed with a count of 0.
		/// </summary>
		public void SetParameterArrayFloat(int id, float[] val) { Shader_setParameterArrayFloat_2(self, id, val, val.Length); }

		/// <summary>
		/// Sets an array of floats.
		/// </summary>
		/// <param name="name">Parameter name.</param>
		/// <param name="val">Parameter to set.</param>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shader_setParameterArrayFloat_3(HandleRef self, [MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, float[] val, int val_length);
		public void SetParameterArrayFloat(string name, float[] val) { Shader_setParameterArrayFloat_3(self, name, val, val.Length); }

		/// <summary>
		/// Sets an array of two-component float vectors.
		/// </summary>
		/// <param name="id">Parameter identifier.</param>
		/// <param name="val">Parameter to set.</param>
		/// <param name="num_elements">The number of array elements.</param>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shader_setParameterArrayFloat2(HandleRef self, int id, vec2[] val, int num_elements);
		/// <summary>
		/// The count is in vec2 elements, not in float components. Three vec2 values are passed as
		/// 3.
		/// </summary>
		public void SetParameterArrayFloat2(int id, vec2[] val, int num_elements) { Shader_setParameterArrayFloat2(self, id, val, num_elements); }

		/// <summary>
		/// Sets an array of two-component float vectors.
		/// </summary>
		/// <param name="name">Parameter name.</param>
		/// <param name="val">Parameter to set.</param>
		/// <param name="num_elements">The number of array elements.</param>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shader_setParameterArrayFloat2_1(HandleRef self, [MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, vec2[] val, int num_elements);
		public void SetParameterArrayFloat2(string name, vec2[] val, int num_elements) { Shader_setParameterArrayFloat2_1(self, name, val, num_elements); }

		/// <summary>
		/// Sets an array of two-component float vectors.
		/// </summary>
		/// <param name="id">Parameter identifier.</param>
		/// <param name="val">Parameter to set.</param>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shader_setParameterArrayFloat2_2(HandleRef self, int id, vec2[] val, int val_length);
		public void SetParameterArrayFloat2(int id, vec2[] val) { Shader_setParameterArrayFloat2_2(self, id, val, val.Length); }

		/// <summary>
		/// Sets an array of two-component float vectors.
		/// </summary>
		/// <param name="name">Parameter name.</param>
		/// <param name="val">Parameter to set.</param>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shader_setParameterArrayFloat2_3(HandleRef self, [MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, vec2[] val, int val_length);
		public void SetParameterArrayFloat2(string name, vec2[] val) { Shader_setParameterArrayFloat2_3(self, name, val, val.Length); }

		/// <summary>
		/// Sets an array of four-component float vectors.
		/// </summary>
		/// <param name="id">Parameter identifier.</param>
		/// <param name="val">Parameter to set.</param>
		/// <param name="num_elements">The number of array elements.</param>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shader_setParameterArrayFloat4(HandleRef self, int id, vec4[] val, int num_elements);
		/// <summary>
		/// The count is in vec4 elements. Two vec4 values are passed as 2, not 8.
		/// </summary>
		public void SetParameterArrayFloat4(int id, vec4[] val, int num_elements) { Shader_setParameterArrayFloat4(self, id, val, num_elements); }

		/// <summary>
		/// Sets an array of four-component float vectors.
		/// </summary>
		/// <param name="name">Parameter name.</param>
		/// <param name="val">Parameter to set.</param>
		/// <param name="num_elements">The number of array elements.</param>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shader_setParameterArrayFloat4_1(HandleRef self, [MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, vec4[] val, int num_elements);
		public void SetParameterArrayFloat4(string name, vec4[] val, int num_elements) { Shader_setParameterArrayFloat4_1(self, name, val, num_elements); }

		/// <summary>
		/// Sets an array of four-component float vectors.
		/// </summary>
		/// <param name="id">Parameter identifier.</param>
		/// <param name="val">Parameter to set.</param>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shader_setParameterArrayFloat4_2(HandleRef self, int id, vec4[] val, int val_length);
		public void SetParameterArrayFloat4(int id, vec4[] val) { Shader_setParameterArrayFloat4_2(self, id, val, val.Length); }

		/// <summary>
		/// Sets an array of four-component float vectors.
		/// </summary>
		/// <param name="name">Parameter name.</param>
		/// <param name="val">Parameter to set.</param>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shader_setParameterArrayFloat4_3(HandleRef self, [MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, vec4[] val, int val_length);
		public void SetParameterArrayFloat4(string name, vec4[] val) { Shader_setParameterArrayFloat4_3(self, name, val, val.Length); }

		/// <summary>
		/// Sets an array of float4x4 matrices.
		/// </summary>
		/// <param name="id">Parameter identifier.</param>
		/// <param name="val">Parameter to set.</param>
		/// <param name="num_elements">The number of array elements.</param>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shader_setParameterArrayFloat4x4(HandleRef self, int id, mat4[] val, int num_elements);
		/// <summary>
		/// The count is in whole mat4 matrices, not in floats or rows.
		/// </summary>
		public void SetParameterArrayFloat4x4(int id, mat4[] val, int num_elements) { Shader_setParameterArrayFloat4x4(self, id, val, num_elements); }

		/// <summary>
		/// Sets an array of float4x4 matrices.
		/// </summary>
		/// <param name="name">Parameter name.</param>
		/// <param name="val">Parameter to set.</param>
		/// <param name="num_elements">The number of array elements.</param>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shader_setParameterArrayFloat4x4_1(HandleRef self, [MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, mat4[] val, int num_elements);
		public void SetParameterArrayFloat4x4(string name, mat4[] val, int num_elements) { Shader_setParameterArrayFloat4x4_1(self, name, val, num_elements); }

		/// <summary>
		/// Sets an array of float4x4 matrices.
		/// </summary>
		/// <param name="id">Parameter identifier.</param>
		/// <param name="val">Parameter to set.</param>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shader_setParameterArrayFloat4x4_2(HandleRef self, int id, mat4[] val, int val_length);
		public void SetParameterArrayFloat4x4(int id, mat4[] val) { Shader_setParameterArrayFloat4x4_2(self, id, val, val.Length); }

		/// <summary>
		/// Sets an array of float4x4 matrices.
		/// </summary>
		/// <param name="name">Parameter name.</param>
		/// <param name="val">Parameter to set.</param>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shader_setParameterArrayFloat4x4_3(HandleRef self, [MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, mat4[] val, int val_length);
		public void SetParameterArrayFloat4x4(string name, mat4[] val) { Shader_setParameterArrayFloat4x4_3(self, name, val, val.Length); }

		/// <summary>
		/// Sets an array of integers.
		/// </summary>
		/// <param name="id">Parameter identifier.</param>
		/// <param name="val">Parameter to set.</param>
		/// <param name="num_elements">The number of array elements.</param>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shader_setParameterArrayInt(HandleRef self, int id, int[] val, int num_elements);
		public void SetParameterArrayInt(int id, int[] val, int num_elements) { Shader_setParameterArrayInt(self, id, val, num_elements); }

		/// <summary>
		/// Sets an array of integers.
		/// </summary>
		/// <param name="name">Parameter name.</param>
		/// <param name="val">Parameter to set.</param>
		/// <param name="num_elements">The number of array elements.</param>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shader_setParameterArrayInt_1(HandleRef self, [MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, int[] val, int num_elements);
		public void SetParameterArrayInt(string name, int[] val, int num_elements) { Shader_setParameterArrayInt_1(self, name, val, num_elements); }

		/// <summary>
		/// Sets an array of integers.
		/// </summary>
		/// <param name="id">Parameter identifier.</param>
		/// <param name="val">Parameter to set.</param>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shader_setParameterArrayInt_2(HandleRef self, int id, int[] val, int val_length);
		public void SetParameterArrayInt(int id, int[] val) { Shader_setParameterArrayInt_2(self, id, val, val.Length); }

		/// <summary>
		/// Sets an array of integers.
		/// </summary>
		/// <param name="name">Parameter name.</param>
		/// <param name="val">Parameter to set.</param>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shader_setParameterArrayInt_3(HandleRef self, [MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, int[] val, int val_length);
		public void SetParameterArrayInt(string name, int[] val) { Shader_setParameterArrayInt_3(self, name, val, val.Length); }

		/// <summary>
		/// Sets an array of two-component integer vectors.
		/// </summary>
		/// <param name="id">Parameter identifier.</param>
		/// <param name="val">Parameter to set.</param>
		/// <param name="num_elements">The number of array elements.</param>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shader_setParameterArrayInt2(HandleRef self, int id, ivec2[] val, int num_elements);
		/// <summary>
		/// The count is in ivec2 elements, not in integer components.
		/// </summary>
		public void SetParameterArrayInt2(int id, ivec2[] val, int num_elements) { Shader_setParameterArrayInt2(self, id, val, num_elements); }

		/// <summary>
		/// Sets an array of two-component integer vectors.
		/// </summary>
		/// <param name="name">Parameter name.</param>
		/// <param name="val">Parameter to set.</param>
		/// <param name="num_elements">The number of array elements.</param>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shader_setParameterArrayInt2_1(HandleRef self, [MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, ivec2[] val, int num_elements);
		public void SetParameterArrayInt2(string name, ivec2[] val, int num_elements) { Shader_setParameterArrayInt2_1(self, name, val, num_elements); }

		/// <summary>
		/// Sets an array of two-component integer vectors.
		/// </summary>
		/// <param name="id">Parameter identifier.</param>
		/// <param name="val">Parameter to set.</param>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shader_setParameterArrayInt2_2(HandleRef self, int id, ivec2[] val, int val_length);
		public void SetParameterArrayInt2(int id, ivec2[] val) { Shader_setParameterArrayInt2_2(self, id, val, val.Length); }

		/// <summary>
		/// Sets an array of two-component integer vectors.
		/// </summary>
		/// <param name="name">Parameter name.</param>
		/// <param name="val">Parameter to set.</param>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shader_setParameterArrayInt2_3(HandleRef self, [MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, ivec2[] val, int val_length);
		public void SetParameterArrayInt2(string name, ivec2[] val) { Shader_setParameterArrayInt2_3(self, name, val, val.Length); }

		/// <summary>
		/// Sets an array of four-component integer vectors.
		/// </summary>
		/// <param name="id">Parameter identifier.</param>
		/// <param name="val">Parameter to set.</param>
		/// <param name="num_elements">The number of array elements.</param>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shader_setParameterArrayInt4(HandleRef self, int id, ivec4[] val, int num_elements);
		public void SetParameterArrayInt4(int id, ivec4[] val, int num_elements) { Shader_setParameterArrayInt4(self, id, val, num_elements); }

		/// <summary>
		/// Sets an array of four-component integer vectors.
		/// </summary>
		/// <param name="name">Parameter name.</param>
		/// <param name="val">Parameter to set.</param>
		/// <param name="num_elements">The number of array elements.</param>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shader_setParameterArrayInt4_1(HandleRef self, [MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, ivec4[] val, int num_elements);
		public void SetParameterArrayInt4(string name, ivec4[] val, int num_elements) { Shader_setParameterArrayInt4_1(self, name, val, num_elements); }

		/// <summary>
		/// Sets an array of four-component integer vectors.
		/// </summary>
		/// <param name="id">Parameter identifier.</param>
		/// <param name="val">Parameter to set.</param>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shader_setParameterArrayInt4_2(HandleRef self, int id, ivec4[] val, int val_length);
		public void SetParameterArrayInt4(int id, ivec4[] val) { Shader_setParameterArrayInt4_2(self, id, val, val.Length); }

		/// <summary>
		/// Sets an array of four-component integer vectors.
		/// </summary>
		/// <param name="name">Parameter name.</param>
		/// <param name="val">Parameter to set.</param>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shader_setParameterArrayInt4_3(HandleRef self, [MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, ivec4[] val, int val_length);
		public void SetParameterArrayInt4(string name, ivec4[] val) { Shader_setParameterArrayInt4_3(self, name, val, val.Length); }

		/// <summary>
		/// Sets an array of doubles.
		/// </summary>
		/// <param name="id">Parameter identifier.</param>
		/// <param name="val">Parameter to set.</param>
		/// <param name="num_elements">The number of array elements.</param>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shader_setParameterArrayDouble(HandleRef self, int id, double[] val, int num_elements);
		public void SetParameterArrayDouble(int id, double[] val, int num_elements) { Shader_setParameterArrayDouble(self, id, val, num_elements); }

		/// <summary>
		/// Sets an array of doubles.
		/// </summary>
		/// <param name="name">Parameter name.</param>
		/// <param name="val">Parameter to set.</param>
		/// <param name="num_elements">The number of array elements.</param>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shader_setParameterArrayDouble_1(HandleRef self, [MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, double[] val, int num_elements);
		public void SetParameterArrayDouble(string name, double[] val, int num_elements) { Shader_setParameterArrayDouble_1(self, name, val, num_elements); }

		/// <summary>
		/// Sets an array of doubles.
		/// </summary>
		/// <param name="id">Parameter identifier.</param>
		/// <param name="val">Parameter to set.</param>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shader_setParameterArrayDouble_2(HandleRef self, int id, double[] val, int val_length);
		public void SetParameterArrayDouble(int id, double[] val) { Shader_setParameterArrayDouble_2(self, id, val, val.Length); }

		/// <summary>
		/// Sets an array of doubles.
		/// </summary>
		/// <param name="name">Parameter name.</param>
		/// <param name="val">Parameter to set.</param>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shader_setParameterArrayDouble_3(HandleRef self, [MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, double[] val, int val_length);
		public void SetParameterArrayDouble(string name, double[] val) { Shader_setParameterArrayDouble_3(self, name, val, val.Length); }

		/// <summary>
		/// Sets an array of two-component double vectors.
		/// </summary>
		/// <param name="id">Parameter identifier.</param>
		/// <param name="val">Parameter to set.</param>
		/// <param name="num_elements">The number of array elements.</param>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shader_setParameterArrayDouble2(HandleRef self, int id, dvec2[] val, int num_elements);
		/// <summary>
		/// The count is in dvec2 elements. For the double overloads, as for the float ones, the
		/// caller keeps num_elements at or below the array length.
		/// </summary>
		public void SetParameterArrayDouble2(int id, dvec2[] val, int num_elements) { Shader_setParameterArrayDouble2(self, id, val, num_elements); }

		/// <summary>
		/// Sets an array of two-component double vectors.
		/// </summary>
		/// <param name="name">Parameter name.</param>
		/// <param name="val">Parameter to set.</param>
		/// <param name="num_elements">The number of array elements.</param>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shader_setParameterArrayDouble2_1(HandleRef self, [MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, dvec2[] val, int num_elements);
		public void SetParameterArrayDouble2(string name, dvec2[] val, int num_elements) { Shader_setParameterArrayDouble2_1(self, name, val, num_elements); }

		/// <summary>
		/// Sets an array of two-component double vectors.
		/// </summary>
		/// <param name="id">Parameter identifier.</param>
		/// <param name="val">Parameter to set.</param>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shader_setParameterArrayDouble2_2(HandleRef self, int id, dvec2[] val, int val_length);
		public void SetParameterArrayDouble2(int id, dvec2[] val) { Shader_setParameterArrayDouble2_2(self, id, val, val.Length); }

		/// <summary>
		/// Sets an array of two-component double vectors.
		/// </summary>
		/// <param name="name">Parameter name.</param>
		/// <param name="val">Parameter to set.</param>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shader_setParameterArrayDouble2_3(HandleRef self, [MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, dvec2[] val, int val_length);
		public void SetParameterArrayDouble2(string name, dvec2[] val) { Shader_setParameterArrayDouble2_3(self, name, val, val.Length); }

		/// <summary>
		/// Sets an array of four-component double vectors.
		/// </summary>
		/// <param name="id">Parameter identifier.</param>
		/// <param name="val">Parameter to set.</param>
		/// <param name="num_elements">The number of array elements.</param>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shader_setParameterArrayDouble4(HandleRef self, int id, dvec4[] val, int num_elements);
		public void SetParameterArrayDouble4(int id, dvec4[] val, int num_elements) { Shader_setParameterArrayDouble4(self, id, val, num_elements); }

		/// <summary>
		/// Sets an array of four-component double vectors.
		/// </summary>
		/// <param name="name">Parameter name.</param>
		/// <param name="val">Parameter to set.</param>
		/// <param name="num_elements">The number of array elements.</param>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shader_setParameterArrayDouble4_1(HandleRef self, [MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, dvec4[] val, int num_elements);
		public void SetParameterArrayDouble4(string name, dvec4[] val, int num_elements) { Shader_setParameterArrayDouble4_1(self, name, val, num_elements); }

		/// <summary>
		/// Sets an array of four-component double vectors.
		/// </summary>
		/// <param name="id">Parameter identifier.</param>
		/// <param name="val">Parameter to set.</param>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shader_setParameterArrayDouble4_2(HandleRef self, int id, dvec4[] val, int val_length);
		public void SetParameterArrayDouble4(int id, dvec4[] val) { Shader_setParameterArrayDouble4_2(self, id, val, val.Length); }

		/// <summary>
		/// Sets an array of four-component double vectors.
		/// </summary>
		/// <param name="name">Parameter name.</param>
		/// <param name="val">Parameter to set.</param>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shader_setParameterArrayDouble4_3(HandleRef self, [MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, dvec4[] val, int val_length);
		public void SetParameterArrayDouble4(string name, dvec4[] val) { Shader_setParameterArrayDouble4_3(self, name, val, val.Length); }

		/// <summary>
		/// Flushes the queued shader parameters.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shader_flushParameters(HandleRef self);
		/// <summary>
		/// Flushes the queued parameters to the native shader. It is a separate call from the set
		/// methods themselves.
		/// </summary>
		public void FlushParameters() { Shader_flushParameters(self); }

		/// <summary>
		/// Bind the shader.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shader_bind(HandleRef self);
		/// <summary>
		/// Bind and Unbind are separate native calls and are not paired automatically. Each Bind is
		/// expected to be matched by an Unbind from the caller.
		/// </summary>
		public void Bind() { Shader_bind(self); }

		/// <summary>
		/// Unbind the shader.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shader_unbind(HandleRef self);
		public void Unbind() { Shader_unbind(self); }

		#endregion

		#region GLSL shaders

		/// <summary>
		/// Returns a program object identifier to bind it through GL.
		/// </summary>
		/// <returns>Program object identifier.</returns>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Shader_getGLProgramID(HandleRef self);
		/// <summary>
		/// Returns the raw GL program identifier as an int. The wrapper neither tracks nor releases
		/// it.
		/// </summary>
		public int GetGLProgramID() { return Shader_getGLProgramID(self); }

		#endregion

		#region HLSL shaders

		/// <summary>
		/// Returns a vertex shader loaded from a file to use it with Direct3D functions.
		/// </summary>
		/// <returns>Vertex shader handle.</returns>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Shader_getD3D11VertexShader(HandleRef self);
		/// <summary>
		/// The Direct3D 11 handle is returned as a raw IntPtr. The wrapper neither tracks nor
		/// releases it, and it is meaningful only to Direct3D code.
		/// </summary>
		public IntPtr GetD3D11VertexShader() { return Shader_getD3D11VertexShader(self); }

		/// <summary>
		/// Returns a control shader loaded from a file to use it with Direct3D functions.
		/// </summary>
		/// <returns>Control shader handle.</returns>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Shader_getD3D11ControlShader(HandleRef self);
		public IntPtr GetD3D11ControlShader() { return Shader_getD3D11ControlShader(self); }

		/// <summary>
		/// Returns a evaluate shader loaded from a file to use it with Direct3D functions.
		/// </summary>
		/// <returns>Evaluate shader handle.</returns>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Shader_getD3D11EvaluateShader(HandleRef self);
		public IntPtr GetD3D11EvaluateShader() { return Shader_getD3D11EvaluateShader(self); }

		/// <summary>
		/// Returns a geometry shader loaded from a file to use it with Direct3D functions.
		/// </summary>
		/// <returns>Geometry shader handle.</returns>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Shader_getD3D11GeometryShader(HandleRef self);
		public IntPtr GetD3D11GeometryShader() { return Shader_getD3D11GeometryShader(self); }

		/// <summary>
		/// Returns a pixel shader loaded from a file to use it with Direct3D functions.
		/// </summary>
		/// <returns>Pixel shader handle.</returns>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Shader_getD3D11FragmentShader(HandleRef self);
		/// <summary>
		/// This returns the fragment stage, which the summary calls the pixel shader, as a raw
		/// pointer.
		/// </summary>
		public IntPtr GetD3D11FragmentShader() { return Shader_getD3D11FragmentShader(self); }

		/// <summary>
		/// Returns a compute shader loaded from a file to use it with Direct3D functions.
		/// </summary>
		/// <returns>Compute shader handle.</returns>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Shader_getD3D11ComputeShader(HandleRef self);
		public IntPtr GetD3D11ComputeShader() { return Shader_getD3D11ComputeShader(self); }



		#endregion
	}
}

#pragma warning restore 1591
