using System;
using System.Runtime.InteropServices;
using System.Numerics;

namespace Dravorix
{
	/// <summary>
	/// The <b>Ellipsoid</b> class allows to create elliptical models. The main usage of ellipsoids is the control over a flat world position on the round surface of the Earth.
	/// <note>You cannot edit these objects on the scene directly in the <b>DravorixEditor</b>, but you can create instances of these classes in DravorixScript to perform necessary transformations.</note>
	/// </summary>	
	public partial class Ellipsoid : IDisposable
	{
		internal HandleRef self;
		private bool disposed = false;

		protected virtual void DeleteNativeObject()
		{
			if (!disposed)
			{
				Ellipsoid_dtor(self);
				disposed = true;
			}
		}

		/// \cond INTERNAL
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Ellipsoid_createEmptyPtr();
		/// <summary>
		/// Shared placeholder for null references. It is created on first use and kept in a static
		/// field, so it stays alive for the life of the process and is never disposed.
		/// </summary>
		static Ellipsoid empty_class = null;
		internal Ellipsoid(IntPtr ptr)
		{
			// HandleRef ties the native pointer to this wrapper, so the wrapper cannot be
			// collected and finalized while a native call that uses the pointer is still running.
			self = new HandleRef(this, ptr);
		}
		internal static HandleRef GetSelf(Ellipsoid obj)
		{
			// Null maps to the placeholder handle, so every native entry point receives a real
			// handle even when a caller passes a null Ellipsoid.
			return obj==null ? EmptyPtr : obj.self;
		}
		static HandleRef EmptyPtr
		{
			get
			{
				// Lazy creation means the native empty object is allocated only the first time a
				// null Ellipsoid reaches GetSelf.
				if(empty_class == null)
				{
					IntPtr ptr = Ellipsoid_createEmptyPtr();
					empty_class = new Ellipsoid(ptr);
				}
				return empty_class.self;
			}
		}
		/// \endcond

		/// \cond INTERNAL
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Ellipsoid_getPtr(HandleRef self);
		/// \endcond
		public virtual IntPtr GetPtr()
		{
			IntPtr ret = Ellipsoid_getPtr(self);
			return ret;
		}

