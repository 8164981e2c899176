/*
 * Exposes a native world light to managed code by forwarding every member to a matching export in
 * the native wrapper library, using the `self` handle inherited from Light. Public properties go
 * through protected Internal* methods, and each of those makes exactly one native call, so nothing
 * is cached on the managed side and every read reflects current native state. Construction runs
 * LightWorld_create and hands the returned pointer to the base class through the internal IntPtr
 * constructor. Vector and matrix results come back through out parameters that the native side
 * fills. Cascade indices are passed to native code without any managed range check.
 */
namespace Dravorix
{
	/// <summary>
	/// Wrapper with no managed state of its own apart from the disposed flag; all light data lives
	/// in the native object that `self` refers to.
	/// </summary>
	public class LightWorld : Light
	{
		/// <summary>
		/// Every import uses Cdecl, which must match how the exports were compiled, or the stack
		/// and arguments are misread. The library name must resolve at run time, or the first call
		/// throws DllNotFoundException.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr LightWorld_ctor(System.IntPtr self);

		/// <summary>
		/// Takes a HandleRef rather than a raw IntPtr so the managed wrapper stays reachable until
		/// the native call returns.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void LightWorld_dtor(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr LightWorld_getPtr(System.Runtime.InteropServices.HandleRef self);

		/// <summary>
		/// MarshalAs U1 reads the native return as a single byte. Without it, .NET assumes a 4-byte
		/// Win32 BOOL, and stray upper bytes could turn a false result into true.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool LightWorld_isValidPtr(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool LightWorld_isNullPtr(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void LightWorld_deleteLaterPtr(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool LightWorld_isDeletedPtr(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void LightWorld_deleteForcePtr(System.Runtime.InteropServices.HandleRef self);

		/// <summary>
		/// `in` passes the vec4 by reference, so the native side receives a pointer to it; the
		/// struct layout must match the native one field for field.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr LightWorld_create(in Dravorix.vec4 color);

		/// <summary>
		/// The enum crosses the boundary as its underlying int, so the numbers in SCATTERING must
		/// equal the native values.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void LightWorld_setScattering(System.Runtime.InteropServices.HandleRef self, Dravorix.LightWorld.SCATTERING scattering);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern Dravorix.LightWorld.SCATTERING LightWorld_getScattering(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void LightWorld_setDisableAngle(System.Runtime.InteropServices.HandleRef self, float angle);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern float LightWorld_getDisableAngle(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void LightWorld_setShadowCascadeMode(System.Runtime.InteropServices.HandleRef self, Dravorix.LightWorld.SHADOW_CASCADE_MODE mode);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern Dravorix.LightWorld.SHADOW_CASCADE_MODE LightWorld_getShadowCascadeMode(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void LightWorld_setNumShadowCascades(System.Runtime.InteropServices.HandleRef self, int cascades);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int LightWorld_getNumShadowCascades(System.Runtime.InteropServices.HandleRef self);

		/// <summary>
		/// `num` selects a cascade and `r` is its border value; neither is checked here, so an
		/// out-of-range index reaches native code unchanged.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void LightWorld_setShadowCascadeBorder(System.Runtime.InteropServices.HandleRef self, int num, float r);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern float LightWorld_getShadowCascadeBorder(System.Runtime.InteropServices.HandleRef self, int num);

		/// <summary>
		/// Results come back through `out` rather than as a return value; the native side writes
		/// the struct straight into the caller's storage.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void LightWorld_getRenderShadowDepthRange(System.Runtime.InteropServices.HandleRef self, out Dravorix.vec2 ret);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void LightWorld_getRenderShadowCascadeModelview(System.Runtime.InteropServices.HandleRef self, int num, out Dravorix.dmat4 ret);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void LightWorld_getRenderShadowCascadeProjection(System.Runtime.InteropServices.HandleRef self, int num, out Dravorix.mat4 ret);

		/// <summary>
		/// The camera position is double precision (dvec3) while `zfar` is single precision; the
		/// two arguments are not converted to a common type.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void LightWorld_updateRenderShadowCascadeMatrices(System.Runtime.InteropServices.HandleRef self, in Dravorix.dvec3 camera_position, float zfar);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void LightWorld_setShadowHeight(System.Runtime.InteropServices.HandleRef self, float height);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern float LightWorld_getShadowHeight(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void LightWorld_setShadowWidth(System.Runtime.InteropServices.HandleRef self, float width);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern float LightWorld_getShadowWidth(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void LightWorld_setShadowZFar(System.Runtime.InteropServices.HandleRef self, float zfar);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern float LightWorld_getShadowZFar(System.Runtime.InteropServices.HandleRef self);

