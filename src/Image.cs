/*
 * Wraps a native image object in a managed Image class whose methods almost all forward to
 * P/Invoke entry points in the native wrapper library, passing the HandleRef held in self as the
 * first argument. The public constructors create the native object and hand its pointer to the
 * internal constructor. Dispose and the finalizer both release it through DeleteNativeObject, so
 * the native destructor runs at most once per wrapper. GetSelf turns a null Image argument into
 * the handle of one lazily created, shared empty native object instead of a null handle. Pixel
 * values cross the boundary as a Pixel struct that lays an integer vector and a float vector over
 * the same storage, and strings cross through a custom marshaler. Properties cache nothing, so
 * every read makes a fresh native call.
 */
using System;
using System.Runtime.InteropServices;

namespace Dravorix
{
	public partial class Image : IDisposable
	{
		/// <summary>
		/// Handle to the native object, set by the internal constructor. The HandleRef names this
		/// instance as its wrapper, so the managed Image stays reachable until a P/Invoke call that
		/// receives the handle returns. Without that, the finalizer could destroy the native object
		/// while a call is still using it.
		/// </summary>
		internal HandleRef self;
		/// <summary>
		/// Guards Image_dtor so that repeated Dispose calls, or Dispose followed by finalization,
		/// destroy the native object once. DeleteNativeObject reads and sets it. DeleteLater,
		/// DeleteForce and the other native calls do not touch it.
		/// </summary>
		private bool disposed = false;

		/// <summary>
		/// Shared teardown path for Dispose and the finalizer. It calls the native destructor and
		/// then sets disposed, so a second call sees disposed == true and skips the native call.
		/// For example, Dispose() followed by ~Image() when finalization was not suppressed
		/// destroys the object once. The method is protected and virtual, so a derived wrapper can
		/// replace how its native object is destroyed.
		/// </summary>
		protected virtual void DeleteNativeObject() {
			if (!disposed) {
				Image_dtor(self);
				disposed = true;
			}
		}

		/// <summary>
		/// Two views of one pixel value. With LayoutKind.Explicit and both fields at
		/// FieldOffset(0), the integer vector i and the float vector f start at the same address,
		/// so writing one changes what the other reads back. ToPixel and ToVec4 further down
		/// convert between a Pixel and a vec4 in native code, given either a format code or this
		/// image.
		/// </summary>
		[StructLayout(LayoutKind.Explicit)]
		public struct Pixel
		{
			/// <summary>
			/// Both fields share offset 0 and no tag records which one was last written, so a
			/// reader must know through which view the value was built.
			/// </summary>
			[FieldOffset(0)]
			public ivec4 i;
			[FieldOffset(0)]
			public vec4 f;
			#region Constructors
			/// <summary>
			/// Each constructor first assigns the other view to satisfy C# definite assignment for
			/// struct fields, then overwrites the shared storage with the view it sets. Here i is
			/// assigned (ivec4)0, and then f's components are set through f.vec, with g, b and a
			/// defaulting to 0.0f. A call with a single float, new Pixel(0.5f), resolves to
			/// Pixel(float v) instead, because overload resolution prefers the candidate that needs
			/// no default arguments.
			/// </summary>
			public Pixel(float r, float g = 0.0f, float b = 0.0f, float a = 0.0f) { i = (ivec4)0; f.vec.X = r; f.vec.Y = g; f.vec.Z = b; f.vec.W = a; }
			/// <summary>
			/// Sets the whole float view from v through vec4's explicit conversion from float. The
			/// four-parameter constructor above would instead put v only into X.
			/// </summary>
			public Pixel(float v) { i = (ivec4)0; f = (vec4)v; }
			public Pixel(vec4 v) { i = (ivec4)0; f = v; }
			/// <summary>
			/// Integer counterpart of the four-parameter float constructor: f is assigned
			/// (vec4)0.0f first, then the components of i. new Pixel(7) picks Pixel(int v) by the
			/// same overload rule. new Pixel(7, 0) picks this constructor over the float one
			/// because int arguments match exactly, and it leaves b and a at their default of 0.
			/// </summary>
			public Pixel(int r, int g = 0, int b = 0, int a = 0) { f = (vec4)0.0f; i.x = r; i.y = g; i.z = b; i.w = a; }
			public Pixel(int v) { f = (vec4)0.0f; i = (ivec4)v; }
			public Pixel(ivec4 v) { f = (vec4)0.0f; i = v; }

			#endregion

			#region Converters
			/// <summary>
			/// These implicit conversions let a Pixel parameter take a plain value, and the static
			/// type of that value decides which view is written. Set2D(0, 0, 1) goes through
			/// Pixel(int) and fills the integer view. Set2D(0, 0, 1.0f) goes through Pixel(float)
			/// and fills the float view. An int argument selects the int conversion because its
			/// source type matches most specifically, so passing the wrong literal type stores the
			/// other representation.
			/// </summary>
			public static implicit operator Pixel(ivec4 v) => new Pixel(v);
			public static implicit operator Pixel(vec4 v) => new Pixel(v);
			public static implicit operator Pixel(float v) => new Pixel(v);
			public static implicit operator Pixel(int v) => new Pixel(v);
			#endregion
		}

		/// <summary>
		/// Maps a managed reference to the handle given to native code. A null Image becomes
		/// EmptyPtr, the handle of the shared empty native object, so calls such as Image_create_2,
		/// Image_copy or Image_swap receive an existing object rather than a null pointer. A
		/// non-null Image contributes its own self.
		/// </summary>
		internal static HandleRef GetSelf(Image obj) {
			return obj == null ? EmptyPtr : obj.self;
		}

		/// <summary>
		/// Adopts an already created native pointer. The public constructors and EmptyPtr all route
		/// through here. ptr is stored as given, with no check.
		/// </summary>
		internal Image(IntPtr ptr) {
			self = new HandleRef(this, ptr);
		}

		/// <summary>
		/// Cached wrapper behind EmptyPtr. Because a static field references it, that wrapper stays
		/// reachable, and its finalizer does not destroy the shared empty native object while the
		/// type is in use.
		/// </summary>
		private static Image empty_class = null;
		/// <summary>
		/// Creates the shared empty native object on first access and returns the same handle
		/// afterwards. For example, the first new Image((Image)null) calls Image_createEmptyPtr and
		/// wraps the result, and later GetSelf(null) calls reuse that HandleRef without calling
		/// native code again.
		/// </summary>
		private static HandleRef EmptyPtr {
			get { 
				if (empty_class == null) {
					IntPtr empty_ptr = Image_createEmptyPtr();
					empty_class = new Image(empty_ptr);
				}
				return empty_class.self;
			}
		}

		/// <summary>
		/// Returns the raw pointer that EmptyPtr wraps on first use.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Image_createEmptyPtr();

