using System;
using System.Runtime.InteropServices;

namespace Dravorix {
	public partial class ParticleModifier {
		/// <exclude/>
		public enum TYPE {
			/// <summary>
			/// Values cross the native boundary as plain integers, so their order must match the
			/// native enum.
			/// </summary>
			PARTICLE_MODIFIER_SCALAR = 0,
			PARTICLE_MODIFIER_VECTOR,
		}

		/// <exclude/>
		public enum MODE {
			/// <summary>
			/// Modes are marshalled by their numeric value. NUM_MODES is the count of real modes
			/// (4), not a mode of its own.
			/// </summary>
			CONSTANT = 0,
			RANDOM_BETWEEN_TWO_CONSTANTS,
			CURVE,
			RANDOM_BETWEEN_TWO_CURVES,
			NUM_MODES,
		}

		/// <summary>
		/// Creates the native placeholder object that EmptyPtr hands out in place of a null
		/// wrapper.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern IntPtr ParticleModifier_createEmptyPtr();
		/// <summary>
		/// HandleRef keeps this wrapper reachable for the length of each native call, so the
		/// finalizer cannot run while a call is still using the pointer.
		/// </summary>
		internal HandleRef self;
		/// <summary>
		/// Created lazily on the first EmptyPtr read and then reused for every later null argument.
		/// </summary>
		private static ParticleModifier empty_class;
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern IntPtr ParticleModifier_getPtr(HandleRef self);
		/// <summary>
		/// U1 marshals the result as a one-byte bool. The default bool marshalling would read four
		/// bytes.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.U1)] internal static extern bool ParticleModifier_isValidPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.U1)] internal static extern bool ParticleModifier_isNullPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void ParticleModifier_deleteLaterPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.U1)] internal static extern bool ParticleModifier_isDeletedPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void ParticleModifier_deleteForcePtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] internal static extern void ParticleModifier_dtor(HandleRef self);

