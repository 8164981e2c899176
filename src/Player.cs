/*
 * Exposes a native player object to C# through P/Invoke, with every public member forwarding to
 * one extern function in the native library and passing this.self as the first argument. The
 * managed class keeps no player state of its own: each getter asks the native side for the current
 * value and each setter writes through at once, so the native side sees writes in the order the
 * caller makes them. Engine wrappers passed in (Controls, Material, Camera, EngineWindow) are
 * turned into handles with their GetSelf helpers. Pointers coming back are wrapped as managed
 * objects, and struct results come back through out parameters.
 */
using System;
using System.Runtime.InteropServices;

namespace Dravorix
{
	public partial class Player : Node
	{
		/// <summary>
		/// Wraps an existing native pointer instead of creating a player, handing it to the Node
		/// base; every call below then works on that same native object through this.self.
		/// </summary>
		internal Player(IntPtr ptr) : base(ptr) { }

		#region Extern functions
		/// <summary>
		/// All externs share one library name and the Cdecl convention, and take the owner as a
		/// HandleRef so the managed wrapper stays reachable until the native call returns. This
		/// first group covers lifetime and pointer checks and backs the overrides in the object
		/// management region.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static IntPtr Player_ctor(IntPtr self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Player_dtor(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static IntPtr Player_getPtr(HandleRef self);
		/// <summary>
		/// The native bool is one byte, so the U1 return marshalling is needed; the default
		/// four-byte bool marshalling would read the wrong width.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool Player_isValidPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool Player_isNullPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Player_deleteLaterPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool Player_isDeletedPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Player_deleteForcePtr(HandleRef self);

		/// <summary>
		/// A matrix goes in by readonly reference and comes out through an out parameter that the
		/// native side fills. Getters below therefore copy into a local before returning.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Player_setProjection(HandleRef self, in mat4 projection);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Player_getProjection(HandleRef self, out mat4 ret);

		/// <summary>
		/// Width and height travel as plain ints; the managed wrapper forwards them with no checks.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Player_getAspectCorrectedProjection(HandleRef self, int width, int height, out mat4 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Player_setFovMode(HandleRef self, int mode);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static int Player_getFovMode(HandleRef self);

		/// <summary>
		/// Only a getter exists for this value, and the managed property built on it is read-only.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static int Player_getFovFixed(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Player_setFov(HandleRef self, float fov);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static float Player_getFov(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Player_setFilmGate(HandleRef self, float gate);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static float Player_getFilmGate(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Player_setFocalLength(HandleRef self, float length);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static float Player_getFocalLength(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Player_setZNear(HandleRef self, float znear);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static float Player_getZNear(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Player_setZFar(HandleRef self, float zfar);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static float Player_getZFar(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Player_setUp(HandleRef self, in vec3 up);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Player_getUp(HandleRef self, out vec3 ret);

		/// <summary>
		/// The oblique plane is a double-precision dvec4, while the up, view direction and velocity
		/// vectors in this file are float vec3.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Player_setObliqueFrustumPlane(HandleRef self, in dvec4 plane);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Player_getObliqueFrustumPlane(HandleRef self, out dvec4 ret);

		/// <summary>
		/// Bool parameters are also marshalled as one byte (U1) so they match the native bool
		/// width.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Player_setObliqueFrustum(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool frustum);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool Player_isObliqueFrustum(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Player_setViewportMask(HandleRef self, int mask);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static int Player_getViewportMask(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Player_setReflectionViewportMask(HandleRef self, int mask);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static int Player_getReflectionViewportMask(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Player_setSourceMask(HandleRef self, int mask);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static int Player_getSourceMask(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Player_setReverbMask(HandleRef self, int mask);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static int Player_getReverbMask(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Player_setViewDirection(HandleRef self, in vec3 direction);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Player_getViewDirection(HandleRef self, out vec3 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Player_setVelocity(HandleRef self, in vec3 velocity);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Player_getVelocity(HandleRef self, out vec3 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Player_setControlled(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool controlled);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool Player_isControlled(HandleRef self);

