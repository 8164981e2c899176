/*
 * Wraps a native engine texture object for C#. Each instance holds a HandleRef to a native pointer
 * and forwards every operation through P/Invoke into the wrapper library using the Cdecl
 * convention. Bit constants let callers pack format and sampler options into one int, which the
 * Create*, Load and SamplerFlags members pass through unchanged. Other wrappers turn a Texture, or
 * null, into a handle through GetSelf, and null maps to a shared placeholder that is created
 * lazily. Dispose and the finalizer both end in one guarded destructor call, and equality and
 * hashing compare the underlying native pointers rather than the wrapper references.
 */
using System;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace Dravorix
{
	public partial class Texture : IDisposable
	{
		/// <summary>
		/// Handle passed as the first argument to nearly every native call. HandleRef pairs the raw
		/// pointer with this wrapper, so the wrapper stays reachable until each call returns.
		/// </summary>
		internal HandleRef self;

		/// <summary>
		/// Shared placeholder wrapper that EmptyPtr creates on first use and then reuses for every
		/// null argument. It lives in a static field, so one instance serves all Texture objects.
		/// </summary>
		private static Texture empty_class;

		/// <summary>
		/// Per-wrapper guard that stops DeleteNativeObject from calling Texture_dtor a second time,
		/// whether the call comes from Dispose or from the finalizer.
		/// </summary>
		private bool disposed = false;

		/// <summary>
		/// Runs the native destructor once and then sets the flag. The flag is set after the call,
		/// so if Texture_dtor throws, it stays false and a later Dispose or finalizer tries again.
		/// The method is virtual, so subclasses can change teardown, and both Dispose and the
		/// finalizer go through it.
		/// </summary>
		protected virtual void DeleteNativeObject() {
			if (!disposed) {
				Texture_dtor(self);
				disposed = true;
			}
		}

		/*
		 * Flags
		 */
		public const int TEXTURE_2D = 0;
		/// <summary>
		/// Texture kinds, counting TEXTURE_2D above, are ordinal values 0 through 4 and not bits.
		/// One value names one kind, so they are not combined with OR.
		/// </summary>
		public const int TEXTURE_3D = 1;
		public const int TEXTURE_CUBE = 2;
		public const int TEXTURE_2D_ARRAY = 3;
		public const int TEXTURE_CUBE_ARRAY = 4;

		/// <summary>
		/// Format identifiers run from 0 to 39 in sequence. They share numeric values with the flag
		/// bits below, so a format ID travels in its own format argument (as in Create2D) and never
		/// inside flags.
		/// </summary>
		public const int FORMAT_R8 = 0;
		public const int FORMAT_RG8 = 1;
		public const int FORMAT_RGB8 = 2;
		public const int FORMAT_RGBA8 = 3;
		public const int FORMAT_R16 = 4;
		public const int FORMAT_RG16 = 5;
		public const int FORMAT_RGB16 = 6;
		public const int FORMAT_RGBA16 = 7;
		public const int FORMAT_R16U = 8;
		public const int FORMAT_RG16U = 9;
		public const int FORMAT_RGB16U = 10;
		public const int FORMAT_RGBA16U = 11;
		public const int FORMAT_R32U = 12;
		public const int FORMAT_RG32U = 13;
		public const int FORMAT_RGB32U = 14;
		public const int FORMAT_RGBA32U = 15;
		public const int FORMAT_R16F = 16;
		public const int FORMAT_RG16F = 17;
		public const int FORMAT_RGB16F = 18;
		public const int FORMAT_RGBA16F = 19;
		public const int FORMAT_R32F = 20;
		public const int FORMAT_RG32F = 21;
		public const int FORMAT_RGB32F = 22;
		public const int FORMAT_RGBA32F = 23;
		public const int FORMAT_RGB565 = 24;
		public const int FORMAT_RGBA4 = 25;
		public const int FORMAT_RGB5A1 = 26;
		public const int FORMAT_RGB10A2 = 27;
		public const int FORMAT_RG11B10F = 28;
		public const int FORMAT_R24B8 = 29;
		public const int FORMAT_DXT1 = 30;
		public const int FORMAT_DXT3 = 31;
		public const int FORMAT_DXT5 = 32;
		public const int FORMAT_ATI1 = 33;
		public const int FORMAT_ATI2 = 34;
		public const int FORMAT_D16 = 35;
		public const int FORMAT_D24 = 36;
		public const int FORMAT_D24S8 = 37;
		public const int FORMAT_D32F = 38;
		public const int FORMAT_D32FS8 = 39;
		/// <summary>
		/// The count of format IDs, one past the last ID (39 + 1). A valid ID satisfies 0 &lt;= id
		/// &lt; NUM_FORMATS.
		/// </summary>
		public const int NUM_FORMATS = 40;

		/// <summary>
		/// Format modifier bits 0 through 3. FORMAT_MASK is 15 = 1 | 2 | 4 | 8, which selects
		/// exactly these four bits.
		/// </summary>
		public const int FORMAT_SRGB = 1;
		public const int FORMAT_SIGNED = 2;
		public const int FORMAT_INTEGER = 4;
		public const int FORMAT_MIPMAPS = 8;
		public const int FORMAT_MASK = 15;

		/// <summary>
		/// Multisample bits 4 through 7. The mask 15 &lt;&lt; 4 = 240 = 16 + 32 + 64 + 128 selects
		/// all four sample counts.
		/// </summary>
		public const int FORMAT_MULTISAMPLE_2 = 1 << 4;
		public const int FORMAT_MULTISAMPLE_4 = 1 << 5;
		public const int FORMAT_MULTISAMPLE_8 = 1 << 6;
		public const int FORMAT_MULTISAMPLE_16 = 1 << 7;
		public const int FORMAT_MULTISAMPLE_MASK = 15 << 4;

		/// <summary>
		/// Usage bits 8 through 12. The mask 0x1f &lt;&lt; 8 = 7936 covers the five values from 256
		/// to 4096.
		/// </summary>
		public const int FORMAT_USAGE_UNORDERED_ACCESS = 1 << 8;
		public const int FORMAT_USAGE_RENDER = 1 << 9;
		public const int FORMAT_USAGE_IMMUTABLE = 1 << 10;
		public const int FORMAT_USAGE_DYNAMIC = 1 << 11;
		public const int FORMAT_USAGE_STAGING = 1 << 12;
		public const int FORMAT_USAGE_MASK = 0x1f << 8;

		/// <summary>
		/// Equals 8191, which is bits 0 through 12 and also 15 + 240 + 7936, the union of the three
		/// masks above. value &amp; FORMAT_FLAGS therefore keeps the format part and drops every
		/// sampler bit.
		/// </summary>
		public const int FORMAT_FLAGS = ((1 << 13) - 1);

		/// <summary>
		/// Per-axis clamp bits 13 through 15. The combined SAMPLER_WRAP_CLAMP is 8192 + 16384 +
		/// 32768 = 57344.
		/// </summary>
		public const int SAMPLER_WRAP_CLAMP_X = 1 << 13;
		public const int SAMPLER_WRAP_CLAMP_Y = 1 << 14;
		public const int SAMPLER_WRAP_CLAMP_Z = 1 << 15;
		public const int SAMPLER_WRAP_CLAMP = SAMPLER_WRAP_CLAMP_X | SAMPLER_WRAP_CLAMP_Y | SAMPLER_WRAP_CLAMP_Z;
		/// <summary>
		/// Per-axis border bits 16 through 18, plus the separate BORDER_ONE bit 19. BORDER_ONE is
		/// left out of SAMPLER_WRAP_BORDER but included in SAMPLER_WRAP_MASK, which spans bits 13
		/// through 19.
		/// </summary>
		public const int SAMPLER_WRAP_BORDER_X = 1 << 16;
		public const int SAMPLER_WRAP_BORDER_Y = 1 << 17;
		public const int SAMPLER_WRAP_BORDER_Z = 1 << 18;
		public const int SAMPLER_WRAP_BORDER_ONE = 1 << 19;
		public const int SAMPLER_WRAP_BORDER = SAMPLER_WRAP_BORDER_X | SAMPLER_WRAP_BORDER_Y | SAMPLER_WRAP_BORDER_Z;
		public const int SAMPLER_WRAP_MASK = SAMPLER_WRAP_CLAMP | SAMPLER_WRAP_BORDER | SAMPLER_WRAP_BORDER_ONE;

		/// <summary>
		/// Filter bits 20 through 23. SAMPLER_FILTER_LINEAR, 1 &lt;&lt; 21 = 2097152, is the
		/// default flags value for the Create* methods and Load.
		/// </summary>
		public const int SAMPLER_FILTER_POINT = 1 << 20;
		public const int SAMPLER_FILTER_LINEAR = 1 << 21;
		public const int SAMPLER_FILTER_BILINEAR = 1 << 22;
		public const int SAMPLER_FILTER_TRILINEAR = 1 << 23;
		public const int SAMPLER_FILTER_MASK = SAMPLER_FILTER_POINT | SAMPLER_FILTER_LINEAR | SAMPLER_FILTER_BILINEAR | SAMPLER_FILTER_TRILINEAR;

		/// <summary>
		/// Anisotropy bits 24 through 28, one bit for each level from 1 to 16. The mask ORs all
		/// five.
		/// </summary>
		public const int SAMPLER_ANISOTROPY_1 = 1 << 24;
		public const int SAMPLER_ANISOTROPY_2 = 1 << 25;
		public const int SAMPLER_ANISOTROPY_4 = 1 << 26;
		public const int SAMPLER_ANISOTROPY_8 = 1 << 27;
		public const int SAMPLER_ANISOTROPY_16 = 1 << 28;
		public const int SAMPLER_ANISOTROPY_MASK = (SAMPLER_ANISOTROPY_1 | SAMPLER_ANISOTROPY_2 | SAMPLER_ANISOTROPY_4 | SAMPLER_ANISOTROPY_8 | SAMPLER_ANISOTROPY_16);

		/// <summary>
		/// Shadow comparison uses bit 29 alone, so its mask is the same single bit.
		/// </summary>
		public const int SAMPLER_SHADOW_COMPARE = 1 << 29;
		public const int SAMPLER_SHADOW_MASK = SAMPLER_SHADOW_COMPARE;

		/// <summary>
		/// Equals 1073741824 - 8192 = 1073733632, every bit from 13 to 29. It does not overlap
		/// FORMAT_FLAGS, so one int can carry both parts. For example, FORMAT_MIPMAPS |
		/// SAMPLER_FILTER_LINEAR = 8 + 2097152 = 2097160, and masking recovers each part. Bits 30
		/// and 31 belong to neither group.
		/// </summary>
		public const int SAMPLER_FLAGS = (1 << 30) - (1 << 13);

		#region Mono Internal
		/// <summary>
		/// Native source of the placeholder pointer. In this class it is called only by EmptyPtr.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern System.IntPtr Texture_createEmptyPtr();
		
		/// <summary>
		/// Wraps an existing native pointer without creating a native object. The public
		/// constructor and EmptyPtr build their wrappers through it.
		/// </summary>
		internal Texture(System.IntPtr ptr) {
			self = new HandleRef(this, ptr);
		}
		
		/// <summary>
		/// Converts a Texture argument into a handle for native calls. Reading obj.self on null
		/// would throw NullReferenceException, so null becomes the placeholder handle, which lets
		/// Swap, Copy and CopyRegion accept null.
		/// </summary>
		internal static HandleRef GetSelf(Texture obj) {
			return (obj == null) ? EmptyPtr : obj.self;
		}

		/// <summary>
		/// Creates the placeholder on first access and returns the same handle on every later
		/// access. Keeping the wrapper in empty_class keeps it reachable, so its finalizer does not
		/// run while the handle is still in use.
		/// </summary>
		private static HandleRef EmptyPtr {
			get {
				if (empty_class == null) {
					System.IntPtr ptr = Texture_createEmptyPtr();
					empty_class = new Texture(ptr);
				}
				return empty_class.self;
			}
		}
		
		#region IDisposable Implementation
		/// <summary>
		/// Asks the native side for the pointer instead of reading self directly. Equals and
		/// GetHashCode use the same call, so all three agree.
		/// </summary>
		public virtual System.IntPtr GetPtr() {
			return Texture_getPtr(self);
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern System.IntPtr Texture_getPtr(HandleRef self);
		/// <summary>
		/// Answered by native code. The implicit bool conversion relies on this property for any
		/// non-null wrapper.
		/// </summary>
		public virtual bool IsValidPtr {
			get {
				return Texture_isValidPtr(self);
			}
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Texture_isValidPtr(HandleRef self);
		/// <summary>
		/// A separate native query from IsValidPtr. Its answer comes from the native side and is
		/// not derived here.
		/// </summary>
		public virtual bool IsNullPtr {
			get {
				return Texture_isNullPtr(self);
			}
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Texture_isNullPtr(HandleRef self);
		/// <summary>
		/// Forwards to native code only. Neither this method nor DeleteForce touches the disposed
		/// flag, so Dispose or the finalizer still calls Texture_dtor afterwards.
		/// </summary>
		public virtual void DeleteLater() {
			Texture_deleteLaterPtr(self);
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Texture_deleteLaterPtr(HandleRef self);
		/// <summary>
		/// Reports native deletion state, which DeleteLater and DeleteForce affect through their
		/// own native calls.
		/// </summary>
		public virtual bool IsDeleted {
			get {
				return Texture_isDeletedPtr(self);
			}
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Texture_isDeletedPtr(HandleRef self);
		/// <summary>
		/// Native forced deletion that leaves the managed wrapper and its handle in place.
		/// </summary>
		public virtual void DeleteForce() {
			Texture_deleteForcePtr(self);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Texture_deleteForcePtr(HandleRef self);
		/// <summary>
		/// Runs the destructor first, then removes the object from the finalization queue so the
		/// finalizer does not repeat the work. A second Dispose call is harmless because the
		/// disposed flag blocks a second Texture_dtor.
		/// </summary>
		public void Dispose() {
			DeleteNativeObject();
			GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// Runs on the garbage collector's finalizer thread only when Dispose was never called. It
		/// uses the same guarded path as Dispose.
		/// </summary>
		~Texture() {
			DeleteNativeObject();
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Texture_dtor(HandleRef self);
		
		/// <summary>
		/// Both null gives true, and only the left null gives false. Otherwise the check goes to
		/// Equals, which compares native pointers. Two distinct wrappers around the same native
		/// pointer therefore compare equal.
		/// </summary>
		public static bool operator ==(Texture left, Texture right) {
			if (ReferenceEquals(left, null)) {
				if (ReferenceEquals(right, null)) return true;
				else return false;
			}	else return left.Equals(right);
		}
		
		public static bool operator !=(Texture left, Texture right) {
			return !(left == right);
		}
		
		/// <summary>
		/// Short-circuits, so a null reference never reaches native code. A non-null wrapper whose
		/// pointer is not valid converts to false, so if (tex) checks more than tex != null.
		/// </summary>
		public static implicit operator bool(Texture obj) {
			return obj != null && obj.IsValidPtr;
		}

		/// <summary>
		/// Makes two native calls, one per handle, and compares the returned pointers. Null is
		/// never equal.
		/// </summary>
		public bool Equals(Texture other)	{
			if (ReferenceEquals(other, null)) return false;
			else return Texture_getPtr(self) == Texture_getPtr(other.self);
		}
		
		/// <summary>
		/// The as cast turns any non-Texture object into null, which the typed overload rejects
		/// with false.
		/// </summary>
		public override bool Equals(object obj) {
			return Equals(obj as Texture);
		}
		
		/// <summary>
		/// Hashes the same native pointer that Equals compares, so wrappers that compare equal also
		/// hash equally.
		/// </summary>
		public override int GetHashCode() {
			return Texture_getPtr(self).GetHashCode();
		}
		#endregion

		#region Ownership
		/// <summary>
		/// Sets the owner flag through Texture_setOwner. The Owner property's setter routes here.
		/// </summary>
		protected virtual void SetOwner(bool owner) {
			Texture_setOwner(self, owner);
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Texture_setOwner(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool owner);
		/// <summary>
		/// The native function returns an int. Only values above 0 count as true, so 0 and negative
		/// results both read as false.
		/// </summary>
		protected virtual bool GetOwner() {
			return Texture_isOwner(self) > 0;
		}
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Texture_isOwner(HandleRef self);
		
		/// Owning of C# object for native engine-side object.
		public virtual bool Owner {
			get { return GetOwner(); }
			set { SetOwner(value); }
		}
		#endregion

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern System.IntPtr Texture_create();
		/// <summary>
		/// Calls Texture_create before chaining to the internal constructor, so every new Texture()
		/// wraps its own fresh native object. All later calls reach that object through self.
		/// </summary>
		public Texture() : this(Texture_create()) {
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Texture_create_1(HandleRef self, HandleRef image, int flags);
		/// <summary>
		/// A null image goes through Image.GetSelf as well. The result is the native success flag,
		/// returned unchanged.
		/// </summary>
		public bool Create(Image image, int flags = SAMPLER_FILTER_LINEAR) {
			return Texture_create_1(self, Image.GetSelf(image), flags);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Texture_create2D(HandleRef self, int width, int height, int format, int flags);
		/// <summary>
		/// format takes one FORMAT_ ID, and flags takes an OR of format and sampler bits. Neither
		/// value, nor the sizes, is checked on the C# side.
		/// </summary>
		public bool Create2D(int width, int height, int format, int flags = SAMPLER_FILTER_LINEAR) {
			return Texture_create2D(self, width, height, format, flags);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Texture_create3D(HandleRef self, int width, int height, int depth, int format, int flags);
		/// <summary>
		/// Adds a depth argument to the 2D form. All values go to native code as given.
		/// </summary>
		public bool Create3D(int width, int height, int depth, int format, int flags = SAMPLER_FILTER_LINEAR) {
			return Texture_create3D(self, width, height, depth, format, flags);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Texture_createCube(HandleRef self, int width, int height, int format, int flags);
		/// <summary>
		/// Takes the same arguments as Create2D but calls the cube entry point.
		/// </summary>
		public bool CreateCube(int width, int height, int format, int flags = SAMPLER_FILTER_LINEAR) {
			return Texture_createCube(self, width, height, format, flags);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Texture_create2DArray(HandleRef self, int width, int height, int num_layers, int format, int flags);
		/// <summary>
		/// num_layers is passed through unchecked, with the same format and flags rules as
		/// Create2D.
		/// </summary>
		public bool Create2DArray(int width, int height, int num_layers, int format, int flags = SAMPLER_FILTER_LINEAR) {
			return Texture_create2DArray(self, width, height, num_layers, format, flags);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Texture_createCubeArray(HandleRef self, int width, int height, int num_layers, int format, int flags);
		/// <summary>
		/// A layered cube form. It follows the same argument rules as Create2DArray.
		/// </summary>
		public bool CreateCubeArray(int width, int height, int num_layers, int format, int flags = SAMPLER_FILTER_LINEAR) {
			return Texture_createCubeArray(self, width, height, num_layers, format, flags);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Texture_fromGLTexture2D(HandleRef self, System.UInt32 tex_id, int width, int height, int format, int flags);
		/// <summary>
		/// Returns the native int result unchanged. tex_id is an unsigned 32-bit value.
		/// </summary>
		public int FromGLTexture2D(System.UInt32 tex_id, int width, int height, int format, int flags) {
			return Texture_fromGLTexture2D(self, tex_id, width, height, format, flags);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Texture_fromGLTexture2D_1(HandleRef self, System.UInt32 tex_id, int width, int height, int format, int internal_format, int flags);
		/// <summary>
		/// Overload that also forwards internal_format and uses a separate native entry point.
		/// </summary>
		public int FromGLTexture2D(System.UInt32 tex_id, int width, int height, int format, int internal_format, int flags) {
			return Texture_fromGLTexture2D_1(self, tex_id, width, height, format, internal_format, flags);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Texture_fromD3D11Texture2D(HandleRef self, System.IntPtr ptr, int width, int height, int format, int flags);
		/// <summary>
		/// The device texture pointer is passed as a raw IntPtr. The int result is returned
		/// unchanged.
		/// </summary>
		public int FromD3D11Texture2D(System.IntPtr ptr, int width, int height, int format, int flags) {
			return Texture_fromD3D11Texture2D(self, ptr, width, height, format, flags);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Texture_fromD3D11Texture2D_1(HandleRef self, System.IntPtr ptr, int width, int height, int format, int internal_format, int flags);
		/// <summary>
		/// Overload that also forwards internal_format to its own native entry point.
		/// </summary>
		public int FromD3D11Texture2D(System.IntPtr ptr, int width, int height, int format, int internal_format, int flags) {
			return Texture_fromD3D11Texture2D_1(self, ptr, width, height, format, internal_format, flags);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Texture_load(HandleRef self, [MarshalAs (UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, int flags);
		/// <summary>
		/// The name is converted to UTF-8 by the wrapper's custom marshaler before the call.
		/// </summary>
		public bool Load(string name, int flags = SAMPLER_FILTER_LINEAR) {
			return Texture_load(self, name, flags);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Texture_setImage(HandleRef self, HandleRef image);
		/// <summary>
		/// Passes the image handle from Image.GetSelf and returns the native bool result.
		/// </summary>
		public bool SetImage(Image image) {
			return Texture_setImage(self, Image.GetSelf(image));
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Texture_setImage2D(HandleRef self, HandleRef image, int offset_x, int offset_y, int texture_format);
		/// <summary>
		/// The default texture_format of -1 and the offsets are passed to native code unchanged.
		/// </summary>
		public bool SetImage2D(Image image, int offset_x, int offset_y, int texture_format = -1) {
			return Texture_setImage2D(self, Image.GetSelf(image), offset_x, offset_y, texture_format);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Texture_setImageLayer(HandleRef self, HandleRef image, int layer, int texture_format);
		/// <summary>
		/// Targets one layer. The same -1 default for texture_format is forwarded as is.
		/// </summary>
		public bool SetImageLayer(Image image, int layer, int texture_format = -1) {
			return Texture_setImageLayer(self, Image.GetSelf(image), layer, texture_format);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Texture_getImage(HandleRef self, HandleRef image);
		/// <summary>
		/// Takes a caller-supplied Image handle and returns only the native success flag.
		/// </summary>
		public bool GetImage(Image image) {
			return Texture_getImage(self, Image.GetSelf(image));
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Texture_setBlob(HandleRef self, HandleRef blob);
		/// <summary>
		/// The Blob goes through Stream.GetSelf to produce its handle.
		/// </summary>
		public bool SetBlob(Blob blob) {
			return Texture_setBlob(self, Stream.GetSelf(blob));
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Texture_clear(HandleRef self);
		/// <summary>
		/// Clear and Destroy call separate native functions, and neither touches the disposed flag.
		/// </summary>
		public void Clear() {
			Texture_clear(self);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Texture_destroy(HandleRef self);
		public void Destroy() {
			Texture_destroy(self);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Texture_isValid(HandleRef self);
		/// <summary>
		/// A method distinct from the IsValidPtr property, backed by a different native function.
		/// </summary>
		public bool IsValid() {
			return Texture_isValid(self);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Texture_setOwnership(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool ownership);
		/// <summary>
		/// Calls Texture_setOwnership, which is a different native function from the one behind
		/// Owner.
		/// </summary>
		protected void InternalSetOwnership(bool ownership) {
			Texture_setOwnership(self, ownership);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Texture_isOwnership(HandleRef self);
		protected bool InternalIsOwnership() {
			return Texture_isOwnership(self);
		}

		/// <summary>
		/// Get and set are separate native calls, Texture_isOwnership and Texture_setOwnership.
		/// </summary>
		public bool Ownership {
			get => InternalIsOwnership();
			set => InternalSetOwnership(value);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Texture_getType(HandleRef self);
		protected int InternalGetType() {
			return Texture_getType(self);
		}

		/// <summary>
		/// An int from native code, read on each access and never cached.
		/// </summary>
		public int Type {
			get => InternalGetType();
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string Texture_getTypeName(HandleRef self);
		protected string InternalGetTypeName() {
			return Texture_getTypeName(self);
		}

		/// <summary>
		/// Marshaled back from UTF-8 through the custom marshaler on every read.
		/// </summary>
		public string TypeName {
			get => InternalGetTypeName();
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Texture_is2DType(HandleRef self);
		protected bool InternalIs2DType() {
			return Texture_is2DType(self);
		}

		/// <summary>
		/// This and the three properties after it each make one native bool query per access.
		/// </summary>
		public bool Is2DType {
			get => InternalIs2DType();
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Texture_is3DType(HandleRef self);
		protected bool InternalIs3DType() {
			return Texture_is3DType(self);
		}

		public bool Is3DType {
			get => InternalIs3DType();
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Texture_isCubeType(HandleRef self);
		protected bool InternalIsCubeType() {
			return Texture_isCubeType(self);
		}

		public bool IsCubeType {
			get => InternalIsCubeType();
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Texture_isArrayType(HandleRef self);
		protected bool InternalIsArrayType() {
			return Texture_isArrayType(self);
		}

		public bool IsArrayType {
			get => InternalIsArrayType();
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Texture_formatImageToTexture(int image_format, int flags);
		/// <summary>
		/// Static, with no handle involved. It converts using only its arguments and returns the
		/// native int.
		/// </summary>
		public static int FormatImageToTexture(int image_format, int flags) {
			return Texture_formatImageToTexture(image_format, flags);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Texture_formatTextureToImage(int texture_format);
		/// <summary>
		/// Static reverse conversion. It takes a texture format and returns an int from native
		/// code.
		/// </summary>
		public static int FormatTextureToImage(int texture_format) {
			return Texture_formatTextureToImage(texture_format);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Texture_typeTextureToImage(int texture_type);
		/// <summary>
		/// Static conversion of a texture type value to the corresponding int returned by native
		/// code.
		/// </summary>
		public static int TypeTextureToImage(int texture_type) {
			return Texture_typeTextureToImage(texture_type);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern System.UInt32 Texture_getVideoMemoryUsage(int width, int height, int format, int num_mipmaps, int flags, int num_faces, int num_layers, int depth);
		/// <summary>
		/// Static calculation. All eight arguments are forwarded, and the result comes back as an
		/// unsigned 32-bit value.
		/// </summary>
		public static System.UInt32 GetVideoMemoryUsage(int width, int height, int format, int num_mipmaps, int flags, int num_faces, int num_layers, int depth) {
			return Texture_getVideoMemoryUsage(width, height, format, num_mipmaps, flags, num_faces, num_layers, depth);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Texture_getFormat(HandleRef self);
		protected int InternalGetFormat() {
			return Texture_getFormat(self);
		}

		/// <summary>
		/// The current format, read from native code each time.
		/// </summary>
		public int Format {
			get => InternalGetFormat();
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string Texture_getFormatName(HandleRef self);
		protected string InternalGetFormatName() {
			return Texture_getFormatName(self);
		}

		/// <summary>
		/// A UTF-8 string marshaled back on every read.
		/// </summary>
		public string FormatName {
			get => InternalGetFormatName();
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Texture_getImageFormat(HandleRef self);
		protected int InternalGetImageFormat() {
			return Texture_getImageFormat(self);
		}

		/// <summary>
		/// Read from native code each access, through its own native function.
		/// </summary>
		public int ImageFormat {
			get => InternalGetImageFormat();
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Texture_isRawFormat(HandleRef self);
		protected bool InternalIsRawFormat() {
			return Texture_isRawFormat(self);
		}

		/// <summary>
		/// This property and the format predicates that follow are one-call native bool queries.
		/// Nothing is cached in the wrapper.
		/// </summary>
		public bool IsRawFormat {
			get => InternalIsRawFormat();
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Texture_isUCharFormat(HandleRef self);
		protected bool InternalIsUCharFormat() {
			return Texture_isUCharFormat(self);
		}

		public bool IsUCharFormat {
			get => InternalIsUCharFormat();
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Texture_isUShortFormat(HandleRef self);
		protected bool InternalIsUShortFormat() {
			return Texture_isUShortFormat(self);
		}

		public bool IsUShortFormat {
			get => InternalIsUShortFormat();
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Texture_isUIntFormat(HandleRef self);
		protected bool InternalIsUIntFormat() {
			return Texture_isUIntFormat(self);
		}

		public bool IsUIntFormat {
			get => InternalIsUIntFormat();
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Texture_isIntegerFormat(HandleRef self);
		protected bool InternalIsIntegerFormat() {
			return Texture_isIntegerFormat(self);
		}

		public bool IsIntegerFormat {
			get => InternalIsIntegerFormat();
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Texture_isHalfFormat(HandleRef self);
		protected bool InternalIsHalfFormat() {
			return Texture_isHalfFormat(self);
		}

		public bool IsHalfFormat {
			get => InternalIsHalfFormat();
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Texture_isFloatFormat(HandleRef self);
		protected bool InternalIsFloatFormat() {
			return Texture_isFloatFormat(self);
		}

		public bool IsFloatFormat {
			get => InternalIsFloatFormat();
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Texture_isCombinedFormat(HandleRef self);
		protected bool InternalIsCombinedFormat() {
			return Texture_isCombinedFormat(self);
		}

		public bool IsCombinedFormat {
			get => InternalIsCombinedFormat();
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Texture_isCompressedFormat(HandleRef self);
		protected bool InternalIsCompressedFormat() {
			return Texture_isCompressedFormat(self);
		}

		public bool IsCompressedFormat {
			get => InternalIsCompressedFormat();
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Texture_isColorFormat(HandleRef self);
		protected bool InternalIsColorFormat() {
			return Texture_isColorFormat(self);
		}

		public bool IsColorFormat {
			get => InternalIsColorFormat();
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Texture_isDepthFormat(HandleRef self);
		protected bool InternalIsDepthFormat() {
			return Texture_isDepthFormat(self);
		}

		public bool IsDepthFormat {
			get => InternalIsDepthFormat();
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Texture_getNumChannels(HandleRef self);
		protected int InternalGetNumChannels() {
			return Texture_getNumChannels(self);
		}

		/// <summary>
		/// Channel count, read from native code on each access.
		/// </summary>
		public int NumChannels {
			get => InternalGetNumChannels();
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Texture_getWidth(HandleRef self, int level);
		/// <summary>
		/// level defaults to 0 and is passed unchecked. GetHeight and GetDepth follow the same
		/// pattern.
		/// </summary>
		public int GetWidth(int level = 0) {
			return Texture_getWidth(self, level);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Texture_getHeight(HandleRef self, int level);
		public int GetHeight(int level = 0) {
			return Texture_getHeight(self, level);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Texture_getDepth(HandleRef self, int level);
		public int GetDepth(int level = 0) {
			return Texture_getDepth(self, level);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Texture_getNumMipmaps(HandleRef self);
		protected int InternalGetNumMipmaps() {
			return Texture_getNumMipmaps(self);
		}

		/// <summary>
		/// Mipmap count, read from native code each time. NumLayers and NumFaces below work the
		/// same way.
		/// </summary>
		public int NumMipmaps {
			get => InternalGetNumMipmaps();
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Texture_getNumLayers(HandleRef self);
		protected int InternalGetNumLayers() {
			return Texture_getNumLayers(self);
		}

		public int NumLayers {
			get => InternalGetNumLayers();
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Texture_getNumFaces(HandleRef self);
		protected int InternalGetNumFaces() {
			return Texture_getNumFaces(self);
		}

		public int NumFaces {
			get => InternalGetNumFaces();
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Texture_setSamplerFlags(HandleRef self, int flags);
		protected void InternalSetSamplerFlags(int flags) {
			Texture_setSamplerFlags(self, flags);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Texture_getSamplerFlags(HandleRef self);
		protected int InternalGetSamplerFlags() {
			return Texture_getSamplerFlags(self);
		}

		/// <summary>
		/// The setter forwards the whole int, and the getter reads back whatever native code
		/// reports.
		/// </summary>
		public int SamplerFlags {
			get => InternalGetSamplerFlags();
			set => InternalSetSamplerFlags(value);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Texture_getFormatFlags(HandleRef self);
		protected int InternalGetFormatFlags() {
			return Texture_getFormatFlags(self);
		}

		/// <summary>
		/// A read-only native query. No setter is exposed.
		/// </summary>
		public int FormatFlags {
			get => InternalGetFormatFlags();
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Texture_getAllFlags(HandleRef self);
		protected int InternalGetAllFlags() {
			return Texture_getAllFlags(self);
		}

		/// <summary>
		/// Another read-only native query, separate from SamplerFlags and FormatFlags.
		/// </summary>
		public int AllFlags {
			get => InternalGetAllFlags();
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Texture_isAnisotropy(HandleRef self);
		/// <summary>
		/// Native bool query with no arguments besides the handle.
		/// </summary>
		public bool IsAnisotropy() {
			return Texture_isAnisotropy(self);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Texture_getMultisample(HandleRef self);
		/// <summary>
		/// Returns a bool, not a sample count.
		/// </summary>
		public bool GetMultisample() {
			return Texture_getMultisample(self);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Texture_createMipmaps(HandleRef self);
		/// <summary>
		/// Returns the native success flag.
		/// </summary>
		public bool CreateMipmaps() {
			return Texture_createMipmaps(self);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Texture_clearBuffer(HandleRef self, in vec4 color);
		/// <summary>
		/// The vec4 is passed with in, which hands it over by read-only reference rather than
		/// copying it into the call.
		/// </summary>
		public void ClearBuffer(in vec4 color) {
			Texture_clearBuffer(self, in color);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Texture_clearBuffer_1(HandleRef self);
		/// <summary>
		/// A separate native entry point with no color argument.
		/// </summary>
		public void ClearBuffer() {
			Texture_clearBuffer_1(self);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Texture_swap(HandleRef self, HandleRef texture);
		/// <summary>
		/// A null argument becomes the placeholder handle through GetSelf.
		/// </summary>
		public void Swap(Texture texture) {
			Texture_swap(self, GetSelf(texture));
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Texture_copy(HandleRef self, HandleRef src);
		/// <summary>
		/// A null source also maps to the placeholder. The result is the native success flag.
		/// </summary>
		public bool Copy(Texture src) {
			return Texture_copy(self, GetSelf(src));
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Texture_copyRegion(HandleRef self, HandleRef src, in ivec3 src_coords, int src_level, in ivec3 dest_coords, int dest_level, int width, int height, int depth);
		/// <summary>
		/// The coordinates are passed by read-only reference, and levels and sizes go through
		/// unchecked.
		/// </summary>
		public bool CopyRegion(Texture src, in ivec3 src_coords, int src_level, in ivec3 dest_coords, int dest_level, int width, int height, int depth) {
			return Texture_copyRegion(self, GetSelf(src), in src_coords, src_level, in dest_coords, dest_level, width, height, depth);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Texture_copy2D(HandleRef self, int dest_x, int dest_y, int src_x, int src_y, int w, int h);
		/// <summary>
		/// Every argument has a default, with offsets at 0 and w and h at -1. All of them reach
		/// native code unchanged.
		/// </summary>
		public bool Copy2D(int dest_x = 0, int dest_y = 0, int src_x = 0, int src_y = 0, int w = -1, int h = -1) {
			return Texture_copy2D(self, dest_x, dest_y, src_x, src_y, w, h);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Texture_copyCube(HandleRef self, int face, int dest_x, int dest_y, int src_x, int src_y, int w, int h);
		/// <summary>
		/// Adds a face index in front of the same defaults as Copy2D.
		/// </summary>
		public bool CopyCube(int face, int dest_x = 0, int dest_y = 0, int src_x = 0, int src_y = 0, int w = -1, int h = -1) {
			return Texture_copyCube(self, face, dest_x, dest_y, src_x, src_y, w, h);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Texture_render2D(HandleRef self, float x0, float y0, float x1, float y1);
		/// <summary>
		/// The default corners (-1, -1) and (1, 1) are forwarded as given.
		/// </summary>
		public void Render2D(float x0 = -1.0f, float y0 = -1.0f, float x1 = 1.0f, float y1 = 1.0f) {
			Texture_render2D(self, x0, y0, x1, y1);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Texture_render2DScreen(HandleRef self, float x0, float y0, float x1, float y1);
		/// <summary>
		/// Uses the same default rectangle as Render2D but calls a separate native function.
		/// </summary>
		public void Render2DScreen(float x0 = -1.0f, float y0 = -1.0f, float x1 = 1.0f, float y1 = 1.0f) {
			Texture_render2DScreen(self, x0, y0, x1, y1);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Texture_renderCube(HandleRef self, int face, float x0, float y0, float x1, float y1);
		/// <summary>
		/// face is required, and the rectangle defaults are the same as Render2D.
		/// </summary>
		public void RenderCube(int face, float x0 = -1.0f, float y0 = -1.0f, float x1 = 1.0f, float y1 = 1.0f) {
			Texture_renderCube(self, face, x0, y0, x1, y1);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Texture_render2DArray(HandleRef self, int layer, float x0, float y0, float x1, float y1);
		/// <summary>
		/// layer is required, and the rectangle defaults are the same.
		/// </summary>
		public void Render2DArray(int layer, float x0 = -1.0f, float y0 = -1.0f, float x1 = 1.0f, float y1 = 1.0f) {
			Texture_render2DArray(self, layer, x0, y0, x1, y1);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Texture_renderCubeArray(HandleRef self, int face, int layer, float x0, float y0, float x1, float y1);
		/// <summary>
		/// Both face and layer are required before the rectangle arguments.
		/// </summary>
		public void RenderCubeArray(int face, int layer, float x0 = -1.0f, float y0 = -1.0f, float x1 = 1.0f, float y1 = 1.0f) {
			Texture_renderCubeArray(self, face, layer, x0, y0, x1, y1);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Texture_setDebugName(HandleRef self, [MarshalAs (UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
		protected void InternalSetDebugName(string name) {
			Texture_setDebugName(self, name);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string Texture_getDebugName(HandleRef self);
		protected string InternalGetDebugName() {
			return Texture_getDebugName(self);
		}

		/// <summary>
		/// The setter sends UTF-8 through the custom marshaler, and the getter marshals it back.
		/// </summary>
		public string DebugName {
			get => InternalGetDebugName();
			set => InternalSetDebugName(value);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Texture_bindVertex(HandleRef self, int unit);
		/// <summary>
		/// The unit index is passed unchecked. Each Bind method has a matching Unbind that takes
		/// the same unit.
		/// </summary>
		public void BindVertex(int unit) {
			Texture_bindVertex(self, unit);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Texture_unbindVertex(HandleRef self, int unit);
		public void UnbindVertex(int unit) {
			Texture_unbindVertex(self, unit);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Texture_bindFragment(HandleRef self, int unit);
		/// <summary>
		/// Fragment-stage counterpart of BindVertex, with the same unit handling.
		/// </summary>
		public void BindFragment(int unit) {
			Texture_bindFragment(self, unit);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Texture_unbindFragment(HandleRef self, int unit);
		public void UnbindFragment(int unit) {
			Texture_unbindFragment(self, unit);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Texture_bindCompute(HandleRef self, int unit);
		/// <summary>
		/// Compute-stage counterpart, with the same unit handling.
		/// </summary>
		public void BindCompute(int unit) {
			Texture_bindCompute(self, unit);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Texture_unbindCompute(HandleRef self, int unit);
		public void UnbindCompute(int unit) {
			Texture_unbindCompute(self, unit);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Texture_getGLTarget(HandleRef self);
		/// <summary>
		/// Returns the native int unchanged. The other GL getters below follow the same pattern.
		/// </summary>
		public int GetGLTarget() {
			return Texture_getGLTarget(self);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Texture_getGLInternalFormat(HandleRef self);
		public int GetGLInternalFormat() {
			return Texture_getGLInternalFormat(self);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Texture_getGLPixelFormat(HandleRef self);
		public int GetGLPixelFormat() {
			return Texture_getGLPixelFormat(self);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Texture_getGLPixelType(HandleRef self);
		public int GetGLPixelType() {
			return Texture_getGLPixelType(self);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Texture_getGLTextureID(HandleRef self);
		/// <summary>
		/// The texture ID is returned as a signed int, while FromGLTexture2D takes it as unsigned.
		/// </summary>
		public int GetGLTextureID() {
			return Texture_getGLTextureID(self);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern System.IntPtr Texture_getD3D11Texture(HandleRef self);
		/// <summary>
		/// A raw native pointer returned as IntPtr. The D3D11 view getters below do the same.
		/// </summary>
		public System.IntPtr GetD3D11Texture() {
			return Texture_getD3D11Texture(self);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern System.IntPtr Texture_getD3D11ShaderResourceView(HandleRef self);
		public System.IntPtr GetD3D11ShaderResourceView() {
			return Texture_getD3D11ShaderResourceView(self);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern System.IntPtr Texture_getD3D11UnorderedAccessView(HandleRef self, int r32_typeless);
		/// <summary>
		/// r32_typeless is an int forwarded as is.
		/// </summary>
		public System.IntPtr GetD3D11UnorderedAccessView(int r32_typeless) {
			return Texture_getD3D11UnorderedAccessView(self, r32_typeless);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern System.IntPtr Texture_getD3D11RenderTargetView(HandleRef self);
		public System.IntPtr GetD3D11RenderTargetView() {
			return Texture_getD3D11RenderTargetView(self);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern System.IntPtr Texture_getD3D11DepthStencilView(HandleRef self);
		public System.IntPtr GetD3D11DepthStencilView() {
			return Texture_getD3D11DepthStencilView(self);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern System.IntPtr Texture_getD3D11RenderTargetView_1(HandleRef self, int index);
		/// <summary>
		/// Index overload that uses a separate native entry point from the parameterless form.
		/// </summary>
		public System.IntPtr GetD3D11RenderTargetView(int index) {
			return Texture_getD3D11RenderTargetView_1(self, index);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern System.IntPtr Texture_getD3D11DepthStencilView_1(HandleRef self, int index);
		/// <summary>
		/// Index overload of the depth-stencil view getter, with its own native function.
		/// </summary>
		public System.IntPtr GetD3D11DepthStencilView(int index) {
			return Texture_getD3D11DepthStencilView_1(self, index);
		}

		#endregion
	}
}
