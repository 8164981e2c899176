using System;
using System.Runtime.InteropServices;

namespace Dravorix;

// WidgetSpriteViewport ------------------------------------------------------------------------------------------
public class WidgetSpriteViewport : WidgetSprite
{
	/// <summary>
	/// Every entry point takes the native object through a HandleRef rather than a raw IntPtr,
	/// which keeps the managed wrapper alive until the native call returns. Only the constructor
	/// uses a plain IntPtr.
	/// </summary>
	[DllImport(Wrapper.DllName, CallingConvention = Wrapper.DllCall)] internal static extern IntPtr WidgetSpriteViewport_ctor(IntPtr self);
	[DllImport(Wrapper.DllName, CallingConvention = Wrapper.DllCall)] internal static extern void WidgetSpriteViewport_dtor(HandleRef self);
	[DllImport(Wrapper.DllName, CallingConvention = Wrapper.DllCall)] internal static extern IntPtr WidgetSpriteViewport_getPtr(HandleRef self);
	[DllImport(Wrapper.DllName, CallingConvention = Wrapper.DllCall)] [return : MarshalAsAttribute(UnmanagedType.I1)] internal static extern bool WidgetSpriteViewport_isValidPtr(HandleRef self);
	[DllImport(Wrapper.DllName, CallingConvention = Wrapper.DllCall)] [return : MarshalAsAttribute(UnmanagedType.I1)] internal static extern bool WidgetSpriteViewport_isNullPtr(HandleRef self);
	[DllImport(Wrapper.DllName, CallingConvention = Wrapper.DllCall)] internal static extern void WidgetSpriteViewport_deleteLaterPtr(HandleRef self);
	[DllImport(Wrapper.DllName, CallingConvention = Wrapper.DllCall)] [return : MarshalAsAttribute(UnmanagedType.I1)] internal static extern bool WidgetSpriteViewport_isDeletedPtr(HandleRef self);
	[DllImport(Wrapper.DllName, CallingConvention = Wrapper.DllCall)] internal static extern void WidgetSpriteViewport_deleteForcePtr(HandleRef self);
	[DllImport(Wrapper.DllName, CallingConvention = Wrapper.DllCall)] internal static extern IntPtr WidgetSpriteViewport_create(HandleRef gui,int width,int height);
	[DllImport(Wrapper.DllName, CallingConvention = Wrapper.DllCall)] internal static extern IntPtr WidgetSpriteViewport_create_1(int width,int height);
	[DllImport(Wrapper.DllName, CallingConvention = Wrapper.DllCall)] internal static extern void WidgetSpriteViewport_setCamera(HandleRef self,HandleRef camera);
	[DllImport(Wrapper.DllName, CallingConvention = Wrapper.DllCall)] internal static extern IntPtr WidgetSpriteViewport_getCamera(HandleRef self);
	/// <summary>
	/// Booleans are marshalled as a single byte (I1) in both directions, to match a one-byte native
	/// bool rather than the four-byte default.
	/// </summary>
	[DllImport(Wrapper.DllName, CallingConvention = Wrapper.DllCall)] internal static extern void WidgetSpriteViewport_setAspectCorrection(HandleRef self,[MarshalAs(UnmanagedType.I1)]  bool correction);
	[DllImport(Wrapper.DllName, CallingConvention = Wrapper.DllCall)] [return : MarshalAsAttribute(UnmanagedType.I1)] internal static extern bool WidgetSpriteViewport_isAspectCorrection(HandleRef self);
	[DllImport(Wrapper.DllName, CallingConvention = Wrapper.DllCall)] internal static extern void WidgetSpriteViewport_setUseTAAOffset(HandleRef self,[MarshalAs(UnmanagedType.I1)]  bool offset);
	[DllImport(Wrapper.DllName, CallingConvention = Wrapper.DllCall)] [return : MarshalAsAttribute(UnmanagedType.I1)] internal static extern bool WidgetSpriteViewport_isUseTAAOffset(HandleRef self);
	[DllImport(Wrapper.DllName, CallingConvention = Wrapper.DllCall)] internal static extern void WidgetSpriteViewport_setTextureWidth(HandleRef self,int width);
	[DllImport(Wrapper.DllName, CallingConvention = Wrapper.DllCall)] internal static extern int WidgetSpriteViewport_getTextureWidth(HandleRef self);
	[DllImport(Wrapper.DllName, CallingConvention = Wrapper.DllCall)] internal static extern void WidgetSpriteViewport_setTextureHeight(HandleRef self,int height);
	[DllImport(Wrapper.DllName, CallingConvention = Wrapper.DllCall)] internal static extern int WidgetSpriteViewport_getTextureHeight(HandleRef self);
	[DllImport(Wrapper.DllName, CallingConvention = Wrapper.DllCall)] internal static extern void WidgetSpriteViewport_setViewportMask(HandleRef self,int mask);
	[DllImport(Wrapper.DllName, CallingConvention = Wrapper.DllCall)] internal static extern int WidgetSpriteViewport_getViewportMask(HandleRef self);
	[DllImport(Wrapper.DllName, CallingConvention = Wrapper.DllCall)] internal static extern void WidgetSpriteViewport_setReflectionViewportMask(HandleRef self,int mask);
	[DllImport(Wrapper.DllName, CallingConvention = Wrapper.DllCall)] internal static extern int WidgetSpriteViewport_getReflectionViewportMask(HandleRef self);
	/// <summary>
	/// The matrices pass with in and out, so each struct goes by reference without a copy on the
	/// managed side. The mat4 and dmat4 layouts must match the native types field for field.
	/// </summary>
	[DllImport(Wrapper.DllName, CallingConvention = Wrapper.DllCall)] internal static extern void WidgetSpriteViewport_setProjection(HandleRef self,in mat4 projection);
	[DllImport(Wrapper.DllName, CallingConvention = Wrapper.DllCall)] internal static extern void WidgetSpriteViewport_getProjection(HandleRef self,out mat4 ret);
	[DllImport(Wrapper.DllName, CallingConvention = Wrapper.DllCall)] internal static extern void WidgetSpriteViewport_setModelview(HandleRef self,in dmat4 modelview);
	[DllImport(Wrapper.DllName, CallingConvention = Wrapper.DllCall)] internal static extern void WidgetSpriteViewport_getModelview(HandleRef self,out dmat4 ret);
	[DllImport(Wrapper.DllName, CallingConvention = Wrapper.DllCall)] internal static extern void WidgetSpriteViewport_setSkipFlags(HandleRef self,int flags);
	[DllImport(Wrapper.DllName, CallingConvention = Wrapper.DllCall)] internal static extern int WidgetSpriteViewport_getSkipFlags(HandleRef self);
	/// <summary>
	/// The result is an int rather than a bool. Per the summary on CheckSkipFlags it is 1 only when
	/// every passed bit is set, so a mix of set and unset bits gives 0.
	/// </summary>
	[DllImport(Wrapper.DllName, CallingConvention = Wrapper.DllCall)] internal static extern int WidgetSpriteViewport_checkSkipFlags(HandleRef self,int flags);
	[DllImport(Wrapper.DllName, CallingConvention = Wrapper.DllCall)] internal static extern void WidgetSpriteViewport_appendSkipFlags(HandleRef self,int flags);
	[DllImport(Wrapper.DllName, CallingConvention = Wrapper.DllCall)] internal static extern void WidgetSpriteViewport_removeSkipFlags(HandleRef self,int flags);
	[DllImport(Wrapper.DllName, CallingConvention = Wrapper.DllCall)] internal static extern void WidgetSpriteViewport_setIFps(HandleRef self,float ifps);
	[DllImport(Wrapper.DllName, CallingConvention = Wrapper.DllCall)] internal static extern float WidgetSpriteViewport_getIFps(HandleRef self);
	[DllImport(Wrapper.DllName, CallingConvention = Wrapper.DllCall)] internal static extern void WidgetSpriteViewport_renderImage(HandleRef self,HandleRef image);
	bool disposed = false;
	
