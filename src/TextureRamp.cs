namespace Dravorix {

	public partial class TextureRamp : System.IDisposable {
		internal System.Runtime.InteropServices.HandleRef self;

		/// <summary>
		/// Shared instance whose handle stands in for null arguments; see EmptyPtr.
		/// </summary>
		private static TextureRamp empty_class;
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr TextureRamp_createEmptyPtr();
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr TextureRamp_getPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool TextureRamp_isValidPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool TextureRamp_isNullPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void TextureRamp_deleteLaterPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool TextureRamp_isDeletedPtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void TextureRamp_deleteForcePtr(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void TextureRamp_dtor(System.Runtime.InteropServices.HandleRef self);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void TextureRamp_setOwner(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owner);
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int TextureRamp_isOwner(System.Runtime.InteropServices.HandleRef self);

		/// <summary>
		/// Tracks whether the native object has already been released by Dispose or the finalizer.
		/// </summary>
		bool disposed = false;

		protected virtual void DeleteNativeObject() {
			if (!disposed) {
				TextureRamp_dtor(self);
				disposed = true;
			}
		}

		// constructor
		internal TextureRamp(System.IntPtr ptr) { self = new System.Runtime.InteropServices.HandleRef(this, ptr); }

		// get cpp pointer
		internal static System.Runtime.InteropServices.HandleRef GetSelf(TextureRamp obj) { return obj == null ? EmptyPtr : obj.self; }

		// empty pointer
		static System.Runtime.InteropServices.HandleRef EmptyPtr {
			get {
				// The empty object is created lazily on first use and then shared by every call
				// that passes a null TextureRamp, so it is never disposed by this class; the check
				// is not synchronized, so concurrent first calls may each create one.
				if (empty_class == null) {
					System.IntPtr ptr = TextureRamp_createEmptyPtr();
					empty_class = new TextureRamp(ptr);
				}
				// Returning the shared empty handle lets native functions receive a valid object
				// instead of a zero pointer when a caller passes null.
				return empty_class.self;
			}
		}

		// internal
		public virtual System.IntPtr GetPtr() { return TextureRamp_getPtr(self); }
		/// <summary>
		/// Asks the native side whether the pointer refers to a live object; the implicit bool
		/// conversion relies on this.
		/// </summary>
		public virtual bool IsValidPtr { get { return TextureRamp_isValidPtr(self); } }
		public virtual bool IsNullPtr { get { return TextureRamp_isNullPtr(self); } }
		public virtual void DeleteLater() { TextureRamp_deleteLaterPtr(self); }
		public virtual bool IsDeleted { get { return TextureRamp_isDeletedPtr(self); } }
		/// <summary>
		/// Deletes the native object immediately, whereas DeleteLater defers deletion and IsDeleted
		/// reports the result.
		/// </summary>
		public virtual void DeleteForce() { TextureRamp_deleteForcePtr(self); }

		/// <summary>
		/// Destructor, deletes the cpp TextureRamp object.
		/// </summary>
		public void Dispose() {
			// The native object is released first, then finalization is suppressed so the
			// finalizer does not release it a second time.
			DeleteNativeObject();
			System.GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Destructor, deletes the cpp TextureRamp object.
		/// </summary>
		~TextureRamp() {
			// The finalizer releases the native object only when Dispose was never called, since
			// Dispose suppresses finalization.
			DeleteNativeObject();
		}

		/// <summary>
		/// Equals operator.
		/// </summary>
		public static bool operator ==(TextureRamp left, TextureRamp right) {
			// Handles null on the left without calling Equals; a non-null left delegates to
			// Equals, which returns false for a null right.
			if (ReferenceEquals(left, null)) {
				if (ReferenceEquals(right, null))
					return true;
				else
					return false;
			}
			else
				return left.Equals(right);
		}

		/// <summary>
		/// Not equals operator.
		/// </summary>
		public static bool operator !=(TextureRamp left, TextureRamp right) { return !(left == right); }

		/// <summary>
		/// Check for null.
		/// </summary>
		public static implicit operator bool(TextureRamp obj) {
			// A live managed wrapper still converts to false once the native pointer is no longer
			// valid, so test with this conversion rather than a null comparison when the native
			// object may have been deleted.
			return !ReferenceEquals(obj, null) && obj.IsValidPtr;
		}

		/// <summary>
		/// Compares the cpp pointers of both objects.
		/// </summary>
		public bool Equals(TextureRamp other) {
			if (ReferenceEquals(other, null)) return false;
			// Equality compares native pointers, so two separate wrappers around the same native
			// object are equal, and the hash code below follows the same rule to stay consistent.
			return TextureRamp_getPtr(self) == TextureRamp_getPtr(other.self);
		}

		/// <summary>
		/// Compares the cpp pointers of both objects.
		/// </summary>
		public override bool Equals(object obj) { return this.Equals(obj as TextureRamp); }

		/// <summary>
		/// Returns the hash value.
		/// </summary>
		public override int GetHashCode() { return TextureRamp_getPtr(self).GetHashCode(); }
		protected virtual void SetOwner(bool owner) {
			TextureRamp_setOwner(self, owner);
		}
		protected virtual bool GetOwner() {
			// The native call returns an int, and any positive value counts as owning the object.
			return TextureRamp_isOwner(self) > 0;
		}
		public virtual bool Owner {
			get { return GetOwner(); }
			set { SetOwner(value); }
		}

		/// @defgroup TextureRamp_Constructor Constructor
		/// @ingroup DravorixSharp
		/// @{
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr TextureRamp_create();

		/// <summary>
		/// Constructor.
		/// </summary>
		public TextureRamp() :
			this (TextureRamp_create()) { }
		/// @}

		/// @defgroup TextureRamp_Constructor Constructor
		/// @ingroup DravorixSharp
		/// @{
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr TextureRamp_create_1(int num_channels, int resolution, int flags);

		/// <summary>
		/// Constructor.
		/// </summary>
		public TextureRamp(int num_channels, int resolution, int flags) :
			this (TextureRamp_create_1(num_channels, resolution, flags)) { }
		/// @}

		/// @defgroup TextureRamp_Constructor Constructor
		/// @ingroup DravorixSharp
		/// @{
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr TextureRamp_create_2(
				System.Runtime.InteropServices.HandleRef texture_ramp
			);

		/// <summary>
		/// Constructor.
		/// </summary>
		public TextureRamp(TextureRamp texture_ramp) :
			this (TextureRamp_create_2(TextureRamp.GetSelf(texture_ramp))) { }
		/// @}

		/// @defgroup TextureRamp_getTexture getTexture
		/// @ingroup DravorixSharp
		/// @{
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr TextureRamp_getTexture(
				System.Runtime.InteropServices.HandleRef self
			);

		protected Texture InternalGetTexture() {
			System.IntPtr ptr = TextureRamp_getTexture(self);
			return ptr == System.IntPtr.Zero ? null : new Texture(ptr);
		}

		/// <summary>
		/// Texture containing all curves.
		/// </summary>
		/// <returns>Texture containing all curves.</returns>
		public Texture Texture { get { return InternalGetTexture(); } }
		/// @}

		/// @defgroup TextureRamp_releaseTexture releaseTexture
		/// @ingroup DravorixSharp
		/// @{
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void TextureRamp_releaseTexture(
				System.Runtime.InteropServices.HandleRef self
			);

		/// <summary>
		/// Releases texture allocated for ramp textures.
		/// </summary>
		public void ReleaseTexture() {
			// Frees the baked texture held by this ramp; a Texture obtained earlier from the
			// Texture property should not be relied on afterwards.
			TextureRamp_releaseTexture(self);
		}
		/// @}

		/// @defgroup TextureRamp_copy copy
		/// @ingroup DravorixSharp
		/// @{
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void TextureRamp_copy(
				System.Runtime.InteropServices.HandleRef self,
				System.Runtime.InteropServices.HandleRef src_texture_ramp
			);

		/// <summary>
		/// Creates a copy of the specified TextureRamp object.
		/// </summary>
		/// <param name="src_texture_ramp">The this src_texture_ramp TextureRamp object to copy.</param>
		public void Copy(TextureRamp src_texture_ramp) {
			// A null source is passed as the shared empty object rather than a zero pointer.
			TextureRamp_copy(self, TextureRamp.GetSelf(src_texture_ramp));
		}
		/// @}

		/// @defgroup TextureRamp_clone clone
		/// @ingroup DravorixSharp
		/// @{
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr TextureRamp_clone(
				System.Runtime.InteropServices.HandleRef self
			);

		/// @}

		/// @defgroup TextureRamp_getCurve getCurve
		/// @ingroup DravorixSharp
		/// @{
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr TextureRamp_getCurve(
				System.Runtime.InteropServices.HandleRef self,
				int channel
			);

		/// @}

		/// @defgroup TextureRamp_setDefaultCurve setDefaultCurve
		/// @ingroup DravorixSharp
		/// @{
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void TextureRamp_setDefaultCurve(
				System.Runtime.InteropServices.HandleRef self,
				int channel,
				System.Runtime.InteropServices.HandleRef default_curve
			);

		/// <summary>
		/// Resets selected ramp to default curve.
		/// </summary>
		/// <param name="channel">Channel index.</param>
		/// <param name="default_curve">Default curve.</param>
		public void SetDefaultCurve(int channel, Curve2d default_curve) {
			// A null default curve is passed through the Curve2d wrapper's own null handling.
			TextureRamp_setDefaultCurve(self, channel, Curve2d.GetSelf(default_curve));
		}
		/// @}

		/// @defgroup TextureRamp_isDefault isDefault
		/// @ingroup DravorixSharp
		/// @{
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool TextureRamp_isDefault(
				System.Runtime.InteropServices.HandleRef self,
				int channel
			);

		/// <summary>
		/// Checks default selected ramp.
		/// </summary>
		/// <param name="channel">Channel index.</param>
		/// <returns>True if selected ramp contains default curve</returns>
		public bool IsDefault(int channel) {
			return TextureRamp_isDefault(self, channel);
		}
		/// @}

		/// @defgroup TextureRamp_isDefaultAll isDefaultAll
		/// @ingroup DravorixSharp
		/// @{
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool TextureRamp_isDefaultAll(
				System.Runtime.InteropServices.HandleRef self
			);

		/// <summary>
		/// Checks all ramps in TextureRamp.
		/// </summary>
		/// <returns>True if all ramps are default.</returns>
		public bool IsDefaultAll() {
			return TextureRamp_isDefaultAll(self);
		}
		/// @}

		/// @defgroup TextureRamp_save save
		/// @ingroup DravorixSharp
		/// @{
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void TextureRamp_save(
				System.Runtime.InteropServices.HandleRef self,
				System.Runtime.InteropServices.HandleRef xml
			);

		/// <summary>
		/// Saves the object to XML data.
		/// </summary>
		/// <param name="xml">XML object.</param>
		public void Save(Xml xml) {
			TextureRamp_save(self, Xml.GetSelf(xml));
		}
		/// @}

		/// @defgroup TextureRamp_load load
		/// @ingroup DravorixSharp
		/// @{
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void TextureRamp_load(
				System.Runtime.InteropServices.HandleRef self,
				System.Runtime.InteropServices.HandleRef xml
			);

		/// <summary>
		/// Loads the object from XML data.
		/// </summary>
		/// <param name="xml">XML object to load data from.</param>
		public void Load(Xml xml) {
			TextureRamp_load(self, Xml.GetSelf(xml));
		}
		/// @}

		/// @defgroup TextureRamp_save_1 save
		/// @ingroup DravorixSharp
		/// @{
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void TextureRamp_save_1(
				System.Runtime.InteropServices.HandleRef self,
				System.Runtime.InteropServices.HandleRef json
			);

		/// <summary>
		/// Save this TextureRamp to JSON file.
		/// </summary>
		/// <param name="json">Json object to save.</param>
		public void Save(Json json) {
			TextureRamp_save_1(self, Json.GetSelf(json));
		}
		/// @}

		/// @defgroup TextureRamp_load_1 load
		/// @ingroup DravorixSharp
		/// @{
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void TextureRamp_load_1(
				System.Runtime.InteropServices.HandleRef self,
				System.Runtime.InteropServices.HandleRef json
			);

		/// <summary>
		/// Load a TextureRamp from JSON file.
		/// </summary>
		/// <param name="json">Json object to load.</param>
		public void Load(Json json) {
			TextureRamp_load_1(self, Json.GetSelf(json));
		}
		/// @}

		/// @defgroup TextureRamp_saveState saveState
		/// @ingroup DravorixSharp
		/// @{
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void TextureRamp_saveState(
				System.Runtime.InteropServices.HandleRef self,
				System.Runtime.InteropServices.HandleRef stream
			);

		/// <summary>
		/// Saves the object to a state stream.
		/// </summary>
		/// <param name="stream">State stream.</param>
		public void SaveState(Stream stream) {
			// Write with this method and read back with RestoreState; the stream format is shared
			// only between those two.
			TextureRamp_saveState(self, Stream.GetSelf(stream));
		}
		/// @}

		/// @defgroup TextureRamp_restoreState restoreState
		/// @ingroup DravorixSharp
		/// @{
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void TextureRamp_restoreState(
				System.Runtime.InteropServices.HandleRef self,
				System.Runtime.InteropServices.HandleRef stream
			);

		/// <summary>
		/// Restores the object from a state stream.
		/// </summary>
		/// <param name="stream">State stream.</param>
		public void RestoreState(Stream stream) {
			// The stream is read in the order written by SaveState, so both must be used as a pair
			// on the same stream layout.
			TextureRamp_restoreState(self, Stream.GetSelf(stream));
		}
		/// @}

		/// @defgroup TextureRamp_setNumChannels setNumChannels
		/// @ingroup DravorixSharp
		/// @{
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void TextureRamp_setNumChannels(
				System.Runtime.InteropServices.HandleRef self,
				int channels
			);

		protected void InternalSetNumChannels(int channels) {
			TextureRamp_setNumChannels(self, channels);
		}
		/// @}

		/// @defgroup TextureRamp_getNumChannels getNumChannels
		/// @ingroup DravorixSharp
		/// @{
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int TextureRamp_getNumChannels(
				System.Runtime.InteropServices.HandleRef self
			);

		protected int InternalGetNumChannels() {
			return TextureRamp_getNumChannels(self);
		}

		/// <summary>
		/// Number of channels.
		/// </summary>
		public int NumChannels {
			get { return InternalGetNumChannels(); }
			// Changing the channel count affects which channel indices are accepted by IsDefault
			// and SetDefaultCurve.
			set { InternalSetNumChannels(value); }
		}
		/// @}

		/// @defgroup TextureRamp_setResolution setResolution
		/// @ingroup DravorixSharp
		/// @{
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void TextureRamp_setResolution(
				System.Runtime.InteropServices.HandleRef self,
				int resolution
			);

		protected void InternalSetResolution(int resolution) {
			TextureRamp_setResolution(self, resolution);
		}
		/// @}

		/// @defgroup TextureRamp_getResolution getResolution
		/// @ingroup DravorixSharp
		/// @{
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int TextureRamp_getResolution(
				System.Runtime.InteropServices.HandleRef self
			);

		protected int InternalGetResolution() {
			return TextureRamp_getResolution(self);
		}

		/// <summary>
		/// Resolution of the ramp texture.
		/// </summary>
		public int Resolution {
			get { return InternalGetResolution(); }
			// Resolution is forwarded unchecked; any range limit is applied by the native side.
			set { InternalSetResolution(value); }
		}
		/// @}

		/// @defgroup TextureRamp_setFlags setFlags
		/// @ingroup DravorixSharp
		/// @{
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void TextureRamp_setFlags(
				System.Runtime.InteropServices.HandleRef self,
				int flags
			);

		protected void InternalSetFlags(int flags) {
			TextureRamp_setFlags(self, flags);
		}
		/// @}

		/// @defgroup TextureRamp_getFlags getFlags
		/// @ingroup DravorixSharp
		/// @{
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int TextureRamp_getFlags(
				System.Runtime.InteropServices.HandleRef self
			);

		protected int InternalGetFlags() {
			return TextureRamp_getFlags(self);
		}

		/// <summary>
		/// Texture flags.
		/// </summary>
		public int Flags {
			get { return InternalGetFlags(); }
			// Flags are a raw int forwarded unchecked, matching the flags argument of the
			// three-argument constructor.
			set { InternalSetFlags(value); }
		}
		/// @}

		/// @defgroup TextureRamp_addChangedCallback addChangedCallback
		///				@ingroup DravorixSharp
		///				@{
		[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
		public delegate void ChangedDelegate();

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr TextureRamp_addChangedCallback(
					System.Runtime.InteropServices.HandleRef self,
					System.IntPtr func,
					System.IntPtr handle
				);
		/// <summary>
		/// Adds a callback for the event triggering when TextureRamp image is updated.
		/// </summary>
		/// <param name="func">Callback function.</param>
		/// <returns>Connection ID.</returns>
		public System.IntPtr AddChangedCallback(ChangedDelegate func) {
			// A null delegate registers nothing and returns a zero ID, the same value returned
			// when native registration fails, so callers can test a single value.
			if (func == null) return System.IntPtr.Zero;
			// The handle is passed to native code as the user data pointer alongside the function
			// pointer, so the delegate cannot be collected while the native side may still invoke
			// it.
			System.Runtime.InteropServices.GCHandle handle = System.Runtime.InteropServices.GCHandle.Alloc(func);
			System.IntPtr id = TextureRamp_addChangedCallback(self,
						System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate<ChangedDelegate>(func),
						System.Runtime.InteropServices.GCHandle.ToIntPtr(handle)
					);
			// The GCHandle keeps the delegate alive while native code holds its function pointer;
			// it is freed here only when registration fails and no ID came back, otherwise it
			// stays allocated after this method returns.
			if (id == System.IntPtr.Zero) handle.Free();
			return id;
		}
		/// @}

		/// @defgroup TextureRamp_removeChangedCallback removeChangedCallback
		/// @ingroup DravorixSharp
		/// @{
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool TextureRamp_removeChangedCallback(
				System.Runtime.InteropServices.HandleRef self,
				System.IntPtr id
			);

		/// <summary>
		/// Removes callback.
		/// </summary>
		/// <param name="id">Connection ID.</param>
		/// <returns>True if the callback has been successfully removed; otherwise, false.</returns>
		public bool RemoveChangedCallback(System.IntPtr id) {
			// Only the native connection is removed here; the GCHandle allocated in
			// AddChangedCallback is not freed by this wrapper.
			return TextureRamp_removeChangedCallback(self, id);
		}
		/// @}

		/// @defgroup TextureRamp_clearChangedCallbacks clearChangedCallbacks
		/// @ingroup DravorixSharp
		/// @{
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void TextureRamp_clearChangedCallbacks(
				System.Runtime.InteropServices.HandleRef self
			);

		/// <summary>
		/// Removes all callbacks.
		/// </summary>
		public void ClearChangedCallbacks() {
			// Native connections are cleared without freeing any GCHandle allocated when callbacks
			// were added.
			TextureRamp_clearChangedCallbacks(self);
		}
		/// @}

	}
}
