namespace Dravorix
{
	/// <summary>
	/// This is a thin managed wrapper over a native sprite widget. Every member calls into the
	/// native library through the self handle inherited from Widget, and layer indices come from
	/// AddLayer.
	/// </summary>
	public class WidgetSprite : Widget
	{
		#region Externs

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr WidgetSprite_ctor(System.IntPtr self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WidgetSprite_dtor(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr WidgetSprite_getPtr(System.Runtime.InteropServices.HandleRef self);

		/// <summary>
		/// The one-byte U1 return matches a one-byte native bool. Without it, the marshaler reads
		/// four bytes and may see garbage in the upper three.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return : System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool WidgetSprite_isValidPtr(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return : System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool WidgetSprite_isNullPtr(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WidgetSprite_deleteLaterPtr(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return : System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool WidgetSprite_isDeletedPtr(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WidgetSprite_deleteForcePtr(System.Runtime.InteropServices.HandleRef self);

		/// <summary>
		/// The name goes through the library's UTF-8 custom marshaler, so non-ASCII names reach the
		/// native side as UTF-8 rather than the default ANSI or UTF-16 form. The returned pointer
		/// is passed to the IntPtr constructor, which hands it on to the base Widget.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr WidgetSprite_create(System.Runtime.InteropServices.HandleRef gui, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);

		/// <summary>
		/// This overload takes no Gui handle. It shares the UTF-8 name marshaling and pointer
		/// return of the overload above.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr WidgetSprite_create_1([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int WidgetSprite_addLayer(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WidgetSprite_removeLayer(System.Runtime.InteropServices.HandleRef self, int layer);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int WidgetSprite_getNumLayers(System.Runtime.InteropServices.HandleRef self);

		/// <summary>
		/// The color is passed with the in modifier, so the vec4 struct goes by reference as a
		/// read-only pointer and is not copied by value. The struct layout must match the native
		/// four-component vector.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WidgetSprite_setColor(System.Runtime.InteropServices.HandleRef self, in vec4 color);

		/// <summary>
		/// The native side fills the caller's vec4 through an out pointer instead of returning a
		/// struct by value. This keeps the Cdecl signature free of struct-return conventions.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WidgetSprite_getColor(System.Runtime.InteropServices.HandleRef self, out vec4 ret);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WidgetSprite_setWrapRepeat(System.Runtime.InteropServices.HandleRef self, int repeat);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int WidgetSprite_getWrapRepeat(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WidgetSprite_setBufferMask(System.Runtime.InteropServices.HandleRef self, int mask);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int WidgetSprite_getBufferMask(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WidgetSprite_setBlendFunc(System.Runtime.InteropServices.HandleRef self, int src, int dest);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int WidgetSprite_getBlendSrcFunc(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int WidgetSprite_getBlendDestFunc(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WidgetSprite_setTexCoord(System.Runtime.InteropServices.HandleRef self, in vec4 coord);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WidgetSprite_getTexCoord(System.Runtime.InteropServices.HandleRef self, out vec4 ret);

		/// <summary>
		/// The mat4 goes by reference, so its managed field layout must match the native matrix
		/// exactly. Any mismatch corrupts the transform without an error.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WidgetSprite_setTransform(System.Runtime.InteropServices.HandleRef self, in mat4 transform);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WidgetSprite_getTransform(System.Runtime.InteropServices.HandleRef self, out mat4 ret);

		/// <summary>
		/// The dynamic flag is an int (0 or 1), not a bool, so no U1 marshaling is needed. The
		/// image arrives as a HandleRef, which keeps the managed Image reachable until the call
		/// returns.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WidgetSprite_setImage(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef image, int @dynamic);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr WidgetSprite_getImage(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WidgetSprite_setTexture(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string texture);

		/// <summary>
		/// The returned string is built from native UTF-8 by the custom marshaler.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return : System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string WidgetSprite_getTexture(System.Runtime.InteropServices.HandleRef self);

		/// <summary>
		/// The texture arrives as a HandleRef, which keeps the managed Texture alive for the length
		/// of the call. The flipped flag is an int, 0 or 1.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WidgetSprite_setRender(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef texture, int flipped);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr WidgetSprite_getRender(System.Runtime.InteropServices.HandleRef self);

		/// <summary>
		/// The enabled flag is marshaled as a single byte (U1) to match a one-byte native bool.
		/// Changing it to the default four-byte Win32 BOOL would change the stack layout under
		/// Cdecl.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WidgetSprite_setLayerEnabled(System.Runtime.InteropServices.HandleRef self, int layer, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool enabled);

		/// <summary>
		/// The layer state comes back as a plain int, while the setter above takes a one-byte bool.
		/// Callers therefore compare the result with 0 or 1 instead of receiving a bool.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int WidgetSprite_isLayerEnabled(System.Runtime.InteropServices.HandleRef self, int layer);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int WidgetSprite_getLayerWidth(System.Runtime.InteropServices.HandleRef self, int layer);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int WidgetSprite_getLayerHeight(System.Runtime.InteropServices.HandleRef self, int layer);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WidgetSprite_setLayerColor(System.Runtime.InteropServices.HandleRef self, int layer, in vec4 color);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WidgetSprite_getLayerColor(System.Runtime.InteropServices.HandleRef self, int layer, out vec4 ret);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WidgetSprite_setLayerWrapRepeat(System.Runtime.InteropServices.HandleRef self, int layer, int repeat);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int WidgetSprite_getLayerWrapRepeat(System.Runtime.InteropServices.HandleRef self, int layer);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WidgetSprite_setLayerBufferMask(System.Runtime.InteropServices.HandleRef self, int layer, int mask);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int WidgetSprite_getLayerBufferMask(System.Runtime.InteropServices.HandleRef self, int layer);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WidgetSprite_setLayerBlendFunc(System.Runtime.InteropServices.HandleRef self, int layer, int src, int dest);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int WidgetSprite_getLayerBlendSrcFunc(System.Runtime.InteropServices.HandleRef self, int layer);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int WidgetSprite_getLayerBlendDestFunc(System.Runtime.InteropServices.HandleRef self, int layer);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WidgetSprite_setLayerTexCoord(System.Runtime.InteropServices.HandleRef self, int layer, in vec4 texcoord);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WidgetSprite_getLayerTexCoord(System.Runtime.InteropServices.HandleRef self, int layer, out vec4 ret);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WidgetSprite_setLayerTransform(System.Runtime.InteropServices.HandleRef self, int layer, in mat4 transform);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WidgetSprite_getLayerTransform(System.Runtime.InteropServices.HandleRef self, int layer, out mat4 ret);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WidgetSprite_setLayerImage(System.Runtime.InteropServices.HandleRef self, int layer, System.Runtime.InteropServices.HandleRef image, int @dynamic);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr WidgetSprite_getLayerImage(System.Runtime.InteropServices.HandleRef self, int layer);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WidgetSprite_setLayerTexture(System.Runtime.InteropServices.HandleRef self, int layer, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return : System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string WidgetSprite_getLayerTexture(System.Runtime.InteropServices.HandleRef self, int layer);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WidgetSprite_setLayerRender(System.Runtime.InteropServices.HandleRef self, int layer, System.Runtime.InteropServices.HandleRef texture, int flipped);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr WidgetSprite_getLayerRender(System.Runtime.InteropServices.HandleRef self, int layer);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WidgetSprite_setIntersectionImageEnabled(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool enabled);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return : System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool WidgetSprite_isIntersectionImageEnabled(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr WidgetSprite_getIntersectionImage(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WidgetSprite_setIntersectionImage(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef image);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WidgetSprite_setIntersectionImageName(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WidgetSprite_setIntersectionImageTransform(System.Runtime.InteropServices.HandleRef self, in mat4 transform);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WidgetSprite_getIntersectionImageTransform(System.Runtime.InteropServices.HandleRef self, out mat4 ret);

		/// <summary>
		/// The threshold is a 32-bit float on both sides, not the double that the library name
		/// might suggest.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void WidgetSprite_setIntersectionImageThreshold(System.Runtime.InteropServices.HandleRef self, float threshold);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern float WidgetSprite_getIntersectionImageThreshold(System.Runtime.InteropServices.HandleRef self);

		#endregion
		#region Fields
		private bool disposed = false;
		#endregion

		#region Constructors
		/// <exclude/>
		internal WidgetSprite(System.IntPtr ptr) : base(ptr) { }
		#endregion

		#region Engine Pointer
		/// <summary>
		/// Every pointer query goes to the WidgetSprite-specific native export instead of the base
		/// Widget one, so the native side checks the object as a sprite.
		/// </summary>
		public override System.IntPtr GetPtr() {
			return WidgetSprite_getPtr(self);
		}

		public override bool IsValidPtr {
			get { return WidgetSprite_isValidPtr(self); }
		}

		public override bool IsNullPtr {
			get { return WidgetSprite_isNullPtr(self); }
		}

		/// <summary>
		/// This asks the engine to delete the native object at a later point. Until then the
		/// pointer stays in use, and IsDeleted reports the state.
		/// </summary>
		public override void DeleteLater() {
			WidgetSprite_deleteLaterPtr(self);
		}

		public override bool IsDeleted {
			get { return WidgetSprite_isDeletedPtr(self); }
		}

		/// <summary>
		/// This deletes the native object at once. After the call, any further native call through
		/// self refers to a freed object.
		/// </summary>
		public override void DeleteForce() {
			WidgetSprite_deleteForcePtr(self);
		}
		#endregion

		#region Comparing
		/// <summary>
		/// Two wrappers are equal when the native library reports the same engine pointer for both,
		/// so separate managed instances around one native sprite compare equal. A null argument
		/// returns false before any native call is made.
		/// </summary>
		public bool Equals(WidgetSprite other) {
			if( other == null ) return false;
			else return WidgetSprite_getPtr(self) == WidgetSprite_getPtr(other.self);
		}
		#endregion

		#region Constructors

		/// <summary>
		/// <b>WidgetSprite</b> constructor.
		/// </summary>
		/// <param name="gui"> <see cref="Gui"/> instance.</param>
		/// <param name="name"> Sprite name.</param>
		public WidgetSprite(Gui gui,string name=null) : this(WidgetSprite_create(Gui.GetSelf(gui), name)) {}

		/// <summary>
		/// <b>WidgetSprite</b> constructor.
		/// </summary>
		/// <param name="name"> Sprite name.</param>
		public WidgetSprite(string name=null) : this(WidgetSprite_create_1(name)) {}
		#endregion

		#region Methods

		/// <summary>
		/// Adds a new layer to the sprite. Please note that all layers can be enabled simultaneously, but only the one that was enabled last will be visible.
		/// </summary>
		/// <returns> Index of the added layer.</returns>
		public int AddLayer() {
			// The returned index is the one to pass to every per-layer method below. Per the
			// summary, only the most recently enabled layer is visible, even when several are
			// enabled.
			return WidgetSprite_addLayer(self);
		}

		/// <summary>
		/// Removes the layer from the sprite.
		/// </summary>
		/// <param name="layer"> Layer number.</param>
		public void RemoveLayer(int layer) {
			// The layer index is forwarded unchecked. Any range handling happens on the native
			// side.
			WidgetSprite_removeLayer(self,layer);
		}
		#endregion

		#region Properties
		/// <summary>
		/// Number of sprite layers.
		/// </summary>
		/// <value>The number of sprite layers.</value>
		protected int InternalGetNumLayers() {
			return WidgetSprite_getNumLayers(self);
		}
		/// <summary>
		/// This is read-only. Layers change only through AddLayer and RemoveLayer.
		/// </summary>
		public int NumLayers { get => InternalGetNumLayers(); }

		/// <summary>
		/// The sprite color specified in the 0-1 range.
		/// </summary>
		/// <value>Sprite color.</value>

		/// <exclude/>
		protected void InternalSetColor(in vec4 color) {
			WidgetSprite_setColor(self,in color);
		}

		/// <exclude/>
		protected vec4 InternalGetColor() {
			// The vec4 is initialized only to satisfy definite assignment; the native call
			// overwrites it through the out parameter. The same pattern applies to every getter
			// that uses an out struct.
			vec4 result = new vec4();
			WidgetSprite_getColor(self,out result);
			return result;
		}

		/// <exclude/>
		public vec4 Color { get => InternalGetColor(); set => InternalSetColor(in value); }

		/// <summary>
		/// If the sprite's image or texture coordinates are more than 1, the sprite can be stretched, repeated or mirrored (0 - <see cref="Dravorix.Gui"/> integer constant).
		/// </summary>
		/// <value>The flag responsible for the type of sprite image or texture coordinates wrapping.</value>

		/// <exclude/>
		protected void InternalSetWrapRepeat(int repeat) {
			WidgetSprite_setWrapRepeat(self,repeat);
		}

		/// <exclude/>
		protected int InternalGetWrapRepeat() {
			return WidgetSprite_getWrapRepeat(self);
		}

		/// <exclude/>
		public int WrapRepeat { get => InternalGetWrapRepeat(); set => InternalSetWrapRepeat(value); }

		/// <summary>
		/// Auxiliary buffer mask (<see cref="Dravorix.Gui"/> constants).
		/// </summary>
		/// <value>The buffer to be intersection-tested.</value>

		/// <exclude/>
		protected void InternalSetBufferMask(int mask) {
			WidgetSprite_setBufferMask(self,mask);
		}

		/// <exclude/>
		protected int InternalGetBufferMask() {
			return WidgetSprite_getBufferMask(self);
		}

		/// <exclude/>
		public int BufferMask { get => InternalGetBufferMask(); set => InternalSetBufferMask(value); }

		/// <summary>
		/// Serves for setting the source and target factors for blending functions to combine scene pixel (or pixels) with the sprite's (<see cref="Dravorix.Gui"/> integer constants).
		/// </summary>
		/// <param name="src"> Source color.</param>
		/// <param name="dest"> Target color.</param>
		public void SetBlendFunc(int src,int dest) {
			// Source and destination factors are set together in one call. They are read back
			// separately through BlendSrcFunc and BlendDestFunc, which have no setters of their
			// own.
			WidgetSprite_setBlendFunc(self,src,dest);
		}

		/// <summary>
		/// Source blend function.
		/// </summary>
		/// <value>Source blend function.</value>
		protected int InternalGetBlendSrcFunc() {
			return WidgetSprite_getBlendSrcFunc(self);
		}
		public int BlendSrcFunc { get => InternalGetBlendSrcFunc(); }

		/// <summary>
		/// Destination blend function.
		/// </summary>
		/// <value>Destination blend function.</value>
		protected int InternalGetBlendDestFunc() {
			return WidgetSprite_getBlendDestFunc(self);
		}
		public int BlendDestFunc { get => InternalGetBlendDestFunc(); }

		/// <summary>
		/// Layer texture coordinates. The <b>(x, y)</b> and <b>(z, w)</b> vectors specify the top left and bottom right sprite layer coordinates. Note, if 0 and 1 is specified, the entire texture will be applied to the sprite. 
		/// </summary>
		/// <value>Layer texture coordinates.</value>

		/// <exclude/>
		protected void InternalSetTexCoord(in vec4 coord) {
			WidgetSprite_setTexCoord(self,in coord);
		}

		/// <exclude/>
		protected vec4 InternalGetTexCoord() {
			vec4 result = new vec4();
			// The texture coordinates share the (x, y) top-left and (z, w) bottom-right layout
			// described for the layer version. Values above 1 bring in the WrapRepeat setting.
			WidgetSprite_getTexCoord(self,out result);
			return result;
		}

		/// <exclude/>
		public vec4 TexCoord { get => InternalGetTexCoord(); set => InternalSetTexCoord(in value); }

		/// <summary>
		/// Sprite layer transformation matrix.
		/// </summary>
		/// <value>Sprite layer transformation matrix.</value>

		/// <exclude/>
		protected void InternalSetTransform(in mat4 transform) {
			WidgetSprite_setTransform(self,in transform);
		}

		/// <exclude/>
		protected mat4 InternalGetTransform() {
			mat4 result = new mat4();
			WidgetSprite_getTransform(self,out result);
			return result;
		}

		/// <exclude/>
		public mat4 Transform { get => InternalGetTransform(); set => InternalSetTransform(in value); }

		/// <summary>
		/// Specifies the image to be  displayed on the sprite (standard <see cref="Dravorix.Image"/> format).
		/// </summary>
		/// <param name="image"> Sprite image.</param>
		/// <param name="dynamic"> 1 to allow rendering into the image with <see cref="Dravorix.WidgetSprite.SetRender(Texture, int )"/> (<i>if there are no changes in the image data and flipping, it is recommended to set this argument to 0 for faster performance</i>), 0 otherwise. Please note that this argument can be set in the widget editor: 1- Dynamic, 0- Static.</param>
		public void SetImage(Image image,int dynamic=0) {
			// Image.GetSelf produces the HandleRef for the native call. Passing 1 as dynamic is
			// what permits SetRender to draw into this image.
			WidgetSprite_setImage(self,Image.GetSelf(image),dynamic);
		}

		/// <summary>
		/// Specifies the texture of the sprite. The texture may be exported from a render target or obtained from the texture bank.
		/// </summary>
		/// <value>The texture exported from a render target or obtained from the texture bank</value>

		/// <exclude/>
		protected void InternalSetTexture(string texture) {
			WidgetSprite_setTexture(self,texture);
		}

		/// <exclude/>
		protected string InternalGetTexture() {
			return WidgetSprite_getTexture(self);
		}

		/// <exclude/>
		public string Texture { get => InternalGetTexture(); set => InternalSetTexture(value); }

		/// <summary>
		/// Specifies the render buffer to be used as the sprite picture.
		/// </summary>
		/// <param name="texture"> Texture to be used as a render target texture for displaying on the sprite. If null is specified, the drawing will be made into the texture with the specified image.</param>
		/// <param name="flipped"> 1 to render images upside down and 0 for normal drawing (it is recommended to set this argument to 0 for faster performance).</param>
		public void SetRender(Texture texture,int flipped=0) {
			// The type name is written in full as Dravorix.Texture because the Texture property of
			// this class would otherwise shadow the type name. A null texture is documented to
			// make drawing go into the texture that holds the set image.
			WidgetSprite_setRender(self,Dravorix.Texture.GetSelf(texture),flipped);
		}

		/// <summary>
		/// Enables processing of the specified sprite layer.
		/// </summary>
		/// <param name="layer"> Layer number.</param>
		/// <param name="enabled"> Enables the image processing when true, disables it when false.</param>
		public void SetLayerEnabled(int layer,bool enabled) {
			WidgetSprite_setLayerEnabled(self,layer,enabled);
		}

		/// <summary>
		/// Gets a numeric value indicating the sprite layer state.
		/// </summary>
		/// <param name="layer"> Layer number.</param>
		/// <returns> 1 if the layer is enabled; otherwise 0.</returns>
		public int IsLayerEnabled(int layer) {
			// A result of 1 means enabled and 0 means disabled. Treat any nonzero value as enabled
			// instead of testing for 1 exactly.
			return WidgetSprite_isLayerEnabled(self,layer);
		}

		/// <summary>
		/// Returns a layer width.
		/// </summary>
		/// <param name="layer"> Layer number.</param>
		/// <returns> Layer width.</returns>
		public int GetLayerWidth(int layer) {
			return WidgetSprite_getLayerWidth(self,layer);
		}

		/// <summary>
		/// Returns a layer height.
		/// </summary>
		/// <param name="layer"> Layer number.</param>
		/// <returns> Layer height.</returns>
		public int GetLayerHeight(int layer) {
			return WidgetSprite_getLayerHeight(self,layer);
		}

		/// <summary>
		/// Sets sprite layer color.
		/// </summary>
		/// <param name="layer"> Layer number.</param>
		/// <param name="color"> The sprite layer color specified in the 0-1 range.</param>
		public void SetLayerColor(int layer,in vec4 color) {
			// Color components are expected in the 0-1 range. The value is passed by reference
			// without copying.
			WidgetSprite_setLayerColor(self,layer,in color);
		}

		/// <summary>
		/// Gets sprite layer color.
		/// </summary>
		/// <param name="layer"> Layer number.</param>
		/// <returns> Sprite color.</returns>
		public vec4 GetLayerColor(int layer) {
			vec4 result = new vec4();
			WidgetSprite_getLayerColor(self,layer,out result);
			return result;
		}

		/// <summary>
		/// If the sprite's image or texture coordinates are more than 1, the sprite can be stretched, repeated or mirrored (0 - <see cref="Dravorix.Gui"/> integer constant).
		/// </summary>
		/// <param name="layer"> Layer number.</param>
		/// <param name="repeat"> The sprite layer repeat flag.</param>
		public void SetLayerWrapRepeat(int layer,int repeat) {
			WidgetSprite_setLayerWrapRepeat(self,layer,repeat);
		}

		/// <summary>
		/// Returns a repeat flag for the layer.
		/// </summary>
		/// <param name="layer"> Layer number.</param>
		/// <returns> Repeat flag.</returns>
		public int GetLayerWrapRepeat(int layer) {
			return WidgetSprite_getLayerWrapRepeat(self,layer);
		}

		/// <summary>
		/// Auxiliary buffer mask (<see cref="Dravorix.Gui"/> constants).
		/// </summary>
		/// <param name="layer"> Layer number.</param>
		/// <param name="mask"> The buffer to be intersection-tested.</param>
		public void SetLayerBufferMask(int layer,int mask) {
			WidgetSprite_setLayerBufferMask(self,layer,mask);
		}

		/// <summary>
		/// Returns an auxiliary buffer mask (<see cref="Dravorix.Gui"/> constants) for the layer.
		/// </summary>
		/// <param name="layer"> Layer number.</param>
		/// <returns> Buffer to be intersection-tested.</returns>
		public int GetLayerBufferMask(int layer) {
			return WidgetSprite_getLayerBufferMask(self,layer);
		}

		/// <summary>
		/// Serves for setting the source and target factors for blending functions to combine scene pixel (or pixels) with the sprite's layer (<see cref="Dravorix.Gui"/> integer constants).
		/// </summary>
		/// <param name="layer"> Layer number.</param>
		/// <param name="src"> Source color.</param>
		/// <param name="dest"> Target color.</param>
		public void SetLayerBlendFunc(int layer,int src,int dest) {
			// This is the per-layer form of SetBlendFunc and uses the same Gui integer constants.
			WidgetSprite_setLayerBlendFunc(self,layer,src,dest);
		}

		/// <summary>
		/// Source blend function of the layer.
		/// </summary>
		/// <param name="layer"> Layer number.</param>
		/// <returns> Blend function.</returns>
		public int GetLayerBlendSrcFunc(int layer) {
			return WidgetSprite_getLayerBlendSrcFunc(self,layer);
		}

		/// <summary>
		/// Destination blend function of the layer.
		/// </summary>
		/// <param name="layer"> Layer number.</param>
		/// <returns> Blend function.</returns>
		public int GetLayerBlendDestFunc(int layer) {
			return WidgetSprite_getLayerBlendDestFunc(self,layer);
		}

		/// <summary>
		/// Layer texture coordinates. The <b>(x, y)</b> and <b>(z, w)</b> vectors specify the top left and bottom right sprite layer coordinates. Note, if 0 and 1 is specified, the entire texture will be applied to the sprite. 
		/// </summary>
		/// <param name="layer"> Layer number.</param>
		/// <param name="texcoord"> Texture coordinates.</param>
		public void SetLayerTexCoord(int layer,in vec4 texcoord) {
			// The (x, y) pair is the top-left corner and (z, w) is the bottom-right corner. For
			// example, (0, 0, 1, 1) maps the whole texture, while (0, 0, 2, 2) goes past 1, so the
			// wrap-repeat flag decides whether it stretches, repeats or mirrors.
			WidgetSprite_setLayerTexCoord(self,layer,in texcoord);
		}

		/// <summary>
		/// Returns layer texture coordinates.
		/// </summary>
		/// <param name="layer"> Layer number.</param>
		/// <returns> Layer texture coordinates.</returns>
		public vec4 GetLayerTexCoord(int layer) {
			vec4 result = new vec4();
			WidgetSprite_getLayerTexCoord(self,layer,out result);
			return result;
		}

		/// <summary>
		/// Sets sprite layer transformation matrix.
		/// </summary>
		/// <param name="layer"> Layer number.</param>
		/// <param name="transform"> Sprite transformation matrix.</param>
		public void SetLayerTransform(int layer,in mat4 transform) {
			WidgetSprite_setLayerTransform(self,layer,in transform);
		}

		/// <summary>
		/// Returns sprite layer transformation matrix.
		/// </summary>
		/// <param name="layer"> Layer number.</param>
		/// <returns> Sprite transformation matrix.</returns>
		public mat4 GetLayerTransform(int layer) {
			mat4 result = new mat4();
			WidgetSprite_getLayerTransform(self,layer,out result);
			return result;
		}

		/// <summary>
		/// Specifies the image to be  displayed on the sprite layer (<see cref="Dravorix.Image"/> format).
		/// </summary>
		/// <param name="layer"> Layer number.</param>
		/// <param name="image"> The image to be displayed on the sprite layer.</param>
		/// <param name="dynamic"> 1 to allow rendering into the image with <see cref="Dravorix.WidgetSprite.SetLayerRender(int , Texture , int )"/> (<i>if there are no changes in the image data nor flipping, it is recommended to set this argument to 0 for faster performance</i>), 0 otherwise.</param>
		public void SetLayerImage(int layer,Image image,int dynamic=0) {
			// The dynamic flag must be 1 for SetLayerRender to draw into this layer's image.
			WidgetSprite_setLayerImage(self,layer,Image.GetSelf(image),dynamic);
		}

		/// <summary>
		/// Specifies the texture of the sprite layer. The texture may be exported from a render target or obtained from the texture bank.
		/// </summary>
		/// <param name="layer"> Layer number.</param>
		/// <param name="name"> Texture exported from a render target or obtained from the texture bank.</param>
		public void SetLayerTexture(int layer,string name) {
			WidgetSprite_setLayerTexture(self,layer,name);
		}

		/// <summary>
		/// Returns the name of the texture used by the specified sprite layer.
		/// </summary>
		/// <param name="layer"> Layer number.</param>
		/// <returns> Texture name.</returns>
		public string GetLayerTexture(int layer) {
			return WidgetSprite_getLayerTexture(self,layer);
		}

		/// <summary>
		/// Specifies the render buffer to be used as the image on the sprite layer.
		/// </summary>
		/// <param name="layer"> Layer number.</param>
		/// <param name="texture"> Texture be used as the image on the sprite layer. If null is specified, the drawing will be made into the texture with the specified image.</param>
		/// <param name="flipped"> 1 to render images upside down and 0 for normal drawing (it is recommended to set this argument to 0 for faster performance).</param>
		public void SetLayerRender(int layer,Texture texture,int flipped=0) {
			// Dravorix.Texture is fully qualified because the class has a Texture property with
			// the same name. A null texture makes drawing go into the layer's image.
			WidgetSprite_setLayerRender(self,layer,Dravorix.Texture.GetSelf(texture),flipped);
		}

		/// <exclude/>
		protected void InternalSetIntersectionImageEnabled(bool enabled) {
			WidgetSprite_setIntersectionImageEnabled(self,enabled);
		}

		/// <exclude/>
		protected bool InternalIsIntersectionImageEnabled() {
			return WidgetSprite_isIntersectionImageEnabled(self);
		}

		/// <exclude/>
		public bool IntersectionImageEnabled { get => InternalIsIntersectionImageEnabled(); set => InternalSetIntersectionImageEnabled(value); }

		/// <summary>
		/// Image describing the distribution of bits (i.e. snormal or unormal) for image intersection.
		/// </summary>
		/// <param name="image"> Intersection image, where value of each pixel specifies the widget's bits.</param>
		public void SetIntersectionImage(Image image) {
			// The intersection image affects hit testing only when IntersectionImageEnabled is
			// true.
			WidgetSprite_setIntersectionImage(self,Image.GetSelf(image));
		}

		/// <summary>
		/// Image describing the distribution of bits (i.e. snormal or unormal) for image intersection.
		/// </summary>
		/// <param name="name"> Intersection image name, where value of each pixel specifies the widget's bits.</param>
		public void SetIntersectionImageName(string name) {
			// This takes an image name as a UTF-8 string instead of an Image object, but it feeds
			// the same intersection image as SetIntersectionImage.
			WidgetSprite_setIntersectionImageName(self,name);
		}

		/// <summary>
		/// Image transformation matrix for intersection image - increased the intersection regions in x, y, z axes.
		/// </summary>
		/// <value>The transformation matrix.</value>

		/// <exclude/>
		protected void InternalSetIntersectionImageTransform(in mat4 transform) {
			WidgetSprite_setIntersectionImageTransform(self,in transform);
		}

		/// <exclude/>
		protected mat4 InternalGetIntersectionImageTransform() {
			mat4 result = new mat4();
			WidgetSprite_getIntersectionImageTransform(self,out result);
			return result;
		}

		/// <exclude/>
		public mat4 IntersectionImageTransform { get => InternalGetIntersectionImageTransform(); set => InternalSetIntersectionImageTransform(in value); }

		/// <summary>
		/// Image intersection threshold. Indicates transparency: from 0 (visible) to 1 (invisible).
		/// </summary>
		/// <value>Intersection threshold.</value>

		/// <exclude/>
		protected void InternalSetIntersectionImageThreshold(float threshold) {
			// The threshold runs from 0 (visible) to 1 (invisible). It is compared with
			// intersection-image pixels to decide whether a point counts as a hit.
			WidgetSprite_setIntersectionImageThreshold(self,threshold);
		}

		/// <exclude/>
		protected float InternalGetIntersectionImageThreshold() {
			return WidgetSprite_getIntersectionImageThreshold(self);
		}

		/// <exclude/>
		public float IntersectionImageThreshold { get => InternalGetIntersectionImageThreshold(); set => InternalSetIntersectionImageThreshold(value); }
		#endregion
	}
}
