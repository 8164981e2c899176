using System;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace Dravorix
{
	/// <summary>
	/// Rendering a node to image and creating GUI widget using the rendered image as a sprite.<br>
	/// </summary>
	public class WidgetSpriteNode : WidgetSprite
	{
#region BEGIN MANUAL CODE NATIVE
    /// <exclude/>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WidgetSpriteNode_ctor(IntPtr nullCs);
		/// <exclude/>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetSpriteNode_dtor(HandleRef self);
		/// <exclude/>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WidgetSpriteNode_getPtr(HandleRef self);
		/// <exclude/>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WidgetSpriteNode_isValidPtr(HandleRef self);
		/// <exclude/>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WidgetSpriteNode_isNullPtr(HandleRef self);
		/// <exclude/>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetSpriteNode_deleteLaterPtr(HandleRef self);
		/// <exclude/>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WidgetSpriteNode_isDeletedPtr(HandleRef self);
		/// <exclude/>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetSpriteNode_deleteForcePtr(HandleRef self);
#endregion
#region BEGIN MANUAL CODE STATIC_PUBLIC
    /// <exclude/>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WidgetSpriteNode_create(HandleRef gui, int width, int height);
		/// <exclude/>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WidgetSpriteNode_create_1(int width, int height);
#endregion
#region BEGIN MANUAL CODE PUBLIC
    /// <exclude/>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetSpriteNode_setCamera(HandleRef self, HandleRef camera);
		/// <exclude/>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WidgetSpriteNode_getCamera(HandleRef self);
		/// <exclude/>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetSpriteNode_setAspectCorrection(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool correction);
		/// <exclude/>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WidgetSpriteNode_isAspectCorrection(HandleRef self);
		/// <exclude/>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetSpriteNode_setUseTAAOffset(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool offset);
		/// <exclude/>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WidgetSpriteNode_isUseTAAOffset(HandleRef self);
		/// <exclude/>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetSpriteNode_setTextureWidth(HandleRef self, int width);
		/// <exclude/>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WidgetSpriteNode_getTextureWidth(HandleRef self);
		/// <exclude/>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetSpriteNode_setTextureHeight(HandleRef self, int height);
		/// <exclude/>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WidgetSpriteNode_getTextureHeight(HandleRef self);
		/// <exclude/>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetSpriteNode_setViewportMask(HandleRef self, int mask);
		/// <exclude/>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WidgetSpriteNode_getViewportMask(HandleRef self);
		/// <exclude/>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetSpriteNode_setReflectionViewportMask(HandleRef self, int mask);
		/// <exclude/>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WidgetSpriteNode_getReflectionViewportMask(HandleRef self);
		/// <exclude/>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetSpriteNode_setProjection(HandleRef self, in mat4 projection);
		/// <exclude/>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetSpriteNode_getProjection(HandleRef self, out mat4 ret);
		/// <exclude/>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetSpriteNode_setModelview(HandleRef self, in dmat4 modelview);
		/// <exclude/>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetSpriteNode_getModelview(HandleRef self, out dmat4 ret);
		/// <exclude/>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetSpriteNode_setEnvironmentTexturePath(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string path);
		/// <exclude/>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string WidgetSpriteNode_getEnvironmentTexturePath(HandleRef self);
		/// <exclude/>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetSpriteNode_setSkipFlags(HandleRef self, int flags);
		/// <exclude/>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WidgetSpriteNode_getSkipFlags(HandleRef self);
		/// <exclude/>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WidgetSpriteNode_checkSkipFlags(HandleRef self, int flags);
		/// <exclude/>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetSpriteNode_appendSkipFlags(HandleRef self, int flags);
		/// <exclude/>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetSpriteNode_removeSkipFlags(HandleRef self, int flags);
		/// <exclude/>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetSpriteNode_setLightUsage(HandleRef self, int usage);
		/// <exclude/>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WidgetSpriteNode_getLightUsage(HandleRef self);
		/// <exclude/>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetSpriteNode_setIFps(HandleRef self, float ifps);
		/// <exclude/>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float WidgetSpriteNode_getIFps(HandleRef self);
		/// <exclude/>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetSpriteNode_setNode(HandleRef self, HandleRef node);
		/// <exclude/>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WidgetSpriteNode_getNode(HandleRef self);
		/// <exclude/>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetSpriteNode_renderImage(HandleRef self, HandleRef image);
#endregion
		bool disposed = false;
		/// <summary>
		/// Adopts a native pointer that already exists and hands it to the base wrapper. The public
		/// constructors route through here with the pointer returned by the native create
		/// functions.
		/// </summary>
		internal WidgetSpriteNode(System.IntPtr ptr) : base(ptr) {  }
#region BEGIN MANUAL CODE NATIVE
		/// <summary>
		/// Reads the pointer back from the native side instead of returning a cached field, so it
		/// reflects what the native layer currently holds for this handle.
		/// </summary>
		public override System.IntPtr GetPtr() { return WidgetSpriteNode_getPtr(self); }
		public override bool IsValidPtr { get { return WidgetSpriteNode_isValidPtr(self); } }
		public override bool IsNullPtr { get { return WidgetSpriteNode_isNullPtr(self); } }
		/// <summary>
		/// Schedules native deletion instead of destroying the widget at once. Check IsDeleted to
		/// learn whether it has actually happened.
		/// </summary>
		public override void DeleteLater() { WidgetSpriteNode_deleteLaterPtr(self); }
		public override bool IsDeleted { get { return WidgetSpriteNode_isDeletedPtr(self); } }
		/// <summary>
		/// Destroys the native widget immediately. After this call, any other wrapper that shares
		/// the same pointer refers to a deleted object.
		/// </summary>
		public override void DeleteForce() { WidgetSpriteNode_deleteForcePtr(self); }
		/// <summary>
		/// Two wrappers are equal when the native pointers they resolve to match, not when they are
		/// the same managed object, so separate wrappers around one native widget compare equal. A
		/// null argument returns false before any native call, so the other side is never
		/// dereferenced.
		/// </summary>
		public bool Equals(WidgetSpriteNode other) {  if (other == null) return false; return WidgetSpriteNode_getPtr(self) == WidgetSpriteNode_getPtr(other.self); }
#endregion
#region BEGIN MANUAL CODE STATIC_PUBLIC
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="gui"> GUI that is supposed to take over the management of a widget. If omitted, the widget has to be added to the hierarchy explicitly.</param>
		/// <param name="width">Width of a sprite creating widget in pixels. If the 0 value is set, the default desktop width is used.</param>
		/// <param name="height">Height of a sprite creating widget in pixels. If the 0 value is set, the default desktop height is used.</param>
		/// <return>New WidgetSpriteNode instance.</return>
		public WidgetSpriteNode(Gui gui, int width, int height) : this(WidgetSpriteNode_create(Gui.GetSelf(gui), width, height)) {  }
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="width">Width of a sprite creating widget in pixels. If the 0 value is set, the default desktop width is used.</param>
		/// <param name="height">Height of a sprite creating widget in pixels. If the 0 value is set, the default desktop height is used.</param>
		/// <return>New WidgetSpriteNode instance.</return>
		public WidgetSpriteNode(int width, int height) : this(WidgetSpriteNode_create_1(width, height)) {  }
#endregion
#region BEGIN MANUAL CODE PUBLIC
		/// <summary>
		/// Sets the camera to use during the rendering.<br>
		/// If no camera is specified, the viewport of the currently active player is used.<br>
		/// </summary>
		/// <param name="camera"> Camera.</param>
		public void SetCamera(Camera camera) { WidgetSpriteNode_setCamera(self, Camera.GetSelf(camera)); }
		/// <summary>
		/// Aspect correction flag. Correction enabled.<br>
		/// </summary>
		/// <param name="correction">Aspect correction flag, indicating whether to apply texture width and height correction
		///
		///
		/// depending on the ratio of the two or not. If the flag is set to true, the values of the Texture Width and Texture Height parameters won't be taken into account.
		///
		///
		/// This method is internal, you can get and set this property using respective accessors.</param>
		protected void InternalSetAspectCorrection(bool correction) { WidgetSpriteNode_setAspectCorrection(self, correction); }
		/// <summary>
		/// Returns a value indicating whether texture size correction is enabled or not depending on widget width and height ratio.
		/// </summary>
		/// <returns>Aspect correction flag, indicating whether to apply texture width and height correction depending on the ratio of the two or not. If the flag is set to true, the values of the Texture Width and Texture Height parameters won't be taken into account.</returns>
		/// <remarks>
		/// This method is internal, you can get and set this property using respective accessors.
		/// </remarks>
		protected bool InternalIsAspectCorrection() { return WidgetSpriteNode_isAspectCorrection(self); }
		/// <summary>
		/// Aspect correction flag, indicating whether to apply texture width and height correction depending on the ratio of the two or not. If the flag is set to true, the values of the Texture Width and Texture Height parameters won't be taken into account.
		/// </summary>
		/// <value>Aspect correction flag, indicating whether to apply texture width and height correction depending on the ratio of the two or not. If the flag is set to true, the values of the Texture Width and Texture Height parameters won't be taken into account.</value>
		public bool AspectCorrection { 
			// Read from the native side on every access. No value is cached in this wrapper.
			get => InternalIsAspectCorrection();
			// When this is true, the doc comments state that TextureWidth and TextureHeight are
			// not taken into account, so set those only with correction off.
			set => InternalSetAspectCorrection(value);
		}
		/// <summary>
		/// TAA (temporal anti-aliasing) subpixel offset flag.<br>
		/// </summary>
		/// <param name="offset">True to apply subpixel offset and force jittering for TAA (temporal anti-aliasing) in the overall effect, if TAA mode is enabled in Render section of the System Settings; otherwise, False.
		///
		///
		/// If this flag is set, it gives an ability to get rid of blocky unjittered lines in rendered image caused by TAA.
		///
		///
		/// This method is internal, you can set this property using accessors.</param>
		protected void InternalSetUseTAAOffset(bool offset) { WidgetSpriteNode_setUseTAAOffset(self, offset); }
		/// <summary>
		/// Returns TAA (temporal anti-aliasing) subpixel offset flag value.
		/// </summary>
		/// <returns>True if applying of TAA subpixel offset is enabled; otherwise, False.</returns>
		/// <remarks>
		/// This method is internal, you can get and set this property using respective accessors.
		/// </remarks>
		protected bool InternalIsUseTAAOffset() { return WidgetSpriteNode_isUseTAAOffset(self); }
		/// <summary>
		/// Gets a value indicating whether applying of TAA subpixel offset is enabled (haven't effect when TAA disabled in the system).
		/// </summary>
		/// <value>True if applying of TAA subpixel offset is enabled; otherwise, False.</value>
		public bool UseTAAOffset { 
			// Reflects only the flag. Per the summary, it has no effect while TAA is disabled in
			// the system.
			get => InternalIsUseTAAOffset();
			// Forwarded directly to the native setter, with the bool marshaled as a single byte
			// (U1) to match the native signature.
			set => InternalSetUseTAAOffset(value);
		}
		/// <summary>
		/// Texture width in pixels.<br>
		/// The texture width in pixels will be rounded up to the nearest multiple of 8 (if the value is greater than 0) or to the default value (if the value is 0).
		/// If the Aspect Correction flag is set to true, the texture width won't be adjusted depending on the ratio.
		/// The value is <code>int</code>.
		/// </summary>
		/// <remarks>
		/// This method is internal, you can get and set this property using respective accessors.
		/// </remarks>
		protected void InternalSetTextureWidth(int width) { WidgetSpriteNode_setTextureWidth(self, width); }
		/// <summary>
		/// Returns the texture width in pixels.
		/// </summary>
		/// <returns> Texture width in pixels.</returns>
		/// <remarks>
		/// This method is internal, you can get and set this property using respective accessors.
		/// </remarks>
		protected int InternalGetTextureWidth() { return WidgetSpriteNode_getTextureWidth(self); }
		/// <summary>
		/// Texture width in pixels.
		/// </summary>
		/// <value> Texture width in pixels.</value>
		public int TextureWidth { 
			// Can differ from the value last assigned, because the doc comments state that widths
			// are rounded up to a multiple of 8 and that 0 means the default. For example,
			// assigning 100 reads back as 104.
			get => InternalGetTextureWidth();
			// Passed through unchanged. Any rounding is applied on the native side.
			set => InternalSetTextureWidth(value);
		}
		/// <summary>
		/// Texture height in pixels.<br>
		/// The texture height in pixels will be rounded up to the nearest multiple of 8 (if the value is greater than 0) or to the default value (if the value is 0).
		/// If the Aspect Correction flag is set to true, the texture height won't be adjusted depending on the ratio.
		/// The value is <code>int</code>.
		/// </summary>
		/// <remarks>
		/// This method is internal, you can get and set this property using respective accessors.
		/// </remarks>
		protected void InternalSetTextureHeight(int height) { WidgetSpriteNode_setTextureHeight(self, height); }
		/// <summary>
		/// Returns the texture height in pixels.
		/// </summary>
		/// <returns> Texture height in pixels.</returns>
		/// <remarks>
		/// This method is internal, you can get and set this property using respective accessors.
		/// </remarks>
		protected int InternalGetTextureHeight() { return WidgetSpriteNode_getTextureHeight(self); }
		/// <summary>
		/// Texture height in pixels.
		/// </summary>
		/// <value> Texture height in pixels.</value>
		public int TextureHeight { 
			// Follows the same rule as TextureWidth. For example, assigning 250 reads back as 256,
			// because heights are rounded up to a multiple of 8.
			get => InternalGetTextureHeight();
			// Forwarded without validation. The doc comments give 0 as the request for the default
			// height.
			set => InternalSetTextureHeight(value);
		}
		/// <summary>
		/// Sets a set of viewport masks used when rendering.<br>
		/// </summary>
		/// <param name="mask"> Mask to be set.</param>
		/// <remarks>
		/// <note type="note">Viewport Masks are used to select a view from the environment without changing it, e.g., bodies, or to select an observer, e.g., player.</note>
		/// This method is internal, you can get and set this property using respective accessors.
		/// </remarks>
		protected void InternalSetViewportMask(int mask) { WidgetSpriteNode_setViewportMask(self, mask); }
		/// <summary>
		/// Returns a current set of viewport masks.
		/// </summary>
		/// <returns>Set of viewport masks.</returns>
		/// <remarks>
		/// This method is internal, you can get and set this property using respective accessors.<br>
		/// <b>Note:</b> Viewport Masks are used to select a view from the environment without changing it, e.g., bodies, or to select an observer, e.g., player.<br>
		/// </remarks>
		protected int InternalGetViewportMask() { return WidgetSpriteNode_getViewportMask(self); }
		/// <summary>
		/// Viewport mask.<br>
		/// Viewport masks are used to select a view from the environment without changing it, e.g., bodies, or to select an observer, e.g., player.
		/// The value is <code>int</code>.
		/// </summary>
		/// <value>Viewport mask.</value>
		/// <remarks>
		/// Viewport masks are used to select a view from the environment without changing it, e.g., bodies, or to select an observer, e.g., player.
		/// </remarks>
		public int ViewportMask { 
			// Read from the native side on every access. It is compared bitwise against the masks
			// of objects.
			get => InternalGetViewportMask();
			// Replaces the whole mask with the assigned value.
			set => InternalSetViewportMask(value);
		}
		/// <summary>
		/// Sets a set of reflection viewport masks used when rendering.<br>
		/// </summary>
		/// <param name="mask"> Mask to be set.</param>
		/// <remarks>
		/// <note type="note">Viewport Masks are used to select a view from the environment without changing it, e.g., bodies, or to select an observer, e.g., player.</note>
		/// This method is internal, you can get and set this property using respective accessors.
		/// </remarks>
		protected void InternalSetReflectionViewportMask(int mask) { WidgetSpriteNode_setReflectionViewportMask(self, mask); }
		/// <summary>
		/// Returns a current set of reflection viewport masks.
		/// </summary>
		/// <returns>Set of reflection viewport masks.</returns>
		/// <remarks>
		/// This method is internal, you can get and set this property using respective accessors.<br>
		/// <b>Note:</b> Viewport Masks are used to select a view from the environment without changing it, e.g., bodies, or to select an observer, e.g., player.<br>
		/// </remarks>
		protected int InternalGetReflectionViewportMask() { return WidgetSpriteNode_getReflectionViewportMask(self); }
		/// <summary>
		/// Reflection mask. The specified bits should match those of viewport masks of objects to be rendered in reflections. Objects rendered to reflections only will be masked with zeros.
		/// The value is <code>int</code>.
		/// </summary>
		/// <value>Reflection mask. The specified bits should match those of viewport masks of objects to be rendered in reflections. Objects rendered to reflections only will be masked with zeros.</value>
		public int ReflectionViewportMask { 
			// Its bits are matched against the viewport masks of the objects that should appear in
			// reflections.
			get => InternalGetReflectionViewportMask();
			// Forwarded to the native setter without any masking or validation.
			set => InternalSetReflectionViewportMask(value);
		}
		/// <summary>
		/// Sets a custom projection matrix.<br>
		/// </summary>
		/// <param name="projection"> Projection matrix.</param>
		/// <remarks>
		/// This method is internal, you can get and set this property using respective accessors.
		/// </remarks>
		protected void InternalSetProjection(in mat4 projection) { WidgetSpriteNode_setProjection(self, in projection); }
		/// <summary>
		/// Returns a custom projection matrix.
		/// </summary>
		/// <returns>Projection matrix.</returns>
		/// <remarks>
		/// This method is internal, you can get and set this property using respective accessors.
		/// </remarks>
		protected mat4 InternalGetProjection() {
			// Left unassigned here because the native call fills it through the out parameter
			// before it is returned.
			mat4 ret;
			// The native side writes the whole float matrix directly into ret.
			WidgetSpriteNode_getProjection(self, out ret);
			return ret;
		}
	/// <summary>
	/// Custom projection matrix.
	/// The value is <see cref="Dravorix.mat4"/>.
	/// </summary>
	public mat4 Projection { 
		// Every read is a native round trip that returns a fresh copy. Changing a field of the
		// returned matrix does not alter the widget until it is assigned back.
		get => InternalGetProjection();
		// Passed with in so the matrix goes by reference to the native call instead of being
		// copied as a by-value argument.
		set => InternalSetProjection(in value);
	}
	/// <summary>
	/// Sets a custom modelview matrix.<br>
	/// </summary>
	/// <param name="modelview"> Modelview matrix.</param>
	/// <remarks>
	/// This method is internal, you can get and set this property using respective accessors.
	/// </remarks>
	protected void InternalSetModelview(in dmat4 modelview) { WidgetSpriteNode_setModelview(self, in modelview); }
	/// <summary>
	/// Returns a custom modelview matrix.
	/// </summary>
	/// <returns>Modelview matrix.</returns>
	/// <remarks>
	/// This method is internal, you can get and set this property using respective accessors.
	/// </remarks>
	protected dmat4 InternalGetModelview() {
		// Filled by the native call through out. This matrix is the double-precision dmat4, unlike
		// Projection, which uses the float mat4.
		dmat4 ret;
		WidgetSpriteNode_getModelview(self, out ret);
		return ret;
	}
	/// <summary>
	/// Custom modelview matrix.
	/// The value is <see cref="Dravorix.dmat4"/>.
	/// </summary>
	public dmat4 Modelview { 
		// A copy is returned on every read, so edits must be written back through the setter to
		// take effect.
		get => InternalGetModelview();
		// Passed by reference with in to avoid copying the double matrix across the call.
		set => InternalSetModelview(in value);
	}
	/// <summary>
	/// Path to the output file.<br>
	/// </summary>
	/// <param name="path"> Path to the output file.</param>
	/// <remarks>
	/// This method is internal, you can get and set this property using respective accessors.
	/// </remarks>
	protected void InternalSetEnvironmentTexturePath(string path) { WidgetSpriteNode_setEnvironmentTexturePath(self, path); }
	/// <summary>
	/// Returns a path to the output file.
	/// </summary>
	/// <returns>Path to the output file.</returns>
	/// <remarks>
	/// This method is internal, you can get and set this property using respective accessors.<br>
	/// </remarks>
	protected string InternalGetEnvironmentTexturePath() { return WidgetSpriteNode_getEnvironmentTexturePath(self); }
	/// <summary>
	/// Path to the output file.
	/// </summary>
	/// <value>Path to the output file.</value>
	public string EnvironmentTexturePath { 
		// The string is converted through the UTF8 custom marshaler in both directions. Each read
		// produces a new managed string from the native buffer.
		get => InternalGetEnvironmentTexturePath();
		// The value is encoded as UTF-8 on its way to the native side, so paths with non-ASCII
		// characters keep their characters.
		set => InternalSetEnvironmentTexturePath(value);
	}
	/// <summary>
	/// Sets object flags that are excluded from rendering.<br>
	/// </summary>
	/// <param name="flags"> Flags to be set.</param>
	/// <remarks>
	/// <note type="lua">Flags from this method are applied to the node and its children if rendered. Flags can be inherited and combined.
	///
	///
	/// See OBJECT_ALL list for details.</note>
	/// This method is internal, you can get and set this property using respective accessors.
	/// </remarks>
	protected void InternalSetSkipFlags(int flags) { WidgetSpriteNode_setSkipFlags(self, flags); }
	/// <summary>
	/// Gets object flags that define ignored flags.<br>
	/// </summary>
	/// <returns>Object skip flags to get.</returns>
	/// <remarks>
	/// This method is internal, you can get and set this property using respective accessors.<br>
	/// <b>Note:</b> Flags from this method are applied to the node and its children if rendered. Flags can be inherited and combined.
	///
	///
	/// See OBJECT_ALL list for details.<br>
	/// </remarks>
	protected int InternalGetSkipFlags() { return WidgetSpriteNode_getSkipFlags(self); }
	/// <summary>
	/// Object flags that are excluded from rendering.
	/// The value is <code>int</code>.
	/// </summary>
	/// <value>Object skip flags to get.</value>
	/// <remarks>
	/// Flags from this method are applied to the node and its children if rendered. Flags can be inherited and combined.
	///
	///
	/// See OBJECT_ALL list for details.
	/// </remarks>
	public int SkipFlags { 
		// The getter returns the whole combined mask.
		get => InternalGetSkipFlags();
		// Replaces the whole mask. To change single bits without disturbing the others, use
		// AppendSkipFlags or RemoveSkipFlags.
		set => InternalSetSkipFlags(value);
	}
	/// <summary>
	/// Returns if objects have been marked for exclusion from rendering.<br>
	/// </summary>
	/// <param name="flags"> Flags.</param>
	/// <returns>Non-zero if objects have been marked for exclusion from rendering.</returns>
	public int CheckSkipFlags(int flags) { return WidgetSpriteNode_checkSkipFlags(self, flags); }
	/// <summary>
	/// Appends object flags to be excluded from rendering.<br>
	/// </summary>
	/// <param name="flags"> Flags.</param>
	public void AppendSkipFlags(int flags) { WidgetSpriteNode_appendSkipFlags(self, flags); }
	/// <summary>
	/// Removes object flags from those excluded from rendering.<br>
	/// </summary>
	/// <param name="flags"> Flags.</param>
	public void RemoveSkipFlags(int flags) { WidgetSpriteNode_removeSkipFlags(self, flags); }
	/// <summary>
	/// Set directional light source usage.<br>
	/// </summary>
	/// <param name="usage"> Light usage (bit mask).</param>
	/// <remarks>
	/// This method is internal, you can get and set this property using respective accessors.
	/// </remarks>
	protected void InternalSetLightUsage(int usage) { WidgetSpriteNode_setLightUsage(self, usage); }
	/// <summary>
	/// Returns the directional light source usage.<br>
	/// </summary>
	/// <returns>Directional light usage (bit mask).</returns>
	/// <remarks>
	/// This method is internal, you can get and set this property using respective accessors.<br>
	/// </remarks>
	protected int InternalGetLightUsage() { return WidgetSpriteNode_getLightUsage(self); }
	/// <summary>
	/// Directional light source usage (bit mask).<br>
	/// </summary>
	/// <remarks>
	/// The value is <code>int</code>.<br>
	/// </remarks>
	/// <value>Directional light usage (bit mask).</value>
	public int LightUsage { 
		// Treated as a bit mask, so setting it replaces every bit at once. To change one bit, read
		// the value, combine it, then write it back.
		get => InternalGetLightUsage();
		set => InternalSetLightUsage(value);
	}
	/// <summary>
	/// Sets the frame duration (inverse FPS) used for rendering.
	/// </summary>
	/// <param name="ifps">Frame duration (inverse FPS).</param>
	/// <remarks>
	/// This method is internal, you can get and set this property using respective accessors.
	/// </remarks>
	protected void InternalSetIFps(float ifps) { WidgetSpriteNode_setIFps(self, ifps); }
	/// <summary>
	/// Returns the frame duration (inverse FPS) used for rendering.
	/// </summary>
	/// <returns>Frame duration (inverse FPS).</returns>
	/// <remarks>
	/// This method is internal, you can get and set this property using respective accessors.
	/// </remarks>
	protected float InternalGetIFps() { return WidgetSpriteNode_getIFps(self); }
	/// <summary>
	/// Frame duration (inverse FPS) used for rendering.
	/// </summary>
	/// <value>Frame duration (inverse FPS).</value>
	public float IFps { 
		// A single-precision frame duration, the inverse of frames per second. For example, 60 FPS
		// corresponds to about 0.0167.
		get => InternalGetIFps();
		// Passed to the native side as a float. No range check happens here, so zero or negative
		// values arrive unchanged.
		set => InternalSetIFps(value);
	}
	/// <summary>
	/// Node to be rendered.
	/// </summary>
	/// <param name="node">Node to be rendered.</param>
	/// <remarks>
	/// This method is internal, you can get and set this property using respective accessors.
	/// </remarks>
	protected void InternalSetNode(Node node) { WidgetSpriteNode_setNode(self, Dravorix.Node.GetSelf(node)); }
	/// <summary>
	/// Returns a node to be rendered.
	/// </summary>
	/// <returns>Node to be rendered.</returns>
	/// <remarks>
	/// This method is internal, you can get and set this property using respective accessors.
	/// </remarks>
	protected Node InternalGetNode() { return CreateUtils.GetNodeFromPtr(WidgetSpriteNode_getNode(self)); }
	/// <summary>
	/// Node to be rendered.
	/// </summary>
	/// <value>Node to be rendered.</value>
	public Node Node { 
		// Each read asks the native side for the node pointer and builds a Node wrapper from it
		// through CreateUtils. Two reads can therefore return distinct managed objects for the
		// same node, so compare them by pointer rather than by reference.
		get => InternalGetNode();
		// The node's native handle is taken with Node.GetSelf, and the node is passed by handle,
		// not copied.
		set => InternalSetNode(value);
	}
	/// <summary>
	/// Renders to the specified image, which is Dravorix::Image type.
	/// </summary>
	/// <param name="image">Image, which is Dravorix::Image.</param>
	public void RenderImage(Image image) { WidgetSpriteNode_renderImage(self, Image.GetSelf(image)); }
#endregion
	}
}