		/// <summary>
		/// Mode crosses as a plain int rather than an enum, so no managed type limits the values
		/// passed.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void LightWorld_setMode(System.Runtime.InteropServices.HandleRef self, int mode);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int LightWorld_getMode(System.Runtime.InteropServices.HandleRef self);

		private bool disposed = false;

		/// <summary>
		/// Wraps an existing native pointer; the public color constructor routes through this one
		/// after LightWorld_create returns.
		/// </summary>
		internal LightWorld(System.IntPtr ptr) : base(ptr) { }

		// proxy methods
		public override System.IntPtr GetPtr()
		{
			// Returns the native object's address as reported by the wrapper, not the HandleRef
			// itself; Equals relies on this value.
			return LightWorld_getPtr(self);
		}

		public override bool IsValidPtr
		{
			get { return LightWorld_isValidPtr(self); }
		}
		public override bool IsNullPtr
		{
			get { return LightWorld_isNullPtr(self); }
		}

		/// <summary>
		/// Hands deletion to the native side; the shown code adds no managed cleanup around it.
		/// </summary>
		public override void DeleteLater()
		{
			LightWorld_deleteLaterPtr(self);
		}

		public override bool IsDeleted
		{
			get { return LightWorld_isDeletedPtr(self); }
		}

		/// <summary>
		/// Unlike DeleteLater, this goes through the separate force-delete export; both only
		/// forward `self`.
		/// </summary>
		public override void DeleteForce()
		{
			LightWorld_deleteForcePtr(self);
		}

		/// <summary>
		/// An overload, not an override: it is chosen only when the argument's static type is
		/// LightWorld, so calls through object or Light take a different path.
		/// </summary>
		public bool Equals(LightWorld other)
		{
			// A null argument yields false before any native call is made, so other.self is never
			// read on null.
			if (other is null) return false;
			// Identity is by native address: two separate wrappers around the same native light
			// compare equal, e.g. both calls return the same IntPtr.
			return LightWorld_getPtr(this.self) == LightWorld_getPtr(other.self);
		}


		// type
		public enum SCATTERING
		{
			/// <summary>
			/// These explicit values are what LightWorld_setScattering sends, so renumbering them
			/// changes the meaning on the native side.
			/// </summary>
			NONE = 0,
			SUN = 1,
			MOON = 2,
		}
		/// <summary>
		/// Same rule as SCATTERING: DYNAMIC is sent as 0 and STATIC as 1.
		/// </summary>
		public enum SHADOW_CASCADE_MODE
		{
			DYNAMIC = 0,
			STATIC = 1,
		}

		// constructor
		public LightWorld(Dravorix.vec4 color) : this(LightWorld_create(color)) { }

		// scattering
		
		protected void InternalSetScattering(Dravorix.LightWorld.SCATTERING scattering)
		{
			// Protected so subclasses can reach the native setter directly; the Scattering
			// property below is the public route.
			LightWorld_setScattering(self, scattering);
		}
		protected Dravorix.LightWorld.SCATTERING InternalGetScattering()
		{
			return LightWorld_getScattering(self);
		}
		/// <summary>
		/// Each get makes a fresh native call; reading it twice in a loop costs two interop calls.
		/// </summary>
		public Dravorix.LightWorld.SCATTERING Scattering
		{
			get { return InternalGetScattering(); }
			set { InternalSetScattering(value); }
		}

		// disable_angle
		protected void InternalSetDisableAngle(float angle)
		{
			// The float is forwarded as given; the managed side applies no unit conversion or
			// clamping.
			LightWorld_setDisableAngle(self, angle);
		}
		protected float InternalGetDisableAngle()
		{
			return LightWorld_getDisableAngle(self);
		}
		public float DisableAngle
		{
			get { return InternalGetDisableAngle(); }
			set { InternalSetDisableAngle(value); }
		}

		// shadow_cascade_mode
		protected void InternalSetShadowCascadeMode(Dravorix.LightWorld.SHADOW_CASCADE_MODE mode)
		{
			LightWorld_setShadowCascadeMode(self, mode);
		}
		protected Dravorix.LightWorld.SHADOW_CASCADE_MODE InternalGetShadowCascadeMode()
		{
			return LightWorld_getShadowCascadeMode(self);
		}
		public Dravorix.LightWorld.SHADOW_CASCADE_MODE ShadowCascadeMode
		{
			get { return InternalGetShadowCascadeMode(); }
			set { InternalSetShadowCascadeMode(value); }
		}

