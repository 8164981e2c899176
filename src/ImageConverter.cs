using System;
using System.Runtime.InteropServices;

namespace Dravorix;
/**
 * @brief Converter (resize, change format, change colours, etc).
 */
public partial class ImageConverter : IDisposable {
	/** @cond HIDDEN **/

	internal HandleRef self;
	internal static ImageConverter empty_class = null;

	/// <summary>
	/// Every entry point uses the Cdecl convention. Every bool crosses the boundary as a single
	/// byte (U1), so both sides must agree on that size.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImageConverter_createEmptyPtr", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr ImageConverter_createEmptyPtr();
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImageConverter_getPtr", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr ImageConverter_getPtr(HandleRef self);
	/// <summary>
	/// The one-byte return must match the native bool. A wider marshalling would read garbage bytes
	/// into the result.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImageConverter_isValidPtr", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool ImageConverter_isValidPtr(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImageConverter_isNullPtr", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool ImageConverter_isNullPtr(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImageConverter_deleteLaterPtr", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void ImageConverter_deleteLaterPtr(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImageConverter_isDeletedPtr", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool ImageConverter_isDeletedPtr(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImageConverter_deleteForcePtr", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void ImageConverter_deleteForcePtr(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImageConverter_dtor", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void ImageConverter_dtor(HandleRef self);
	/// <summary>
	/// The owner flag is passed as one byte, while isOwner returns an int.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImageConverter_setOwner", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void ImageConverter_setOwner(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool owner);
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImageConverter_isOwner", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int ImageConverter_isOwner(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImageConverter_create", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr ImageConverter_create();
	/// <summary>
	/// This takes the source converter's handle and returns a new native object that holds a copy
	/// of its settings.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImageConverter_create_1", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr ImageConverter_create_1(HandleRef imageconverter);
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImageConverter_setType", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void ImageConverter_setType(HandleRef self, int type);
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImageConverter_getType", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int ImageConverter_getType(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImageConverter_setFormat", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void ImageConverter_setFormat(HandleRef self, int format);
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImageConverter_getFormat", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int ImageConverter_getFormat(HandleRef self);
	/// <summary>
	/// Enums are passed as their underlying int. Their numeric values must stay equal to the native
	/// constants.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImageConverter_setResolutionMode", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void ImageConverter_setResolutionMode(HandleRef self, ImageConverter.RESOLUTION_MODE mode);
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImageConverter_getResolutionMode", CallingConvention = CallingConvention.Cdecl)]
	internal static extern ImageConverter.RESOLUTION_MODE ImageConverter_getResolutionMode(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImageConverter_setResizeFilter", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void ImageConverter_setResizeFilter(HandleRef self, ImageConverter.RESIZE_FILTER filter);
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImageConverter_getResizeFilter", CallingConvention = CallingConvention.Cdecl)]
	internal static extern ImageConverter.RESIZE_FILTER ImageConverter_getResizeFilter(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImageConverter_setWidth", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void ImageConverter_setWidth(HandleRef self, int width);
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImageConverter_getWidth", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int ImageConverter_getWidth(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImageConverter_setHeight", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void ImageConverter_setHeight(HandleRef self, int height);
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImageConverter_getHeight", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int ImageConverter_getHeight(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImageConverter_setDepth", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void ImageConverter_setDepth(HandleRef self, int depth);
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImageConverter_getDepth", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int ImageConverter_getDepth(HandleRef self);
	/// <summary>
	/// The file compression enum belongs to Image and is passed through as its int value.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImageConverter_setFileCompression", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void ImageConverter_setFileCompression(HandleRef self, Dravorix.Image.FILE_COMPRESSION compression);
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImageConverter_getFileCompression", CallingConvention = CallingConvention.Cdecl)]
	internal static extern Dravorix.Image.FILE_COMPRESSION ImageConverter_getFileCompression(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImageConverter_setCompressionQuality", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void ImageConverter_setCompressionQuality(HandleRef self, ImageConverter.COMPRESSION_QUALITY quality);
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImageConverter_getCompressionQuality", CallingConvention = CallingConvention.Cdecl)]
	internal static extern ImageConverter.COMPRESSION_QUALITY ImageConverter_getCompressionQuality(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImageConverter_setGPUCompression", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void ImageConverter_setGPUCompression(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool compression);
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImageConverter_isGPUCompression", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool ImageConverter_isGPUCompression(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImageConverter_setMipmapsMode", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void ImageConverter_setMipmapsMode(HandleRef self, ImageConverter.MIPMAPS_MODE mode);
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImageConverter_getMipmapsMode", CallingConvention = CallingConvention.Cdecl)]
	internal static extern ImageConverter.MIPMAPS_MODE ImageConverter_getMipmapsMode(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImageConverter_setMipmapsGamma", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void ImageConverter_setMipmapsGamma(HandleRef self, float gamma);
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImageConverter_getMipmapsGamma", CallingConvention = CallingConvention.Cdecl)]
	internal static extern float ImageConverter_getMipmapsGamma(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImageConverter_setGGXMipmapsQuality", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void ImageConverter_setGGXMipmapsQuality(HandleRef self, float quality);
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImageConverter_getGGXMipmapsQuality", CallingConvention = CallingConvention.Cdecl)]
	internal static extern float ImageConverter_getGGXMipmapsQuality(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImageConverter_setRangeMode", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void ImageConverter_setRangeMode(HandleRef self, ImageConverter.RANGE_MODE mode);
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImageConverter_getRangeMode", CallingConvention = CallingConvention.Cdecl)]
	internal static extern ImageConverter.RANGE_MODE ImageConverter_getRangeMode(HandleRef self);
	/// <summary>
	/// Native code writes the whole dvec4 into the out slot; its layout must match the native
	/// vector.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImageConverter_getRange", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void ImageConverter_getRange(HandleRef self, int channel, out dvec4 ret);
	/// <summary>
	/// The vector is passed by read-only reference, so native code receives a pointer and is not
	/// expected to change it.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImageConverter_setRange", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void ImageConverter_setRange(HandleRef self, int channel, in dvec4 val);
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImageConverter_setFlipX", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void ImageConverter_setFlipX(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool flipx);
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImageConverter_isFlipX", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool ImageConverter_isFlipX(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImageConverter_setFlipY", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void ImageConverter_setFlipY(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool flipy);
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImageConverter_isFlipY", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool ImageConverter_isFlipY(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImageConverter_setBlur", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void ImageConverter_setBlur(HandleRef self, int blur);
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImageConverter_getBlur", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int ImageConverter_getBlur(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImageConverter_setRotate", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void ImageConverter_setRotate(HandleRef self, int rotate);
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImageConverter_getRotate", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int ImageConverter_getRotate(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImageConverter_getInvertChannel", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool ImageConverter_getInvertChannel(HandleRef self, int channel);
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImageConverter_setInvertChannel", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void ImageConverter_setInvertChannel(HandleRef self, int channel, [MarshalAs(UnmanagedType.U1)] bool val);
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImageConverter_reset", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void ImageConverter_reset(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImageConverter_copy", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void ImageConverter_copy(HandleRef self, HandleRef converter);
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImageConverter_clone", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr ImageConverter_clone(HandleRef self);
	/// <summary>
	/// The path is converted to UTF-8 by the wrapper's custom marshaler, so paths with non-ASCII
	/// characters keep their bytes.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImageConverter_load", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool ImageConverter_load(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string path);
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImageConverter_save", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool ImageConverter_save(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string path);
	/// <summary>
	/// This overload takes a Json handle, not a path, and reports no success flag.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImageConverter_load_1", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void ImageConverter_load_1(HandleRef self, HandleRef json);
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImageConverter_save_1", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void ImageConverter_save_1(HandleRef self, HandleRef json);
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImageConverter_updateParameters", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void ImageConverter_updateParameters(HandleRef self, HandleRef image);
	/// <summary>
	/// The one-byte bool result reports whether the conversion succeeded.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImageConverter_run", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool ImageConverter_run(HandleRef self, HandleRef image);
	/// <summary>
	/// The user handle is the GCHandle pointer and the returned id is opaque. Zero means the
	/// callback was not added.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImageConverter_addBeginCallback", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr ImageConverter_addBeginCallback(HandleRef self, IntPtr func, IntPtr handle);
	/// <summary>
	/// Removal is by the id that add returned. An unknown id gives false.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImageConverter_removeBeginCallback", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool ImageConverter_removeBeginCallback(HandleRef self, IntPtr id);
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImageConverter_clearBeginCallbacks", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void ImageConverter_clearBeginCallbacks(HandleRef self);
	/// <summary>
	/// This has the same contract as addBeginCallback: function pointer plus user handle in, opaque
	/// id out, zero on failure.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImageConverter_addEndCallback", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr ImageConverter_addEndCallback(HandleRef self, IntPtr func, IntPtr handle);
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImageConverter_removeEndCallback", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool ImageConverter_removeEndCallback(HandleRef self, IntPtr id);
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ImageConverter_clearEndCallbacks", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void ImageConverter_clearEndCallbacks(HandleRef self);

	internal ImageConverter(IntPtr ptr) {
		// HandleRef ties the native pointer to this wrapper. The wrapper cannot be finalized while
		// a P/Invoke call using the pointer is still running.
		self = new HandleRef(this, ptr);
	}
	internal static HandleRef GetSelf(ImageConverter obj) {
		// A null converter becomes the shared empty native object rather than a null handle.
		// Native entry points therefore always receive a handle, whether for Copy, the copy
		// constructor or a null argument.
		return obj != null ? obj.self : EmptyPtr;
	}

	private static HandleRef EmptyPtr {
		get {
			// The empty object is created on first use and then reused for every null argument in
			// the process. Every later call returns the same handle.
			if(empty_class == null)
				{
					// The native empty pointer is wrapped like any other pointer, so its HandleRef
					// keeps the wrapper alive across calls.
					var ptr = ImageConverter_createEmptyPtr();
					empty_class = new ImageConverter(ptr);
				}
			return empty_class.self;
		}
	}

	public virtual IntPtr GetPtr() {
		return ImageConverter_getPtr(self);
	}

	public virtual bool IsValidPtr {
		get { return ImageConverter_isValidPtr(self); }
	}

	public virtual bool IsNullPtr {
		get { return ImageConverter_isNullPtr(self); }
	}

	public virtual void DeleteLater() {
		ImageConverter_deleteLaterPtr(self);
	}

	public virtual bool IsDeleted {
		get { return ImageConverter_isDeletedPtr(self); }
	}

	public virtual void DeleteForce() {
		ImageConverter_deleteForcePtr(self);
	}

	/** @endcond **/

	private bool disposed = false;

	protected virtual void DeleteNativeObject() {
		if (!disposed) {
			ImageConverter_dtor(self);
			disposed = true;
		}
	}

	/// @cond HIDDEN

	public void Dispose() {
		// The native object is released first. SuppressFinalize then stops the finalizer from
		// releasing it a second time.
		DeleteNativeObject();
		GC.SuppressFinalize(this);
	}

	~ImageConverter() {
		// This runs only when Dispose was not called, so the native object is still released if
		// the wrapper is just dropped.
		DeleteNativeObject();
	}

	/** @endcond **/

	public static bool operator ==(ImageConverter left, ImageConverter right) {
		// A null left side is handled here and never dereferenced. Two nulls are equal; null
		// against a non-null converter is not.
		if(left is null) return right is null;
		return left.Equals(right);
	}

	public static bool operator !=(ImageConverter left, ImageConverter right) {
		// Defined through ==, so null handling and pointer identity always match the equality
		// operator.
		return !(left == right);
	}

	/// <summary>
	/// A converter is true only when it is non-null and its native pointer is valid. Both a null
	/// reference and a dead native object read as false.
	/// </summary>
	public static implicit operator bool(ImageConverter obj) { return obj != null && obj.IsValidPtr; }

	public bool Equals(ImageConverter other) {
		if(other is null) return false;
		// Identity is the native pointer, not the managed reference. Two wrappers around the same
		// native converter compare equal.
		return ImageConverter_getPtr(self) == ImageConverter_getPtr(other.self);
	}

	public override bool Equals(object obj) {
		return Equals(obj as ImageConverter);
	}

	public override int GetHashCode() {
		// The hash comes from the same native pointer as Equals, so equal wrappers always hash
		// alike.
		return ImageConverter_getPtr(self).GetHashCode();
	}

	/// @cond HIDDEN
	protected virtual void SetOwner(bool owner) {
		// This sets whether the wrapper owns the native object, passed as a one-byte bool.
		ImageConverter_setOwner(self, owner);
	}

	protected virtual bool GetOwner() {
		// Native code reports ownership as an int; only a positive value counts as owner, and zero
		// or negative means not owner.
		return ImageConverter_isOwner(self) > 0;
	}

	public virtual bool Owner {
		get { return GetOwner(); }
		set { SetOwner(value); }
	}
	/// @endcond
	/** @brief Available compression qualities.
	 */
	public enum COMPRESSION_QUALITY
	{
		/// <summary>
		/// These values go to native code unchanged; reordering or renumbering them changes the
		/// meaning of saved settings.
		/// </summary>
		LOW = 0, //!< Low quality.
		HIGH = 1, //!< High quality.
	}

	/** @brief Available mipmaps modes.
	 */
	public enum MIPMAPS_MODE
	{
		/// <summary>
		/// DISABLE is zero, so a zeroed mode means no mipmaps.
		/// </summary>
		DISABLE = 0, //!< Mipmaps disabled.
		POINT = 1, //!< Point filter.
		LINEAR = 2, //!< Linear filter.
		COMBINED = 3, //!< Combined filter.
		/// <summary>
		/// With GGX, the GGXMipmapsQuality setting also applies.
		/// </summary>
		GGX = 4, //!< GGX filter.
	}

	/** @brief Available range modes.
	 */
	public enum RANGE_MODE
	{
		/// <summary>
		/// MANUAL uses the per-channel bounds set with SetRange.
		/// </summary>
		DISABLE = 0, //!< Cleamping disabled.
		NORMALIZE = 1, //!< Normalize channels independently.
		NORMALIZE_PER_CHANNEL = 2, //!< Normalize channels in one range.
		MANUAL = 3, //!< Manual clamping.
	}

	/** @brief Available resize filters.
	 */
	public enum RESIZE_FILTER
	{
		/// <summary>
		/// These numbers are native filter ids and must not be renumbered.
		/// </summary>
		POINT = 0, //!< Point filter.
		LINEAR = 1, //!< Linear filter.
		MIN = 2, //!< Minimal filter.
	}

	/** @brief Available resolution modes.
	 */
	public enum RESOLUTION_MODE
	{
		/// <summary>
		/// With MANUAL, the Width, Height and Depth set here decide the output size.
		/// </summary>
		AUTO = 0, //!< Auto-choosing of the resolution.
		ORIGINAL = 1, //!< Original resolution of the image.
		MANUAL = 2, //!< Resolution is set manually.
	}
	/** @brief Callback, called when the conversion starts.
	 */
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	public delegate void BeginDelegate([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+ImageConverterMarshaler")] ImageConverter converter,[MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+ImageMarshaler")] Image image);
	/** @brief Callback, called when the conversion is completed.
	 */
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	public delegate void EndDelegate([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+ImageConverterMarshaler")] ImageConverter converter,[MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+ImageMarshaler")] Image image);
	/** @brief Default constructor.
	 */
	public ImageConverter() : this(ImageConverter_create()) { }
	/** @brief Copy constructor.
	 * @param imageconverter Converter to be copied.
	 */
	public ImageConverter(ImageConverter imageconverter) : this(ImageConverter_create_1(ImageConverter.GetSelf(imageconverter))) { }
	/** @cond HIDDEN **/
	/** @brief Sets the destination image type.
	 * @param type Type, one of the Image::TYPE_* values.
	 */
	protected void InternalSetType(int type) {
		// The value is one of the Image type constants, passed as a plain int with no check on
		// this side.
		ImageConverter_setType(self, type);
	}
	/** @endcond **/
	/** @cond HIDDEN **/
	/** @brief Returns the type of the image (if the Type parameter is set to the TYPE_DEFAULT value, the function returns the type that is supported by the engine, not necessary the original image type).
	 * @return Image type.
	 */
	protected int InternalGetType() {
		return ImageConverter_getType(self);
	}
	/** @endcond **/
	/** @brief Returns the type of the image (if the Type parameter is set to the TYPE_DEFAULT value, the function returns the type that is supported by the engine, not necessary the original image type).
	 * @return Image type.
	 */
	public int Type {
		get { return InternalGetType();}
		set { InternalSetType(value);}
	}

	/** @cond HIDDEN **/
	/** @brief Sets the destination image format
	 * @param format One of the Image::FORMAT_* values.
	 */
	protected void InternalSetFormat(int format) {
		// The format is an Image format constant passed as an int. Out-of-range values are not
		// filtered here.
		ImageConverter_setFormat(self, format);
	}
	/** @endcond **/
	/** @cond HIDDEN **/
	/** @brief Returns the source image format (If the Format parameter is set to the FORMAT_DEFAULT value, the function returns the format that is supported by the engine, not necessary the original image format).
	 * @return One of the Image::FORMAT_* values.
	 */
	protected int InternalGetFormat() {
		return ImageConverter_getFormat(self);
	}
	/** @endcond **/
	/** @brief Returns the destination image format (If the Format parameter is set to the FORMAT_DEFAULT value, the function returns the format that is supported by the engine, not necessary the original image format).
	 * @return One of the Image::FORMAT_* values.
	 */
	public int Format {
		get { return InternalGetFormat();}
		set { InternalSetFormat(value);}
	}

	/** @cond HIDDEN **/
	/** @brief Sets the resolution mode.
	 * @param mode One of the ImageConverter::RESOLUTION_MODE values.
	 */
	protected void InternalSetResolutionMode(ImageConverter.RESOLUTION_MODE mode) {
		ImageConverter_setResolutionMode(self, mode);
	}
	/** @endcond **/
	/** @cond HIDDEN **/
	/** @brief Returns the resolution mode.
	 * @return One of the ImageConverter::RESOLUTION_MODE values.
	 */
	protected ImageConverter.RESOLUTION_MODE InternalGetResolutionMode() {
		return ImageConverter_getResolutionMode(self);
	}
	/** @endcond **/
	/** @brief Returns the resolution mode.
	 * @return One of the ImageConverter::RESOLUTION_MODE values.
	 */
	public ImageConverter.RESOLUTION_MODE ResolutionMode {
		get { return InternalGetResolutionMode();}
		set { InternalSetResolutionMode(value);}
	}

	/** @cond HIDDEN **/
	/** @brief Sets the resize filter.
	 * @param filter One of the ImageConverter::RESIZE_FILTER values.
	 */
	protected void InternalSetResizeFilter(ImageConverter.RESIZE_FILTER filter) {
		ImageConverter_setResizeFilter(self, filter);
	}
	/** @endcond **/
	/** @cond HIDDEN **/
	/** @brief Returns the resize filter.
	 * @return One of the ImageConverter::RESIZE_FILTER values.
	 */
	protected ImageConverter.RESIZE_FILTER InternalGetResizeFilter() {
		return ImageConverter_getResizeFilter(self);
	}
	/** @endcond **/
	/** @brief Returns the resize filter.
	 * @return One of the ImageConverter::RESIZE_FILTER values.
	 */
	public ImageConverter.RESIZE_FILTER ResizeFilter {
		get { return InternalGetResizeFilter();}
		set { InternalSetResizeFilter(value);}
	}

	/** @cond HIDDEN **/
	/** @brief Sets the destination image width.
	 * @param width Width in pixels.
	 */
	protected void InternalSetWidth(int width) {
		// Width in pixels is stored natively, but it decides the output size only in MANUAL
		// resolution mode.
		ImageConverter_setWidth(self, width);
	}
	/** @endcond **/
	/** @cond HIDDEN **/
	/** @brief Returns the width of the source image (If the ResolutionMode parameter is set to the RESOLUTION_ORIGINAL value, the function returns the width of the original image).
	 * @return Width in pixels.
	 */
	protected int InternalGetWidth() {
		return ImageConverter_getWidth(self);
	}
	/** @endcond **/
	/** @brief Returns the destination image width (If the ResolutionMode parameter is set to the RESOLUTION_ORIGINAL value, the function returns the width of the original image).
	 * @return Width in pixels.
	 */
	public int Width {
		// When the mode is ORIGINAL, the getter can report the source image width instead of the
		// value set here.
		get { return InternalGetWidth();}
		set { InternalSetWidth(value);}
	}

	/** @cond HIDDEN **/
	/** @brief Sets the destination image height.
	 * @param height Height in pixels.
	 */
	protected void InternalSetHeight(int height) {
		ImageConverter_setHeight(self, height);
	}
	/** @endcond **/
	/** @cond HIDDEN **/
	/** @brief Returns the height of the source image (If the ResolutionMode parameter is set to the RESOLUTION_ORIGINAL value, the function returns the height of the original image).
	 * @return Height in pixels.
	 */
	protected int InternalGetHeight() {
		return ImageConverter_getHeight(self);
	}
	/** @endcond **/
	/** @brief Returns the destination image height (If the ResolutionMode parameter is set to the RESOLUTION_ORIGINAL value, the function returns the height of the original image).
	 * @return Height in pixels.
	 */
	public int Height {
		get { return InternalGetHeight();}
		set { InternalSetHeight(value);}
	}

	/** @cond HIDDEN **/
	/** @brief Sets the destination image depth.
	 * @param depth Depth in pixels.
	 */
	protected void InternalSetDepth(int depth) {
		// Depth counts pixels along the third axis of the volume.
		ImageConverter_setDepth(self, depth);
	}
	/** @endcond **/
	/** @cond HIDDEN **/
	/** @brief Returns the depth of the source image (if the ResolutionMode parameter is set to the RESOLUTION_ORIGINAL value, the function returns the depth of the original image).
	 * @return Depth in pixels.
	 */
	protected int InternalGetDepth() {
		return ImageConverter_getDepth(self);
	}
	/** @endcond **/
	/** @brief Returns the destination image depth (if the ResolutionMode parameter is set to the RESOLUTION_ORIGINAL value, the function returns the depth of the original image).
	 * @return Depth in pixels.
	 */
	public int Depth {
		get { return InternalGetDepth();}
		set { InternalSetDepth(value);}
	}

	/** @cond HIDDEN **/
	/** @brief Sets the file compression.
	 * @param compression One of the Image::FILE_COMPRESSION_* values.
	 */
	protected void InternalSetFileCompression(Dravorix.Image.FILE_COMPRESSION compression) {
		ImageConverter_setFileCompression(self, compression);
	}
	/** @endcond **/
	/** @cond HIDDEN **/
	/** @brief Returns the file compression.
	 * @return One of the Image::FILE_COMPRESSION_* values.
	 */
	protected Dravorix.Image.FILE_COMPRESSION InternalGetFileCompression() {
		return ImageConverter_getFileCompression(self);
	}
	/** @endcond **/
	/** @brief Returns the file compression.
	 * @return One of the Image::FILE_COMPRESSION_* values.
	 */
	public Dravorix.Image.FILE_COMPRESSION FileCompression {
		get { return InternalGetFileCompression();}
		set { InternalSetFileCompression(value);}
	}

	/** @cond HIDDEN **/
	/** @brief Sets the compression quality
	 * @param quality One of the ImageConverter::COMPRESSION_QUALITY values.
	 */
	protected void InternalSetCompressionQuality(ImageConverter.COMPRESSION_QUALITY quality) {
		ImageConverter_setCompressionQuality(self, quality);
	}
	/** @endcond **/
	/** @cond HIDDEN **/
	/** @brief Returns the file compression quality.
	 * @return One of the ImageConverter::COMPRESSION_QUALITY values.
	 */
	protected ImageConverter.COMPRESSION_QUALITY InternalGetCompressionQuality() {
		return ImageConverter_getCompressionQuality(self);
	}
	/** @endcond **/
	/** @brief Returns the file compression quality.
	 * @return One of the ImageConverter::COMPRESSION_QUALITY values.
	 */
	public ImageConverter.COMPRESSION_QUALITY CompressionQuality {
		get { return InternalGetCompressionQuality();}
		set { InternalSetCompressionQuality(value);}
	}

	/** @cond HIDDEN **/
	/** @brief Turns on/off GPU compression.
	 * @param compression true to turn on GPU compression, false to disable.
	 */
	protected void InternalSetGPUCompression(bool compression) {
		// The flag is marshalled as one byte.
		ImageConverter_setGPUCompression(self, compression);
	}
	/** @endcond **/
	/** @cond HIDDEN **/
	/** @brief Checks file compression on a GPU.
	 * @return true if the file compression on a GPU is enabled; otherwise, false.
	 */
	protected bool InternalIsGPUCompression() {
		return ImageConverter_isGPUCompression(self);
	}
	/** @endcond **/
	/** @brief Checks file compression on a GPU.
	 * @return true if the file compression on a GPU is enabled; otherwise, false.
	 */
	public bool GPUCompression {
		get { return InternalIsGPUCompression();}
		set { InternalSetGPUCompression(value);}
	}

	/** @cond HIDDEN **/
	/** @brief Sets mipmaps mode
	 * @param mode One of the ImageConverter::MIPMAPS_MODE values.
	 */
	protected void InternalSetMipmapsMode(ImageConverter.MIPMAPS_MODE mode) {
		ImageConverter_setMipmapsMode(self, mode);
	}
	/** @endcond **/
	/** @cond HIDDEN **/
	/** @brief Returns the mipmaps mode.
	 * @return mode One of the ImageConverter::MIPMAPS_MODE values.
	 */
	protected ImageConverter.MIPMAPS_MODE InternalGetMipmapsMode() {
		return ImageConverter_getMipmapsMode(self);
	}
	/** @endcond **/
	/** @brief Returns the mipmaps mode.
	 * @return mode One of the ImageConverter::MIPMAPS_MODE values.
	 */
	public ImageConverter.MIPMAPS_MODE MipmapsMode {
		get { return InternalGetMipmapsMode();}
		set { InternalSetMipmapsMode(value);}
	}

	/** @cond HIDDEN **/
	/** @brief Sets mipmaps gamma.
	 * @param gamma Value from 0.01f to 10.0f.
	 */
	protected void InternalSetMipmapsGamma(float gamma) {
		// The documented range is 0.01 to 10; values outside it are passed on without a check.
		ImageConverter_setMipmapsGamma(self, gamma);
	}
	/** @endcond **/
	/** @cond HIDDEN **/
	/** @brief Returns mipmaps gamma.
	 * @return Gamma value from 0.01f to 10.0f.
	 */
	protected float InternalGetMipmapsGamma() {
		return ImageConverter_getMipmapsGamma(self);
	}
	/** @endcond **/
	/** @brief Returns mipmaps gamma.
	 * @return Gamma value from 0.01f to 10.0f.
	 */
	public float MipmapsGamma {
		get { return InternalGetMipmapsGamma();}
		set { InternalSetMipmapsGamma(value);}
	}

	/** @cond HIDDEN **/
	/** @brief Sets mipmaps GGX filter quality.
	 * @param quality Value from 0.0f to 1.0f.
	 */
	protected void InternalSetGGXMipmapsQuality(float quality) {
		// Quality is documented as 0 to 1, for example 0.5 for a middle setting. It has effect
		// only in GGX mipmaps mode.
		ImageConverter_setGGXMipmapsQuality(self, quality);
	}
	/** @endcond **/
	/** @cond HIDDEN **/
	/** @brief Returns mipmaps GGX filter quality.
	 * @return Quality value from 0.0f to 1.0f.
	 */
	protected float InternalGetGGXMipmapsQuality() {
		return ImageConverter_getGGXMipmapsQuality(self);
	}
	/** @endcond **/
	/** @brief Returns mipmaps GGX filter quality.
	 * @return Quality value from 0.0f to 1.0f.
	 */
	public float GGXMipmapsQuality {
		get { return InternalGetGGXMipmapsQuality();}
		set { InternalSetGGXMipmapsQuality(value);}
	}

	/** @cond HIDDEN **/
	/** @brief Sets the range mode.
	 * @param mode One of the ImageConverter::RANGE_MODE values.
	 */
	protected void InternalSetRangeMode(ImageConverter.RANGE_MODE mode) {
		ImageConverter_setRangeMode(self, mode);
	}
	/** @endcond **/
	/** @cond HIDDEN **/
	/** @brief Returns the range mode.
	 * @return One of the ImageConverter::RANGE_MODE values.
	 */
	protected ImageConverter.RANGE_MODE InternalGetRangeMode() {
		return ImageConverter_getRangeMode(self);
	}
	/** @endcond **/
	/** @brief Returns the range mode.
	 * @return One of the ImageConverter::RANGE_MODE values.
	 */
	public ImageConverter.RANGE_MODE RangeMode {
		get { return InternalGetRangeMode();}
		set { InternalSetRangeMode(value);}
	}

	/** @brief Gets the range for the specified channel.
	 * @param channel Requested channel ID.
	 * @return Xmin component - minimum value. Xmax component - maximum value.
	 */
	public dvec4 GetRange(int channel) {
		// The out value is filled entirely by native code. By the doc comment, x holds the minimum
		// and y the maximum.
		ImageConverter_getRange(self, channel, out dvec4 __ret);
		return __ret;
	}
	/** @brief Sets the range for the specified channel.
	 * @param channel Requested channel ID.
	 * @param val Xmin component - minimum value. Xmax component - maximum value.
	 */
	public void SetRange(int channel, in dvec4 val) { ImageConverter_setRange(self, channel, in val); }
	/** @cond HIDDEN **/
	/** @brief Sets flipping of the destination image along the X axis.
	 * @param flipx Enable flipping if true, disable if false.
	 */
	protected void InternalSetFlipX(bool flipx) {
		ImageConverter_setFlipX(self, flipx);
	}
	/** @endcond **/
	/** @cond HIDDEN **/
	/** @brief Checks if the destination image is flipped along the X axis.
	 * @return true is flipping of the destination image along the X axis enabled, false if disabled.
	 */
	protected bool InternalIsFlipX() {
		return ImageConverter_isFlipX(self);
	}
	/** @endcond **/
	/** @brief Checks if the destination image is flipped along the X axis.
	 * @return true is flipping of the destination image along the X axis enabled, false if disabled.
	 */
	public bool FlipX {
		get { return InternalIsFlipX();}
		set { InternalSetFlipX(value);}
	}

	/** @cond HIDDEN **/
	/** @brief Sets flipping of the destination image along the Y axis.
	 * @param flipy Enable flipping if true, disable if false.
	 */
	protected void InternalSetFlipY(bool flipy) {
		ImageConverter_setFlipY(self, flipy);
	}
	/** @endcond **/
	/** @cond HIDDEN **/
	/** @brief Checks if the destination image is flipped along the Y axis.
	 * @return true is flipping of the destination image along the Y axis enabled, false if disabled.
	 */
	protected bool InternalIsFlipY() {
		return ImageConverter_isFlipY(self);
	}
	/** @endcond **/
	/** @brief Checks if the destination image is flipped along the Y axis.
	 * @return true is flipping of the destination image along the Y axis enabled, false if disabled.
	 */
	public bool FlipY {
		get { return InternalIsFlipY();}
		set { InternalSetFlipY(value);}
	}

	/** @cond HIDDEN **/
	/** @brief Sets blurring of the destination image.
	 * @param blur Blur value.
	 */
	protected void InternalSetBlur(int blur) {
		// The blur amount is an int passed through unchanged.
		ImageConverter_setBlur(self, blur);
	}
	/** @endcond **/
	/** @cond HIDDEN **/
	/** @brief Returns the destination image blur.
	 * @return Blur value.
	 */
	protected int InternalGetBlur() {
		return ImageConverter_getBlur(self);
	}
	/** @endcond **/
	/** @brief Returns the destination image blur.
	 * @return Blur value.
	 */
	public int Blur {
		get { return InternalGetBlur();}
		set { InternalSetBlur(value);}
	}

	/** @cond HIDDEN **/
	/** @brief Sets turning of the destination image.
	 * @param rotate Rotate value (0, 90, 180, 270).
	 */
	protected void InternalSetRotate(int rotate) {
		// The rotation is in degrees. The documented values are 0, 90, 180 and 270, and nothing is
		// checked on this side.
		ImageConverter_setRotate(self, rotate);
	}
	/** @endcond **/
	/** @cond HIDDEN **/
	/** @brief Returns the destination image turning.
	 * @return Rotate value (0, 90, 180, 270).
	 */
	protected int InternalGetRotate() {
		return ImageConverter_getRotate(self);
	}
	/** @endcond **/
	/** @brief Returns the destination image turning.
	 * @return Rotate value (0, 90, 180, 270).
	 */
	public int Rotate {
		get { return InternalGetRotate();}
		set { InternalSetRotate(value);}
	}

	/** @brief Checks color channel invert.
	 * @param channel Identifier of requested channel.
	 * @return Color channel invert.
	 */
	public bool GetInvertChannel(int channel) { return ImageConverter_getInvertChannel(self, channel); }
	/** @brief Sets color channel invert.
	 * @param channel Identifier of requested channel.
	 * @param val Color channel invert.
	 */
	public void SetInvertChannel(int channel, bool val) { ImageConverter_setInvertChannel(self, channel, val); }
	/** @brief Resets current conversion parameters to default and updates destination image parameters by the original image.
	 */
	public void Reset() { ImageConverter_reset(self); }
	/** @brief Copies image conversion parameters from the specified image converter.
	 * @param converter Image converter to be copied from.
	 */
	public void Copy(ImageConverter converter) { ImageConverter_copy(self, ImageConverter.GetSelf(converter)); }
	/** @brief Loads image conversion parameters from the ICV file.
	 * @param path Path to the ICV file.
	 * @return true if parameters are successfully loaded; otherwise false.
	 */
	public bool Load(string path) { return ImageConverter_load(self, path); }
	/** @brief Saves image conversion parameters to the ICV file.
	 * @param path Path to the ICV file.
	 * @return true if parameters are successfully saved; otherwise false.
	 */
	public bool Save(string path) { return ImageConverter_save(self, path); }
	/** @brief Loads image conversion parameters from the Json structure.
	 * @param json Json structure with conversion parameters.
	 */
	public void Load(Json json) { ImageConverter_load_1(self, Json.GetSelf(json)); }
	/** @brief Saves image conversion parameters to the Json structure.
	 * @param json Json structure to save conversion parameters.
	 */
	public void Save(Json json) { ImageConverter_save_1(self, Json.GetSelf(json)); }
	/** @brief Updates image conversion parameters by the specified image.
	 * @param image Image to be processed.
	 */
	public void UpdateParameters(Image image) { ImageConverter_updateParameters(self, Image.GetSelf(image)); }
	/** @brief Runs image conversion.
	 * @param image Image to be processed.
	 * @return true if conversion is successfully completed; otherwise false.
	 */
	public bool Run(Image image) { return ImageConverter_run(self, Image.GetSelf(image)); }
	/** @brief Sets a function to be called when the conversion begins. The callback function passes the converter and images themselves.
	 * @param func Function to be set.
	 * @return Callback ID if the callback is set successfully; otherwise IntPtr.Zero.
	 */
	public IntPtr AddBeginCallback(BeginDelegate func) {
		// A null delegate returns IntPtr.Zero, the same value as a failed registration, and native
		// code is never called.
		if(func == null) return IntPtr.Zero;
		// The GCHandle keeps the delegate reachable while native code holds its function pointer.
		// Without it the garbage collector could collect the delegate, and the next conversion
		// would call into freed memory. The handle is passed to native code as the callback's user
		// handle, so it travels together with the function pointer.
		var func_gchandle = System.Runtime.InteropServices.GCHandle.Alloc(func);
		var result = ImageConverter_addBeginCallback(self,System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(func),System.Runtime.InteropServices.GCHandle.ToIntPtr(func_gchandle));
		// A zero id means native code did not register the callback and holds neither pointer. The
		// handle is freed only in this case; after a successful add it stays allocated.
		if(result == IntPtr.Zero) func_gchandle.Free();
		return result;
	}
	/** @brief Removes a callback function that was called when the conversion begins. The callback function passes the converter and images themselves.
	 * @param id Callback ID to be removed.
	 * @return true if the given callback function has been successfully removed; otherwise false.
	 */
	public bool RemoveBeginCallback(IntPtr id) { return ImageConverter_removeBeginCallback(self, id); }
	/** @brief Removes all callback functions that are called when the conversion begins. The callback function passes the converter and images themselves.
	 */
	public void ClearBeginCallbacks() { ImageConverter_clearBeginCallbacks(self); }
	/** @brief Sets a function to be called when the conversion is completed. The callback function passes the converter and image.
	 * @param func Function to be set.
	 * @return Callback ID if the callback is set successfully; otherwise IntPtr.Zero.
	 */
	public IntPtr AddEndCallback(EndDelegate func) {
		// A null delegate returns IntPtr.Zero without calling native code, so callers cannot tell
		// it apart from a failed registration.
		if(func == null) return IntPtr.Zero;
		// This keeps the end delegate reachable while native code holds its function pointer, in
		// the same way as the begin callback. The handle goes to native code as the user handle.
		var func_gchandle = System.Runtime.InteropServices.GCHandle.Alloc(func);
		var result = ImageConverter_addEndCallback(self,System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(func),System.Runtime.InteropServices.GCHandle.ToIntPtr(func_gchandle));
		// The handle is freed only when native code returned a zero id, meaning it kept no
		// reference to the delegate.
		if(result == IntPtr.Zero) func_gchandle.Free();
		return result;
	}
	/** @brief Removes a callback function that was called when the conversion is completed. The callback function passes the converter and image.
	 * @param id Callback ID to be removed.
	 * @return true if the given callback function has been successfully removed; otherwise false.
	 */
	public bool RemoveEndCallback(IntPtr id) { return ImageConverter_removeEndCallback(self, id); }
	/** @brief Removes all callback functions that are called when the conversion is completed. The callback function passes the converter and image.
	 */
	public void ClearEndCallbacks() { ImageConverter_clearEndCallbacks(self); }
}