		/// <summary>
		/// Controls go in as a HandleRef but come back as a raw IntPtr, which the managed getter
		/// must wrap again.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Player_setControls(HandleRef self, HandleRef controls);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static IntPtr Player_getControls(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Player_setMainPlayer(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool player);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool Player_isMainPlayer(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Player_setListener(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool listener);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool Player_isListener(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Player_clearScriptableMaterials(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static int Player_getNumScriptableMaterials(HandleRef self);

		/// <summary>
		/// Scriptable materials are reached by an int index. Removing, inserting and swapping by
		/// index are separate exports, so list edits happen one native call at a time.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static IntPtr Player_getScriptableMaterial(HandleRef self, int num);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Player_setScriptableMaterial(HandleRef self, int num, HandleRef material);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Player_insertScriptableMaterial(HandleRef self, int num, HandleRef material);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static int Player_findScriptableMaterial(HandleRef self, HandleRef material);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Player_addScriptableMaterial(HandleRef self, HandleRef material);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Player_removeScriptableMaterial(HandleRef self, int num);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Player_swapScriptableMaterials(HandleRef self, int num_0, int num_1);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Player_setScriptableMaterialEnabled(HandleRef self, int num, [MarshalAs(UnmanagedType.U1)] bool enabled);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool Player_getScriptableMaterialEnabled(HandleRef self, int num);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Player_setCamera(HandleRef self, HandleRef camera);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static IntPtr Player_getCamera(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Player_updateControls(HandleRef self, float ifps);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Player_flushTransform(HandleRef self);

		/// <summary>
		/// C exports cannot be overloaded, so the _1 suffix tells apart the variant that returns
		/// one vec3 from the one that fills two dvec3 points.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Player_getDirectionFromMainWindow(HandleRef self, out dvec3 p0, out dvec3 p1, int mouse_x, int mouse_y);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Player_getDirectionFromMainWindow_1(HandleRef self, int mouse_x, int mouse_y, out vec3 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Player_getDirectionFromWindow(HandleRef self, out dvec3 p0, out dvec3 p1, int mouse_x, int mouse_y, HandleRef window);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Player_getDirectionFromWindow_1(HandleRef self, int mouse_x, int mouse_y, HandleRef window, out vec3 ret);

		/// <summary>
		/// The screen variants take an explicit screen origin and size instead of a window handle.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Player_getDirectionFromScreen(HandleRef self, out dvec3 p0, out dvec3 p1, int mouse_x, int mouse_y, int screen_x, int screen_y, int screen_width, int screen_height);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Player_getDirectionFromScreen_1(HandleRef self, int mouse_x, int mouse_y, int screen_x, int screen_y, int screen_width, int screen_height, out vec3 ret);

		/// <summary>
		/// Each of these three fills a mat4 from two integer corner points, and they differ only in
		/// which window or screen size they measure against.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Player_getProjectionFromMainWindow(HandleRef self, int x0, int y0, int x1, int y1, out mat4 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Player_getProjectionFromWindow(HandleRef self, int x0, int y0, int x1, int y1, HandleRef window, out mat4 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static void Player_getProjectionFromScreen(HandleRef self, int x0, int y0, int x1, int y1, int screen_width, int screen_height, out mat4 ret);

		/// <summary>
		/// These return an int and also write the x and y coordinates through out parameters for a
		/// double-precision world point.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static int Player_getMainWindowPosition(HandleRef self, out int x, out int y, in dvec3 point);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static int Player_getWindowPosition(HandleRef self, out int x, out int y, in dvec3 point, HandleRef window);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal extern static int Player_getScreenPosition(HandleRef self, out int x, out int y, in dvec3 point, int screen_width, int screen_height);
		#endregion

		#region Object management
		private bool disposed = false;

		/// <summary>
		/// The pointer is read from the native side on every call instead of being cached, so it
		/// reflects any change the native side has made.
		/// </summary>
		public override IntPtr GetPtr() => Player_getPtr(this.self);
		public override bool IsValidPtr => Player_isValidPtr(this.self);
		public override bool IsNullPtr => Player_isNullPtr(this.self);
		/// <summary>
		/// DeleteLater and DeleteForce are two separate native entry points; IsDeleted is the query
		/// to make after either one.
		/// </summary>
		public override void DeleteLater() => Player_deleteLaterPtr(this.self);
		public override bool IsDeleted => Player_isDeletedPtr(this.self);
		public override void DeleteForce() => Player_deleteForcePtr(this.self);

