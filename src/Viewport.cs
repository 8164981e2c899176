#pragma warning disable 1591

using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace Dravorix {

[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
public unsafe partial class Viewport : IDisposable {
	internal HandleRef self;
	static private Viewport empty_class = null;

	/// <summary>
	/// Skip flags are distinct powers of two so they can be combined with bitwise OR into one mask,
	/// e.g. SKIP_SHADOWS | SKIP_POSTEFFECTS = 1 | 4 = 5.
	/// </summary>
	public const int SKIP_SHADOWS = 1;
	public const int SKIP_VISUALIZER = 2;
	public const int SKIP_POSTEFFECTS = 4;
	public const int SKIP_DYNAMIC_REFLECTIONS = 8;
	public const int SKIP_VELOCITY_BUFFER = 16;
	public const int SKIP_SRGB = 32;
	public const int SKIP_FORMAT_RG11B10 = 64;
	public const int SKIP_TRANSPARENT = 128;
	public const int SKIP_STREAMING = 256;
	public const int SKIP_AUTO_EXPOSURE = 512;
	public const int SKIP_AUTO_WHITE_BALANCE = 1024;
	/// <summary>
	/// Render modes are plain values rather than bits and are not meant to be combined.
	/// </summary>
	public const int RENDER_DEPTH = 0;
	public const int RENDER_DEPTH_GBUFFER = 1;
	public const int RENDER_DEPTH_GBUFFER_FINAL = 2;
	/// <summary>
	/// Light usage values are plain values; only one applies at a time.
	/// </summary>
	public const int USAGE_WORLD_LIGHT = 0;
	public const int USAGE_AUX_LIGHT = 1;
	public const int USAGE_NODE_LIGHT = 2;

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr Viewport_createEmptyPtr();
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr Viewport_getPtr(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return:MarshalAs(UnmanagedType.I1)]
	internal static extern bool Viewport_isValidPtr(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return:MarshalAs(UnmanagedType.I1)]
	internal static extern bool Viewport_isNullPtr(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Viewport_deleteLaterPtr(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return:MarshalAs(UnmanagedType.I1)]
	internal static extern bool Viewport_isDeletedPtr(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Viewport_deleteForcePtr(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Viewport_dtor(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Viewport_setOwner(HandleRef self,[MarshalAs(UnmanagedType.I1)] bool owner);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int Viewport_isOwner(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr Viewport_create();
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int Viewport_getID(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Viewport_setAspectCorrection(HandleRef self,[MarshalAs(UnmanagedType.I1)] bool correction);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return:MarshalAs(UnmanagedType.I1)]
	internal static extern bool Viewport_isAspectCorrection(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Viewport_setUseTAAOffset(HandleRef self,[MarshalAs(UnmanagedType.I1)] bool offset);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return:MarshalAs(UnmanagedType.I1)]
	internal static extern bool Viewport_isUseTAAOffset(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Viewport_setFirstFrame(HandleRef self, int frame);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int Viewport_getFirstFrame(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Viewport_setSkipFlags(HandleRef self, int flags);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int Viewport_getSkipFlags(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int Viewport_checkSkipFlags(HandleRef self, int flags);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Viewport_appendSkipFlags(HandleRef self, int flags);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Viewport_removeSkipFlags(HandleRef self, int flags);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Viewport_setMode(HandleRef self, Render.VIEWPORT_MODE mode);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern Render.VIEWPORT_MODE Viewport_getMode(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Viewport_setRenderMode(HandleRef self, int mode);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int Viewport_getRenderMode(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Viewport_setPaused(HandleRef self,[MarshalAs(UnmanagedType.I1)] bool paused);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return:MarshalAs(UnmanagedType.I1)]
	internal static extern bool Viewport_isPaused(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return:MarshalAs(UnmanagedType.I1)]
	internal static extern bool Viewport_isStereo(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return:MarshalAs(UnmanagedType.I1)]
	internal static extern bool Viewport_isPanorama(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Viewport_setPanoramaFisheyeFov(HandleRef self, float fov);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern float Viewport_getPanoramaFisheyeFov(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Viewport_setStereoDistance(HandleRef self, float distance);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern float Viewport_getStereoDistance(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Viewport_setStereoRadius(HandleRef self, float radius);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern float Viewport_getStereoRadius(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Viewport_setStereoOffset(HandleRef self, float offset);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern float Viewport_getStereoOffset(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Viewport_renderEngine(HandleRef self,HandleRef camera);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Viewport_render(HandleRef self,HandleRef camera);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Viewport_render_1(HandleRef self,HandleRef camera, int width, int height);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Viewport_renderTexture2D(HandleRef self,HandleRef camera,HandleRef texture);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Viewport_renderImage2D(HandleRef self,HandleRef camera,HandleRef image);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Viewport_renderImage2D_1(HandleRef self,HandleRef camera,HandleRef image, int width, int height, [MarshalAs(UnmanagedType.I1)] bool hdr);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Viewport_renderTextureCube(HandleRef self,HandleRef camera,HandleRef texture,[MarshalAs(UnmanagedType.I1)] bool local_space);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Viewport_renderImageCube(HandleRef self,HandleRef camera,HandleRef image, int size, [MarshalAs(UnmanagedType.I1)] bool hdr, [MarshalAs(UnmanagedType.I1)] bool local_space);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Viewport_renderImageCube_1(HandleRef self,HandleRef camera,HandleRef image);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Viewport_renderStereo(HandleRef self,HandleRef camera_left,HandleRef camera_right,[MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string stereo_material);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Viewport_renderStereoPeripheral(HandleRef self,HandleRef camera_left,HandleRef camera_right,HandleRef camera_focus_left,HandleRef camera_focus_right,HandleRef texture_left,HandleRef texture_right,HandleRef texture_focus_left,HandleRef texture_focus_right,[MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string stereo_material);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Viewport_setStereoHiddenAreaMesh(HandleRef self,HandleRef hidden_area_mesh_left,HandleRef hidden_area_mesh_right);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Viewport_clearStereoHiddenAreaMesh(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Viewport_setNodeLightUsage(HandleRef self, int usage);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int Viewport_getNodeLightUsage(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Viewport_setEnvironmentTexturePath(HandleRef self,[MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return:MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
	internal static extern string Viewport_getEnvironmentTexturePath(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Viewport_setEnvironmentTexture(HandleRef self,HandleRef texture);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr Viewport_getEnvironmentTexture(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Viewport_resetEnvironmentTexture(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Viewport_renderNode(HandleRef self,HandleRef camera,HandleRef node);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Viewport_renderNode_1(HandleRef self,HandleRef camera,HandleRef node, int width, int height);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Viewport_renderNodeTexture2D(HandleRef self,HandleRef camera,HandleRef node,HandleRef texture);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Viewport_renderNodeImage2D(HandleRef self,HandleRef camera,HandleRef node,HandleRef image, int width, int height, [MarshalAs(UnmanagedType.I1)] bool hdr);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Viewport_renderNodeImage2D_1(HandleRef self,HandleRef camera,HandleRef node,HandleRef image);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Viewport_renderNodes(HandleRef self,HandleRef camera,IntPtr[] nodes, int nodes_length);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Viewport_renderNodes_1(HandleRef self,HandleRef camera,IntPtr[] nodes, int nodes_length, int width, int height);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Viewport_renderNodesTexture2D(HandleRef self,HandleRef camera,IntPtr[] nodes, int nodes_length,HandleRef texture);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Viewport_renderNodesImage2D(HandleRef self,HandleRef camera,IntPtr[] nodes, int nodes_length,HandleRef image, int width, int height, int hdr);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Viewport_renderNodesImage2D_1(HandleRef self,HandleRef camera,IntPtr[] nodes, int nodes_length,HandleRef image);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr Viewport_addCallback(HandleRef self, Render.CALLBACK_INDEX callback, IntPtr func, IntPtr handle);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return:MarshalAs(UnmanagedType.I1)]
	internal static extern bool Viewport_removeCallback(HandleRef self, Render.CALLBACK_INDEX callback, IntPtr id);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void Viewport_clearCallbacks(HandleRef self, Render.CALLBACK_INDEX callback);

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	public delegate void CallbackDelegate();

	private bool disposed = false;

	protected virtual void DeleteNativeObject() {
		if (!disposed) {
			Viewport_dtor(self);
			disposed = true;
		}
	}

	/// <summary>
	/// Wraps an existing native pointer; the HandleRef also keeps this managed object alive for the
	/// duration of each native call that receives it.
	/// </summary>
	internal Viewport(IntPtr ptr) {
		self = new HandleRef(this, ptr);
	}


	/// <summary>
	/// A null wrapper maps to the shared empty handle so native calls always receive a valid
	/// HandleRef instead of null.
	/// </summary>
	internal static HandleRef GetSelf(Viewport obj) {
		return obj == null ? EmptyPtr : obj.self;
	}


	/// <summary>
	/// The empty wrapper is created lazily on first use and then reused for every null argument;
	/// the check is not synchronized, so two threads reaching it at once may each create one.
	/// </summary>
	static private HandleRef EmptyPtr {
		get {
			if (empty_class == null) {
				IntPtr ptr = Viewport_createEmptyPtr();
				empty_class = new Viewport(ptr);
			}
			return empty_class.self;
		}
	}

	public  virtual IntPtr GetPtr() {
		return Viewport_getPtr(self);
	}

	public virtual bool IsValidPtr {
		get {
			return Viewport_isValidPtr(self);
		}
	}

	public virtual bool IsNullPtr {
		get {
			return Viewport_isNullPtr(self);
		}
	}

	public virtual void DeleteLater() {
		Viewport_deleteLaterPtr(self);
	}

	public virtual bool IsDeleted {
		get {
			return Viewport_isDeletedPtr(self);
		}
	}

	/// <summary>
	/// Deletes the native object immediately, unlike DeleteLater, which only marks it for deferred
	/// deletion.
	/// </summary>
	public virtual void DeleteForce() {
		Viewport_deleteForcePtr(self);
	}

	/// <summary>
	/// Dispose releases the native object and suppresses the finalizer, so the release does not run
	/// a second time from finalization.
	/// </summary>
	public void Dispose() {
		DeleteNativeObject();
		GC.SuppressFinalize(this);
	}
	/// <summary>
	/// The finalizer is a fallback for wrappers never disposed; it runs on the finalizer thread.
	/// </summary>
	~Viewport() {
		DeleteNativeObject();
	}

	/// <summary>
	/// The casts to object avoid recursing into this operator; two null references are equal, and a
	/// null compared with a non-null is not.
	/// </summary>
	public static bool operator ==(Viewport left, Viewport right) {
		if ((object)left == null) {
			if ((object)right == null) return true;
			return false;
		}
		return left.Equals(right);
	}

	public static bool operator !=(Viewport left, Viewport right) {
		return !(left == right);
	}

	/// <summary>
	/// A wrapper counts as true only if it is non-null and its native pointer is still valid, so a
	/// deleted object tests false even though the reference is not null.
	/// </summary>
	public static implicit operator bool(Viewport obj) {
		return ((object)obj != null) && obj.IsValidPtr;
	}

	public bool Equals(Viewport other) {
		if((object)other == null) return false;
		// Equality is identity of the underlying native pointer, so two distinct wrappers of the
		// same native viewport compare equal.
		return Viewport_getPtr(self) == Viewport_getPtr(other.self);
	}

	public override bool Equals(object obj) {
		return Equals(obj as Viewport);
	}

	public override int GetHashCode() {
		// The hash uses the same native pointer as Equals, keeping equal wrappers hashed alike.
		return Viewport_getPtr(self).GetHashCode();
	}

	protected virtual void SetOwner(bool owner) {
		Viewport_setOwner(self,owner);
	}

	protected virtual bool GetOwner() {
		// The native side reports ownership as an int; any positive value counts as owned.
		return Viewport_isOwner(self) > 0;
	}

	public virtual bool Owner {
		get {
			return GetOwner();
		}
		set {
			SetOwner(value);
		}
	}

	/// <summary>
	/// Constructor.
	/// </summary>
	public Viewport() : this(Viewport_create()) { }

	protected int InternalGetID() {
		return Viewport_getID(self);
	}

	/// <summary>
	/// Viewport unique ID.
	/// </summary>
	public int ID {
		get => InternalGetID();
	}

	protected void InternalSetAspectCorrection(bool correction) {
		Viewport_setAspectCorrection(self, correction);
	}

	protected bool InternalIsAspectCorrection() {
		return Viewport_isAspectCorrection(self);
	}

	/// <summary>
	/// Indicates whether to do the viewport aspect correction.
	/// False - the viewport aspect correction will not be done.
	/// True - the viewport aspect correction will be done (for this purpose the viewaspect parameter in the app.cfg file is used).
	/// </summary>
	/// <value><b>true</b> if to do the viewport aspect correction; otherwise, <b>false</b>.</value>
	public bool AspectCorrection {
		get => InternalIsAspectCorrection();
		set => InternalSetAspectCorrection(value);
	}

	protected void InternalSetUseTAAOffset(bool offset) {
		Viewport_setUseTAAOffset(self, offset);
	}

	protected bool InternalIsUseTAAOffset() {
		return Viewport_isUseTAAOffset(self);
	}

	/// <summary>
	/// Indicates whether to use TAA jittering.
	/// </summary>
	/// <value><b>true</b> if to use TAA jittering; otherwise, <b>false</b>.</value>
	public bool UseTAAOffset {
		get => InternalIsUseTAAOffset();
		set => InternalSetUseTAAOffset(value);
	}

	protected void InternalSetFirstFrame(int frame) {
		Viewport_setFirstFrame(self,frame);
	}

	protected int InternalGetFirstFrame() {
		return Viewport_getFirstFrame(self);
	}

	/// <summary>
	/// Frame number when the viewport was rendered for the first time. If the viewport has not yet been rendered, 0 is returned.
	/// </summary>
	/// <value>Frame number when the viewport was first rendered.</value>
	public int FirstFrame {
		get => InternalGetFirstFrame();
		set => InternalSetFirstFrame(value);
	}

	protected void InternalSetSkipFlags(int flags) {
		Viewport_setSkipFlags(self,flags);
	}

	protected int InternalGetSkipFlags() {
		return Viewport_getSkipFlags(self);
	}

	/// <summary>
	/// Mask of additional viewport skip flags. If a flag is not added to the mask, the corresponding render effect will be processed within this viewport. Otherwise, it will be skipped.
	/// Flags are described here in Render Pipeline Skip Flags.
	/// </summary>
	/// <value>Skip flags.</value>
	public int SkipFlags {
		get => InternalGetSkipFlags();
		set => InternalSetSkipFlags(value);
	}

	/// <summary>
	/// Checks a certain viewport skip flag. Flags are described here in Render Pipeline Skip Flags.
	/// </summary>
	/// <param name="flags">Flag value to check for.</param>
	/// <returns>True if the flag is set, false otherwise.</returns>
	public int CheckSkipFlags(int flags) {
		return Viewport_checkSkipFlags(self,flags);
	}

	/// <summary>
	/// Appends a certain viewport skip flag. Flags are described here in Render Pipeline Skip Flags.
	/// </summary>
	/// <param name="flags">Flag value to append to the current mask.</param>
	public void AppendSkipFlags(int flags) {
		Viewport_appendSkipFlags(self,flags);
	}

	/// <summary>
	/// Removes a certain viewport skip flag. Flags are described here in Render Pipeline Skip Flags.
	/// </summary>
	/// <param name="flags">Flag value to remove from the current mask.</param>
	public void RemoveSkipFlags(int flags) {
		Viewport_removeSkipFlags(self,flags);
	}

	protected void InternalSetMode(Render.VIEWPORT_MODE mode) {
		Viewport_setMode(self,mode);
	}

	protected Render.VIEWPORT_MODE InternalGetMode() {
		return Viewport_getMode(self);
	}

	/// <summary>
	/// Viewport rendering mode. With the VIEWPORT_MODE_FINAL mode the post effects are applied after passing through the panorama and fisheye shaders. With the VIEWPORT_MODE_LINEAR mode the post effects are applied over one-sided "framebuffer" texture, so they can be correctly applied only for flat textures. This parameter is set at the to the left/right camera depending of the stereo rendering mode, similar to other parameters.
	/// </summary>
	/// <value>Viewport rendering mode.</value>
	public Render.VIEWPORT_MODE Mode {
		get => InternalGetMode();
		set => InternalSetMode(value);
	}

	protected void InternalSetRenderMode(int mode) {
		Viewport_setRenderMode(self,mode);
	}

	protected int InternalGetRenderMode() {
		return Viewport_getRenderMode(self);
	}

	/// <summary>
	/// Current render mode:
	/// RENDER_DEPTH - the camera will only render the scene it sees to a depth-buffer without diffuse color.
	/// RENDER_DEPTH_GBUFFER - the camera will only render world geometry into the g-buffer to be able to render end of the render pipeline.
	/// RENDER_DEPTH_GBUFFER_FINAL - both previous mode combined.
	/// </summary>
	/// <value>Current render mode.</value>
	public int RenderMode {
		get => InternalGetRenderMode();
		set => InternalSetRenderMode(value);
	}

	protected void InternalSetPaused(bool paused) {
		Viewport_setPaused(self,paused);
	}

	protected bool InternalIsPaused() {
		return Viewport_isPaused(self);
	}

	/// <summary>
	/// Indicates whether viewport rendering is paused.
	/// True - viewport is paused, which means that the scene stops updating because the render function is inactive.
	/// False - viewport is updated regardless of the instance of the render function (active/inactive).
	/// </summary>
	/// <value><b>true</b> if paused; otherwise, <b>false</b>.</value>
	public bool Paused {
		get => InternalIsPaused();
		set => InternalSetPaused(value);
	}

	protected bool InternalIsStereo() {
		return Viewport_isStereo(self);
	}

	/// <summary>
	/// Indicates whether stereo mode is enabled.
	/// </summary>
	/// <value><b>true</b> if stereo mode is enabled; otherwise, <b>false</b>.</value>
	public bool IsStereo {
		get => InternalIsStereo();
	}

	protected bool InternalIsPanorama() {
		return Viewport_isPanorama(self);
	}

	/// <summary>
	/// Indicates whether panorama or fisheye mode is enabled.
	/// </summary>
	/// <value><b>true</b> if panorama or fisheye mode is enabled; otherwise, <b>false</b>.</value>
	public bool IsPanorama {
		get => InternalIsPanorama();
	}

	protected void InternalSetPanoramaFisheyeFov(float fov) {
		Viewport_setPanoramaFisheyeFov(self,fov);
	}

	protected float InternalGetPanoramaFisheyeFov() {
		return Viewport_getPanoramaFisheyeFov(self);
	}

	/// <summary>
	/// Field of view in fisheye mode.
	/// </summary>
	/// <value>Field of view in fisheye mode.</value>
	public float PanoramaFisheyeFov {
		get => InternalGetPanoramaFisheyeFov();
		set => InternalSetPanoramaFisheyeFov(value);
	}

	protected void InternalSetStereoDistance(float distance) {
		Viewport_setStereoDistance(self,distance);
	}

	protected float InternalGetStereoDistance() {
		return Viewport_getStereoDistance(self);
	}

	/// <summary>
	/// Distance between two eyes in stereo mode, in meters.
	/// </summary>
	/// <value>Distance between two eyes.</value>
	public float StereoDistance {
		get => InternalGetStereoDistance();
		set => InternalSetStereoDistance(value);
	}

	protected void InternalSetStereoRadius(float radius) {
		Viewport_setStereoRadius(self,radius);
	}

	protected float InternalGetStereoRadius() {
		return Viewport_getStereoRadius(self);
	}

	/// <summary>
	/// Radius of virtual convergence sphere in stereo mode, in meters;
	/// </summary>
	/// <value>Radius of virtual convergence sphere.</value>
	public float StereoRadius {
		get => InternalGetStereoRadius();
		set => InternalSetStereoRadius(value);
	}

	protected void InternalSetStereoOffset(float offset) {
		Viewport_setStereoOffset(self,offset);
	}

	protected float InternalGetStereoOffset() {
		return Viewport_getStereoOffset(self);
	}

	/// <summary>
	/// Stereo offset. A relation of head rotation radius to distance between the eyes.
	/// </summary>
	/// <value>Stereo offset.</value>
	public float StereoOffset {
		get => InternalGetStereoOffset();
		set => InternalSetStereoOffset(value);
	}

	/// <summary>
	/// Renders the engine camera.
	/// </summary>
	/// <param name="camera">Camera to set rendering parameters up.</param>
	public void RenderEngine(Camera camera) {
		Viewport_renderEngine(self,Camera.GetSelf(camera));
	}

	/// <summary>
	/// Renders the custom camera.
	/// </summary>
	/// <param name="camera">Camera to set rendering parameters up.</param>
	public void Render(Camera camera) {
		Viewport_render(self,Camera.GetSelf(camera));
	}

	/// <summary>
	/// Renders the custom camera with custom width and height.
	/// </summary>
	/// <param name="camera">Camera to set rendering parameters up.</param>
	/// <param name="width">Custom viewport width.</param>
	/// <param name="height">Custom viewport height.</param>
	public void Render(Camera camera, int width, int height) {
		// Width and height here override the output size only for this call.
		Viewport_render_1(self, Camera.GetSelf(camera), width, height);
	}

	/// <summary>
	/// Renders the custom camera to a Texture. Note that the rendering resolution of the camera equals to the resolution of the Texture.
	/// </summary>
	/// <param name="camera">Camera to set rendering parameters up.</param>
	/// <param name="texture">Texture to render the camera to.</param>
	public void RenderTexture2D(Camera camera, Texture texture) {
		Viewport_renderTexture2D(self,Camera.GetSelf(camera),Texture.GetSelf(texture));
	}

	/// <summary>
	/// Renders a 2D image (e.g. a screenshot) of the custom camera.
	/// </summary>
	/// <param name="camera">Camera to set rendering parameters up.</param>
	/// <param name="image">Image to save the 2D image of the camera to.</param>
	public void RenderImage2D(Camera camera, Image image) {
		Viewport_renderImage2D(self,Camera.GetSelf(camera),Image.GetSelf(image));
	}

	/// <summary>
	/// Renders a 2D image (e.g. a screenshot) of the custom camera with the specified dimensions.
	/// </summary>
	/// <param name="camera">Camera to set rendering parameters up.</param>
	/// <param name="image">Image to save the 2D image of the camera to.</param>
	/// <param name="width">Image width.</param>
	/// <param name="height">Image height.</param>
	/// <param name="hdr">Flag indicating whether to save an HDR image (the image to save must be of the FORMAT_RGBA32F format). 0 - off; 1 - on. Default is 0.</param>
	public void RenderImage2D(Camera camera, Image image, int width, int height, bool hdr = false) {
		// With hdr true the target image must be in FORMAT_RGBA32F, per the parameter description.
		Viewport_renderImage2D_1(self, Camera.GetSelf(camera), Image.GetSelf(image), width, height, hdr);
	}

	/// <summary>
	/// Renders the camera to a cubic texture with the resolution, which equals of the faces resolution of the Texture. Faces can be mutable.
	/// </summary>
	/// <param name="camera">Camera to set rendering parameters up.</param>
	/// <param name="texture">Texture to render the camera to.</param>
	/// <param name="local_space">Flag that specifies if the viewport transformation is disabled and the camera is returned in the objects' local space.
	///  Default is 0.
	///  0 - if the camera transformation should be left unchanged.
	///  1 - if the viewport transformation should be disabled and the camera returned in the same coordinate space as meshes, materials, and lights.</param>
	public void RenderTextureCube(Camera camera, Texture texture, bool local_space = false) {
		Viewport_renderTextureCube(self,Camera.GetSelf(camera),Texture.GetSelf(texture),local_space);
	}

	/// <summary>
	/// Renders a cube image of the camera with specified size. Faces can be mutable.
	/// </summary>
	/// <param name="camera">Camera to set rendering parameters up.</param>
	/// <param name="image">Image to save the cube image of the camera to.</param>
	/// <param name="size">Image size.</param>
	/// <param name="hdr">Flag indicating whether to save an HDR image (the image to save must be of the FORMAT_RGBA32F format). 0 - off; 1 - on. Default is 0.</param>
	/// <param name="local_space">Flag that specifies if the viewport transformation is disabled and the camera is returned in the objects' local space.
	///  Default is 0.
	///  0 - if the camera transformation should be left unchanged.
	///  1 - if the viewport transformation should be disabled and the camera returned in the same coordinate space as meshes, materials, and lights.</param>
	public void RenderImageCube(Camera camera, Image image, int size, bool hdr = false, bool local_space = false) {
		Viewport_renderImageCube(self,Camera.GetSelf(camera),Image.GetSelf(image), size, hdr, local_space);
	}

	/// <summary>
	/// Renders a cube image (e.g. a screenshot) of the custom camera (without specific size).
	/// </summary>
	/// <param name="camera">Camera to set rendering parameters up.</param>
	/// <param name="image">Image to save the cube image of the camera to.</param>
	public void RenderImageCube(Camera camera, Image image) {
		Viewport_renderImageCube_1(self, Camera.GetSelf(camera), Image.GetSelf(image));
	}

	/// <summary>
	/// Renders the custom camera in the stereo mode.
	/// </summary>
	/// <param name="camera_left">Left camera parameters.</param>
	/// <param name="camera_right">Right camera parameters.</param>
	/// <param name="stereo_material">Name of material that is used for stereo rendering. The material must have
	/// <code>input sourceImage0</code> and <code>input sourceImage1</code> Material Parameters (Texture).</param>
	public void RenderStereo(Camera camera_left,Camera camera_right,string stereo_material) {
		// The stereo material name is marshaled as UTF-8 by the wrapper's custom marshaler.
		Viewport_renderStereo(self,Camera.GetSelf(camera_left),Camera.GetSelf(camera_right),stereo_material);
	}

	/// <summary>
	/// Renders the custom camera in the stereo mode with peripheral cameras.
	/// </summary>
	/// <param name="camera_left">Left camera parameters.</param>
	/// <param name="camera_right">Right camera parameters.</param>
	/// <param name="camera_focus_left">Left peripheral camera with focus render filter for Oculus Quest 2.</param>
	/// <param name="camera_focus_right">Right peripheral camera with focus render filter for Oculus Quest 2.</param>
	/// <param name="texture_left">Textures to render the left camera to.</param>
	/// <param name="texture_right">Textures to render the right camera to.</param>
	/// <param name="texture_focus_left">Textures to render the left peripheral camera to.</param>
	/// <param name="texture_focus_right">Textures to render the right peripheral camera to.</param>
	/// <param name="stereo_material">Name of material that is used for stereo rendering. The material must have
	/// <code>input sourceImage0</code> and <code>input sourceImage1</code> Material Parameters (Texture).</param>
	public void RenderStereoPeripheral(Camera camera_left,Camera camera_right,Camera camera_focus_left,Camera camera_focus_right,Texture texture_left,Texture texture_right,Texture texture_focus_left,Texture texture_focus_right,string stereo_material) {
		Viewport_renderStereoPeripheral(self,Camera.GetSelf(camera_left),Camera.GetSelf(camera_right),Camera.GetSelf(camera_focus_left),Camera.GetSelf(camera_focus_right),Texture.GetSelf(texture_left),Texture.GetSelf(texture_right),Texture.GetSelf(texture_focus_left),Texture.GetSelf(texture_focus_right),stereo_material);
	}

	/// <summary>
	/// Sets meshes that define hidden area of each eye for stereo rendering. This improves render performance by not rendering pixels that are never displayed.
	/// </summary>
	/// <param name="hidden_area_mesh_left">Left eye hidden area mesh.</param>
	/// <param name="hidden_area_mesh_right">Right eye hidden area mesh.</param>
	public void SetStereoHiddenAreaMesh(Mesh hidden_area_mesh_left,Mesh hidden_area_mesh_right) {
		// Both meshes go through Mesh.GetSelf, so a null mesh is passed as the shared empty handle
		// rather than failing in managed code.
		Viewport_setStereoHiddenAreaMesh(self,Mesh.GetSelf(hidden_area_mesh_left),Mesh.GetSelf(hidden_area_mesh_right));
	}

	/// <summary>
	/// Clears hidden areas meshes for stereo rendering.
	/// </summary>
	public void ClearStereoHiddenAreaMesh() {
		Viewport_clearStereoHiddenAreaMesh(self);
	}

	protected void InternalSetNodeLightUsage(int usage) {
		Viewport_setNodeLightUsage(self,usage);
	}

	protected int InternalGetNodeLightUsage() {
		return Viewport_getNodeLightUsage(self);
	}

	/// <summary>
	/// Determines whether node lights or world lights are used for lighting:
	/// USAGE_WORLD_LIGHT - World lights are used for lighting.
	/// USAGE_AUX_LIGHT - World lights are used for lighting, but node lights are also checked and the optimal light set is chosen from them.
	/// USAGE_NODE_LIGHT - Node lights are only used.
	/// </summary>
	/// <value>Indicates whether node lights or world lights are used.</value>
	public int NodeLightUsage {
		get => InternalGetNodeLightUsage();
		set => InternalSetNodeLightUsage(value);
	}

	/// <summary>
	/// Sets a path to an environment texture to be used.
	/// </summary>
	/// <param name="name">Path to an environment texture relative to the <code>data/</code> subfolder in
	/// the project folder (Slot1 for binary assets).</param>
	public void SetEnvironmentTexturePath(string name) {
		Viewport_setEnvironmentTexturePath(self,name);
	}

	/// <summary>
	/// Gets a path to an environment texture.
	/// </summary>
	/// <returns>Path to an environment texture relative to the <code>data/</code> subfolder in 
	/// the project folder (Slot1 for binary assets).</returns>
	public string GetEnvironmentTexturePath() {
		return Viewport_getEnvironmentTexturePath(self);
	}

	protected void InternalSetEnvironmentTexture(Texture texture) {
		Viewport_setEnvironmentTexture(self,Texture.GetSelf(texture));
	}

	protected Texture InternalGetEnvironmentTexture() {
		IntPtr ptr = Viewport_getEnvironmentTexture(self);
		return ptr == IntPtr.Zero ? null : new Texture(ptr);
	}

	/// <summary>
	/// Environment texture used by the viewport.
	/// </summary>
	/// <value>Environment texture.</value>
	public Texture EnvironmentTexture {
		get => InternalGetEnvironmentTexture();
		set => InternalSetEnvironmentTexture(value);
	}

	/// <summary>
	/// Resets the environment texture.
	/// </summary>
	public void ResetEnvironmentTexture() {
		Viewport_resetEnvironmentTexture(self);
	}

	/// <summary>
	/// Renders a node to TextureCube.
	/// </summary>
	/// <param name="camera">Camera to use (position and direction are not in use as environment probe's position and world rotation are applied).</param>
	/// <param name="node">Dynamic environment probe to render.</param>
	public void RenderNode(Camera camera, Node node) {
		Viewport_renderNode(self,Camera.GetSelf(camera),Node.GetSelf(node));
	}

	/// <summary>
	/// Renders a node to TextureCube with the specified dimensions.
	/// </summary>
	/// <param name="camera">Camera to use.</param>
	/// <param name="node">Dynamic environment probe to render.</param>
	/// <param name="width">Rendered node width.</param>
	/// <param name="height">Rendered node height.</param>
	public void RenderNode(Camera camera, Node node, int width, int height) {
		Viewport_renderNode_1(self, Camera.GetSelf(camera), Node.GetSelf(node), width, height);
	}

	/// <summary>
	/// Renders a node to Texture.
	/// </summary>
	/// <param name="camera">Camera to use (position and direction are not in use as environment probe's position and world rotation are applied).</param>
	/// <param name="node">Dynamic environment probe to render.</param>
	/// <param name="texture">Texture to render in.</param>
	public void RenderNodeTexture2D(Camera camera, Node node, Texture texture) {
		Viewport_renderNodeTexture2D(self,Camera.GetSelf(camera),Node.GetSelf(node),Texture.GetSelf(texture));
	}

	/// <summary>
	/// Renders a node to Image.
	/// </summary>
	/// <param name="camera">Camera to use (position and direction are not in use as environment probe's position and world rotation are applied).</param>
	/// <param name="node">Dynamic environment probe to render.</param>
	/// <param name="image">Image to render in.</param>
	/// <param name="width">Image width.</param>
	/// <param name="height">Image height.</param>
	/// <param name="hdr">Flag indicating whether to render an HDR image (the image must have the FORMAT_RGBA32F format). 0 - off; 1 - on. Default is 0.</param>
	public void RenderNodeImage2D(Camera camera, Node node, Image image,int width,int height,bool hdr) {
		Viewport_renderNodeImage2D(self,Camera.GetSelf(camera),Node.GetSelf(node),Image.GetSelf(image),width,height,hdr);
	}

	/// <summary>
	/// Renders a node to Image (without specific width and height).
	/// </summary>
	/// <param name="camera">Camera to use (position and direction are not in use as environment probe's position and world rotation are applied).</param>
	/// <param name="node">Dynamic environment probe to render.</param>
	/// <param name="image">Image to render in.</param>
	public void RenderNodeImage2D(Camera camera, Node node, Image image) {
		Viewport_renderNodeImage2D_1(self, Camera.GetSelf(camera), Node.GetSelf(node), Image.GetSelf(image));
	}

	/// <summary>
	/// Renders several nodes with the specified camera.
	/// </summary>
	/// <param name="camera">Camera.</param>
	/// <param name="nodes">Node array.</param>
	public void RenderNodes(Camera camera, Node[] nodes) {
		// Each node is reduced to its raw native pointer; a null entry becomes the shared empty
		// handle through Node.GetSelf rather than throwing, but a null array throws when Select
		// runs.
		Viewport_renderNodes(self,Camera.GetSelf(camera),nodes.Select(x => Node.GetSelf(x).Handle).ToArray(),nodes.Length);
	}

	/// <summary>
	/// Renders several nodes with the specified camera and dimensions.
	/// </summary>
	/// <param name="camera">Camera.</param>
	/// <param name="nodes">Node array.</param>
	/// <param name="width">Width.</param>
	/// <param name="height">Height.</param>
	public void RenderNodes(Camera camera, Node[] nodes, int width, int height) {
		// The array length is passed separately because the native side receives only a bare
		// pointer array; it must equal the number of converted handles.
		Viewport_renderNodes_1(self, Camera.GetSelf(camera), nodes.Select(x => Node.GetSelf(x).Handle).ToArray(), nodes.Length, width, height);
	}

	/// <summary>
	/// Renders several nodes with the specified camera and texture.
	/// </summary>
	/// <param name="camera">Camera.</param>
	/// <param name="nodes">Node array.</param>
	/// <param name="texture">Texture.</param>
	public void RenderNodesTexture2D(Camera camera, Node[] nodes,Texture texture) {
		Viewport_renderNodesTexture2D(self,Camera.GetSelf(camera),nodes.Select(x => Node.GetSelf(x).Handle).ToArray(),nodes.Length,Texture.GetSelf(texture));
	}
	
	/// <summary>
	/// Renders several nodes with the specified camera, dimensions and HDR flag.
	/// </summary>
	/// <param name="camera">Camera.</param>
	/// <param name="nodes">Node array.</param>
	/// <param name="image">Image.</param>
	/// <param name="width">Width.</param>
	/// <param name="height">Height.</param>
	/// <param name="hdr">Flag indicating whether an image should be saved in an HDR format.</param>
	public void RenderNodesImage2D(Camera camera, Node[] nodes,Image image,int width,int height,int hdr) {
		// Here hdr is an int rather than a bool, unlike the single-node overloads, and is passed
		// through unchanged.
		Viewport_renderNodesImage2D(self,Camera.GetSelf(camera),nodes.Select(x => Node.GetSelf(x).Handle).ToArray(),nodes.Length,Image.GetSelf(image),width,height,hdr);
	}

	/// <summary>
	/// Renders several nodes with the specified camera.
	/// </summary>
	/// <param name="camera">Camera.</param>
	/// <param name="nodes">Node array.</param>
	/// <param name="image">Image.</param>
	public void RenderNodesImage2D(Camera camera, Node[] nodes, Image image) {
		Viewport_renderNodesImage2D_1(self, Camera.GetSelf(camera), nodes.Select(x => Node.GetSelf(x).Handle).ToArray(), nodes.Length, Image.GetSelf(image));
	}

	/// <summary>
	/// Registers a managed delegate for the given render stage and returns the id that
	/// RemoveCallback needs; keep the id, since it is the only way to remove this one callback
	/// later.
	/// </summary>
	public IntPtr AddCallback(Render.CALLBACK_INDEX callback,CallbackDelegate func) {
		// A null delegate registers nothing and returns IntPtr.Zero, the same value a failed
		// native registration returns, so callers can test one sentinel for both cases.
		if((object)func == null ) return IntPtr.Zero;
		// The GCHandle keeps the delegate reachable so the function pointer handed to native code
		// stays callable; without it the garbage collector could collect the delegate while native
		// code still holds its pointer.
		GCHandle handle = GCHandle.Alloc(func);
		// The delegate must match CallbackDelegate's Cdecl signature for
		// GetFunctionPointerForDelegate to produce a pointer the native side can call; the
		// GCHandle is passed as an opaque IntPtr alongside it.
		IntPtr id = Viewport_addCallback(self,callback,Marshal.GetFunctionPointerForDelegate(func),GCHandle.ToIntPtr(handle));
		// A zero id means native code did not register the callback, so the handle is released
		// here to avoid leaking it; on success the handle stays allocated and this method keeps no
		// reference to it.
		if(id == IntPtr.Zero) handle.Free();
		return id;
	}

	/// <summary>
	/// Removal goes by the id returned from AddCallback together with the same callback index; this
	/// method itself does not touch the GCHandle allocated at registration.
	/// </summary>
	public bool RemoveCallback(Render.CALLBACK_INDEX callback,IntPtr id) {
		return Viewport_removeCallback(self,callback,id);
	}

	/// <summary>
	/// Clears every callback registered for this one stage index; other stages keep theirs.
	/// </summary>
	public void ClearCallbacks(Render.CALLBACK_INDEX callback) {
		Viewport_clearCallbacks(self,callback);
	}
}
}

#pragma warning restore 1591