	/// <summary>
	/// The two public constructors chain here with the pointer returned by the native create
	/// functions, and the base WidgetSprite holds that pointer as self.
	/// </summary>
	internal WidgetSpriteViewport(IntPtr ptr) : base(ptr) {}
	
	// IntPtr
	public override IntPtr GetPtr() {
		return WidgetSpriteViewport_getPtr(self);
	}
	
	public override bool IsValidPtr {
		get {
			return WidgetSpriteViewport_isValidPtr(self);
		}
	}
	
	public override bool IsNullPtr {
		get {
			return WidgetSpriteViewport_isNullPtr(self);
		}
	}
	
	/// <summary>
	/// DeleteLater defers native destruction, while DeleteForce destroys the widget at once. After
	/// either call, check IsDeleted before using self again.
	/// </summary>
	public override void DeleteLater() {
		 WidgetSpriteViewport_deleteLaterPtr(self);
	}
	
	public override bool IsDeleted {
		get {
			return WidgetSpriteViewport_isDeletedPtr(self);
		}
	}
	
	public override void DeleteForce() {
		 WidgetSpriteViewport_deleteForcePtr(self);
	}
	
	// object
	/// <exclude/>
	 public bool Equals(WidgetSpriteViewport other) {
		// This is a reference comparison against null, so it skips the native calls for a missing
		// argument instead of passing a null handle to getPtr.
		if (other == null) return false;
		// Two wrappers are equal when the native side reports the same underlying pointer for
		// both, so distinct managed instances over one native widget compare equal. A null
		// argument gives false without touching native code.
		return WidgetSpriteViewport_getPtr(self) == WidgetSpriteViewport_getPtr(other.self);
	}
	