		/// <summary>
		/// Two Player wrappers count as equal when they wrap the same native address, even if they
		/// are different managed instances. The parameter is typed Player, so this overload is
		/// picked only when the argument's static type is Player.
		/// </summary>
		public bool Equals(Player other)
		{
			// A null argument returns false before any native call is made, so other.self is never
			// read on a null reference.
			if(other == null) return false;
			else return (Player_getPtr(this.self) == Player_getPtr(other.self));
		}
		#endregion
		#region Properties
		/// <summary>
		/// Each public property below is backed by a protected InternalGet/InternalSet pair that
		/// only calls the extern. All behaviour, including any clamping or validation, therefore
		/// lives in the native function and not here.
		/// </summary>
		protected void InternalSetProjection(in mat4 projection) => Player_setProjection(this.self, projection);
		/// <summary>
		/// The native function writes the matrix into the local tmp, which is then returned. Each
		/// read of Projection makes a fresh native call, so two reads can differ if the native side
		/// changed it between them.
		/// </summary>
		protected mat4 InternalGetProjection() { mat4 tmp; Player_getProjection(this.self, out tmp); return tmp; }
		public mat4 Projection { get => InternalGetProjection(); set => InternalSetProjection(value); }

		/// <summary>
		/// Both size arguments default to -1 and are forwarded unchanged. The managed side gives no
		/// meaning to -1 and does no aspect maths of its own.
		/// </summary>
		public mat4 GetAspectCorrectedProjection(int width = -1, int height = -1) { mat4 tmp; Player_getAspectCorrectedProjection(this.self, width, height, out tmp); return tmp; }

		protected void InternalSetFovMode(int mode) => Player_setFovMode(this.self, mode);
		protected int InternalGetFovMode() => Player_getFovMode(this.self);
		/// <summary>
		/// The mode is a raw int with no enum or range check here, so any value, including negative
		/// ones, reaches the native setter as given.
		/// </summary>
		public int FovMode { get => InternalGetFovMode(); set => InternalSetFovMode(value); }

		protected int InternalGetFovFixed() => Player_getFovFixed(this.self);
		/// <summary>
		/// FovFixed is read-only on the managed side because only a native getter is bound for it.
		/// </summary>
		public int FovFixed => InternalGetFovFixed();

		protected void InternalSetFov(float fov) => Player_setFov(this.self, fov);
		protected float InternalGetFov() => Player_getFov(this.self);
		/// <summary>
		/// Fov, FilmGate and FocalLength each have their own native setter. This wrapper does not
		/// keep them in step, so after setting one, read the others back instead of assuming their
		/// values.
		/// </summary>
		public float Fov { get => InternalGetFov(); set => InternalSetFov(value); }

		protected void InternalSetFilmGate(float gate) => Player_setFilmGate(this.self, gate);
		protected float InternalGetFilmGate() => Player_getFilmGate(this.self);
		public float FilmGate { get => InternalGetFilmGate(); set => InternalSetFilmGate(value); }

		protected void InternalSetFocalLength(float length) => Player_setFocalLength(this.self, length);
		protected float InternalGetFocalLength() => Player_getFocalLength(this.self);
		public float FocalLength { get => InternalGetFocalLength(); set => InternalSetFocalLength(value); }

		protected void InternalSetZNear(float znear) => Player_setZNear(this.self, znear);
		protected float InternalGetZNear() => Player_getZNear(this.self);
		/// <summary>
		/// ZNear and ZFar are forwarded without range checks. For example, ZNear = 100 with ZFar =
		/// 10 is passed through exactly as given.
		/// </summary>
		public float ZNear { get => InternalGetZNear(); set => InternalSetZNear(value); }

		protected void InternalSetZFar(float zfar) => Player_setZFar(this.self, zfar);
		protected float InternalGetZFar() => Player_getZFar(this.self);
		public float ZFar { get => InternalGetZFar(); set => InternalSetZFar(value); }

