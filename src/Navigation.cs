using System;
using System.Linq;
using System.Runtime.InteropServices;
using Dravorix;


#pragma warning disable 1591

namespace Dravorix
{
	/// <summary>
	/// Navigation node allow you to avoid objects by building navigation mesh and calculating the shortest path to a given position (Navigation::BUILD and Navigation::CHECK modes are used for saving/reading navigation mesh to/from file). It calculates path around all objects with the certain navigation mask excluding logic objects and take into account dynamic collisions. Navigation is improved via clusterization and pre-calculation functions.
	/// </summary>
	public class Navigation : Node {
		/// <summary>
		/// Takes an existing native pointer and returns the pointer to use; no constructor that
		/// calls it is shown here.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Navigation_ctor(IntPtr self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Navigation_dtor(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Navigation_getPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Navigation_isValidPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Navigation_isNullPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Navigation_deleteLaterPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Navigation_isDeletedPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Navigation_deleteForcePtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Navigation_setDangerous(HandleRef self, float dangerous);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float Navigation_getDangerous(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Navigation_setNavigationMask(HandleRef self, int mask);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Navigation_getNavigationMask(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Navigation_getNumNavigations(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Navigation_getNavigation(HandleRef self, int num);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Navigation_setQuality(HandleRef self, int quality);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Navigation_getQuality(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Navigation_setVelocity(HandleRef self, float velocity);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float Navigation_getVelocity(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Navigation_inside2D(HandleRef self, in dvec3 point, float radius);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Navigation_inside3D(HandleRef self, in dvec3 point, float radius);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Navigation_inside(HandleRef self, HandleRef navigation);

		/// <summary>
		/// Declared but not read anywhere in this class; disposal is handled through the Node base.
		/// </summary>
		private bool disposed = false;

		/// <summary>
		/// Wraps an existing native navigation; the Node base stores the handle in self, which
		/// every call below uses.
		/// </summary>
		internal Navigation(IntPtr ptr) : base(ptr) { }

		/// <summary>
		/// These overrides send the base Node operations to the navigation-specific native entry
		/// points.
		/// </summary>
		public override IntPtr GetPtr() {
			return Navigation_getPtr(self);
		}

		public override bool IsValidPtr {
			get {
				return Navigation_isValidPtr(self);
			}
		}

		public override bool IsNullPtr {
			get {
				return Navigation_isNullPtr(self);
			}
		}

		public override void DeleteLater() {
			Navigation_deleteLaterPtr(self);
		}

		public override bool IsDeleted {
			get {
				return Navigation_isDeletedPtr(self);
			}
		}

		public override void DeleteForce() {
			Navigation_deleteForcePtr(self);
		}

		/// <summary>
		/// Compares native pointers, like the Curve2d version, so two different wrappers over the
		/// same node count as equal; this overload does not override Equals(object).
		/// </summary>
		public bool Equals(Dravorix.Navigation other) {
			if((object)other == null) return false;
			return Navigation_getPtr(self) == Navigation_getPtr(other.self);
		}

		// function setDangerous
		protected void InternalSetDangerous(float dangerous) {
			Navigation_setDangerous(self, dangerous);
		}
		// function getDangerous
		protected float InternalGetDangerous() {
			return Navigation_getDangerous(self);
		}
		
		/// <summary>
		/// Maximum dangerous height.
		/// </summary>
		public float Dangerous {
			get { return InternalGetDangerous(); }
			set { InternalSetDangerous(value); }
		}
		
		// function setNavigationMask
		protected void InternalSetNavigationMask(int mask) {
			Navigation_setNavigationMask(self, mask);
		}
		// function getNavigationMask
		protected int InternalGetNavigationMask() {
			return Navigation_getNavigationMask(self);
		}
		
		/// <summary>
		/// Navigation mask.
		/// </summary>
		public int NavigationMask {
			// The mask is a plain int bit field; how bits are matched against obstacles is decided
			// on the native side.
			get { return InternalGetNavigationMask(); }
			set { InternalSetNavigationMask(value); }
		}
		
		// function getNumNavigations
		protected int InternalGetNumNavigations() {
			return Navigation_getNumNavigations(self);
		}
		
		/// <summary>
		/// Number of nodes to avoid obstacles.
		/// </summary>
		public int NumNavigations {
			get { return InternalGetNumNavigations(); }
		}

		/// <param name="num">Navigation number.</param>
		/// <summary>
		/// Returns a node to avoid obstacles by the specified number.
		/// </summary>
		/// <returns>A node to avoid obstacles.</returns>
		public Dravorix.Navigation GetNavigation(int num) {
			// The native pointer is resolved to a node wrapper and cast with as, so the result is
			// null when the node is not a Navigation; num is not range-checked against
			// NumNavigations here.
			return CreateUtils.GetNodeFromPtr(Navigation_getNavigation(self, num)) as Dravorix.Navigation;
		}

		// function setQuality
		protected void InternalSetQuality(int quality) {
			Navigation_setQuality(self, quality);
		}
		// function getQuality
		protected int InternalGetQuality() {
			return Navigation_getQuality(self);
		}
		
		/// <summary>
		/// The quality of navigation mesh building.
		/// </summary>
		public int Quality {
			get { return InternalGetQuality(); }
			set { InternalSetQuality(value); }
		}
		
		// function setVelocity
		protected void InternalSetVelocity(float velocity) {
			Navigation_setVelocity(self, velocity);
		}
		// function getVelocity
		protected float InternalGetVelocity() {
			return Navigation_getVelocity(self);
		}
		
		/// <summary>
		/// Speed multiplier for an object that bypasses with this navigation.
		/// </summary>
		public float Velocity {
			get { return InternalGetVelocity(); }
			set { InternalSetVelocity(value); }
		}

		/// <param name="point">Point.</param>
		/// <param name="radius">Radius.</param>
		/// <summary>
		/// Returns a path status (Navigation::PATH_STATUS) if the navigation mesh exists, otherwise - <b>1</b>.
		/// </summary>
		/// <returns>Path status.</returns>
		public int Inside2D(in dvec3 point, float radius) {
			// The result is a raw path status int rather than a bool; 1 is returned when no
			// navigation mesh exists, so test it against the status values instead of treating it
			// as true or false.
			return Navigation_inside2D(self, in point, radius);
		}

		/// <param name="point">Point.</param>
		/// <param name="radius">Radius.</param>
		/// <summary>
		/// Returns a path status (Navigation::PATH_STATUS) taking into account voxels if the navigation mesh exists, otherwise - <b>1</b>.
		/// </summary>
		/// <returns>Path status.</returns>
		public int Inside3D(in dvec3 point, float radius) {
			// Same return convention as Inside2D, with voxels also taken into account.
			return Navigation_inside3D(self, in point, radius);
		}

		/// <param name="navigation">Navigation.</param>
		/// <summary>
		/// Returns a path status (Navigation::PATH_STATUS) for the point with the radius of the specified navigation mesh taking into account voxels if the navigation mesh exists, otherwise - <b>1</b>.
		/// </summary>
		/// <returns>Path status.</returns>
		public int Inside(Dravorix.Navigation navigation) {
			// A null navigation is passed through Node.GetSelf as whatever handle Node provides
			// for null, not rejected here.
			return Navigation_inside(self, Dravorix.Node.GetSelf(navigation));
		}
	}
}