	// constructors
	/// <exclude/>
	public WidgetSpriteViewport(Gui gui,int width,int height) : this(WidgetSpriteViewport_create(Gui.GetSelf(gui),width,height)) { }
	/// <exclude/>
	public WidgetSpriteViewport(int width,int height) : this(WidgetSpriteViewport_create_1(width,height)) { }
	
	///<summary>
	/// Setting a camera for WidgetSpriteViewport object to render from (camera translation will be applied relative to the object matrix).
	///</summary>
	///<param name="camera"> Camera object.</param>
	public void SetCamera(Camera camera) {
		// The camera's translation is applied relative to this widget's object matrix, per the
		// summary on SetCamera, so moving the widget also moves the effective view.
		WidgetSpriteViewport_setCamera(self,Camera.GetSelf(camera));
	}
	
	// aspectCorrection property
	///<summary>
	/// Flag indicating if aspect ratio of the image should be preserved.
	///</summary>
	protected void InternalSetAspectCorrection(bool correction) {
		WidgetSpriteViewport_setAspectCorrection(self,correction);
	}
	protected bool InternalIsAspectCorrection() {
		return WidgetSpriteViewport_isAspectCorrection(self);
	}
	public bool AspectCorrection {
		get { return InternalIsAspectCorrection(); }
		set { InternalSetAspectCorrection(value); }
	}
	
	// useTAAOffset property
	///<summary>
	/// Flag indicating whether the projection transform should be jittered using the current TAA offset.
	///</summary>
	protected void InternalSetUseTAAOffset(bool offset) {
		WidgetSpriteViewport_setUseTAAOffset(self,offset);
	}
	protected bool InternalIsUseTAAOffset() {
		return WidgetSpriteViewport_isUseTAAOffset(self);
	}
	/// <summary>
	/// When set, the projection is jittered by the current TAA offset. Turn this off when the
	/// rendered sprite must be identical from frame to frame.
	/// </summary>
	public bool UseTAAOffset {
		get { return InternalIsUseTAAOffset(); }
		set { InternalSetUseTAAOffset(value); }
	}
	
	// textureWidth property
	///<summary>
	/// Texture width.
	///</summary>
	protected void InternalSetTextureWidth(int width) {
		WidgetSpriteViewport_setTextureWidth(self,width);
	}
	protected int InternalGetTextureWidth() {
		return WidgetSpriteViewport_getTextureWidth(self);
	}
	/// <summary>
	/// Width and height are read and written separately. Set both to change the texture size.
	/// </summary>
	public int TextureWidth {
		get { return InternalGetTextureWidth(); }
		set { InternalSetTextureWidth(value); }
	}
	
	// textureHeight property
	///<summary>
	/// Texture height.
	///</summary>
	protected void InternalSetTextureHeight(int height) {
		WidgetSpriteViewport_setTextureHeight(self,height);
	}
	protected int InternalGetTextureHeight() {
		return WidgetSpriteViewport_getTextureHeight(self);
	}
	public int TextureHeight {
		get { return InternalGetTextureHeight(); }
		set { InternalSetTextureHeight(value); }
	}
	
	// viewportMask property
	///<summary>
	/// Viewport mask.
	///</summary>
	protected void InternalSetViewportMask(int mask) {
		WidgetSpriteViewport_setViewportMask(self,mask);
	}
	protected int InternalGetViewportMask() {
		return WidgetSpriteViewport_getViewportMask(self);
	}
	public int ViewportMask {
		get { return InternalGetViewportMask(); }
		set { InternalSetViewportMask(value); }
	}
	
	// reflectionViewportMask property
	///<summary>
	/// Reflection viewport mask.
	///</summary>
	protected void InternalSetReflectionViewportMask(int mask) {
		WidgetSpriteViewport_setReflectionViewportMask(self,mask);
	}
	protected int InternalGetReflectionViewportMask() {
		return WidgetSpriteViewport_getReflectionViewportMask(self);
	}
	public int ReflectionViewportMask {
		get { return InternalGetReflectionViewportMask(); }
		set { InternalSetReflectionViewportMask(value); }
	}
	