		protected void InternalSetUp(in vec3 up) => Player_setUp(this.self, up);
		protected vec3 InternalGetUp() { vec3 tmp; Player_getUp(this.self, out tmp); return tmp; }
		public vec3 Up { get => InternalGetUp(); set => InternalSetUp(value); }

		protected void InternalSetObliqueFrustumPlane(in dvec4 plane) => Player_setObliqueFrustumPlane(this.self, plane);
		protected dvec4 InternalGetObliqueFrustumPlane() { dvec4 tmp; Player_getObliqueFrustumPlane(this.self, out tmp); return tmp; }
		/// <summary>
		/// The plane and the ObliqueFrustum flag are set by separate calls. Assigning a plane does
		/// not switch the flag on from managed code, so both must be set.
		/// </summary>
		public dvec4 ObliqueFrustumPlane { get => InternalGetObliqueFrustumPlane(); set => InternalSetObliqueFrustumPlane(value); }

		protected void InternalSetObliqueFrustum(bool frustum) => Player_setObliqueFrustum(this.self, frustum);
		protected bool InternalIsObliqueFrustum() => Player_isObliqueFrustum(this.self);
		public bool ObliqueFrustum { get => InternalIsObliqueFrustum(); set => InternalSetObliqueFrustum(value); }

		protected void InternalSetViewportMask(int mask) => Player_setViewportMask(this.self, mask);
		protected int InternalGetViewportMask() => Player_getViewportMask(this.self);
		/// <summary>
		/// Masks are forwarded as int bit patterns. A mask with the top bit set shows up as a
		/// negative int, and -1 has all 32 bits set.
		/// </summary>
		public int ViewportMask { get => InternalGetViewportMask(); set => InternalSetViewportMask(value); }

		protected void InternalSetReflectionViewportMask(int mask) => Player_setReflectionViewportMask(this.self, mask);
		protected int InternalGetReflectionViewportMask() => Player_getReflectionViewportMask(this.self);
		public int ReflectionViewportMask { get => InternalGetReflectionViewportMask(); set => InternalSetReflectionViewportMask(value); }

		protected void InternalSetSourceMask(int mask) => Player_setSourceMask(this.self, mask);
		protected int InternalGetSourceMask() => Player_getSourceMask(this.self);
		/// <summary>
		/// SourceMask and ReverbMask follow the same pattern as the viewport masks: plain int bit
		/// patterns, each stored through its own native setter.
		/// </summary>
		public int SourceMask { get => InternalGetSourceMask(); set => InternalSetSourceMask(value); }

		protected void InternalSetReverbMask(int mask) => Player_setReverbMask(this.self, mask);
		protected int InternalGetReverbMask() => Player_getReverbMask(this.self);
		public int ReverbMask { get => InternalGetReverbMask(); set => InternalSetReverbMask(value); }

		protected void InternalSetViewDirection(in vec3 direction) => Player_setViewDirection(this.self, direction);
		protected vec3 InternalGetViewDirection() { vec3 tmp; Player_getViewDirection(this.self, out tmp); return tmp; }
		/// <summary>
		/// Like every vec3 getter in this file, this one reads the native value into a local and
		/// returns it. A vector changed after reading does not affect the player until it is
		/// assigned back through the setter.
		/// </summary>
		public vec3 ViewDirection { get => InternalGetViewDirection(); set => InternalSetViewDirection(value); }

		protected void InternalSetVelocity(in vec3 velocity) => Player_setVelocity(this.self, velocity);
		protected vec3 InternalGetVelocity() { vec3 tmp; Player_getVelocity(this.self, out tmp); return tmp; }
		public vec3 Velocity { get => InternalGetVelocity(); set => InternalSetVelocity(value); }

		protected void InternalSetControlled(bool controlled) => Player_setControlled(this.self, controlled);
		protected bool InternalIsControlled() => Player_isControlled(this.self);
		/// <summary>
		/// Controlled and Controls are separate: one is a native bool flag, the other an object
		/// handle, and setting one does not set the other here.
		/// </summary>
		public bool Controlled { get => InternalIsControlled(); set => InternalSetControlled(value); }