		// num_shadow_cascades
		protected void InternalSetNumShadowCascades(int cascades)
		{
			// Negative or zero counts are not rejected here; any limits are up to the native side.
			LightWorld_setNumShadowCascades(self, cascades);
		}
		protected int InternalGetNumShadowCascades()
		{
			return LightWorld_getNumShadowCascades(self);
		}
		/// <summary>
		/// The `num` arguments to the cascade-indexed methods below are likewise not checked
		/// against this count in managed code.
		/// </summary>
		public int NumShadowCascades
		{
			get { return InternalGetNumShadowCascades(); }
			set { InternalSetNumShadowCascades(value); }
		}

		// cascade
		public void SetShadowCascadeBorder(int num, float r)
		{
			LightWorld_setShadowCascadeBorder(self, num, r);
		}
		public float GetShadowCascadeBorder(int num)
		{
			return LightWorld_getShadowCascadeBorder(self, num);
		}

		// projection
		protected Dravorix.vec2 InternalGetRenderShadowDepthRange()
		{
			// `ret` needs no initializer because `out` makes the callee responsible for assigning
			// it, which satisfies C# definite assignment.
			Dravorix.vec2 ret;
			LightWorld_getRenderShadowDepthRange(self, out ret);
			return ret;
		}
		/// <summary>
		/// Read-only: there is no setter and no matching native set export for this value.
		/// </summary>
		public Dravorix.vec2 RenderShadowDepthRange
		{
			get { return InternalGetRenderShadowDepthRange(); }
		}

		/// <summary>
		/// The modelview comes back as a double-precision dmat4, while the projection below is a
		/// single-precision mat4.
		/// </summary>
		public Dravorix.dmat4 GetRenderShadowCascadeModelview(int num)
		{
			Dravorix.dmat4 ret;
			LightWorld_getRenderShadowCascadeModelview(self, num, out ret);
			return ret;
		}

		/// <summary>
		/// Same out-parameter pattern as the modelview, with `num` forwarded unchecked.
		/// </summary>
		public Dravorix.mat4 GetRenderShadowCascadeProjection(int num)
		{
			Dravorix.mat4 ret;
			LightWorld_getRenderShadowCascadeProjection(self, num, out ret);
			return ret;
		}

		/// <summary>
		/// The `in` parameter is forwarded by reference into the `in` import, so the dvec3 is not
		/// copied on the way through.
		/// </summary>
		public void UpdateRenderShadowCascadeMatrices(in Dravorix.dvec3 camera_position, float zfar)
		{
			LightWorld_updateRenderShadowCascadeMatrices(self, camera_position, zfar);
		}

		protected void InternalSetShadowHeight(float height)
		{
			LightWorld_setShadowHeight(self, height);
		}
		protected float InternalGetShadowHeight()
		{
			return LightWorld_getShadowHeight(self);
		}
		/// <summary>
		/// Like every property here, get and set each make one native call, and a set takes effect
		/// immediately on the native object.
		/// </summary>
		public float ShadowHeight
		{
			get { return InternalGetShadowHeight(); }
			set { InternalSetShadowHeight(value); }
		}

		protected void InternalSetShadowWidth(float width)
		{
			LightWorld_setShadowWidth(self, width);
		}
		protected float InternalGetShadowWidth()
		{
			return LightWorld_getShadowWidth(self);
		}
		public float ShadowWidth
		{
			get { return InternalGetShadowWidth(); }
			set { InternalSetShadowWidth(value); }
		}

		protected void InternalSetShadowZFar(float zfar)
		{
			LightWorld_setShadowZFar(self, zfar);
		}
		protected float InternalGetShadowZFar()
		{
			return LightWorld_getShadowZFar(self);
		}
		/// <summary>
		/// Stored through its own export, separate from the `zfar` argument given to
		/// UpdateRenderShadowCascadeMatrices; setting one does not pass through the other in
		/// managed code.
		/// </summary>
		public float ShadowZFar
		{
			get { return InternalGetShadowZFar(); }
			set { InternalSetShadowZFar(value); }
		}

		// mode
		protected void InternalSetMode(int mode)
		{
			LightWorld_setMode(self, mode);
		}
		protected int InternalGetMode()
		{
			return LightWorld_getMode(self);
		}
		/// <summary>
		/// Any int is accepted and forwarded, e.g. setting Mode = 7 sends 7 unchanged, because
		/// there is no enum or validation in between.
		/// </summary>
		public int Mode
		{
			get { return InternalGetMode(); }
			set { InternalSetMode(value); }
		}
	}
}