	// projection property
	///<summary>
	/// Projection transformation matrix.
	///</summary>
	protected void InternalSetProjection(in mat4 projection) {
		WidgetSpriteViewport_setProjection(self, in projection);
	}
	protected mat4 InternalGetProjection() {
		// The native call fills the out parameter, and the getter returns that struct by value.
		// Changing fields on the returned matrix has no effect until it is assigned back through
		// the setter.
		WidgetSpriteViewport_getProjection(self, out mat4 retValue);
		return retValue;
	}
	public mat4 Projection {
		get { return InternalGetProjection(); }
		set { InternalSetProjection(in value); }
	}
	
	// modelview property
	///<summary>
	/// World to camera transformation matrix.
	///</summary>
	protected void InternalSetModelview(in dmat4 modelview) {
		WidgetSpriteViewport_setModelview(self, in modelview);
	}
	/// <summary>
	/// Modelview uses double precision (dmat4) while Projection uses single precision (mat4).
	/// Callers must convert between them and cannot share one matrix value for both.
	/// </summary>
	protected dmat4 InternalGetModelview() {
		WidgetSpriteViewport_getModelview(self, out dmat4 retValue);
		return retValue;
	}
	public dmat4 Modelview {
		get { return InternalGetModelview(); }
		set { InternalSetModelview(in value); }
	}
	
	///<summary>
	/// Sets render flags to skip when rendering a viewport. Individual flags can be combine by using bitwise OR operator.
	///</summary>
	///<param name="flags"> Combined render flags. Available flags: <b>RENDER_FLAG_*</b>.</param>
	protected void InternalSetSkipFlags(int flags) {
		WidgetSpriteViewport_setSkipFlags(self,flags);
	}
	
	///<summary>
	/// Returns render flags skipped when rendering a viewport.
	///</summary>
	///<returns> Combined render flags. Available flags: <b>RENDER_FLAG_*</b>.</returns>
	protected int InternalGetSkipFlags() {
		return WidgetSpriteViewport_getSkipFlags(self);
	}
	public int SkipFlags {
		// Assigning SkipFlags replaces the whole set. AppendSkipFlags and RemoveSkipFlags change
		// only the bits passed. For example, with flags 0b0101 set, appending 0b0010 gives 0b0111,
		// and removing 0b0100 from that gives 0b0011.
		get { return InternalGetSkipFlags(); }
		set { InternalSetSkipFlags(value); }
	}
	
	///<summary>
	/// Explicitly checks skip flags from the list of skipped when rendering a viewport.
	///</summary>
	///<param name="flags"> Render flags to check. Available flags: <b>RENDER_FLAG_*</b>.</param>
	///<returns> 1 if all of the passed flags were explicitly set, otherwise 0.</returns>
	public int CheckSkipFlags(int flags) {
		return WidgetSpriteViewport_checkSkipFlags(self,flags);
	}
	
	///<summary>
	/// Appends the list of render flags to skip when rendering an object.
	///</summary>
	///<param name="flags"> Render flags to append. Available flags: <b>RENDER_FLAG_*</b>.</param>
	public void AppendSkipFlags(int flags) {
		WidgetSpriteViewport_appendSkipFlags(self,flags);
	}
	
	///<summary>
	/// Removes the list of render flags skipped when rendering an object.
	///</summary>
	///<param name="flags"> Render flags to remove. Available flags: <b>RENDER_FLAG_*</b>.</param>
	public void RemoveSkipFlags(int flags) {
		WidgetSpriteViewport_removeSkipFlags(self,flags);
	}
	
	// ifps property
	///<summary>
	/// Inverse framerate for IFPS feature. If set, for this amount of seconds, the viewport is not updating.
	///</summary>
	protected void InternalSetIFps(float ifps) {
		WidgetSpriteViewport_setIFps(self,ifps);
	}
	protected float InternalGetIFps() {
		return WidgetSpriteViewport_getIFps(self);
	}
	/// <summary>
	/// IFps is given in seconds, per the summary. For example, 0.1 means the viewport is not
	/// updated for 0.1 s, which is about 10 updates per second.
	/// </summary>
	public float IFps {
		get { return InternalGetIFps(); }
		set { InternalSetIFps(value); }
	}
	
	///<summary>
	/// Renders a single frame to a given image.
	///</summary>
	///<param name="image"> Image.</param>
	public void RenderImage(Image image) {
		// This renders one frame into the caller's image. The same flags, masks and matrices set
		// on this widget apply to that frame.
		WidgetSpriteViewport_renderImage(self,Image.GetSelf(image));
	}
}