		/// <summary>
		/// Controls.GetSelf turns the managed wrapper into the HandleRef the extern expects.
		/// </summary>
		protected void InternalSetControls(Controls controls) => Player_setControls(this.self, Controls.GetSelf(controls));
		/// <summary>
		/// Each read passes the returned native pointer through CreateUtils.GetControlsFromPtr, so
		/// the object you get depends on that helper rather than on a cached field.
		/// </summary>
		protected Controls InternalGetControls() => CreateUtils.GetControlsFromPtr(Player_getControls(this.self));
		public Controls Controls { get => InternalGetControls(); set => InternalSetControls(value); }

		protected void InternalSetMainPlayer(bool player) => Player_setMainPlayer(this.self, player);
		protected bool InternalIsMainPlayer() => Player_isMainPlayer(this.self);
		/// <summary>
		/// MainPlayer and Listener are plain native bool flags, written and read straight through
		/// with no managed-side bookkeeping.
		/// </summary>
		public bool MainPlayer { get => InternalIsMainPlayer(); set => InternalSetMainPlayer(value); }

		protected void InternalSetListener(bool listener) => Player_setListener(this.self, listener);
		protected bool InternalIsListener() => Player_isListener(this.self);
		public bool Listener { get => InternalIsListener(); set => InternalSetListener(value); }
		public void ClearScriptableMaterials() => Player_clearScriptableMaterials(this.self);

		protected int InternalGetNumScriptableMaterials() => Player_getNumScriptableMaterials(this.self);
		/// <summary>
		/// The count is fetched from the native side on each access. Indices given to the methods
		/// below are not range-checked here, so read the count again after add, insert, remove or
		/// clear.
		/// </summary>
		public int NumScriptableMaterials => InternalGetNumScriptableMaterials();

		/// <summary>
		/// Set replaces the material at an index, while Insert places one at an index; both convert
		/// the Material wrapper with Material.GetSelf before the call.
		/// </summary>
		public void SetScriptableMaterial(int num, Material material) => Player_setScriptableMaterial(this.self, num, Material.GetSelf(material));

		public void InsertScriptableMaterial(int num, Material material) => Player_insertScriptableMaterial(this.self, num, Material.GetSelf(material));

		/// <summary>
		/// Matching happens on the native side against the material's handle, and the int it
		/// returns is passed back unchanged.
		/// </summary>
		public int FindScriptableMaterial(Material material) => Player_findScriptableMaterial(this.self, Material.GetSelf(material));

		public void AddScriptableMaterial(Material material) => Player_addScriptableMaterial(this.self, Material.GetSelf(material));

		public void RemoveScriptableMaterial(int num) => Player_removeScriptableMaterial(this.self, num);

		/// <summary>
		/// Both indices go to the native side together, so a swap is done in a single call rather
		/// than as two separate sets.
		/// </summary>
		public void SwapScriptableMaterials(int num_0, int num_1) => Player_swapScriptableMaterials(this.self, num_0, num_1);

		/// <summary>
		/// The enabled state is read and written per index, separately from the material stored
		/// there.
		/// </summary>
		public void SetScriptableMaterialEnabled(int num, bool enabled) => Player_setScriptableMaterialEnabled(this.self, num, enabled);
		public bool GetScriptableMaterialEnabled(int num) => Player_getScriptableMaterialEnabled(this.self, num);

		/// <summary>
		/// The camera is passed as a handle built by Dravorix.Camera.GetSelf. The full qualifier is
		/// needed because the Camera property name hides the Camera type inside this class.
		/// </summary>
		protected void InternalSetCamera(Camera camera) => Player_setCamera(this.self, Dravorix.Camera.GetSelf(camera));
		/// <summary>
		/// A zero native pointer maps to null. Otherwise a new Camera wrapper is built on every
		/// read, so two reads give different managed objects for the same native camera; compare
		/// native pointers rather than references.
		/// </summary>
		protected Camera InternalGetCamera() { IntPtr ptr = Player_getCamera(this.self); return ptr == IntPtr.Zero ? null : new Camera(ptr); }

		public Camera Camera { get => InternalGetCamera(); set => InternalSetCamera(value); }
		/// <summary>
		/// ifps is forwarded as given with no check, so a zero or negative value reaches the native
		/// update unchanged.
		/// </summary>
		public void UpdateControls(float ifps) => Player_updateControls(this.self, ifps);
		/// <summary>
		/// FlushTransform is a plain forward with no arguments; the wrapper adds no ordering of its
		/// own around it.
		/// </summary>
		public void FlushTransform() => Player_flushTransform(this.self);

