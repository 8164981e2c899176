namespace Dravorix
{
	using System;
	using System.Linq;
	using System.Runtime.InteropServices;
	
	/// <summary>
	///  Lens Flare class.
	/// </summary>
	public partial class LightLensFlare {
		
		/// <summary>
		/// Entry points for native lifetime handling; every instance call passes the HandleRef so
		/// the managed wrapper stays reachable until the native call returns.
		/// </summary>
		[DllImport (dllName: Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr LightLensFlare_createEmptyPtr();
		
		[DllImport (dllName: Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr LightLensFlare_getPtr(HandleRef self);
		
		[DllImport (dllName: Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		[return : MarshalAs(UnmanagedType.U1)]
		internal static extern bool LightLensFlare_isValidPtr(HandleRef self);
		
		[DllImport (dllName: Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		[return : MarshalAs(UnmanagedType.U1)]
		internal static extern bool LightLensFlare_isNullPtr(HandleRef self);
		
		[DllImport (dllName: Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LightLensFlare_deleteLaterPtr(HandleRef self);
		
		[DllImport (dllName: Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		[return : MarshalAs(UnmanagedType.U1)]
		internal static extern bool LightLensFlare_isDeletedPtr(HandleRef self);
		
		[DllImport (dllName: Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LightLensFlare_deleteForcePtr(HandleRef self);

		[DllImport (dllName: Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LightLensFlare_dtor(HandleRef self);
		/// <summary>
		/// Wraps the native pointer; the HandleRef also keeps this object alive for the duration of
		/// each P/Invoke call.
		/// </summary>
		internal HandleRef self;
		/// <summary>
		/// Lazily created placeholder that stands in for a null LightLensFlare when a native call
		/// needs a handle.
		/// </summary>
		private static LightLensFlare empty_class;

		private bool disposed = false;

		protected virtual void DeleteNativeObject() {
			if (!disposed) {
				LightLensFlare_dtor(self);
				disposed = true;
			}
		}
		
		
		//void LightLensFlare::setName(System::StringPtr name)
		[DllImport (dllName: Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LightLensFlare_setName(HandleRef self,
			[MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
		
		//System::String LightLensFlare::getName()
		[DllImport (dllName: Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		[return : MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string LightLensFlare_getName(HandleRef self);
		
		//void LightLensFlare::setSize(float size)
		[DllImport (dllName: Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LightLensFlare_setSize(HandleRef self, float size);
		
		//float LightLensFlare::getSize()
		[DllImport (dllName: Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern float LightLensFlare_getSize(HandleRef self);
		
		//void LightLensFlare::setOffset(float offset)
		[DllImport (dllName: Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LightLensFlare_setOffset(HandleRef self, float offset);
		
		//float LightLensFlare::getOffset()
		[DllImport (dllName: Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern float LightLensFlare_getOffset(HandleRef self);
		
		//void LightLensFlare::setOffsetScale(float scale)
		[DllImport (dllName: Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LightLensFlare_setOffsetScale(HandleRef self, float scale);
		
		//float LightLensFlare::getOffsetScale()
		[DllImport (dllName: Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern float LightLensFlare_getOffsetScale(HandleRef self);
		
		//void LightLensFlare::setUVLowerLeft(const vec2 & left)
		[DllImport (dllName: Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LightLensFlare_setUVLowerLeft(HandleRef self, in vec2 left);
		
		//vec2 LightLensFlare::getUVLowerLeft()
		[DllImport (dllName: Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LightLensFlare_getUVLowerLeft(HandleRef self, out vec2 ret);
		
		//void LightLensFlare::setUVUpperRight(const vec2 & right)
		[DllImport (dllName: Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LightLensFlare_setUVUpperRight(HandleRef self, in vec2 right);
		
		//vec2 LightLensFlare::getUVUpperRight()
		[DllImport (dllName: Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LightLensFlare_getUVUpperRight(HandleRef self, out vec2 ret);
		
		//void LightLensFlare::setRotate(bool rotate)
		[DllImport (dllName: Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LightLensFlare_setRotate(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool rotate);
		
		//bool LightLensFlare::isRotate()
		[DllImport (dllName: Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		[return : MarshalAs(UnmanagedType.U1)]
		internal static extern bool LightLensFlare_isRotate(HandleRef self);
		
		//void LightLensFlare::setColor(const vec4 & color)
		[DllImport (dllName: Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LightLensFlare_setColor(HandleRef self, in vec4 color);
		
		//vec4 LightLensFlare::getColor()
		[DllImport (dllName: Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LightLensFlare_getColor(HandleRef self, out vec4 ret);
		
		//void LightLensFlare::setIntensity(float intensity)
		[DllImport (dllName: Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern void LightLensFlare_setIntensity(HandleRef self, float intensity);
		
		//float LightLensFlare::getIntensity()
		[DllImport (dllName: Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal static extern float LightLensFlare_getIntensity(HandleRef self);
		/// <summary>
		/// Takes the native pointer as given; nothing here checks it, so validity is learned later
		/// through IsValidPtr or IsNullPtr.
		/// </summary>
		internal LightLensFlare(IntPtr ptr) {
			self = new HandleRef(this, ptr);
		}

		/// <summary>
		/// For internal use only.
		/// </summary>
		/// <returns>Native type</returns>
		internal static HandleRef GetSelf(LightLensFlare obj) {
			// A null object maps to the shared empty native handle rather than a zero pointer, so
			// native calls always receive an object.
			return (obj != null) ? obj.self : EmptyPtr;
		}
		
		private static HandleRef EmptyPtr {
			get {
				// Created on first use and kept for the process lifetime; the check is
				// unsynchronized, so two threads racing here can each create one.
				if (empty_class == null){
					var ptr = LightLensFlare_createEmptyPtr();
					empty_class = new LightLensFlare(ptr);
				}
				return empty_class.self;
			}
		}
		
		/// <returns>Native pointer</returns>
		virtual public IntPtr GetPtr() {
			var ret = LightLensFlare_getPtr(self);
			return ret;
		}

		
		/// <returns>true if pointer is not null and point to valid object, otherwise false</returns>
		virtual public bool IsValidPtr { get {
				var ret = LightLensFlare_isValidPtr(self);
				return ret;
			}}
		
		/// <returns>true if pointer is null, otherwise false</returns>
		virtual public bool IsNullPtr { get {
				var ret = LightLensFlare_isNullPtr(self);
				return ret;
			}}
		
		/// <summary>
		///  Makes object to be deleted after calling ray_task::wait, render call completion or update call completion.
		/// </summary>
		virtual public void DeleteLater() {
			// Deletion is deferred by the native side, so the object stays usable until that
			// point; IsDeleted reports when it has happened.
			LightLensFlare_deleteLaterPtr(self);
		}

		
		/// <returns>true if the object has already been deleted, otherwise false</returns>
		virtual public bool IsDeleted { get {
				var ret = LightLensFlare_isDeletedPtr(self);
				return ret;
			}}
		
		/// <summary>
		///  Deletes the target object.
		/// </summary>
		virtual public void DeleteForce() {
			// Deletes the native object immediately; further calls through this wrapper then act
			// on a deleted object.
			LightLensFlare_deleteForcePtr(self);
		}
		/// <summary>
		/// Finalization hands the native object to DeleteNativeObject, so a wrapper dropped without
		/// care still releases through that path.
		/// </summary>
		~LightLensFlare() {
			DeleteNativeObject();
		}
		
		public static bool operator ==(LightLensFlare left, LightLensFlare right) {
			// Casting to object avoids recursing into this operator when testing for null.
			if ((object)left == null) {
				if ((object)right == null) return true; else return false;
			} else return left.Equals(right);
		}
		
		public static bool operator !=(LightLensFlare left, LightLensFlare right) {
			return !(left == right);
		}
		
		/// <summary>
		/// True only for a non-null wrapper whose native pointer is valid, so "if (flare)" guards
		/// both cases at once.
		/// </summary>
		public static implicit operator bool(LightLensFlare obj) {
			return (obj != null) && obj.IsValidPtr;
		}
		
		public bool Equals(LightLensFlare other) {
			// Here == calls the overloaded operator, which handles a null other without
			// dereferencing it.
			if (other == null) return false;
			// Identity is the native pointer, so two distinct wrappers around one native object
			// compare equal.
			return (LightLensFlare_getPtr(self) == LightLensFlare_getPtr(other.self));
		}
		
		public override bool Equals(object obj) {
			return Equals(obj as LightLensFlare);
		}
		
		public override int GetHashCode() {
			// Hash is taken from the same native pointer used by Equals, keeping the two
			// consistent; it changes if the native pointer changes.
			return LightLensFlare_getPtr(self).GetHashCode();
		}

		/// <summary>
		///  Sets the lens flare name.
		/// </summary>
		protected void InternalSetName(string name) {
			// The name is converted to UTF-8 by the custom marshaler before reaching native code.
			LightLensFlare_setName(self, name);
		}
		
		/// <summary>
		///  Returns the lens flare name.
		/// </summary>
		/// <return>Lens flare name.</return>
		protected string InternalGetName() {
			var ret = LightLensFlare_getName(self);
			return ret;
		}

		/// <summary>
		/// Lens flare name.
		/// </summary>
		public string Name {
			get { {
					return InternalGetName();
				}}
			set { {
				 	InternalSetName(value);
				 }}
		}
		/// <summary>
		///  Sets the lens flare size. By default, the value is 1.
		/// </summary>
		protected void InternalSetSize(float size) {
			// Size is passed through unclamped; any range rules are enforced natively, if at all.
			LightLensFlare_setSize(self, size);
		}
		
		/// <summary>
		///  Returns the lens flare size. By default, the value is 1.
		/// </summary>
		/// <return>Lens flare size.</return>
		protected float InternalGetSize() {
			var ret = LightLensFlare_getSize(self);
			return ret;
		}

		/// <summary>
		/// Lens flare size. By default, the value is 1.
		/// </summary>
		public float Size {
			get { {
					return InternalGetSize();
				}}
			set { {
				 	InternalSetSize(value);
				 }}
		}
		/// <summary>
		///  Sets the position offset of the lens flare element; this value is calculated from the sun coordinates.
		/// </summary>
		protected void InternalSetOffset(float offset) {
			// Offset is stored as given; how it combines with OffsetScale is decided natively.
			LightLensFlare_setOffset(self, offset);
		}
		
		/// <summary>
		///  Returns the position offset of the lens flare element; this value is calculated from the sun coordinates.
		/// </summary>
		/// <return>Position offset.</return>
		protected float InternalGetOffset() {
			var ret = LightLensFlare_getOffset(self);
			return ret;
		}

		/// <summary>
		/// Position offset of the lens flare element; this value is calculated from the sun coordinates.
		/// </summary>
		public float Offset {
			get { {
					return InternalGetOffset();
				}}
			set { {
				 	InternalSetOffset(value);
				 }}
		}
		/// <summary>
		///  Sets the scale for offset value of the lens flare element.
		/// </summary>
		protected void InternalSetOffsetScale(float scale) {
			LightLensFlare_setOffsetScale(self, scale);
		}
		
		/// <summary>
		///  Returns the scale for offset value of the lens flare element.
		/// </summary>
		/// <return>Offset scale.</return>
		protected float InternalGetOffsetScale() {
			var ret = LightLensFlare_getOffsetScale(self);
			return ret;
		}

		/// <summary>
		/// Scale for offset value of the lens flare element.
		/// </summary>
		public float OffsetScale {
			get { {
					return InternalGetOffsetScale();
				}}
			set { {
				 	InternalSetOffsetScale(value);
				 }}
		}
		/// <summary>
		///  Sets the lower left texture coordinate of the lens flare.
		/// </summary>
		protected void InternalSetUVLowerLeft(in vec2 left) {
			// Passed by readonly reference, so the native side receives the address of the
			// caller's vec2 without a copy.
			LightLensFlare_setUVLowerLeft(self, left);
		}
		
		/// <summary>
		///  Returns the lower left texture coordinate of the lens flare.
		/// </summary>
		/// <return>Lower left UV position.</return>
		protected vec2 InternalGetUVLowerLeft() {
			// The native call fills retval through an out pointer instead of returning the struct
			// by value.
			vec2 retval;
			LightLensFlare_getUVLowerLeft(self, out retval);
			return retval;
		}

		/// <summary>
		/// Lower left texture coordinate of the lens flare.
		/// </summary>
		public vec2 UVLowerLeft {
			get { {
					return InternalGetUVLowerLeft();
				}}
			set { {
				 	InternalSetUVLowerLeft(value);
				 }}
		}
		/// <summary>
		///  Sets the upper right texture coordinate of the lens flare.
		/// </summary>
		protected void InternalSetUVUpperRight(in vec2 right) {
			// Nothing here ties upper right to lower left, so an inverted UV rectangle is passed
			// on unchanged.
			LightLensFlare_setUVUpperRight(self, right);
		}
		
		/// <summary>
		///  Returns the upper right texture coordinate of the lens flare.
		/// </summary>
		/// <return>Upper right UV position.</return>
		protected vec2 InternalGetUVUpperRight() {
			vec2 retval;
			LightLensFlare_getUVUpperRight(self, out retval);
			return retval;
		}

		/// <summary>
		/// Upper right texture coordinate of the lens flare.
		/// </summary>
		public vec2 UVUpperRight {
			get { {
					return InternalGetUVUpperRight();
				}}
			set { {
				 	InternalSetUVUpperRight(value);
				 }}
		}
		/// <summary>
		///  Toggles the rotating of the lens flare.
		/// </summary>
		protected void InternalSetRotate(bool rotate) {
			// Marshaled as one byte to match the native bool.
			LightLensFlare_setRotate(self, rotate);
		}
		
		/// <summary>
		/// Returns the state of the lens flare rotation.
		/// </summary>
		/// <return>1 if rotation is enabled; otherwise, 0. 1 is the default value.</return>
		protected bool InternalIsRotate() {
			var ret = LightLensFlare_isRotate(self);
			return ret;
		}

		/// <summary>
		/// Lens flare rotation state. 1 is the default value.
		/// </summary>
		public bool Rotate {
			get { {
					return InternalIsRotate();
				}}
			set { {
				 	InternalSetRotate(value);
				 }}
		}
		/// <summary>
		///  Sets the lens flare color.
		/// </summary>
		protected void InternalSetColor(in vec4 color) {
			LightLensFlare_setColor(self, color);
		}
		
		/// <summary>
		///  Returns the lens flare color.
		/// </summary>
		/// <return>Lens flare color.</return>
		protected vec4 InternalGetColor() {
			// Filled by the native call through an out pointer, as with the UV getters.
			vec4 retval;
			LightLensFlare_getColor(self, out retval);
			return retval;
		}

		/// <summary>
		/// Lens flare color.
		/// </summary>
		public vec4 Color {
			get { {
					return InternalGetColor();
				}}
			set { {
				 	InternalSetColor(value);
				 }}
		}
		/// <summary>
		///  Sets the intensity of the lens flare, 0.0f by default.
		/// </summary>
		protected void InternalSetIntensity(float intensity) {
			// Intensity is forwarded unchecked; 0.0f is the native default per the documentation
			// above.
			LightLensFlare_setIntensity(self, intensity);
		}
		
		/// <summary>
		///  Returns the intensity of the lens flare element, 0.0f by default.
		/// </summary>
		/// <return>Intensity.</return>
		protected float InternalGetIntensity() {
			var ret = LightLensFlare_getIntensity(self);
			return ret;
		}

		/// <summary>
		/// Intensity of the lens flare element, 0.0f by default.
		/// </summary>
		public float Intensity {
			get { {
					return InternalGetIntensity();
				}}
			set { {
				 	InternalSetIntensity(value);
				 }}
		}
	}
}
