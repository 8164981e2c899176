using System;
using System.Runtime.InteropServices;

namespace Dravorix {
	/// <c>ObjectText</c> class
	public class ObjectText : Object {
		/************************************\
		 *  Class methods
		\************************************/
		#region ObjectText_ctor

		#region Importer : Dravorix.ObjectText.ObjectText_ctor(System.IntPtr)
		/// <summary>
		/// Constructor. Constructs a reference instance. 
		/// </summary>
		/// <param name="self">Pointer to unmanaged class instance.</param>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ObjectText_ctor(
			IntPtr self
		) ;
		#endregion

		#region Importer : Dravorix.ObjectText.ObjectText_dtor(System.Runtime.InteropServices.HandleRef)
		/// <summary>
		/// Destructor. 
		/// </summary>
		/// <param name="self">Handle to unmanaged reference instance.</param>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectText_dtor(
			HandleRef self
		) ;
		#endregion

		#region Importer : System.IntPtr Dravorix.ObjectText.ObjectText_getPtr(System.Runtime.InteropServices.HandleRef)
		/// <summary>
		/// Unmanaged type: <c>Dravorix::ObjectText *()(Dravorix::ObjectText *this_)</c>
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ObjectText_getPtr(
			HandleRef self
		) ;
		#endregion

		#region Importer : System.Boolean Dravorix.ObjectText.ObjectText_isValidPtr(System.Runtime.InteropServices.HandleRef)
		/// <summary>
		/// Unmanaged type: <c>bool()(Dravorix::ObjectText *this_)</c>
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool ObjectText_isValidPtr(
			HandleRef self
		) ;
		#endregion

		#region Importer : System.Boolean Dravorix.ObjectText.ObjectText_isNullPtr(System.Runtime.InteropServices.HandleRef)
		/// <summary>
		/// Unmanaged type: <c>bool()(Dravorix::ObjectText *this_)</c>
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool ObjectText_isNullPtr(
			HandleRef self
		) ;
		#endregion

		#region Importer : Dravorix.ObjectText.ObjectText_deleteLaterPtr(System.Runtime.InteropServices.HandleRef)
		/// <summary>
		/// Unmanaged type: <c>void()(Dravorix::ObjectText *this_)</c>
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectText_deleteLaterPtr(
			HandleRef self
		) ;
		#endregion

		#region Importer : System.Boolean Dravorix.ObjectText.ObjectText_isDeletedPtr(System.Runtime.InteropServices.HandleRef)
		/// <summary>
		/// Unmanaged type: <c>bool()(Dravorix::ObjectText *this_)</c>
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool ObjectText_isDeletedPtr(
			HandleRef self
		) ;
		#endregion

		#region Importer : Dravorix.ObjectText.ObjectText_deleteForcePtr(System.Runtime.InteropServices.HandleRef)
		/// <summary>
		/// Unmanaged type: <c>void()(Dravorix::ObjectText *this_)</c>
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectText_deleteForcePtr(
			HandleRef self
		) ;
		#endregion

		#region Importer : Dravorix.ObjectText Dravorix.ObjectText.ObjectText_create()
		
		/// <summary>
		/// Unmanaged type: <c>Dravorix::ObjectText *()()</c>
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ObjectText_create(
		) ;
		#endregion

		#region Importer : Dravorix.ObjectText Dravorix.ObjectText.ObjectText_create(System.String)
		
		/// <summary>
		/// Unmanaged type: <c>Dravorix::ObjectText *()(const char *font_name)</c>
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ObjectText_create_1(
			[MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
			string font_name
		) ;
		#endregion

		#region Importer : Dravorix.ObjectText Dravorix.ObjectText.ObjectText_create(System.String, System.String)
		
		/// <summary>
		/// Unmanaged type: <c>Dravorix::ObjectText *()(const char *font_name, const char *text)</c>
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ObjectText_create_2(
			[MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
			string font_name, 
			[MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
			string text
		) ;
		#endregion

		#region Importer : Dravorix.ObjectText.ObjectText_setFontName(System.Runtime.InteropServices.HandleRef, System.String)
		/// <summary>
		/// Unmanaged type: <c>void()(Dravorix::ObjectText *this_, const char *name)</c>
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectText_setFontName(
			HandleRef self, 
			[MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
			string name
		) ;
		#endregion

		#region Importer : System.String Dravorix.ObjectText.ObjectText_getFontName(System.Runtime.InteropServices.HandleRef)
		/// <summary>
		/// Unmanaged type: <c>char *()(Dravorix::ObjectText *this_)</c>
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string ObjectText_getFontName(
			HandleRef self
		) ;
		#endregion

		#region Importer : Dravorix.ObjectText.ObjectText_setFontRich(System.Runtime.InteropServices.HandleRef, System.Int32)
		/// <summary>
		/// Unmanaged type: <c>void()(Dravorix::ObjectText *this_, int rich)</c>
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectText_setFontRich(
			HandleRef self, 
			int rich
		) ;
		#endregion

		#region Importer : System.Int32 Dravorix.ObjectText.ObjectText_getFontRich(System.Runtime.InteropServices.HandleRef)
		/// <summary>
		/// Unmanaged type: <c>int()(Dravorix::ObjectText *this_)</c>
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectText_getFontRich(
			HandleRef self
		) ;
		#endregion

		#region Importer : Dravorix.ObjectText.ObjectText_setFontSize(System.Runtime.InteropServices.HandleRef, System.Int32)
		/// <summary>
		/// Unmanaged type: <c>void()(Dravorix::ObjectText *this_, int size)</c>
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectText_setFontSize(
			HandleRef self, 
			int size
		) ;
		#endregion

		#region Importer : System.Int32 Dravorix.ObjectText.ObjectText_getFontSize(System.Runtime.InteropServices.HandleRef)
		/// <summary>
		/// Unmanaged type: <c>int()(Dravorix::ObjectText *this_)</c>
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectText_getFontSize(
			HandleRef self
		) ;
		#endregion

		#region Importer : Dravorix.ObjectText.ObjectText_setFontResolution(System.Runtime.InteropServices.HandleRef, System.Int32)
		/// <summary>
		/// Unmanaged type: <c>void()(Dravorix::ObjectText *this_, int resolution)</c>
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectText_setFontResolution(
			HandleRef self, 
			int resolution
		) ;
		#endregion

		#region Importer : System.Int32 Dravorix.ObjectText.ObjectText_getFontResolution(System.Runtime.InteropServices.HandleRef)
		/// <summary>
		/// Unmanaged type: <c>int()(Dravorix::ObjectText *this_)</c>
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectText_getFontResolution(
			HandleRef self
		) ;
		#endregion

		#region Importer : Dravorix.ObjectText.ObjectText_setFontHSpacing(System.Runtime.InteropServices.HandleRef, System.Int32)
		/// <summary>
		/// Unmanaged type: <c>void()(Dravorix::ObjectText *this_, int hspacing)</c>
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectText_setFontHSpacing(
			HandleRef self, 
			int hspacing
		) ;
		#endregion

		#region Importer : System.Int32 Dravorix.ObjectText.ObjectText_getFontHSpacing(System.Runtime.InteropServices.HandleRef)
		/// <summary>
		/// Unmanaged type: <c>int()(Dravorix::ObjectText *this_)</c>
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectText_getFontHSpacing(
			HandleRef self
		) ;
		#endregion

		#region Importer : Dravorix.ObjectText.ObjectText_setFontVSpacing(System.Runtime.InteropServices.HandleRef, System.Int32)
		/// <summary>
		/// Unmanaged type: <c>void()(Dravorix::ObjectText *this_, int vspacing)</c>
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectText_setFontVSpacing(
			HandleRef self, 
			int vspacing
		) ;
		#endregion

		#region Importer : System.Int32 Dravorix.ObjectText.ObjectText_getFontVSpacing(System.Runtime.InteropServices.HandleRef)
		/// <summary>
		/// Unmanaged type: <c>int()(Dravorix::ObjectText *this_)</c>
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectText_getFontVSpacing(
			HandleRef self
		) ;
		#endregion

		#region Importer : Dravorix.ObjectText.ObjectText_setFontOutline(System.Runtime.InteropServices.HandleRef, System.Int32)
		/// <summary>
		/// Unmanaged type: <c>void()(Dravorix::ObjectText *this_, int outline)</c>
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectText_setFontOutline(
			HandleRef self, 
			int outline
		) ;
		#endregion

		#region Importer : System.Int32 Dravorix.ObjectText.ObjectText_getFontOutline(System.Runtime.InteropServices.HandleRef)
		/// <summary>
		/// Unmanaged type: <c>int()(Dravorix::ObjectText *this_)</c>
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectText_getFontOutline(
			HandleRef self
		) ;
		#endregion

		#region Importer : Dravorix.ObjectText.ObjectText_setDepthTest(System.Runtime.InteropServices.HandleRef, System.Int32)
		/// <summary>
		/// Unmanaged type: <c>void()(Dravorix::ObjectText *this_, int test)</c>
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectText_setDepthTest(
			HandleRef self, 
			int test
		) ;
		#endregion

		#region Importer : System.Int32 Dravorix.ObjectText.ObjectText_getDepthTest(System.Runtime.InteropServices.HandleRef)
		/// <summary>
		/// Unmanaged type: <c>int()(Dravorix::ObjectText *this_)</c>
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectText_getDepthTest(
			HandleRef self
		) ;
		#endregion

		#region Importer : Dravorix.ObjectText.ObjectText_setText(System.Runtime.InteropServices.HandleRef, System.String)
		/// <summary>
		/// Unmanaged type: <c>void()(Dravorix::ObjectText *this_, const char *text)</c>
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectText_setText(
			HandleRef self, 
			[MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
			string text
		) ;
		#endregion

		#region Importer : System.String Dravorix.ObjectText.ObjectText_getText(System.Runtime.InteropServices.HandleRef)
		/// <summary>
		/// Unmanaged type: <c>char *()(Dravorix::ObjectText *this_)</c>
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string ObjectText_getText(
			HandleRef self
		) ;
		#endregion

		#region Importer : Dravorix.ObjectText.ObjectText_setTextColor(System.Runtime.InteropServices.HandleRef, in Dravorix.vec4)
		/// <summary>
		/// Unmanaged type: <c>void()(Dravorix::ObjectText *this_, const Dravorix::vec4 &color)</c>
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectText_setTextColor(
			HandleRef self, 
			in vec4 color
		) ;
		#endregion

		#region Importer : Dravorix.ObjectText.ObjectText_getTextColor(System.Runtime.InteropServices.HandleRef, out Dravorix.vec4)
		
		/// <summary>
		/// Unmanaged type: <c>Dravorix::vec4()(const Dravorix::ObjectText *this_)</c>
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectText_getTextColor(
			HandleRef self, 
			out vec4 ret
		) ;
		#endregion

		#region Importer : Dravorix.ObjectText.ObjectText_setTextWrapWidth(System.Runtime.InteropServices.HandleRef, System.Single)
		/// <summary>
		/// Unmanaged type: <c>void()(Dravorix::ObjectText *this_, float width)</c>
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectText_setTextWrapWidth(
			HandleRef self, 
			float width
		) ;
		#endregion

		#region Importer : System.Single Dravorix.ObjectText.ObjectText_getTextWrapWidth(System.Runtime.InteropServices.HandleRef)
		/// <summary>
		/// Unmanaged type: <c>float()(const Dravorix::ObjectText *this_)</c>
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectText_getTextWrapWidth(
			HandleRef self
		) ;
		#endregion

		#endregion

		/*
		 * Native constructor
		 */
		/// <summary>
		/// Constructor. Constructs a reference instance.
		/// </summary>
		/// <param name="ptr">Pointer to unmanaged class instance.</param>
		internal ObjectText(IntPtr ptr) : base(ptr) {
		}
		
		/// <summary>
		/// Returns the native address as the wrapper library reports it for this type. Equality in
		/// this class depends on this value.
		/// </summary>
		public override IntPtr GetPtr() {
			return ObjectText_getPtr(self);
		}
		
		/// <summary>
		/// Asked of the native side on every read, never cached, so the answer follows the native
		/// object's current state.
		/// </summary>
		public override bool IsValidPtr { get { return ObjectText_isValidPtr(self); } }
		
		/// <summary>
		/// Also queried natively each time.
		/// </summary>
		public override bool IsNullPtr { get { return ObjectText_isNullPtr(self); } }
		
		/// <summary>
		/// Passes the handle on so the engine can delete the object later rather than at once. The
		/// managed wrapper is not touched here.
		/// </summary>
		public override void DeleteLater() {
			ObjectText_deleteLaterPtr(self);
		}
		
		/// <summary>
		/// Reports whether the engine has already deleted the native object.
		/// </summary>
		public override bool IsDeleted { get { return ObjectText_isDeletedPtr(self); } }
		
		/// <summary>
		/// Deletes the native object through the wrapper library right away. The managed instance
		/// still exists afterwards and keeps its handle.
		/// </summary>
		public override void DeleteForce() {
			ObjectText_deleteForcePtr(self);
		}
		
		bool disposed = false;
		
		/// <summary>
		/// Two wrappers count as equal when they point at the same native object, even if they are
		/// different managed instances. A null argument always gives false and makes no native
		/// call.
		/// </summary>
		public bool Equals(ObjectText other) {
			if(other == null)
				return false;
			else
				return ObjectText_getPtr(self) == ObjectText_getPtr(other.self);
		}
		
		/************************************\
		 *  Constructors
		\************************************/
		
		
		/// <summary>
		/// Constructor. Creates a new text object.
		/// </summary>
		public ObjectText ()
			: this(ObjectText_create()) {
		}
		
		
		/// <summary>
		/// Constructor. Creates a new text object using the given font.
		/// </summary>
		public ObjectText (string font_name)
			: this(ObjectText_create_1(font_name)) {
		}
		
		
		/// <summary>
		/// Constructor. Creates a new text object using the given font and text.
		/// </summary>
		public ObjectText (string font_name, string text)
			: this(ObjectText_create_2(font_name, text)) {
		}
		
		/************************************\
		 *  Methods
		\************************************/
		
		/********\
		 * Font
		\********/
		
		/// <summary>
		/// Setting the name of the font used for this text.
		/// </summary>
		/// <param name="name">Name of the font.</param>
		
		protected void InternalSetFontName(string name) {
			// The name is sent as UTF-8 through the custom marshaler, so non-ASCII font names keep
			// their characters. This wrapper does no check of its own.
			ObjectText_setFontName(self, name);
		}
		
		/// <summary>
		/// Getting the name of the font used for this text.
		/// </summary>
		/// <returns>Name of the font.</returns>
		
		protected string InternalGetFontName() {
			// Built fresh from the native UTF-8 string on each call. Two reads give equal strings,
			// not necessarily the same string instance.
			return ObjectText_getFontName(self);
		}
		
		/// <summary>
		/// Property representing name of the font used for this text. Corresponds to <see cref="InternalGetFontName"/> (getter) and <see cref="InternalSetFontName"/> (setter).
		/// </summary>
		public string FontName {
			// Each get and set goes straight through to the native object. No value is stored on
			// the managed side.
			get => InternalGetFontName();
			set => InternalSetFontName(value);
		}
		
		/// <summary>
		/// Enables or disables the use of rich formatting tags.
		/// </summary>
		/// <param name="rich">Flag indicating if rich formatting tags are used: <c>1</c> if the text is rich-formatted; otherwise, <c>0</c>.</param>
		
		protected void InternalSetFontRich(int rich) {
			// Takes an int rather than a bool to match the native signature. The documented values
			// are 1 (rich tags on) and 0 (off), and other values are passed through unchanged.
			ObjectText_setFontRich(self, rich);
		}
		
		/// <summary>
		/// Checks if the font rich is enabled.
		/// </summary>
		/// <returns>The value of the flag indicating if rich formatting tags are used: <c>1</c> if the text is rich-formatted; otherwise, <c>0</c>.</returns>
		
		protected int InternalGetFontRich() {
			// Returns the native int as is, so callers should compare against 0 rather than expect
			// only 1.
			return ObjectText_getFontRich(self);
		}
		
		/// <summary>
		/// Property representing on/off the use of rich formatting tags. Corresponds to <see cref="InternalGetFontRich"/> (getter) and <see cref="InternalSetFontRich"/> (setter).
		/// </summary>
		public int FontRich {
			// Kept as an int so the native flag round-trips without conversion.
			get => InternalGetFontRich();
			set => InternalSetFontRich(value);
		}
		
		/// <summary>
		/// Sets the size of the font used for this text.
		/// </summary>
		/// <param name="size">Size of the font in pixels.Possible values are from 1 to 200. </param>
		
		protected void InternalSetFontSize(int size) {
			// The documented range is 1 to 200 pixels. This wrapper does no clamping or checking,
			// so out-of-range values reach the native side exactly as given.
			ObjectText_setFontSize(self, size);
		}
		
		/// <summary>
		/// Gets the size of the font used for this text.
		/// </summary>
		/// <returns>Size of the font in pixels.</returns>
		
		protected int InternalGetFontSize() {
			// Reads back whatever value the native side holds, which may differ from the last
			// value set if the engine adjusts it.
			return ObjectText_getFontSize(self);
		}
		
		/// <summary>
		/// Property representing size of the font used for this text. Corresponds to <see cref="InternalGetFontSize"/> (getter) and <see cref="InternalSetFontSize"/> (setter).
		/// </summary>
		public int FontSize {
			// The property adds no validation on top of the protected methods.
			get => InternalGetFontSize();
			set => InternalSetFontSize(value);
		}
		
		/// <summary>
		/// Sets the resolution of the font used for this text.
		/// </summary>
		/// <param name="resolution">Font resolution in DPI. Possible values are from 1 to 2000.</param>
		
		protected void InternalSetFontResolution(int resolution) {
			// The documented range is 1 to 2000 DPI, and the value is passed through unchecked.
			// Spacing and outline sizes are scaled by this resolution.
			ObjectText_setFontResolution(self, resolution);
		}
		
		/// <summary>
		/// Gets the resolution of the font used for this text.
		/// </summary>
		/// <returns>Font resolution in DPI.</returns>
		
		protected int InternalGetFontResolution() {
			// Returns the stored native resolution.
			return ObjectText_getFontResolution(self);
		}
		
		/// <summary>
		/// Property representing resolution of the font used for this text. Corresponds to <see cref="InternalGetFontResolution"/> (getter) and <see cref="InternalSetFontResolution"/> (setter).
		/// </summary>
		public int FontResolution {
			// Changing this also changes how many pixels the spacing and outline values stand for.
			get => InternalGetFontResolution();
			set => InternalSetFontResolution(value);
		}
		
		/// <summary>
		/// Sets the horizontal spacing of the font used for this text.
		/// </summary>
		/// <param name="hspacing">Horizontal space size in pixels. Possible values are from 1 to 100. The space is set according to the font resolution (points-per-inch): the lower the font resolution is, the less pixels there would be in a single space. </param>
		
		protected void InternalSetFontHSpacing(int hspacing) {
			// The documented range is 1 to 100, scaled by font resolution: a lower resolution
			// gives fewer pixels per unit of spacing. Passed through unchecked.
			ObjectText_setFontHSpacing(self, hspacing);
		}
		
		/// <summary>
		/// Gets the horizontal spacing of the font used for this text.
		/// </summary>
		/// <returns>Horizontal space size in pixels.</returns>
		
		protected int InternalGetFontHSpacing() {
			// Returns the native value in the same units it was set in.
			return ObjectText_getFontHSpacing(self);
		}
		
		/// <summary>
		/// Property representing horizontal spacing of the font used for this text. Corresponds to <see cref="InternalGetFontHSpacing"/> (getter) and <see cref="InternalSetFontHSpacing"/> (setter).
		/// </summary>
		public int FontHSpacing {
			// No managed caching, so the value read back reflects the native state.
			get => InternalGetFontHSpacing();
			set => InternalSetFontHSpacing(value);
		}
		
		/// <summary>
		/// Sets the vertical spacing of the font used for this text.
		/// </summary>
		/// <param name="vspacing">Vertical space size in pixels. Possible values are from 1 to 100. The space is set according to the font resolution (points-per-inch): the lower the font resolution is, the less pixels there would be in a single space. </param>
		
		protected void InternalSetFontVSpacing(int vspacing) {
			// Same range and resolution scaling as the horizontal spacing. Passed through
			// unchecked.
			ObjectText_setFontVSpacing(self, vspacing);
		}
		
		/// <summary>
		/// Gets the vertical spacing of the font used for this text.
		/// </summary>
		/// <returns>Vertical space size in pixels.</returns>
		
		protected int InternalGetFontVSpacing() {
			// Returns the native value.
			return ObjectText_getFontVSpacing(self);
		}
		
		/// <summary>
		/// Property representing vertical spacing of the font used for this text. Corresponds to <see cref="InternalGetFontVSpacing"/> (getter) and <see cref="InternalSetFontVSpacing"/> (setter).
		/// </summary>
		public int FontVSpacing {
			// Reads and writes go directly to the native object.
			get => InternalGetFontVSpacing();
			set => InternalSetFontVSpacing(value);
		}
		
		/// <summary>
		/// Sets the outline of the font used for this text.
		/// </summary>
		/// <param name="outline">Outline size in pixels. Possible values are from 0 to 50. The value of 0 means that no outline will be used. The space is set according to the font resolution (points-per-inch): the lower the font resolution is, the less pixels there would be in a single outline. </param>
		
		protected void InternalSetFontOutline(int outline) {
			// The documented range is 0 to 50, and 0 turns the outline off. The size scales with
			// font resolution like the spacing values. Passed through unchecked.
			ObjectText_setFontOutline(self, outline);
		}
		
		/// <summary>
		/// Gets the outline of the font used for this text.
		/// </summary>
		/// <returns>Outline size in pixels.</returns>
		
		protected int InternalGetFontOutline() {
			// A result of 0 means no outline is drawn.
			return ObjectText_getFontOutline(self);
		}
		
		/// <summary>
		/// Property representing outline of the font used for this text. Corresponds to <see cref="InternalGetFontOutline"/> (getter) and <see cref="InternalSetFontOutline"/> (setter).
		/// </summary>
		public int FontOutline {
			// Setting 0 removes the outline.
			get => InternalGetFontOutline();
			set => InternalSetFontOutline(value);
		}
		
		/************\
		 * DepthTest
		\************/
		
		/// <summary>
		/// Enables or disables object depth test.
		/// </summary>
		/// <param name="test"><c>1</c> to enable depth test; otherwise, <c>0</c>.</param>
		
		protected void InternalSetDepthTest(int test) {
			// An int flag to match the native signature: 1 turns depth testing on and 0 turns it
			// off. Other values are sent unchanged.
			ObjectText_setDepthTest(self, test);
		}
		
		/// <summary>
		/// Gets object depth test state.
		/// </summary>
		/// <returns><c>1</c> if depth test is enabled; otherwise, <c>0</c>.</returns>
		
		protected int InternalGetDepthTest() {
			// Returns the native int, so compare against 0 instead of testing for 1.
			return ObjectText_getDepthTest(self);
		}
		
		/// <summary>
		/// Property representing on/off depth test. Corresponds to <see cref="InternalGetDepthTest"/> (getter) and <see cref="InternalSetDepthTest"/> (setter).
		/// </summary>
		public int DepthTest {
			// Kept as an int rather than a bool so it maps one-to-one onto the native call.
			get => InternalGetDepthTest();
			set => InternalSetDepthTest(value);
		}
		
		/********\
		 * Text
		\********/
		
		/// <summary>
		/// Sets the text for this object.
		/// </summary>
		/// <param name="text">New text.</param>
		
		protected void InternalSetText(string text) {
			// Sent as UTF-8 through the custom marshaler. When rich mode is on, formatting tags
			// inside the text are interpreted by the engine, not by this wrapper.
			ObjectText_setText(self, text);
		}
		
		/// <summary>
		/// Gets the text set for this object.
		/// </summary>
		/// <returns>Current text in the ObjectText.</returns>
		
		protected string InternalGetText() {
			// Each call builds a new managed string from the native UTF-8 buffer. Cache the result
			// if it is read often.
			return ObjectText_getText(self);
		}
		
		/// <summary>
		/// Property representing text for this object. Corresponds to <see cref="InternalGetText"/> (getter) and <see cref="InternalSetText"/> (setter).
		/// </summary>
		public string Text {
			// Every get crosses into native code and converts the text, so reading it in a tight
			// loop costs a marshaling step each time.
			get => InternalGetText();
			set => InternalSetText(value);
		}
		
		/// <summary>
		/// Sets the color to be used for printing all the characters.
		/// </summary>
		/// <param name="color">Color value as an RGBA quaternion. The RGBA quaternion is a vec4, where the x, y, z, and w components define the red, green, blue, and alpha values in the range from 0.0f to 1.0f. </param>
		
		protected void InternalSetTextColor(in vec4 color) {
			// Passed with "in" so the struct goes by reference without a managed copy, matching
			// the native const reference parameter.
			ObjectText_setTextColor(self, in color);
		}
		
		/// <summary>
		/// Gets the color used for printing all characters.
		/// </summary>
		/// <returns>Color value represented as an RGBA quaternion. The RGBA quaternion is a vec4, where the x, y, z, and w components define the red, green, blue, and alpha values in the range from 0.0f to 1.0f. </returns>
		
		protected vec4 InternalGetTextColor() {
			// The native side fills "ret" through an out parameter instead of returning the struct
			// directly, and the value is then handed back by copy.
			ObjectText_getTextColor(self, out var ret);
			// A copy of the native colour, so changing this vec4 does not change the object until
			// it is assigned back.
			return ret;
		}
		
		/// <summary>
		/// Property representing text color used by this object.
		/// </summary>
		public vec4 TextColor {
			// Because the getter returns a copy, changing one component of TextColor needs a read,
			// a change and a full assign.
			get => InternalGetTextColor();
			// Components are expected in the 0.0 to 1.0 range (red, green, blue, alpha). The value
			// is forwarded unchecked.
			set => InternalSetTextColor(in value);
		}
		
		/// <summary>
		/// Sets the text wrap width.
		/// </summary>
		/// <param name="width">Wrap width.</param>
		
		protected void InternalSetTextWrapWidth(float width) {
			// A float forwarded as is. The wrapper does no range check.
			ObjectText_setTextWrapWidth(self, width);
		}
		
		/// <summary>
		/// Gets the text wrap width.
		/// </summary>
		/// <returns>Wrap width.</returns>
		
		protected float InternalGetTextWrapWidth() {
			// Read from the native object on each call.
			return ObjectText_getTextWrapWidth(self);
		}
		
		/// <summary>
		/// Property representing text wrap width used by this object.
		/// </summary>
		public float TextWrapWidth {
			// Like the other properties, this holds no managed copy, so the value always comes
			// from the native object.
			get => InternalGetTextWrapWidth();
			set => InternalSetTextWrapWidth(value);
		}
		
	} // class ObjectText
} // namespace