		/// <summary>
		/// This overload fills two double-precision points from a mouse position in the main
		/// window. The overload below returns a single float vec3 from the same inputs.
		/// </summary>
		public void GetDirectionFromMainWindow(out dvec3 p0, out dvec3 p1, int mouse_x, int mouse_y) => Player_getDirectionFromMainWindow(this.self, out p0, out p1, mouse_x, mouse_y);

		public vec3 GetDirectionFromMainWindow(int mouse_x, int mouse_y) { vec3 tmp; Player_getDirectionFromMainWindow_1(this.self, mouse_x, mouse_y, out tmp); return tmp; }

		/// <summary>
		/// The window variants turn the EngineWindow into a handle with EngineWindow.GetSelf and
		/// otherwise match the main-window versions.
		/// </summary>
		public void GetDirectionFromWindow(out dvec3 p0, out dvec3 p1, int mouse_x, int mouse_y, EngineWindow window) => Player_getDirectionFromWindow(this.self, out p0, out p1, mouse_x, mouse_y, EngineWindow.GetSelf(window));

		public vec3 GetDirectionFromWindow(int mouse_x, int mouse_y, EngineWindow window) { vec3 tmp; Player_getDirectionFromWindow_1(this.self, mouse_x, mouse_y, EngineWindow.GetSelf(window), out tmp); return tmp; }

		/// <summary>
		/// The screen variants replace the window with an explicit rectangle given as origin
		/// screen_x, screen_y and size screen_width, screen_height; all are forwarded unchanged.
		/// </summary>
		public void GetDirectionFromScreen(out dvec3 p0, out dvec3 p1, int mouse_x, int mouse_y, int screen_x, int screen_y, int screen_width, int screen_height) => Player_getDirectionFromScreen(this.self, out p0, out p1, mouse_x, mouse_y, screen_x, screen_y, screen_width, screen_height);

		public vec3 GetDirectionFromScreen(int mouse_x, int mouse_y, int screen_x, int screen_y, int screen_width, int screen_height) { vec3 tmp; Player_getDirectionFromScreen_1(this.self, mouse_x, mouse_y, screen_x, screen_y, screen_width, screen_height, out tmp); return tmp; }

		/// <summary>
		/// The corner coordinates x0, y0, x1, y1 are forwarded as given. The managed side neither
		/// orders nor clamps them, so swapped corners reach the native function as swapped.
		/// </summary>
		public mat4 GetProjectionFromMainWindow(int x0, int y0, int x1, int y1) { mat4 tmp; Player_getProjectionFromMainWindow(this.self, x0, y0, x1, y1, out tmp); return tmp; }

		public mat4 GetProjectionFromWindow(int x0, int y0, int x1, int y1, EngineWindow window) { mat4 tmp; Player_getProjectionFromWindow(this.self, x0, y0, x1, y1, EngineWindow.GetSelf(window), out tmp); return tmp; }

		public mat4 GetProjectionFromScreen(int x0, int y0, int x1, int y1, int screen_width, int screen_height) { mat4 tmp; Player_getProjectionFromScreen(this.self, x0, y0, x1, y1, screen_width, screen_height, out tmp); return tmp; }

		/// <summary>
		/// The native int result is returned directly. x and y are always assigned as out
		/// parameters, whatever that int holds.
		/// </summary>
		public int GetMainWindowPosition(out int x, out int y, in dvec3 point) => Player_getMainWindowPosition(this.self, out x, out y, point);

		public int GetWindowPosition(out int x, out int y, in dvec3 point, EngineWindow window) => Player_getWindowPosition(this.self, out x, out y, point, EngineWindow.GetSelf(window));

		/// <summary>
		/// This is the same as the window form, except that an explicit screen width and height
		/// replace the window handle.
		/// </summary>
		public int GetScreenPosition(out int x, out int y, in dvec3 point, int screen_width, int screen_height) => Player_getScreenPosition(this.self, out x, out y, point, screen_width, screen_height);
		#endregion
	}
}
