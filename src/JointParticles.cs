/*
 * Wraps a native particles joint, forwarding every member through P/Invoke to the wrapper library
 * with the inherited self handle. Construction, lifecycle queries, deletion and pointer equality
 * follow the same pattern as the hinge wrapper: a native create call returns a pointer, and the
 * internal constructor gives it to the Joint base. Size and Threshold are read or written on the
 * native object at each access. Particle accessors read native state by index, and NumParticles
 * gives the count to check indices against, since managed code does no bounds check.
 */
namespace Dravorix
{
	public class JointParticles : Joint
	{
		#region Native methods
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr JointParticles_ctor(System.IntPtr self);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void JointParticles_dtor(System.Runtime.InteropServices.HandleRef self);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr JointParticles_getPtr(System.Runtime.InteropServices.HandleRef self);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool JointParticles_isValidPtr(System.Runtime.InteropServices.HandleRef self);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool JointParticles_isNullPtr(System.Runtime.InteropServices.HandleRef self);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void JointParticles_deleteLaterPtr(System.Runtime.InteropServices.HandleRef self);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool JointParticles_isDeletedPtr(System.Runtime.InteropServices.HandleRef self);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void JointParticles_deleteForcePtr(System.Runtime.InteropServices.HandleRef self);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr JointParticles_create();
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr JointParticles_create_1(System.Runtime.InteropServices.HandleRef body0, System.Runtime.InteropServices.HandleRef body1);
		
		/// <summary>
		/// The anchor is a double-precision dvec3 and the size a single-precision vec3, both passed
		/// by read-only reference.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr JointParticles_create_2(System.Runtime.InteropServices.HandleRef body0, System.Runtime.InteropServices.HandleRef body1, in Dravorix.dvec3 anchor, in Dravorix.vec3 size);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void JointParticles_setSize(System.Runtime.InteropServices.HandleRef self, in Dravorix.vec3 size);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void JointParticles_getSize(System.Runtime.InteropServices.HandleRef self, out Dravorix.vec3 ret);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void JointParticles_setThreshold(System.Runtime.InteropServices.HandleRef self, float threshold);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern float JointParticles_getThreshold(System.Runtime.InteropServices.HandleRef self);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void JointParticles_clearParticles(System.Runtime.InteropServices.HandleRef self);
		
		/// <summary>
		/// The particle count comes back as a plain int, and the particle index parameters below
		/// are ints as well.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int JointParticles_getNumParticles(System.Runtime.InteropServices.HandleRef self);
		
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern float JointParticles_getParticleMass(System.Runtime.InteropServices.HandleRef self, int num);
		
		/// <summary>
		/// Native code writes the position of particle num into the out parameter.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void JointParticles_getParticlePosition(System.Runtime.InteropServices.HandleRef self, int num, out Dravorix.vec3 ret);
		#endregion
		
		private bool disposed = false;
		
		/// <summary>
		/// Each public constructor chains here with the pointer from its native create call, and
		/// that pointer goes straight to the Joint base.
		/// </summary>
		internal JointParticles(System.IntPtr ptr) : base(ptr) { }
		
		public override System.IntPtr GetPtr() {
			return JointParticles_getPtr(self);
		}
		
		public override bool IsValidPtr {
			get {
				return JointParticles_isValidPtr(self);
			}
		}
		
		public override bool IsNullPtr {
			get {
				return JointParticles_isNullPtr(self);
			}
		}
		
		public override void DeleteLater() {
			JointParticles_deleteLaterPtr(self);
		}
		
		public override bool IsDeleted {
			get {
				return JointParticles_isDeletedPtr(self);
			}
		}
		
		public override void DeleteForce() {
			JointParticles_deleteForcePtr(self);
		}
		
		/// <summary>
		/// Overloads Equals for JointParticles arguments only. Casting to object makes the null
		/// test a reference comparison, and equality then depends on native code reporting the same
		/// pointer for both handles.
		/// </summary>
		public bool Equals(JointParticles other) {
			if(other == (object)null) return false;
			return JointParticles_getPtr(self) == JointParticles_getPtr(other.self);
		}
		
		public JointParticles() : this(JointParticles_create()) {
		}
		
		/// <summary>
		/// Body.GetSelf converts each body into the handle the native factory takes, and the bodies
		/// are passed in the order body0, body1.
		/// </summary>
		public JointParticles(Dravorix.Body body0, Dravorix.Body body1) : this(JointParticles_create_1(Body.GetSelf(body0), Body.GetSelf(body1))) {
		}
		
		/// <summary>
		/// Adds an anchor point and a size to the two-body form; both are handed to the native
		/// factory unchanged.
		/// </summary>
		public JointParticles(Dravorix.Body body0, Dravorix.Body body1, Dravorix.dvec3 anchor, Dravorix.vec3 size) : this(JointParticles_create_2(Body.GetSelf(body0), Body.GetSelf(body1), anchor, size)) {
		}
		
		#region Properties
		protected void InternalSetSize(in Dravorix.vec3 size) {
			JointParticles_setSize(self, size);
		}
		
		protected Dravorix.vec3 InternalGetSize() {
			Dravorix.vec3 result;
			JointParticles_getSize(self, out result);
			return result;
		}
		
		/// <summary>
		/// Each read or write of Size goes to native code, so a read after a write returns the
		/// stored value rather than a managed copy.
		/// </summary>
		public Dravorix.vec3 Size {
			set => InternalSetSize(value);
			get => InternalGetSize();
		}
		
		protected void InternalSetThreshold(float threshold) {
			JointParticles_setThreshold(self, threshold);
		}
		
		protected float InternalGetThreshold() {
			return JointParticles_getThreshold(self);
		}
		
		/// <summary>
		/// Threshold is passed to and from native code as a float, and managed code checks no
		/// range.
		/// </summary>
		public float Threshold {
			set => InternalSetThreshold(value);
			get => InternalGetThreshold();
		}
		
		/// <summary>
		/// No particle count is kept in managed code, so after this call NumParticles reports
		/// whatever native code now holds.
		/// </summary>
		public void ClearParticles() {
			JointParticles_clearParticles(self);
		}
		
		protected int InternalGetNumParticles() {
			return JointParticles_getNumParticles(self);
		}
		
		/// <summary>
		/// Read from native code on every access; read it again after ClearParticles or a
		/// simulation step rather than caching it.
		/// </summary>
		public int NumParticles {
			get => InternalGetNumParticles();
		}
		
		/// <summary>
		/// num is forwarded unchanged without a range check, so callers should compare it against
		/// NumParticles first.
		/// </summary>
		public float GetParticleMass(int num) {
			return JointParticles_getParticleMass(self, num);
		}
		
		/// <summary>
		/// Builds the return value from the out parameter that native code fills for index num; no
		/// range check is made here.
		/// </summary>
		public Dravorix.vec3 GetParticlePosition(int num) {
			Dravorix.vec3 result;
			JointParticles_getParticlePosition(self, num, out result);
			return result;
		}
		#endregion
	}
}