		/// <summary>
		/// Native booleans are marshalled as one byte (I1). The default .NET bool marshalling is
		/// four bytes, which would read bytes the native side never set.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Ellipsoid_isValidPtr(HandleRef self);
		public virtual bool IsValidPtr
		{
			get
			{
				bool ret = Ellipsoid_isValidPtr(self);
				return ret;
			}
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Ellipsoid_isNullPtr(HandleRef self);
		public virtual bool IsNullPtr
		{
			get
			{
				bool ret = Ellipsoid_isNullPtr(self);
				return ret;
			}
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Ellipsoid_deleteLaterPtr(HandleRef self);
		/// <summary>
		/// Schedules deletion on the native side instead of deleting at once. The managed wrapper
		/// and its handle stay as they are, so IsDeleted is the way to check the result.
		/// </summary>
		public virtual void DeleteLater()
		{
			Ellipsoid_deleteLaterPtr(self);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool Ellipsoid_isDeletedPtr(HandleRef self);
		public virtual bool IsDeleted
		{
			get
			{
				bool ret = Ellipsoid_isDeletedPtr(self);
				return ret;
			}
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Ellipsoid_deleteForcePtr(HandleRef self);
		/// <summary>
		/// Deletes the native object immediately. Any other wrapper holding the same pointer is
		/// left with a handle to a deleted object.
		/// </summary>
		public virtual void DeleteForce()
		{
			Ellipsoid_deleteForcePtr(self);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Ellipsoid_dtor(HandleRef self);
		/// <summary>
		/// Releases the native object now instead of waiting for the finalizer.
		/// </summary>
		public void Dispose()
		{
			DeleteNativeObject();
			// Suppressing finalization after the release prevents the finalizer from running
			// DeleteNativeObject a second time on the same object.
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Safety net for wrappers that were never disposed. It runs on the finalizer thread at an
		/// unpredictable time.
		/// </summary>
		~Ellipsoid()
		{
			DeleteNativeObject();
		}

		public static bool operator==(Ellipsoid left, Ellipsoid right)
		{
			// A null left operand is resolved here without calling Equals, since calling Equals on
			// a null reference would throw. Two nulls compare equal, and null against a non-null
			// compares unequal.
			if (ReferenceEquals(left, null))
			{
				if (ReferenceEquals(right, null))
					return true;
				else
					return false;
			}
			else
				return left.Equals(right);
		}
		public static bool operator!=(Ellipsoid left, Ellipsoid right)
		{
			return (!(left == right));
		}
		public static implicit operator bool(Ellipsoid obj)
		{
			// A null reference yields false without any native call. A non-null wrapper is true
			// only while the native side reports the pointer as valid, so a disposed or deleted
			// object can test false.
			return !ReferenceEquals(obj, null) && obj.IsValidPtr;
		}
		public bool Equals(Ellipsoid other)
		{
			// A non-null wrapper is never equal to null, which keeps operator== symmetric with the
			// branch above.
			if (ReferenceEquals(other, null)) return false;
			// Equality is by native pointer, not by wrapper identity. Two separate wrappers around
			// the same native object compare equal, which is why GetHashCode also hashes the
			// pointer.
			return Ellipsoid_getPtr(self)==Ellipsoid_getPtr(other.self);
		}
		public override bool Equals(object obj)
		{
			return Equals(obj as Ellipsoid);
		}
		public override int GetHashCode()
		{
			// Must stay consistent with Equals: equal native pointers give equal hashes, so
			// wrappers behave correctly as dictionary keys.
			return Ellipsoid_getPtr(self).GetHashCode();
		}

		/// \cond INTERNAL
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Ellipsoid_setOwner(HandleRef self, [MarshalAs(UnmanagedType.I1)] bool owner);
		protected virtual void SetOwner(bool owner)
		{
			Ellipsoid_setOwner(self, owner);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Ellipsoid_isOwner(HandleRef self);
		protected virtual bool GetOwner()
		{
			bool ret;
			// The native call returns an int, and any positive value counts as ownership; zero and
			// negative values mean not owned.
			ret = Ellipsoid_isOwner(self)>0;
			return ret;
		}
		/// <summary>
		/// Ownership decides which side is expected to destroy the native object. Changing it
		/// alters what the release logic is allowed to delete.
		/// </summary>
		public virtual bool Owner
		{
			get {
				return GetOwner();
			}
			set {
				SetOwner(value);
			}
		}
		/// \endcond

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Ellipsoid_isSupported();
		/// <summary>
		/// Checks if ellipsoids are supported.
		/// <note>This method is for internal use only. Do not use it in your code!</note>
		/// </summary>
		/// <returns>The support state.</returns>
		public static int IsSupported()
		{
			int ret;
			ret = Ellipsoid_isSupported();
			return ret;
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Ellipsoid_create();
		/// <summary>
		/// Constructor.
		/// <note>This method is for internal use only. Do not use it in your code!</note>
		/// </summary>
		/// <returns>A class instance.</returns>
		public Ellipsoid() : this(Ellipsoid_create()) 
		{
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Ellipsoid_create_1(
			double semimajor_axis, 
			double flattening);
		/// <summary>
		/// Constructor.
		/// <note>This method is for internal use only. Do not use it in your code!</note>
		/// </summary>
		/// <param name="semimajor_axis">A semi major axis, in meters.</param>
		/// <param name="flattening">A flattening.</param>
		/// <returns>A class instance.</returns>
		public Ellipsoid(double semimajor_axis, double flattening) : this(Ellipsoid_create_1(semimajor_axis, flattening)) 
		{
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Ellipsoid_setSemimajorAxis(HandleRef self, double axis);
		/// <summary>
		/// Sets a new semi major axis, in meters.
		/// <note>This method is for internal use only. Do not use it in your code!</note>
		/// </summary>
		/// <param name="axis">A semi major axis, in meters.</param>
		protected void InternalSetSemimajorAxis(double axis)
		{
			Ellipsoid_setSemimajorAxis(self, axis);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern double Ellipsoid_getSemimajorAxis(HandleRef self);
		/// <summary>
		/// Return the semi major axis, in meters.
		/// <note>This method is for internal use only. Do not use it in your code!</note>
		/// </summary>
		/// <returns>A semi major axis, in meters.</returns>
		protected double InternalGetSemimajorAxis()
		{
			double ret;
			ret = Ellipsoid_getSemimajorAxis(self);
			return ret;
		}
		/// <summary>
		/// Semi major axis, in meters.
		/// <note>This property is for internal use only. Do not use it in your code!</note>
		/// </summary>
		public double SemimajorAxis
		{
			get => InternalGetSemimajorAxis();
			set => InternalSetSemimajorAxis(value);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Ellipsoid_setFlattening(HandleRef self, double flattening);
		/// <summary>
		/// Sets a new flattening.
		/// <note>This method is for internal use only. Do not use it in your code!</note>
		/// </summary>
		/// <param name="flattening">A flattening.</param>
		protected void InternalSetFlattening(double flattening)
		{
			Ellipsoid_setFlattening(self, flattening);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern double Ellipsoid_getFlattening(HandleRef self);
		/// <summary>
		/// Return the flattening.
		/// <note>This method is for internal use only. Do not use it in your code!</note>
		/// </summary>
		/// <returns>A flattening value.</returns>
		protected double InternalGetFlattening()
		{
			double ret;
			ret = Ellipsoid_getFlattening(self);
			return ret;
		}
		/// <summary>
		/// Flattening.
		/// <note>This property is for internal use only. Do not use it in your code!</note>
		/// </summary>
		public double Flattening
		{
			get => InternalGetFlattening();
			set => InternalSetFlattening(value);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Ellipsoid_setMode(HandleRef self, int mode);
		/// <summary>
		/// Sets a type of conversions. This value identifies the calculation mode that is intended to be used for conversions between coordinate systems.
		/// <note>This method is for internal use only. Do not use it in your code!</note>
		/// </summary>
		/// <param name="mode">
		/// <b>MODE_FAST</b> - fastest, less accurate.<br>
		/// <b>MODE_ACCURATE</b> - slowest, more accurate.<br>
		/// 
		/// </param>
		protected void InternalSetMode(int mode)
		{
			Ellipsoid_setMode(self, mode);
		}
		/// \cond INTERNAL
		public const int MODE_FAST = 0; 
		public const int MODE_ACCURATE = 1; 
		/// \endcond

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Ellipsoid_getMode(HandleRef self);
		/// <summary>
		/// Returns a type of conversions. This value identifies the calculation mode that is intended to be used for conversions between coordinate systems.
		/// <note>This method is for internal use only. Do not use it in your code!</note>
		/// </summary>
		/// <returns>
		/// <b>MODE_FAST</b> - fastest, less accurate.<br>
		/// <b>MODE_ACCURATE</b> - slowest, more accurate.<br>
		/// 
		/// </returns>
		protected int InternalGetMode()
		{
			int ret = Ellipsoid_getMode(self);
			return ret;
		}
		/// <summary>
		/// Type of conversions. This value identifies the calculation mode that is intended to be used for conversions between coordinate systems.
		/// <note>This property is for internal use only. Do not use it in your code!</note>
		/// Available values:
		/// <b>MODE_FAST</b> - fastest, less accurate.
		/// <b>MODE_ACCURATE</b> - slowest, more accurate.
		/// 
		/// </summary>
		public int Mode
		{
			get => InternalGetMode();
			set => InternalSetMode(value);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern double Ellipsoid_getSemiminorAxis(HandleRef self);
		/// <summary>
		/// Returns the semi minor axis, in meters.
		/// <note>This method is for internal use only. Do not use it in your code!</note>
		/// </summary>
		/// <returns>A semi minor axis value, in meters.</returns>
		protected double InternalGetSemiminorAxis()
		{
			double ret = Ellipsoid_getSemiminorAxis(self);
			return ret;
		}
		/// <summary>
		/// Semi minor axis.
		/// <note>This property is for internal use only. Do not use it in your code!</note>
		/// </summary>
		public double SemiminorAxis
		{
			get => InternalGetSemiminorAxis();
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern double Ellipsoid_getMeanRadius(HandleRef self);
		/// <summary>
		/// Returns the mean radius of the ellipsoid, in meters.
		/// <note>This method is for internal use only. Do not use it in your code!</note>
		/// </summary>
		/// <returns>The mean radius of the ellipsoid, in meters.</returns>
		protected double InternalGetMeanRadius()
		{
			double ret = Ellipsoid_getMeanRadius(self);
			return ret;
		}
		/// <summary>
		/// Mean radius of the ellipsoid.
		/// <note>This property is for internal use only. Do not use it in your code!</note>
		/// </summary>
		public double MeanRadius
		{
			get => InternalGetMeanRadius();
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern double Ellipsoid_getSemimajorEccentricitySqr(HandleRef self);
		/// <summary>
		/// Returns the semimajor eccentricity square.
		/// <note>This method is for internal use only. Do not use it in your code!</note>
		/// </summary>
		/// <returns>The semimajor eccentricity square value.</returns>
		protected double InternalGetSemimajorEccentricitySqr()
		{
			double ret = Ellipsoid_getSemimajorEccentricitySqr(self);
			return ret;
		}
		/// <summary>
		/// Semimajor eccentricity square.
		/// <note>This property is for internal use only. Do not use it in your code!</note>
		/// </summary>
		public double SemimajorEccentricitySqr
		{
			get => InternalGetSemimajorEccentricitySqr();
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern double Ellipsoid_getSemiminorEccentricitySqr(HandleRef self);
		/// <summary>
		/// Returns the semiminor eccentricity square.
		/// <note>This method is for internal use only. Do not use it in your code!</note>
		/// </summary>
		/// <returns>The semiminor eccentricity square value.</returns>
		protected double InternalGetSemiminorEccentricitySqr()
		{
			double ret = Ellipsoid_getSemiminorEccentricitySqr(self);
			return ret;
		}
		/// <summary>
		/// Semiminor eccentricity square.
		/// <note>This property is for internal use only. Do not use it in your code!</note>
		/// </summary>
		public double SemiminorEccentricitySqr
		{
			get => InternalGetSemiminorEccentricitySqr();
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Ellipsoid_getENUWorldTransform(HandleRef self, in dvec3 geodetic_origin, out dmat4 ret);
		/// <summary>
		/// Returns the transformation matrix from a local ENU coordinate system to a global one for a given point. It's aligned to match EUN axes orientation for accordance with the world.
		/// <note>This method is for internal use only. Do not use it in your code!</note>
		/// </summary>
		/// <param name="geodetic_origin">Point on the ellipsoid, in geodetic coordinates.</param>
		/// <returns>The appropriate transformation.</returns>
		public dmat4 GetENUWorldTransform(in dvec3 geodetic_origin)
		{
			dmat4 ret;
			Ellipsoid_getENUWorldTransform(self, in geodetic_origin, out ret);
			return ret;
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Ellipsoid_getENUWorldRotation(HandleRef self, in dvec3 geodetic_origin, out quat ret);
		/// <summary>
		/// Returns rotation to local ENU coordinate system to global for a given ellipsoid point using East North Up orientation.
		/// <note>This method is for internal use only. Do not use it in your code!</note>
		/// </summary>
		/// <param name="geodetic_origin">Point on the ellipsoid, in geodetic coordinates.</param>
		/// <returns>The appropriate rotation.</returns>
		public quat GetENUWorldRotation(in dvec3 geodetic_origin)
		{
			quat ret;
			Ellipsoid_getENUWorldRotation(self, in geodetic_origin, out ret);
			return ret;
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Ellipsoid_getENUSurfacePoint(HandleRef self, in dvec3 geodetic_origin, in dvec3 tangent_point, out dvec3 ret);
		/// <summary>
		/// Returns coordinates of a surface point for a given tangent ENU coordinates.
		/// <note>This method is for internal use only. Do not use it in your code!</note>
		/// </summary>
		/// <param name="geodetic_origin">Point on the ellipsoid, in geodetic coordinates.</param>
		/// <param name="tangent_point">Point in the local ENU coordinate system, in meters.</param>
		/// <returns>The corresponding coordinates of a surface point, in geodetic coordinates.</returns>
		public dvec3 GetENUSurfacePoint(in dvec3 geodetic_origin, in dvec3 tangent_point)
		{
			dvec3 ret;
			Ellipsoid_getENUSurfacePoint(self, in geodetic_origin, in tangent_point, out ret);
			return ret;
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Ellipsoid_getENUTangentPoint(HandleRef self, in dvec3 geodetic_origin, in dvec3 surface_point, out dvec3 ret);
		/// <summary>
		/// Returns tangent ENU coordinates of a surface point.
		/// <note>This method is for internal use only. Do not use it in your code!</note>
		/// </summary>
		/// <param name="geodetic_origin">Point on the ellipsoid, in geodetic coordinates.</param>
		/// <param name="surface_point">Point on the ellipsoid for which you need coordinates in the local ENU coordinate system, in geodetic coordinates.</param>
		/// <returns>The corresponding tangent ENU coordinates, in meters.</returns>
		public dvec3 GetENUTangentPoint(in dvec3 geodetic_origin, in dvec3 surface_point)
		{
			dvec3 ret;
			Ellipsoid_getENUTangentPoint(self, in geodetic_origin, in surface_point, out ret);
			return ret;
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Ellipsoid_getNEDWorldTransform(HandleRef self, in dvec3 geodetic_origin, out dmat4 ret);
		/// <summary>
		/// Returns the transformation matrix from a local NED coordinate system to a global one for a given point. It's aligned to match NED axes orientation for accordance with the world.
		/// <note>This method is for internal use only. Do not use it in your code!</note>
		/// </summary>
		/// <param name="geodetic_origin">Point on the ellipsoid, in geodetic coordinates.</param>
		/// <returns>The appropriate transformation.</returns>
		public dmat4 GetNEDWorldTransform(in dvec3 geodetic_origin)
		{
			dmat4 ret;
			Ellipsoid_getNEDWorldTransform(self, in geodetic_origin, out ret);
			return ret;
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Ellipsoid_getNEDWorldRotation(HandleRef self, in dvec3 geodetic_origin, out quat ret);
		/// <summary>
		/// Returns rotation to local NED coordinate system to global for a given ellipsoid point using North East Down orientation.
		/// <note>This method is for internal use only. Do not use it in your code!</note>
		/// </summary>
		/// <param name="geodetic_origin">Point on the ellipsoid, in geodetic coordinates.</param>
		/// <returns>The appropriate rotation.</returns>
		public quat GetNEDWorldRotation(in dvec3 geodetic_origin)
		{
			quat ret;
			Ellipsoid_getNEDWorldRotation(self, in geodetic_origin, out ret);
			return ret;
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Ellipsoid_getNEDSurfacePoint(HandleRef self, in dvec3 geodetic_origin, in dvec3 tangent_point, out dvec3 ret);
		/// <summary>
		/// Returns coordinates of a surface point for a given tangent NED coordinates.
		/// <note>This method is for internal use only. Do not use it in your code!</note>
		/// </summary>
		/// <param name="geodetic_origin">Point on the ellipsoid, in geodetic coordinates.</param>
		/// <param name="tangent_point">Point in the local NED coordinate system, in meters.</param>
		/// <returns>The corresponding coordinates of a surface point, in geodetic coordinates.</returns>
		public dvec3 GetNEDSurfacePoint(in dvec3 geodetic_origin, in dvec3 tangent_point)
		{
			dvec3 ret;
			Ellipsoid_getNEDSurfacePoint(self, in geodetic_origin, in tangent_point, out ret);
			return ret;
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Ellipsoid_getNEDTangentPoint(HandleRef self, in dvec3 geodetic_origin, in dvec3 surface_point, out dvec3 ret);
		/// <summary>
		/// Returns tangent NED coordinates of a surface point.
		/// <note>This method is for internal use only. Do not use it in your code!</note>
		/// </summary>
		/// <param name="geodetic_origin">Point on the ellipsoid, in geodetic coordinates.</param>
		/// <param name="surface_point">Point on the ellipsoid for which you need coordinates in the local NED coordinate system, in geodetic coordinates.</param>
		/// <returns>The corresponding tangent NED coordinates, in meters.</returns>
		public dvec3 GetNEDTangentPoint(in dvec3 geodetic_origin, in dvec3 surface_point)
		{
			dvec3 ret;
			Ellipsoid_getNEDTangentPoint(self, in geodetic_origin, in surface_point, out ret);
			return ret;
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Ellipsoid_toGeodetic(HandleRef self, in dvec3 ecf_coords, int need_alt, out dvec3 ret);
		/// <summary>
		/// Converts the given point from the ECF coordinates to the geodetic ones.
		/// <note>This method is for internal use only. Do not use it in your code!</note>
		/// </summary>
		/// <param name="ecf_coords">A point in the ECF coordinates.</param>
		/// <param name="need_alt">1 to convert with altitude, 0 - without altitude.</param>
		/// <returns>The same point, but in the geodetic coordinates.</returns>
		public dvec3 ToGeodetic(in dvec3 ecf_coords, int need_alt = 1)
		{
			dvec3 ret;
			Ellipsoid_toGeodetic(self, in ecf_coords, need_alt, out ret);
			return ret;
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Ellipsoid_toECF(HandleRef self, in dvec3 geodetic_coords, out dvec3 ret);
		/// <summary>
		/// Converts the given point from the geodetic coordinates to the ECF ones.
		/// <note>This method is for internal use only. Do not use it in your code!</note>
		/// </summary>
		/// <param name="geodetic_coords">A point in the geodetic coordinates </param>
		/// <returns>The same point, but in the ECF coordinates.</returns>
		public dvec3 ToECF(in dvec3 geodetic_coords)
		{
			dvec3 ret;
			Ellipsoid_toECF(self, in geodetic_coords, out ret);
			return ret;
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Ellipsoid_toNED(HandleRef self, in dvec3 geodetic_origin, in dvec3 geodetic_coords, out dvec3 ret);
		/// <summary>
		/// Converts the given point from the geodetic coordinates to the NED ones (X - to North, Y - to East, Z - to Down).
		/// <note>This method is for internal use only. Do not use it in your code!</note>
		/// </summary>
		/// <param name="geodetic_origin">A conventional geodetic origin in radians to which the point moves.</param>
		/// <param name="geodetic_coords">A point in the geodetic coordinates </param>
		/// <returns>The same point, but in the NED coordinates.</returns>
		public dvec3 ToNED(in dvec3 geodetic_origin, in dvec3 geodetic_coords)
		{
			dvec3 ret;
			Ellipsoid_toNED(self, in geodetic_origin, in geodetic_coords, out ret);
			return ret;
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Ellipsoid_toENU(HandleRef self, in dvec3 geodetic_origin, in dvec3 geodetic_coords, out dvec3 ret);
		/// <summary>
		/// Converts the given point from the geodetic coordinates to the ENU ones  (X - to East, Y - to North, Z - to Up).
		/// <note>This method is for internal use only. Do not use it in your code!</note>
		/// </summary>
		/// <param name="geodetic_origin">A conventional geodetic origin in radians to which the point moves.</param>
		/// <param name="geodetic_coords">A point in the geodetic coordinates </param>
		/// <returns>The same point, but in the ENU coordinates.</returns>
		public dvec3 ToENU(in dvec3 geodetic_origin, in dvec3 geodetic_coords)
		{
			dvec3 ret;
			Ellipsoid_toENU(self, in geodetic_origin, in geodetic_coords, out ret);
			return ret;
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Ellipsoid_solveGeodeticInverse(HandleRef self, in dvec3 geodetic_start, in dvec3 geodetic_end, out double bearing, out double distance);
		/// <summary>
		/// Returns bearing and distance between two points using their geodetic coordinates.
		/// <note>This method is for internal use only. Do not use it in your code!</note>
		/// </summary>
		/// <param name="geodetic_start">A start geodetic point.</param>
		/// <param name="geodetic_end">An end geodetic point.</param>
		/// <param name="bearing">A returned forward azimuth / a bearing, in radians.</param>
		/// <param name="distance">A returned distance, in meters.</param>
		public void SolveGeodeticInverse(in dvec3 geodetic_start, in dvec3 geodetic_end, out double bearing, out double distance)
		{
			// The out arguments are written by native code; the method neither reads nor checks
			// them before returning.
			Ellipsoid_solveGeodeticInverse(self, in geodetic_start, in geodetic_end, out bearing, out distance);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Ellipsoid_solveGeodeticDirect(HandleRef self, in dvec3 geodetic_start, double bearing, double distance, out dvec3 ret);
		/// <summary>
		/// Calculates an end point with geodetic coordinates from the azimuth/bearing from true north and the Cartesian distance.
		/// <note>This method is for internal use only. Do not use it in your code!</note>
		/// </summary>
		/// <param name="geodetic_start">A start point in geodetic coordinates (X - longitude, Y - latitude, Z - height(it's kept for the resulting point)), in radians.</param>
		/// <param name="bearing">A forward azimuth / bearing, in radians.</param>
		/// <param name="distance">A distance, in meters.</param>
		/// <returns>An end point with geodetic coordinates.</returns>
		public dvec3 SolveGeodeticDirect(in dvec3 geodetic_start, double bearing, double distance)
		{
			dvec3 ret;
			// Roughly the inverse of SolveGeodeticInverse: feeding it a bearing and distance from
			// that method should return close to geodetic_end.
			Ellipsoid_solveGeodeticDirect(self, in geodetic_start, bearing, distance, out ret);
			return ret;
		}
	} // END OF Dravorix::Ellipsoid CLASS
} // namespace Dravorix