		/// <summary>
		/// Returns the pointer as reported by the native side. Equals and GetHashCode also use this
		/// native-reported pointer rather than self.Handle.
		/// </summary>
		public virtual IntPtr GetPtr() {
			return Image_getPtr(self);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Image_getPtr(HandleRef self);

		/// <summary>
		/// Live native validity query. The implicit bool conversion relies on it for non-null
		/// images.
		/// </summary>
		public virtual bool IsValidPtr { get { return Image_isValidPtr(self); } }

		/// <summary>
		/// UnmanagedType.I1 marshals the return as a single byte, matching a one-byte native bool
		/// instead of the default four-byte Win32 BOOL. The same attribute is applied to the other
		/// bool parameters and returns in this class.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Image_isValidPtr(HandleRef self);

		/// <summary>
		/// Separate native query from IsValidPtr. The bool conversion consults IsValidPtr alone,
		/// not this one.
		/// </summary>
		public virtual bool IsNullPtr { get { return Image_isNullPtr(self); } }

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Image_isNullPtr(HandleRef self);

		/// <summary>
		/// Leaves disposed unchanged, so a later Dispose or finalization still calls Image_dtor on
		/// the same handle. How the two native calls interact is decided on the native side.
		/// </summary>
		public virtual void DeleteLater() { 
			Image_deleteLaterPtr(self);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Image_deleteLaterPtr(HandleRef self);

		/// <summary>
		/// Live native query, independent of the managed disposed flag.
		/// </summary>
		public virtual bool IsDeleted { get { return Image_isDeletedPtr(self); } }

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Image_isDeletedPtr(HandleRef self);

		/// <summary>
		/// Like DeleteLater, this goes straight to native code and leaves disposed unchanged, so
		/// Dispose still reaches Image_dtor afterwards.
		/// </summary>
		public virtual void DeleteForce() { 
			Image_deleteForcePtr(self);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Image_deleteForcePtr(HandleRef self);

		/// <summary>
		/// Runs native teardown first and then calls GC.SuppressFinalize, so the finalizer does not
		/// run later for this instance. If DeleteNativeObject throws, disposed stays false and
		/// finalization stays registered, so the finalizer goes through the same guarded path
		/// again.
		/// </summary>
		public void Dispose() {
			DeleteNativeObject();
			GC.SuppressFinalize(this);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Image_dtor(HandleRef self);

		/// <summary>
		/// Fallback for wrappers that are never disposed: the garbage collector calls
		/// DeleteNativeObject, and the disposed flag keeps the native destructor from running
		/// twice.
		/// </summary>
		~Image() {
			DeleteNativeObject();
		}

		/// <summary>
		/// Casting to object compares references and avoids re-entering this operator. null == null
		/// is true and null == img is false. For two non-null wrappers the result comes from
		/// Equals, which compares native pointers, so two distinct Image instances around the same
		/// native object compare equal.
		/// </summary>
		public static bool operator ==(Image left, Image right) {
			if ((object)left == null)
				return (object)right == null;
			return left.Equals(right);
		}
		/// <summary>
		/// Defined through == so the two operators cannot disagree.
		/// </summary>
		public static bool operator !=(Image left, Image right) {
			return !(left == right);
		}
		/// <summary>
		/// Lets an Image be used as a condition. if (img) is false for null and otherwise asks
		/// IsValidPtr, which costs a native call each time the condition is evaluated.
		/// </summary>
		public static implicit operator bool(Image obj) {
			return (object)obj != null && obj.IsValidPtr;
		}
		/// <summary>
		/// Identity is the pointer that Image_getPtr reports for both sides, not the managed
		/// reference. A null argument returns false rather than throwing.
		/// </summary>
		public bool Equals(Image other) {
			if ((object)other == null)
				return false;
			return Image_getPtr(self) == Image_getPtr(other.self);
		}
		/// <summary>
		/// Routes through the typed overload. as Image yields null for a non-Image argument, which
		/// then compares as unequal.
		/// </summary>
		public override bool Equals(object obj) {
			return Equals(obj as Image);
		}
		/// <summary>
		/// Hashes the same native pointer that Equals compares, so equal wrappers hash alike. If
		/// the pointer reported by Image_getPtr changes, the hash changes too, so an Image used as
		/// a dictionary key must keep referring to the same native object.
		/// </summary>
		public override int GetHashCode() {
			return Image_getPtr(self).GetHashCode();
		}

		/// <summary>
		/// Virtual hook behind the Owner setter. A derived wrapper can override it to change how
		/// ownership is written.
		/// </summary>
		protected virtual void SetOwner(bool owner) {
			Image_setOwner(self, owner);
		}

		/// <summary>
		/// Image_isOwner returns an int, and only a strictly positive value counts as owner. For
		/// example, 1 reads as true, while 0 and -1 both read as false.
		/// </summary>
		protected virtual bool GetOwner() {
			return Image_isOwner(self) > 0;
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Image_setOwner(HandleRef self, [MarshalAs(UnmanagedType.I1)] bool owner);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Image_isOwner(HandleRef self);


		/// <summary>
		/// Both get and set go to native code through the virtual GetOwner and SetOwner, so
		/// overriding those hooks changes this property too.
		/// </summary>
		public virtual bool Owner { get { return GetOwner(); } set { SetOwner(value); } }

		#region Constants
		/// <summary>
		/// Integer codes for image types. Compare them with Type, and pass them to ConvertToType
		/// and GetTypeName as plain ints rather than an enum. AUTO_IMAGE_TYPE is -1, below the
		/// other codes, which run from 0 to 4.
		/// </summary>
		public const int AUTO_IMAGE_TYPE = -1;
		public const int IMAGE_2D = 0;
		public const int IMAGE_3D = 1;
		public const int IMAGE_CUBE = 2;
		public const int IMAGE_2D_ARRAY = 3;
		public const int IMAGE_CUBE_ARRAY = 4;
		/// <summary>
		/// Crosses the boundary as its underlying int through Image_setFileCompression and
		/// Image_getFileCompression. Because C# enums accept any cast int, values not listed here
		/// can still be passed through.
		/// </summary>
		public enum FILE_COMPRESSION {
			DISABLE = 0,
			ZLC_LOW = 1,
			ZLC_HIGH = 2,
			LZ4_LOW = 3,
			LZ4_HIGH = 4,
		}

		/// <summary>
		/// Format codes, passed as plain ints to Create*, ConvertToFormat, Combine, Compress and
		/// the static format queries. AUTO_FORMAT is -1, the same value used as the default
		/// new_format of Combine and Compress.
		/// </summary>
		public const int AUTO_FORMAT = -1;
		public const int FORMAT_R8 = 0;
		public const int FORMAT_RG8 = 1;
		public const int FORMAT_RGB8 = 2;
		public const int FORMAT_RGBA8 = 3;
		public const int FORMAT_R16 = 4;
		public const int FORMAT_RG16 = 5;
		public const int FORMAT_RGB16 = 6;
		public const int FORMAT_RGBA16 = 7;
		public const int FORMAT_R16F = 8;
		public const int FORMAT_RG16F = 9;
		public const int FORMAT_RGB16F = 10;
		public const int FORMAT_RGBA16F = 11;
		public const int FORMAT_R32F = 12;
		public const int FORMAT_RG32F = 13;
		public const int FORMAT_RGB32F = 14;
		public const int FORMAT_RGBA32F = 15;
		public const int FORMAT_RGB565 = 16;
		public const int FORMAT_RGBA4 = 17;
		public const int FORMAT_RGB5A1 = 18;
		public const int FORMAT_RGB10A2 = 19;
		public const int FORMAT_RG11B10F = 20;
		public const int FORMAT_DXT1 = 21;
		public const int FORMAT_DXT3 = 22;
		public const int FORMAT_DXT5 = 23;
		public const int FORMAT_ATI1 = 24;
		public const int FORMAT_ATI2 = 25;
		/// <summary>
		/// Filter modes for ResizeFrom, Resize and CreateMipmaps, each of which defaults to LINEAR.
		/// The value crosses as the enum's underlying int.
		/// </summary>
		public enum FILTER {
			POINT = 0,
			LINEAR = 1,
			MIN = 2,
		}

		#endregion

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Image_create();
		/// <summary>
		/// Creates a fresh native image through Image_create and adopts its pointer through the
		/// internal constructor.
		/// </summary>
		public Image() : this (Image_create()) { }

		/// <summary>
		/// The custom marshaler type named by MarshalType converts the managed string for the
		/// native call. The same marshaler is declared on every string parameter and string return
		/// in this class.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Image_create_1([MarshalAs (UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]string name);
		/// <summary>
		/// Passes name through the string marshaler to Image_create_1 and adopts the returned
		/// pointer.
		/// </summary>
		public Image(string name) : this (Image_create_1(name)) { }

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Image_create_2(HandleRef image);
		/// <summary>
		/// Builds a new native object from image through Image_create_2. GetSelf replaces a null
		/// image with the shared empty object. Calling with a bare null is ambiguous against the
		/// string constructor, so it must be written new Image((Image)null).
		/// </summary>
		public Image(Image image) : this (Image_create_2(Image.GetSelf(image))) { }

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Image_create2D(HandleRef self, int width, int height, int format, int num_mipmaps, [MarshalAs(UnmanagedType.I1)] bool clear, [MarshalAs(UnmanagedType.I1)] bool allocate);
		/// <summary>
		/// Defaults are one mip level, cleared data and allocated storage; Create2D(256, 256,
		/// FORMAT_RGBA8) passes num_mipmaps = 1, clear = true, allocate = true. Native failure
		/// comes back as false rather than an exception, so callers must check the result.
		/// </summary>
		public bool Create2D(int width, int height, int format, int num_mipmaps = 1, bool clear = true, bool allocate = true) {
			return Image_create2D(self, width, height, format, num_mipmaps, clear, allocate);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Image_create3D(HandleRef self, int width, int height, int depth, int format, int num_mipmaps, [MarshalAs(UnmanagedType.I1)] bool clear, [MarshalAs(UnmanagedType.I1)] bool allocate);
		/// <summary>
		/// Same defaults as Create2D, with depth inserted after height.
		/// </summary>
		public bool Create3D(int width, int height, int depth, int format, int num_mipmaps = 1, bool clear = true, bool allocate = true) {
			return Image_create3D(self, width, height, depth, format, num_mipmaps, clear, allocate);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Image_createCube(HandleRef self, int width, int height, int format, int num_mipmaps, [MarshalAs(UnmanagedType.I1)] bool clear, [MarshalAs(UnmanagedType.I1)] bool allocate);
		/// <summary>
		/// Takes width and height but no depth or layer count, and uses the Create2D defaults.
		/// </summary>
		public bool CreateCube(int width, int height, int format, int num_mipmaps = 1, bool clear = true, bool allocate = true) {
			return Image_createCube(self, width, height, format, num_mipmaps, clear, allocate);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Image_create2DArray(HandleRef self, int width, int height, int num_layers, int format, int num_mipmaps, [MarshalAs(UnmanagedType.I1)] bool clear, [MarshalAs(UnmanagedType.I1)] bool allocate);
		/// <summary>
		/// num_layers sits between height and format, so positional arguments do not line up with
		/// Create2D. In Create2D, format directly follows height.
		/// </summary>
		public bool Create2DArray(int width, int height, int num_layers, int format, int num_mipmaps = 1, bool clear = true, bool allocate = true) {
			return Image_create2DArray(self, width, height, num_layers, format, num_mipmaps, clear, allocate);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Image_createCubeArray(HandleRef self, int width, int height, int num_layers, int format, int num_mipmaps, [MarshalAs(UnmanagedType.I1)] bool clear, [MarshalAs(UnmanagedType.I1)] bool allocate);
		/// <summary>
		/// Same parameter order as Create2DArray.
		/// </summary>
		public bool CreateCubeArray(int width, int height, int num_layers, int format, int num_mipmaps = 1, bool clear = true, bool allocate = true) {
			return Image_createCubeArray(self, width, height, num_layers, format, num_mipmaps, clear, allocate);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Image_create3DTurbulence(HandleRef self, int size, float scale, int frequency, int seed);
		/// <summary>
		/// Returns void, so unlike the other Create* methods it reports no success flag.
		/// </summary>
		public void Create3DTurbulence(int size, float scale, int frequency, int seed) {
			Image_create3DTurbulence(self, size, scale, frequency, seed);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Image_allocData(HandleRef self, [MarshalAs(UnmanagedType.I1)] bool clear);
		/// <summary>
		/// Forwards clear, which defaults to true. The result is the native success flag.
		/// </summary>
		public bool AllocData(bool clear = true) {
			return Image_allocData(self, clear);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Image_clearData(HandleRef self);
		/// <summary>
		/// Calls Image_clearData, a different native entry point from the one used by Clear further
		/// down.
		/// </summary>
		public void ClearData() {
			Image_clearData(self);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Image_info(HandleRef self, [MarshalAs (UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]string file);
		/// <summary>
		/// The file path goes through the string marshaler, and the native success flag is
		/// returned.
		/// </summary>
		public bool Info(string file) {
			return Image_info(self, file);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Image_load(HandleRef self, [MarshalAs (UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]string file);
		/// <summary>
		/// Reports failure by returning false rather than by throwing.
		/// </summary>
		public bool Load(string file) {
			return Image_load(self, file);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Image_load_1(HandleRef self, [MarshalAs (UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]string file, int mip_offset);
		/// <summary>
		/// Overload that passes mip_offset unchanged to Image_load_1.
		/// </summary>
		public bool Load(string file, int mip_offset) {
			return Image_load_1(self, file, mip_offset);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Image_save(HandleRef self, [MarshalAs (UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]string file, float quality);
		/// <summary>
		/// quality is forwarded as a float, with no range check on the managed side.
		/// </summary>
		public bool Save(string file, float quality) {
			return Image_save(self, file, quality);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Image_save_1(HandleRef self, [MarshalAs (UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]string file);
		/// <summary>
		/// Without a quality argument Image_save_1 is called, so the native side decides the
		/// quality used.
		/// </summary>
		public bool Save(string file) {
			return Image_save_1(self, file);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Image_save_2(HandleRef self, HandleRef stream);
		/// <summary>
		/// Stream is resolved inside this namespace, since no System.IO import appears, and its
		/// handle comes from Stream.GetSelf.
		/// </summary>
		public bool Save(Stream stream) {
			return Image_save_2(self, Stream.GetSelf(stream));
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Image_load_2(HandleRef self, HandleRef stream);
		/// <summary>
		/// Reads from the wrapper Stream's handle. Success is reported by the returned flag.
		/// </summary>
		public bool Load(Stream stream) {
			return Image_load_2(self, Stream.GetSelf(stream));
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Image_saveDDS(HandleRef self, HandleRef stream);
		/// <summary>
		/// DDS-specific variant that passes the stream handle the same way as Save(Stream).
		/// </summary>
		public bool SaveDDS(Stream stream) {
			return Image_saveDDS(self, Stream.GetSelf(stream));
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Image_loadDDS(HandleRef self, HandleRef stream);
		/// <summary>
		/// Counterpart of SaveDDS, reading through Image_loadDDS.
		/// </summary>
		public bool LoadDDS(Stream stream) {
			return Image_loadDDS(self, Stream.GetSelf(stream));
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Image_isSupportedExtension([MarshalAs (UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]string ext);
		/// <summary>
		/// Static query that needs no Image instance. The extension string goes through the same
		/// custom marshaler.
		/// </summary>
		public static bool IsSupportedExtension(string ext) {
			return Image_isSupportedExtension(ext);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Image_isSupported([MarshalAs (UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]string path);
		/// <summary>
		/// Static check on a whole path rather than an extension.
		/// </summary>
		public static bool IsSupported(string path) {
			return Image_isSupported(path);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Image_clear(HandleRef self);
		/// <summary>
		/// Calls Image_clear, which is separate from Image_clearData used by ClearData.
		/// </summary>
		public void Clear() {
			Image_clear(self);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Image_isLoaded(HandleRef self);
		/// <summary>
		/// The protected Internal* methods sit between the public properties and the P/Invoke
		/// calls. Each property getter calls its Internal* method every time it is read, so a
		/// derived class can reuse the call without going through the property.
		/// </summary>
		protected bool InternalIsLoaded() {
			return Image_isLoaded(self);
		}
		/// <summary>
		/// Not cached: each read calls Image_isLoaded.
		/// </summary>
		public bool IsLoaded { 
			get { return InternalIsLoaded();} 
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Image_getType(HandleRef self);
		protected int InternalGetType() {
			return Image_getType(self);
		}
		/// <summary>
		/// Returns the native type code as an int. Compare it with IMAGE_2D, IMAGE_3D and the other
		/// type constants above.
		/// </summary>
		public int Type { 
			get { return InternalGetType();} 
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string Image_getTypeName(HandleRef self);
		protected string InternalGetTypeName() {
			return Image_getTypeName(self);
		}
		/// <summary>
		/// The name string comes back from native code through the custom marshaler on every read.
		/// </summary>
		public string TypeName { 
			get { return InternalGetTypeName();} 
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string Image_getTypeName_1(int type);
		/// <summary>
		/// Static form that takes a type code instead of reading this image's type.
		/// </summary>
		public static string GetTypeName(int type) {
			return Image_getTypeName_1(type);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Image_is2DType(HandleRef self);
		protected bool InternalIs2DType() {
			return Image_is2DType(self);
		}
		/// <summary>
		/// Each Is*Type property makes its own native call, so reading several in a row makes
		/// several calls.
		/// </summary>
		public bool Is2DType { 
			get { return InternalIs2DType();} 
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Image_is3DType(HandleRef self);
		protected bool InternalIs3DType() {
			return Image_is3DType(self);
		}
		public bool Is3DType { 
			get { return InternalIs3DType();} 
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Image_isCubeType(HandleRef self);
		protected bool InternalIsCubeType() {
			return Image_isCubeType(self);
		}
		public bool IsCubeType { 
			get { return InternalIsCubeType();} 
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Image_isArrayType(HandleRef self);
		protected bool InternalIsArrayType() {
			return Image_isArrayType(self);
		}
		public bool IsArrayType { 
			get { return InternalIsArrayType();} 
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Image_getFormat(HandleRef self);
		protected int InternalGetFormat() {
			return Image_getFormat(self);
		}
		/// <summary>
		/// Native format code of this image as an int. Compare it with the FORMAT_ constants.
		/// </summary>
		public int Format { 
			get { return InternalGetFormat();} 
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string Image_getFormatName(HandleRef self);
		protected string InternalGetFormatName() {
			return Image_getFormatName(self);
		}
		public string FormatName { 
			get { return InternalGetFormatName();} 
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string Image_getFormatName_1(int format);
		/// <summary>
		/// Static name lookup for any format code, without an image.
		/// </summary>
		public static string GetFormatName(int format) {
			return Image_getFormatName_1(format);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Image_getFormat_1(int num_channels, int format);
		/// <summary>
		/// Static native lookup that combines a channel count with a format code and returns
		/// another format code.
		/// </summary>
		public static int GetFormat(int num_channels, int format) {
			return Image_getFormat_1(num_channels, format);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Image_getRawFormat(int format);
		/// <summary>
		/// Static native mapping from one format code to another.
		/// </summary>
		public static int GetRawFormat(int format) {
			return Image_getRawFormat(format);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Image_isRawFormat(int format);
		/// <summary>
		/// Static and instance forms pair up here and in the queries below. The static one takes a
		/// format code, and the instance one uses this image's format. For example,
		/// Image.IsFloatFormat(Image.FORMAT_R32F) needs no image, while img.IsFloatFormat() asks
		/// about img.
		/// </summary>
		public static bool IsRawFormat(int format) {
			return Image_isRawFormat(format);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Image_isRawFormat_1(HandleRef self);
		public bool IsRawFormat() {
			return Image_isRawFormat_1(self);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Image_isUCharFormat(int format);
		public static bool IsUCharFormat(int format) {
			return Image_isUCharFormat(format);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Image_isUCharFormat_1(HandleRef self);
		public bool IsUCharFormat() {
			return Image_isUCharFormat_1(self);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Image_isUShortFormat(int format);
		public static bool IsUShortFormat(int format) {
			return Image_isUShortFormat(format);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Image_isUShortFormat_1(HandleRef self);
		public bool IsUShortFormat() {
			return Image_isUShortFormat_1(self);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Image_isHalfFormat(int format);
		public static bool IsHalfFormat(int format) {
			return Image_isHalfFormat(format);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Image_isHalfFormat_1(HandleRef self);
		public bool IsHalfFormat() {
			return Image_isHalfFormat_1(self);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Image_isFloatFormat(int format);
		public static bool IsFloatFormat(int format) {
			return Image_isFloatFormat(format);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Image_isFloatFormat_1(HandleRef self);
		public bool IsFloatFormat() {
			return Image_isFloatFormat_1(self);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Image_isCombinedFormat(int format);
		public static bool IsCombinedFormat(int format) {
			return Image_isCombinedFormat(format);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Image_isCombinedFormat_1(HandleRef self);
		public bool IsCombinedFormat() {
			return Image_isCombinedFormat_1(self);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Image_isCompressedFormat(int format);
		public static bool IsCompressedFormat(int format) {
			return Image_isCompressedFormat(format);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Image_isCompressedFormat_1(HandleRef self);
		public bool IsCompressedFormat() {
			return Image_isCompressedFormat_1(self);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Image_getNumChannels(int format);
		/// <summary>
		/// Static per-format channel count. NumChannels below gives the same for this image.
		/// </summary>
		public static int GetNumChannels(int format) {
			return Image_getNumChannels(format);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Image_getNumChannels_1(HandleRef self);
		protected int InternalGetNumChannels() {
			return Image_getNumChannels_1(self);
		}
		public int NumChannels { 
			get { return InternalGetNumChannels();} 
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Image_getPixelSize(int format);
		/// <summary>
		/// Static per-format pixel size. PixelSize gives it for this image.
		/// </summary>
		public static int GetPixelSize(int format) {
			return Image_getPixelSize(format);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Image_getPixelSize_1(HandleRef self);
		protected int InternalGetPixelSize() {
			return Image_getPixelSize_1(self);
		}
		public int PixelSize { 
			get { return InternalGetPixelSize();} 
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern uint Image_getPixelsSize(int format, int w, int h);
		/// <summary>
		/// Returns uint while taking width and height as int, so callers mixing the result with int
		/// arithmetic need casts.
		/// </summary>
		public static uint GetPixelsSize(int format, int w, int h) {
			return Image_getPixelsSize(format, w, h);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern uint Image_getPixelsSize_1(HandleRef self);
		protected uint InternalGetPixelsSize() {
			return Image_getPixelsSize_1(self);
		}
		/// <summary>
		/// Unsigned, like the static GetPixelsSize.
		/// </summary>
		public uint PixelsSize { 
			get { return InternalGetPixelsSize();} 
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Image_getBlockSize(int format);
		/// <summary>
		/// Static per-format block size. BlockSize gives it for this image.
		/// </summary>
		public static int GetBlockSize(int format) {
			return Image_getBlockSize(format);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Image_getBlockSize_1(HandleRef self);
		protected int InternalGetBlockSize() {
			return Image_getBlockSize_1(self);
		}
		public int BlockSize { 
			get { return InternalGetBlockSize();} 
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Image_setFileCompression(HandleRef self, FILE_COMPRESSION compression);
		protected void InternalSetFileCompression(FILE_COMPRESSION compression) {
			Image_setFileCompression(self, compression);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern FILE_COMPRESSION Image_getFileCompression(HandleRef self);
		protected FILE_COMPRESSION InternalGetFileCompression() {
			return Image_getFileCompression(self);
		}
		/// <summary>
		/// FileCompression and Owner are the two settable properties in this class. Both directions
		/// are native calls.
		/// </summary>
		public FILE_COMPRESSION FileCompression { 
			get { return InternalGetFileCompression(); }
			set { InternalSetFileCompression(value);} 
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Image_getWidth(HandleRef self);
		protected int InternalGetWidth() {
			return Image_getWidth(self);
		}
		/// <summary>
		/// Width, Height and Depth take no mip level. GetWidth, GetHeight and GetDepth take one
		/// explicitly.
		/// </summary>
		public int Width { 
			get { return InternalGetWidth();} 
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Image_getWidth_1(HandleRef self, int level);
		/// <summary>
		/// level is forwarded without a check on the managed side.
		/// </summary>
		public int GetWidth(int level) {
			return Image_getWidth_1(self, level);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Image_getHeight(HandleRef self);
		protected int InternalGetHeight() {
			return Image_getHeight(self);
		}
		public int Height { 
			get { return InternalGetHeight();} 
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Image_getHeight_1(HandleRef self, int level);
		public int GetHeight(int level) {
			return Image_getHeight_1(self, level);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Image_getDepth(HandleRef self);
		protected int InternalGetDepth() {
			return Image_getDepth(self);
		}
		public int Depth { 
			get { return InternalGetDepth();} 
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Image_getDepth_1(HandleRef self, int level);
		public int GetDepth(int level) {
			return Image_getDepth_1(self, level);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Image_hasMipmaps(HandleRef self);
		/// <summary>
		/// A method rather than a property, unlike NumMipmaps. Both are live native queries.
		/// </summary>
		public bool HasMipmaps() {
			return Image_hasMipmaps(self);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Image_getNumMipmaps(HandleRef self);
		protected int InternalGetNumMipmaps() {
			return Image_getNumMipmaps(self);
		}
		public int NumMipmaps { 
			get { return InternalGetNumMipmaps();} 
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Image_getNumLayers(HandleRef self);
		protected int InternalGetNumLayers() {
			return Image_getNumLayers(self);
		}
		public int NumLayers { 
			get { return InternalGetNumLayers();} 
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Image_getNumFaces(HandleRef self);
		protected int InternalGetNumFaces() {
			return Image_getNumFaces(self);
		}
		public int NumFaces { 
			get { return InternalGetNumFaces();} 
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern uint Image_getNumPixels(HandleRef self);
		protected uint InternalGetNumPixels() {
			return Image_getNumPixels(self);
		}
		/// <summary>
		/// Returned as uint, unlike the int layer and face counts above.
		/// </summary>
		public uint NumPixels { 
			get { return InternalGetNumPixels();} 
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern uint Image_getOffset(HandleRef self, int level);
		/// <summary>
		/// Per-level value as uint. level is forwarded unchanged.
		/// </summary>
		public uint GetOffset(int level) {
			return Image_getOffset(self, level);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern uint Image_getSize(HandleRef self);
		/// <summary>
		/// The overload with no level and the one with a level call different native entry points,
		/// Image_getSize and Image_getSize_1.
		/// </summary>
		public uint GetSize() {
			return Image_getSize(self);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern uint Image_getSize_1(HandleRef self, int level);
		public uint GetSize(int level) {
			return Image_getSize_1(self, level);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern uint Image_getStride(HandleRef self, int level);
		/// <summary>
		/// level defaults to 0 when omitted.
		/// </summary>
		public uint GetStride(int level = 0) {
			return Image_getStride(self, level);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern uint Image_getDepthStride(HandleRef self, int level);
		/// <summary>
		/// level defaults to 0 here as well.
		/// </summary>
		public uint GetDepthStride(int level = 0) {
			return Image_getDepthStride(self, level);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Image_setChannelInt(HandleRef self, int channel, int val);
		/// <summary>
		/// The int and float channel setters both take an int channel index and return the native
		/// success flag.
		/// </summary>
		public bool SetChannelInt(int channel, int val) {
			return Image_setChannelInt(self, channel, val);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Image_setChannelFloat(HandleRef self, int channel, float val);
		public bool SetChannelFloat(int channel, float val) {
			return Image_setChannelFloat(self, channel, val);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Image_swapChannels(HandleRef self, int channel, int index);
		/// <summary>
		/// Takes channel and index and returns the native success flag.
		/// </summary>
		public bool SwapChannels(int channel, int index) {
			return Image_swapChannels(self, channel, index);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Image_assignFrom(HandleRef self, HandleRef src_image);
		/// <summary>
		/// A null src_image is replaced by the shared empty object's handle through GetSelf. No
		/// result is returned.
		/// </summary>
		public void AssignFrom(Image src_image) {
			Image_assignFrom(self, Image.GetSelf(src_image));
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Image_resizeFrom(HandleRef self, HandleRef src_image, FILTER filter);
		/// <summary>
		/// filter defaults to LINEAR, and a null src_image becomes the empty object's handle.
		/// </summary>
		public bool ResizeFrom(Image src_image, FILTER filter = FILTER.LINEAR) {
			return Image_resizeFrom(self, Image.GetSelf(src_image), filter);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Image_copy(HandleRef self, HandleRef src_image, int layer);
		/// <summary>
		/// The Copy overloads differ by argument count: (src, layer), (src, dest_channel,
		/// src_channel) and the rectangle form.
		/// </summary>
		public bool Copy(Image src_image, int layer) {
			return Image_copy(self, Image.GetSelf(src_image), layer);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Image_copy_1(HandleRef self, HandleRef src_image, int dest_channel, int src_channel);
		/// <summary>
		/// The destination channel comes before the source channel, matching the parameter names.
		/// </summary>
		public bool Copy(Image src_image, int dest_channel, int src_channel) {
			return Image_copy_1(self, Image.GetSelf(src_image), dest_channel, src_channel);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Image_copy_2(HandleRef self, HandleRef src_image, int x_dst, int y_dst, int x_src, int y_src, int width, int height, [MarshalAs(UnmanagedType.I1)] bool safe);
		/// <summary>
		/// Rectangle copy. Destination coordinates come first, then source coordinates, then width
		/// and height, and safe defaults to false.
		/// </summary>
		public bool Copy(Image src_image, int x_dst, int y_dst, int x_src, int y_src, int width, int height, bool safe = false) {
			return Image_copy_2(self, Image.GetSelf(src_image), x_dst, y_dst, x_src, y_src, width, height, safe);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Image_copyFast(HandleRef self, HandleRef src_image, uint x_dst, uint y_dst, uint x_src, uint y_src, uint w, uint h);
		/// <summary>
		/// Takes uint coordinates and sizes, so negative values cannot be passed directly. Casting
		/// a negative int wraps, e.g. (uint)-1 is 4294967295.
		/// </summary>
		public bool CopyFast(Image src_image, uint x_dst, uint y_dst, uint x_src, uint y_src, uint w, uint h) {
			return Image_copyFast(self, Image.GetSelf(src_image), x_dst, y_dst, x_src, y_src, w, h);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Image_blend(HandleRef self, HandleRef image, int x0, int y0, int x1, int y1, int width, int height, float scale, [MarshalAs(UnmanagedType.I1)] bool safe);
		/// <summary>
		/// scale defaults to 1.0f and safe to false. The two coordinate pairs are forwarded in the
		/// given order.
		/// </summary>
		public bool Blend(Image image, int x0, int y0, int x1, int y1, int width, int height, float scale = 1.0f, bool safe = false) {
			return Image_blend(self, Image.GetSelf(image), x0, y0, x1, y1, width, height, scale, safe);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Image_compare(HandleRef self, HandleRef image, int x0, int y0, int x1, int y1, int width, int height, int threshold);
		/// <summary>
		/// threshold defaults to 0. The result is the native bool.
		/// </summary>
		public bool Compare(Image image, int x0, int y0, int x1, int y1, int width, int height, int threshold = 0) {
			return Image_compare(self, Image.GetSelf(image), x0, y0, x1, y1, width, height, threshold);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Image_resize(HandleRef self, int new_width, int new_height, FILTER filter);
		/// <summary>
		/// Resizes in place with filter, which defaults to LINEAR.
		/// </summary>
		public bool Resize(int new_width, int new_height, FILTER filter = FILTER.LINEAR) {
			return Image_resize(self, new_width, new_height, filter);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Image_rotate(HandleRef self, int angle);
		/// <summary>
		/// angle is an int and is forwarded unchanged.
		/// </summary>
		public bool Rotate(int angle) {
			return Image_rotate(self, angle);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Image_blur(HandleRef self, int size);
		public bool Blur(int size) {
			return Image_blur(self, size);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Image_extrude(HandleRef self, int pixels);
		public bool Extrude(int pixels) {
			return Image_extrude(self, pixels);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Image_normalize(HandleRef self);
		public bool Normalize() {
			return Image_normalize(self);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Image_flipX(HandleRef self);
		public bool FlipX() {
			return Image_flipX(self);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Image_flipY(HandleRef self);
		public bool FlipY() {
			return Image_flipY(self);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Image_flipCubemapX(HandleRef self);
		public bool FlipCubemapX() {
			return Image_flipCubemapX(self);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Image_flipCubemapY(HandleRef self);
		public bool FlipCubemapY() {
			return Image_flipCubemapY(self);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Image_flipCubemapZ(HandleRef self);
		public bool FlipCubemapZ() {
			return Image_flipCubemapZ(self);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Image_sign(HandleRef self);
		public bool Sign() {
			return Image_sign(self);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Image_invert(HandleRef self);
		public bool Invert() {
			return Image_invert(self);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Image_invertChannel(HandleRef self, byte channel);
		/// <summary>
		/// channel is a byte here, while SetChannelInt and SetChannelFloat take an int, so an int
		/// variable needs an explicit cast.
		/// </summary>
		public bool InvertChannel(byte channel) {
			return Image_invertChannel(self, channel);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Image_calcRange(HandleRef self, out dvec2 range);
		/// <summary>
		/// Native code fills range through the out parameter. The overload below returns separate
		/// ranges for r, g, b and a.
		/// </summary>
		public void CalcRange(out dvec2 range) {
			Image_calcRange(self, out range);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Image_calcRange_1(HandleRef self, out dvec2 r, out dvec2 g, out dvec2 b, out dvec2 a);
		public void CalcRange(out dvec2 r, out dvec2 g, out dvec2 b, out dvec2 a) {
			Image_calcRange_1(self, out r, out g, out b, out a);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Image_changeRange(HandleRef self, in dvec4 range);
		/// <summary>
		/// in passes the dvec4 by reference, which P/Invoke marshals as a pointer to the caller's
		/// value.
		/// </summary>
		public void ChangeRange(in dvec4 range) {
			Image_changeRange(self, range);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Image_changeRange_1(HandleRef self, in dvec4 range_r, in dvec4 range_g, in dvec4 range_b, in dvec4 range_a);
		/// <summary>
		/// Four per-channel ranges, each passed by reference in r, g, b, a order.
		/// </summary>
		public void ChangeRange(in dvec4 range_r, in dvec4 range_g, in dvec4 range_b, in dvec4 range_a) {
			Image_changeRange_1(self, range_r, range_g, range_b, range_a);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Image_normalizeRange(HandleRef self, [MarshalAs(UnmanagedType.I1)] bool per_cahnnel);
		/// <summary>
		/// per_cahnnel is forwarded as a one-byte bool.
		/// </summary>
		public void NormalizeRange(bool per_cahnnel) {
			Image_normalizeRange(self, per_cahnnel);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Image_createMipmaps(HandleRef self, FILTER filter, float gamma);
		/// <summary>
		/// Defaults are filter LINEAR and gamma 1.0f.
		/// </summary>
		public bool CreateMipmaps(FILTER filter = FILTER.LINEAR, float gamma = 1.0f) {
			return Image_createMipmaps(self, filter, gamma);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Image_removeMipmaps(HandleRef self);
		public bool RemoveMipmaps() {
			return Image_removeMipmaps(self);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Image_combineMipmaps(HandleRef self);
		public bool CombineMipmaps() {
			return Image_combineMipmaps(self);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Image_decombineMipmaps(HandleRef self);
		public bool DecombineMipmaps() {
			return Image_decombineMipmaps(self);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Image_convertToType(HandleRef self, int type);
		/// <summary>
		/// Returns an int from native code rather than a bool success flag. ConvertToFormat below
		/// does the same.
		/// </summary>
		public int ConvertToType(int type) {
			return Image_convertToType(self, type);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Image_convertToFormat(HandleRef self, int new_format);
		public int ConvertToFormat(int new_format) {
			return Image_convertToFormat(self, new_format);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Image_decombine(HandleRef self);
		public bool Decombine() {
			return Image_decombine(self);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Image_combine(HandleRef self, int new_format);
		/// <summary>
		/// The default -1 equals AUTO_FORMAT.
		/// </summary>
		public bool Combine(int new_format = -1) {
			return Image_combine(self, new_format);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Image_decompress(HandleRef self);
		public bool Decompress() {
			return Image_decompress(self);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Image_compress(HandleRef self, int new_format);
		/// <summary>
		/// The default -1 equals AUTO_FORMAT, as in Combine.
		/// </summary>
		public bool Compress(int new_format = -1) {
			return Image_compress(self, new_format);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Image_swap(HandleRef self, HandleRef image);
		/// <summary>
		/// GetSelf turns a null image into the shared empty object's handle before the native swap.
		/// </summary>
		public void Swap(Image image) {
			Image_swap(self, Image.GetSelf(image));
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Image_toPixel(int format, in vec4 color, out Image.Pixel ret);
		/// <summary>
		/// The static form takes a format code, and the instance form below uses this image.
		/// </summary>
		public static Image.Pixel ToPixel(int format, in vec4 color) {
			// A local is declared, native code fills it through out, and it is returned by value.
			// The other Pixel- and vec4-returning wrappers below follow the same pattern.
			Pixel ret;
			Image_toPixel(format, color, out ret);
			return ret;
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Image_toPixel_1(HandleRef self, in vec4 color, out Image.Pixel ret);
		public Image.Pixel ToPixel(in vec4 color) {
			Pixel ret;
			Image_toPixel_1(self, color, out ret);
			return ret;
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Image_toVec4(int format, in Image.Pixel p, out vec4 ret);
		/// <summary>
		/// Reverse direction of ToPixel: a Pixel passed by reference becomes a vec4 for the given
		/// format code.
		/// </summary>
		public static vec4 ToVec4(int format, in Image.Pixel p) {
			vec4 ret;
			Image_toVec4(format, p, out ret);
			return ret;
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Image_toVec4_1(HandleRef self, in Image.Pixel pixel, out vec4 ret);
		public vec4 ToVec4(in Image.Pixel pixel) {
			vec4 ret;
			Image_toVec4_1(self, pixel, out ret);
			return ret;
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Image_get(HandleRef self, int id, out dvec4 val);
		/// <summary>
		/// Writes a dvec4 through out for the given id. Set below is the counterpart taking in
		/// dvec4.
		/// </summary>
		public void get(int id, out dvec4 val) {
			Image_get(self, id, out val);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Image_set(HandleRef self, int id, in dvec4 val);
		public void Set(int id, in dvec4 val) {
			Image_set(self, id, val);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Image_get_1(HandleRef self, in ivec2 coord, int offset, out vec4 ret);
		/// <summary>
		/// Returns a single vec4. The overload below returns four neighbouring samples, p00, p01,
		/// p10 and p11, in one native call.
		/// </summary>
		public vec4 get(in ivec2 coord, int offset) {
			vec4 ret;
			Image_get_1(self, coord, offset, out ret);
			return ret;
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Image_get_2(HandleRef self, in ivec2 coord, int offset, out vec4 p00, out vec4 p01, out vec4 p10, out vec4 p11);
		public void get(in ivec2 coord, int offset, out vec4 p00, out vec4 p01, out vec4 p10, out vec4 p11) {
			Image_get_2(self, coord, offset, out p00, out p01, out p10, out p11);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Image_get8F(HandleRef self, in ivec2 coord, out vec4 p);
		/// <summary>
		/// Get8F, Get16F and Get32F each have an out vec4 form and a form returning one float.
		/// </summary>
		public void Get8F(in ivec2 coord, out vec4 p) {
			Image_get8F(self, coord, out p);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float Image_get8F_1(HandleRef self, in ivec2 coord);
		public float Get8F(in ivec2 coord) {
			return Image_get8F_1(self, coord);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Image_get16F(HandleRef self, in ivec2 coord, out vec4 p);
		public void Get16F(in ivec2 coord, out vec4 p) {
			Image_get16F(self, coord, out p);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float Image_get16F_1(HandleRef self, in ivec2 coord);
		public float Get16F(in ivec2 coord) {
			return Image_get16F_1(self, coord);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Image_get32F(HandleRef self, in ivec2 coord, out vec4 p);
		public void Get32F(in ivec2 coord, out vec4 p) {
			Image_get32F(self, coord, out p);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float Image_get32F_1(HandleRef self, in ivec2 coord);
		public float Get32F(in ivec2 coord) {
			return Image_get32F_1(self, coord);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Image_set2D(HandleRef self, int x, int y, in Image.Pixel p);
		/// <summary>
		/// Set2D accepts either int x and y or an ivec2. Through the Pixel conversions, p can also
		/// be a plain int or float.
		/// </summary>
		public void Set2D(int x, int y, in Image.Pixel p) {
			Image_set2D(self, x, y, p);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Image_set2D_1(HandleRef self, in ivec2 coord, in Image.Pixel p);
		public void Set2D(in ivec2 coord, in Image.Pixel p) {
			Image_set2D_1(self, coord, p);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Image_get2D(HandleRef self, int x, int y, out Image.Pixel ret);
		/// <summary>
		/// The Get2D overload is chosen by the static argument types. Get2D(3, 4) picks the int
		/// version and Get2D(3.5f, 4f) the float one. Get2D(3, 4.5f) also picks the float one,
		/// since int converts implicitly to float but float does not convert to int.
		/// </summary>
		public Image.Pixel Get2D(int x, int y) {
			Pixel ret;
			Image_get2D(self, x, y, out ret);
			return ret;
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Image_get2D_1(HandleRef self, in ivec2 coord, out Image.Pixel ret);
		public Image.Pixel Get2D(in ivec2 coord) {
			Pixel ret;
			Image_get2D_1(self, coord, out ret);
			return ret;
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Image_get2D_2(HandleRef self, float x, float y, out Image.Pixel ret);
		public Image.Pixel Get2D(float x, float y) {
			Pixel ret;
			Image_get2D_2(self, x, y, out ret);
			return ret;
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Image_get2D_3(HandleRef self, in vec2 uv, out Image.Pixel ret);
		/// <summary>
		/// The vec2 uv form calls its own native entry point, separate from the float x and y form.
		/// </summary>
		public Image.Pixel Get2D(in vec2 uv) {
			Pixel ret;
			Image_get2D_3(self, uv, out ret);
			return ret;
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Image_get2D_4(HandleRef self, float x, float y, in Image.Pixel skip_pixel, out Image.Pixel ret);
		/// <summary>
		/// skip_pixel is passed by reference alongside the coordinates. It and the vec2 overload
		/// below each call a separate native entry point.
		/// </summary>
		public Image.Pixel Get2D(float x, float y, in Image.Pixel skip_pixel) {
			Pixel ret;
			Image_get2D_4(self, x, y, skip_pixel, out ret);
			return ret;
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Image_get2D_5(HandleRef self, in vec2 uv, in Image.Pixel skip_pixel, out Image.Pixel ret);
		public Image.Pixel Get2D(in vec2 uv, in Image.Pixel skip_pixel) {
			Pixel ret;
			Image_get2D_5(self, uv, skip_pixel, out ret);
			return ret;
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Image_set3D(HandleRef self, int x, int y, int z, in Image.Pixel p);
		/// <summary>
		/// Mirrors Set2D with an added z coordinate. There is also an ivec3 form.
		/// </summary>
		public void Set3D(int x, int y, int z, in Image.Pixel p) {
			Image_set3D(self, x, y, z, p);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Image_set3D_1(HandleRef self, in ivec3 coord, in Image.Pixel p);
		public void Set3D(in ivec3 coord, in Image.Pixel p) {
			Image_set3D_1(self, coord, p);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Image_get3D(HandleRef self, int x, int y, int z, out Image.Pixel ret);
		public Image.Pixel Get3D(int x, int y, int z) {
			Pixel ret;
			Image_get3D(self, x, y, z, out ret);
			return ret;
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Image_get3D_1(HandleRef self, in ivec3 coord, out Image.Pixel ret);
		public Image.Pixel Get3D(in ivec3 coord) {
			Pixel ret;
			Image_get3D_1(self, coord, out ret);
			return ret;
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Image_get3D_2(HandleRef self, float x, float y, float z, out Image.Pixel ret);
		/// <summary>
		/// Float-coordinate form. Get3DSmooth below calls a different native entry point for the
		/// same arguments.
		/// </summary>
		public Image.Pixel Get3D(float x, float y, float z) {
			Pixel ret;
			Image_get3D_2(self, x, y, z, out ret);
			return ret;
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Image_get3D_3(HandleRef self, in vec3 uvw, out Image.Pixel ret);
		public Image.Pixel Get3D(in vec3 uvw) {
			Pixel ret;
			Image_get3D_3(self, uvw, out ret);
			return ret;
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Image_get3DSmooth(HandleRef self, float x, float y, float z, out Image.Pixel ret);
		/// <summary>
		/// Calls Image_get3DSmooth, separate from the float-coordinate Get3D.
		/// </summary>
		public Image.Pixel Get3DSmooth(float x, float y, float z) {
			Pixel ret;
			Image_get3DSmooth(self, x, y, z, out ret);
			return ret;
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Image_get3DSmooth_1(HandleRef self, in vec3 uvw, out Image.Pixel ret);
		public Image.Pixel Get3DSmooth(in vec3 uvw) {
			Pixel ret;
			Image_get3DSmooth_1(self, uvw, out ret);
			return ret;
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Image_setCube(HandleRef self, int x, int y, int face, in Image.Pixel p);
		/// <summary>
		/// face is a plain int after x and y.
		/// </summary>
		public void SetCube(int x, int y, int face, in Image.Pixel p) {
			Image_setCube(self, x, y, face, p);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Image_getCube(HandleRef self, int x, int y, int face, out Image.Pixel ret);
		public Image.Pixel GetCube(int x, int y, int face) {
			Pixel ret;
			Image_getCube(self, x, y, face, out ret);
			return ret;
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Image_getCube_1(HandleRef self, in ivec2 coord, int face, out Image.Pixel ret);
		public Image.Pixel GetCube(in ivec2 coord, int face) {
			Pixel ret;
			Image_getCube_1(self, coord, face, out ret);
			return ret;
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Image_getCube_2(HandleRef self, float x, float y, int face, out Image.Pixel ret);
		public Image.Pixel GetCube(float x, float y, int face) {
			Pixel ret;
			Image_getCube_2(self, x, y, face, out ret);
			return ret;
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Image_getCube_3(HandleRef self, in vec2 uv, int face, out Image.Pixel ret);
		public Image.Pixel GetCube(in vec2 uv, int face) {
			Pixel ret;
			Image_getCube_3(self, uv, face, out ret);
			return ret;
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Image_getCube_4(HandleRef self, in vec3 direction, out Image.Pixel ret);
		/// <summary>
		/// The direction form takes no face argument, unlike the other GetCube overloads.
		/// </summary>
		public Image.Pixel GetCube(in vec3 direction) {
			Pixel ret;
			Image_getCube_4(self, direction, out ret);
			return ret;
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Image_set2DArray(HandleRef self, int x, int y, int layer, in Image.Pixel p);
		/// <summary>
		/// layer comes after the coordinates, as in the other 2D array accessors.
		/// </summary>
		public void Set2DArray(int x, int y, int layer, in Image.Pixel p) {
			Image_set2DArray(self, x, y, layer, p);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Image_set2DArray_1(HandleRef self, in ivec2 coord, int layer, in Image.Pixel p);
		public void Set2DArray(in ivec2 coord, int layer, in Image.Pixel p) {
			Image_set2DArray_1(self, coord, layer, p);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Image_get2DArray(HandleRef self, int x, int y, int layer, out Image.Pixel ret);
		public Image.Pixel Get2DArray(int x, int y, int layer) {
			Pixel ret;
			Image_get2DArray(self, x, y, layer, out ret);
			return ret;
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Image_get2DArray_1(HandleRef self, in ivec2 coord, int layer, out Image.Pixel ret);
		public Image.Pixel Get2DArray(in ivec2 coord, int layer) {
			Pixel ret;
			Image_get2DArray_1(self, coord, layer, out ret);
			return ret;
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Image_get2DArray_2(HandleRef self, float x, float y, int layer, out Image.Pixel ret);
		public Image.Pixel Get2DArray(float x, float y, int layer) {
			Pixel ret;
			Image_get2DArray_2(self, x, y, layer, out ret);
			return ret;
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Image_get2DArray_3(HandleRef self, in vec2 uv, int layer, out Image.Pixel ret);
		public Image.Pixel Get2DArray(in vec2 uv, int layer) {
			Pixel ret;
			Image_get2DArray_3(self, uv, layer, out ret);
			return ret;
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Image_setCubeArray(HandleRef self, int x, int y, int face, int layer, in Image.Pixel p);
		/// <summary>
		/// face comes before layer here and in the other cube array accessors.
		/// </summary>
		public void SetCubeArray(int x, int y, int face, int layer, in Image.Pixel p) {
			Image_setCubeArray(self, x, y, face, layer, p);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Image_setCubeArray_1(HandleRef self, in ivec2 coord, int face, int layer, in Image.Pixel p);
		public void SetCubeArray(in ivec2 coord, int face, int layer, in Image.Pixel p) {
			Image_setCubeArray_1(self, coord, face, layer, p);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Image_getCubeArray(HandleRef self, int v1, int v2, int face, int layer, out Image.Pixel ret);
		/// <summary>
		/// v1 and v2 occupy the same positions as x and y in SetCubeArray.
		/// </summary>
		public Image.Pixel GetCubeArray(int v1, int v2, int face, int layer) {
			Pixel ret;
			Image_getCubeArray(self, v1, v2, face, layer, out ret);
			return ret;
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Image_getCubeArray_1(HandleRef self, in ivec2 coord, int face, int layer, out Image.Pixel ret);
		public Image.Pixel GetCubeArray(in ivec2 coord, int face, int layer) {
			Pixel ret;
			Image_getCubeArray_1(self, coord, face, layer, out ret);
			return ret;
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Image_getCubeArray_2(HandleRef self, float v1, float v2, int face, int layer, out Image.Pixel ret);
		public Image.Pixel GetCubeArray(float v1, float v2, int face, int layer) {
			Pixel ret;
			Image_getCubeArray_2(self, v1, v2, face, layer, out ret);
			return ret;
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Image_getCubeArray_3(HandleRef self, in vec2 uv, int face, int layer, out Image.Pixel ret);
		public Image.Pixel GetCubeArray(in vec2 uv, int face, int layer) {
			Pixel ret;
			Image_getCubeArray_3(self, uv, face, layer, out ret);
			return ret;
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Image_getCubeArray_4(HandleRef self, in vec3 direction, int layer, out Image.Pixel ret);
		/// <summary>
		/// Direction plus layer, with no face argument.
		/// </summary>
		public Image.Pixel GetCubeArray(in vec3 direction, int layer) {
			Pixel ret;
			Image_getCubeArray_4(self, direction, layer, out ret);
			return ret;
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Image_getPixels(HandleRef self);
		/// <summary>
		/// Returns a raw IntPtr. HandleRef keeps this Image alive only for the duration of the
		/// call, and finalization calls Image_dtor, so keep the Image referenced, e.g. with
		/// GC.KeepAlive, while the pointer is used.
		/// </summary>
		public IntPtr GetPixels() {
			return Image_getPixels(self);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Image_getPixels2D(HandleRef self, int level);
		/// <summary>
		/// level defaults to 0 here and in the other GetPixels* methods.
		/// </summary>
		public IntPtr GetPixels2D(int level = 0) {
			return Image_getPixels2D(self, level);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Image_getPixels3D(HandleRef self, int level);
		public IntPtr GetPixels3D(int level = 0) {
			return Image_getPixels3D(self, level);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Image_getPixelsCube(HandleRef self, int face, int level);
		/// <summary>
		/// face comes before level, and level defaults to 0.
		/// </summary>
		public IntPtr GetPixelsCube(int face, int level = 0) {
			return Image_getPixelsCube(self, face, level);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Image_getPixels2DArray(HandleRef self, int layer, int level);
		public IntPtr GetPixels2DArray(int layer, int level = 0) {
			return Image_getPixels2DArray(self, layer, level);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Image_getPixelsCubeArray(HandleRef self, int face, int layer, int level);
		public IntPtr GetPixelsCubeArray(int face, int layer, int level = 0) {
			return Image_getPixelsCubeArray(self, face, layer, level);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Image_setPixels(HandleRef self, byte[] pixels);
		/// <summary>
		/// The byte array is marshaled as a pointer to its data, with no separate length argument.
		/// </summary>
		public void SetPixels(byte[] pixels) {
			Image_setPixels(self, pixels);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Image_getPixels_1(HandleRef self, HandleRef blob);
		/// <summary>
		/// The Blob's handle is obtained through Stream.GetSelf.
		/// </summary>
		public void GetPixels(Blob blob) {
			Image_getPixels_1(self, Stream.GetSelf(blob));
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Image_setPixels_1(HandleRef self, HandleRef blob);
		/// <summary>
		/// Returns the native int result rather than a bool.
		/// </summary>
		public int SetPixels(Blob blob) {
			return Image_setPixels_1(self, Stream.GetSelf(blob));
		}
	}
}