		/// <summary>
		/// EntryPoint names the same symbol as the method, so renaming the C# method keeps the
		/// binding intact.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ParticleModifier_isSignedValues", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.U1)] internal static extern bool ParticleModifier_isSignedValues(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.U1)] internal static extern bool ParticleModifier_saveState(HandleRef self, HandleRef stream);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.U1)] internal static extern bool ParticleModifier_restoreState(HandleRef self, HandleRef stream);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.U1)] internal static extern bool ParticleModifier_save(HandleRef self, HandleRef xml);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)] [return: MarshalAs(UnmanagedType.U1)] internal static extern bool ParticleModifier_load(HandleRef self, HandleRef xml);

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ParticleModifier_getSystemMemoryUsage", CallingConvention = CallingConvention.Cdecl)] internal static extern long ParticleModifier_getSystemMemoryUsage(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ParticleModifier_getType", CallingConvention = CallingConvention.Cdecl)] internal static extern ParticleModifier.TYPE ParticleModifier_getType(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ParticleModifier_setMode", CallingConvention = CallingConvention.Cdecl)] internal static extern void ParticleModifier_setMode(HandleRef self, ParticleModifier.MODE mode);
		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ParticleModifier_getMode", CallingConvention = CallingConvention.Cdecl)] internal static extern ParticleModifier.MODE ParticleModifier_getMode(HandleRef self);

		private bool disposed = false;

		protected virtual void DeleteNativeObject() {
			if (!disposed) {
				ParticleModifier_dtor(self);
				disposed = true;
			}
		}

		/// <summary>
		/// Wraps an existing native pointer. No native object is allocated here.
		/// </summary>
		internal ParticleModifier(IntPtr ptr) {
			self = new HandleRef(this, ptr);
		}

		/// <summary>
		/// A null wrapper maps to the shared placeholder handle, so native functions receive a
		/// placeholder object rather than a bare zero pointer from this path.
		/// </summary>
		internal static HandleRef GetSelf(ParticleModifier obj) {
			return (obj == null) ? ParticleModifier.EmptyPtr : obj.self;
		}

		private static HandleRef EmptyPtr {
			get {
				// Lazy creation means the placeholder never exists unless some caller passes null.
				if (ParticleModifier.empty_class == null) {
					var ptr = ParticleModifier_createEmptyPtr();
					ParticleModifier.empty_class = new ParticleModifier(ptr);
				}
				return ParticleModifier.empty_class.self;
			}
		}
		/// <summary>
		/// Virtual so that subclasses resolve the pointer through their own native entry point.
		/// </summary>
		public virtual IntPtr GetPtr() {
			return ParticleModifier_getPtr(self);
		}

		public virtual bool IsValidPtr { get { return ParticleModifier_isValidPtr(self); } }
		public virtual bool IsNullPtr { get { return ParticleModifier_isNullPtr(self); } }

		public virtual void DeleteLater() {
			ParticleModifier_deleteLaterPtr(self);
		}
		public virtual bool IsDeleted { get { return ParticleModifier_isDeletedPtr(self); } }
		public virtual void DeleteForce() {
			ParticleModifier_deleteForcePtr(self);
		}
		~ParticleModifier() {
			DeleteNativeObject();
		}
		public static bool operator ==(ParticleModifier left, ParticleModifier right) {
			// Uses `is null` instead of `==` because `==` would call this operator again and
			// recurse.
			if (left is null) {
				if (right is null) return true;
				else return false;
			}
			// Delegates to Equals, which compares native addresses. Two separate wrappers around
			// one native object are therefore equal.
			return left.Equals(right);
		}

		public static bool operator !=(ParticleModifier left, ParticleModifier right) {
			return !(left == right);
		}

		/// <summary>
		/// Allows `if (modifier)` to test in one step that the reference is non-null and that the
		/// native pointer is still valid.
		/// </summary>
		public static implicit operator bool(ParticleModifier obj) {
			return obj is not null && obj.IsValidPtr;
		}

		public bool Equals(ParticleModifier other) {
			if (other is null) return false;
			// Identity is taken from the native address, not from the wrapper reference.
			return ParticleModifier_getPtr(self) == ParticleModifier_getPtr(other.self);
		}

		public override bool Equals(object obj) {
			return Equals(obj as ParticleModifier);
		}

		public override int GetHashCode() {
			// The hash comes from the same native pointer that Equals compares, so equal wrappers
			// always produce equal hashes.
			return ParticleModifier_getPtr(self).GetHashCode();
		}

		protected bool InternalIsSignedValues() {
			return ParticleModifier_isSignedValues(self);
		}
		/// <summary>
		/// This method returns information about using the data of the modifier. For float type, signed or unsigned values are used.<para></para>
		/// The modifier is selected in the particle generation stage and can't be changed in runtime. Also you should pay attention when changing values of the curve or constants in runtime. If to change the "signed" values state and the value is negative, you should also change the value in the curve.<para></para>
		/// For example, it is false (unsigned) and curve scale is 2.0. When to change state to true (signed), the scale should be changed to 1.0 to provide two times decreasing.<para></para>
		/// <returns>True if the modifier has signed values of the internal data. For float type - float value will be changed in range [0;scale] if data is unsigned or in range [-scale;scale] if data is signed. False - use only unsigned values of the internal data.</returns>
		/// </summary>
		public bool IsSignedValues { get => InternalIsSignedValues(); }
		/// <summary>
		/// Saves the state of this modifier to a stream included in the input Stream object.
		/// </summary>
		/// <param name="stream">Input stream.</param>
		public bool SaveState(Stream stream) {
			// The result comes directly from native code. False means nothing was written, and the
			// wrapper adds no checks of its own.
			return ParticleModifier_saveState(self, Stream.GetSelf(stream));
		}
		/// <summary>
		/// Restores the state of this modifier from a stream included in the input Stream object.
		/// </summary>
		/// <param name="stream">Input stream.</param>
		public bool RestoreState(Stream stream) {
			// Should read data written by SaveState. The returned bool reports whether native code
			// accepted the stream.
			return ParticleModifier_restoreState(self, Stream.GetSelf(stream));
		}
		/// <summary>
		/// Saves the state of this modifier to the Xml object.
		/// </summary>
		/// <param name="xml">Object to save to.</param>
		public bool Save(Xml xml) {
			// The XML form is separate from the stream form. Pair Save with Load and SaveState
			// with RestoreState.
			return ParticleModifier_save(self, Xml.GetSelf(xml));
		}
		/// <summary>
		/// Loads the state of this modifier from the Xml object.
		/// </summary>
		/// <param name="xml">Object to load from.</param>
		public bool Load(Xml xml) {
			return ParticleModifier_load(self, Xml.GetSelf(xml));
		}
		/// <summary>
		/// Returns the size of memory used by the modifier, in bytes.
		/// <returns>Size of memory.</returns>
		/// </summary>
		public long GetSystemMemoryUsage() {
			// Read fresh from native code on every call. The value can change as the curves or
			// mode change.
			return ParticleModifier_getSystemMemoryUsage(self);
		}

		protected TYPE InternalGetType() {
			return ParticleModifier_getType(self);
		}
		/// <summary>
		/// This method returns type of the data returned by the modifier.
		/// <returns>Type of the modifier.</returns>
		/// </summary>
		public TYPE Type { get => InternalGetType(); }

		protected void InternalSetMode(MODE mode) {
			ParticleModifier_setMode(self, mode);
		}

		protected MODE InternalGetMode() {
			return ParticleModifier_getMode(self);
		}
		/// <summary>
		/// This parameter establishes how particles will change their property during their life time. There can be some modes used:
		/// <b>MODE_CONSTANT</b> - Particle's property will be changed in time according to range defined by this.setConstant(float val) method;
		/// <b>MODE_RANDOM_BETWEEN_TWO_CONSTANTS</b> - Particle's property will be changed in time according to range between this.setConstantMin(float val) and this.setConstantMax(float val) methods;
		/// <b>MODE_CURVE</b> - Particle's property will be changed in time according to curve defined by this.setCurve(Math::Curve2d* curve) method;
		/// <b>MODE_RANDOM_BETWEEN_TWO_CURVES</b> - Particle's property will be changed in time according to range between this.setCurveMin(Math::Curve2d* val) and this.setCurveMax(Math::Curve2d* val) methods;
		/// To check the actual use <see cref="Dravorix.ParticleModifierScalar.MinValue"/> and <see cref="Dravorix.ParticleModifierScalar.MaxValue"/> methods.
		/// </summary>
		public MODE Mode {
			// Every get and set goes straight to native code with no caching, so reads reflect
			// changes made on the native side. The mode decides which of the constants or curves
			// in the subclass are actually used.
			get => InternalGetMode();
			set => InternalSetMode(value);
		}
	}
}
