/*
 * Wraps a native pivot object that converts between world transforms, a flat plane, an ellipsoid
 * surface and geodetic coordinates by forwarding calls through P/Invoke to the
 * DravorixWrapper_double_x64d library. The settings and mapping members keep no managed copies of
 * their values: they pass the inherited self handle and their arguments to a matching exported
 * function, then return whatever native code writes into out parameters. Most operations come as
 * pairs of double-precision (dvec3, dmat4) and single-precision (vec3, mat4) overloads, each bound
 * to its own entry point with a numeric suffix. Origin, origin basis and ellipsoid live on the
 * native object, so values read back come from native state rather than from managed fields.
 */
namespace Dravorix
{
	/// <summary>
	/// Derives from Node and overrides its pointer-management members so that validity, null,
	/// deletion and pointer queries for this type reach the GeodeticPivot_* exports.
	/// </summary>
	public class GeodeticPivot : Node
	{
		#region Constants
		/// <summary>
		/// Named values for OriginBasis, kept as plain int constants because the native setter and
		/// getter exchange an int rather than an enum type.
		/// </summary>
		public const int ORIGIN_BASIS_LOCAL = 0;
		public const int ORIGIN_BASIS_ENU = 1;
		#endregion

		#region Marshalling

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "GeodeticPivot_ctor", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr GeodeticPivot_ctor(System.IntPtr self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "GeodeticPivot_dtor", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void GeodeticPivot_dtor(System.Runtime.InteropServices.HandleRef self);

		/// <summary>
		/// Every import uses the Cdecl convention and takes the object as a HandleRef, which keeps
		/// the managed wrapper reachable until the native call returns, so the garbage collector
		/// cannot finalize it mid-call.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "GeodeticPivot_getPtr", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr GeodeticPivot_getPtr(System.Runtime.InteropServices.HandleRef self);

		/// <summary>
		/// MarshalAs U1 reads the native return as a one-byte bool; without it the marshaller would
		/// expect a four-byte Win32 BOOL and could pick up stray bytes as part of the value.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "GeodeticPivot_isValidPtr", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool GeodeticPivot_isValidPtr(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "GeodeticPivot_isNullPtr", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool GeodeticPivot_isNullPtr(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "GeodeticPivot_deleteLaterPtr", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void GeodeticPivot_deleteLaterPtr(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "GeodeticPivot_isDeletedPtr", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal static extern bool GeodeticPivot_isDeletedPtr(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "GeodeticPivot_deleteForcePtr", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void GeodeticPivot_deleteForcePtr(System.Runtime.InteropServices.HandleRef self);

		/// <summary>
		/// Returns a raw pointer to a newly created native pivot; the parameterless constructor
		/// hands it to the pointer constructor, which passes it on to Node.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "GeodeticPivot_create", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr GeodeticPivot_create();

		/// <summary>
		/// Struct arguments marked in are passed by read-only reference, so native code receives a
		/// pointer to the caller's dvec3 rather than the value itself.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "GeodeticPivot_setOrigin", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void GeodeticPivot_setOrigin(System.Runtime.InteropServices.HandleRef self, in dvec3 origin);

		/// <summary>
		/// Results come back through out parameters instead of return values; the managed wrappers
		/// declare a local, let native code fill it and then return that local.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "GeodeticPivot_getOrigin", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void GeodeticPivot_getOrigin(System.Runtime.InteropServices.HandleRef self, out dvec3 ret);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "GeodeticPivot_setOriginBasis", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void GeodeticPivot_setOriginBasis(System.Runtime.InteropServices.HandleRef self, int basis);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "GeodeticPivot_getOriginBasis", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern int GeodeticPivot_getOriginBasis(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "GeodeticPivot_getEllipsoid", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern System.IntPtr GeodeticPivot_getEllipsoid(System.Runtime.InteropServices.HandleRef self);

		/// <summary>
		/// The ellipsoid travels as a HandleRef obtained from Ellipsoid.GetSelf, not as a raw
		/// IntPtr, matching how self is passed.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "GeodeticPivot_setEllipsoid", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void GeodeticPivot_setEllipsoid(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef ellipsoid);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "GeodeticPivot_toGeodetic", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void GeodeticPivot_toGeodetic(System.Runtime.InteropServices.HandleRef self, in dmat4 world_transform, out dvec3 ret);

		/// <summary>
		/// Suffixed entry points such as _1, _2 and _3 are separate native exports for other
		/// argument types; the managed overloads choose between them purely by parameter type.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "GeodeticPivot_toGeodetic_1", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void GeodeticPivot_toGeodetic_1(System.Runtime.InteropServices.HandleRef self, in mat4 world_transform, out dvec3 ret);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "GeodeticPivot_toWorld", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void GeodeticPivot_toWorld(System.Runtime.InteropServices.HandleRef self, in dvec3 geodetic_coords, out dmat4 ret);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "GeodeticPivot_toWorldPreserveRotation", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void GeodeticPivot_toWorldPreserveRotation(System.Runtime.InteropServices.HandleRef self, in dmat4 world_transform, in dvec3 geodetic_coords, out dmat4 ret);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "GeodeticPivot_toWorldPreserveRotation_1", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void GeodeticPivot_toWorldPreserveRotation_1(System.Runtime.InteropServices.HandleRef self, in mat4 world_transform, in dvec3 geodetic_coords, out mat4 ret);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "GeodeticPivot_mapMeshFlatToEllipsoid", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void GeodeticPivot_mapMeshFlatToEllipsoid(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef mesh, in dmat4 flat_transform, out dmat4 ret);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "GeodeticPivot_mapMeshFlatToEllipsoid_1", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void GeodeticPivot_mapMeshFlatToEllipsoid_1(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef mesh, in mat4 flat_transform, out mat4 ret);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "GeodeticPivot_mapMeshEllipsoidToFlat", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void GeodeticPivot_mapMeshEllipsoidToFlat(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef mesh, in dmat4 ellipsoid_transform, out dmat4 ret);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "GeodeticPivot_mapMeshEllipsoidToFlat_1", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void GeodeticPivot_mapMeshEllipsoidToFlat_1(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef mesh, in mat4 ellipsoid_transform, out mat4 ret);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "GeodeticPivot_mapFlatToGeodetic", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void GeodeticPivot_mapFlatToGeodetic(System.Runtime.InteropServices.HandleRef self, in dvec3 flat_point, out dvec3 ret);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "GeodeticPivot_mapFlatToGeodetic_1", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void GeodeticPivot_mapFlatToGeodetic_1(System.Runtime.InteropServices.HandleRef self, in vec3 flat_point, out dvec3 ret);

		/// <summary>
		/// Arrays are passed as pointers to their first element, and size is the only length native
		/// code receives, so each array must hold at least size entries. double[] is blittable, so
		/// the marshaller pins it and native writes into ret_lat and ret_lon land directly in the
		/// caller's arrays.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "GeodeticPivot_mapFlatsToGeodetic", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void GeodeticPivot_mapFlatsToGeodetic(System.Runtime.InteropServices.HandleRef self, double[] src_x, double[] src_y, int size, double[] ret_lat, double[] ret_lon);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "GeodeticPivot_mapGeodeticToFlat", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void GeodeticPivot_mapGeodeticToFlat(System.Runtime.InteropServices.HandleRef self, in dvec3 geodetic_coords, out dvec3 ret);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "GeodeticPivot_mapGeodeticsToFlat", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void GeodeticPivot_mapGeodeticsToFlat(System.Runtime.InteropServices.HandleRef self, double[] lat, double[] lon, int size, double[] ret_x, double[] ret_y);

		/// <summary>
		/// One call yields two results, a point and a normal, through separate out parameters.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "GeodeticPivot_mapFlatToEllipsoid", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void GeodeticPivot_mapFlatToEllipsoid(System.Runtime.InteropServices.HandleRef self, in dvec3 flat_point, out dvec3 ret_ellipsoid_point, out dvec3 ret_ellipsoid_normal);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "GeodeticPivot_mapFlatToEllipsoid_1", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void GeodeticPivot_mapFlatToEllipsoid_1(System.Runtime.InteropServices.HandleRef self, in vec3 flat_point, out vec3 ret_ellipsoid_point, out vec3 ret_ellipsoid_normal);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "GeodeticPivot_mapEllipsoidToFlat", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void GeodeticPivot_mapEllipsoidToFlat(System.Runtime.InteropServices.HandleRef self, in dvec3 ellipsoid_point, out dvec3 ret_flat_point, out dvec3 ret_ellipsoid_normal);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "GeodeticPivot_mapEllipsoidToFlat_1", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void GeodeticPivot_mapEllipsoidToFlat_1(System.Runtime.InteropServices.HandleRef self, in vec3 ellipsoid_point, out vec3 ret_flat_point, out vec3 ret_ellipsoid_normal);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "GeodeticPivot_mapFlatToEllipsoid_2", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void GeodeticPivot_mapFlatToEllipsoid_2(System.Runtime.InteropServices.HandleRef self, in dmat4 flat_transform, out dmat4 ret);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "GeodeticPivot_mapFlatToEllipsoid_3", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void GeodeticPivot_mapFlatToEllipsoid_3(System.Runtime.InteropServices.HandleRef self, in mat4 flat_transform, out mat4 ret);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "GeodeticPivot_mapEllipsoidToFlat_2", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void GeodeticPivot_mapEllipsoidToFlat_2(System.Runtime.InteropServices.HandleRef self, in dmat4 ellipsoid_transform, out dmat4 ret);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", EntryPoint = "GeodeticPivot_mapEllipsoidToFlat_3", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal static extern void GeodeticPivot_mapEllipsoidToFlat_3(System.Runtime.InteropServices.HandleRef self, in mat4 ellipsoid_transform, out mat4 ret);
		#endregion

		#region Fields

		private bool disposed = false;

		#endregion

		#region Constuctors

		/// <summary>
		/// Wraps an existing native pointer by handing it to Node's constructor; being internal, it
		/// can only be called from within this assembly, while outside callers use the
		/// parameterless constructor.
		/// </summary>
		internal GeodeticPivot(System.IntPtr ptr) : base(ptr)
		{
		}

		#endregion

		#region Implementation
		/// <summary>
		/// Returns the pointer reported by GeodeticPivot_getPtr for the self handle; Equals relies
		/// on the same call to compare two wrappers.
		/// </summary>
		public override System.IntPtr GetPtr()
		{
			return GeodeticPivot_getPtr(self);
		}

		/// <summary>
		/// Nothing is cached here or in IsNullPtr and IsDeleted, so every read is a native call;
		/// store the result in a local if it is needed several times in a row.
		/// </summary>
		public override bool IsValidPtr
		{
			get => GeodeticPivot_isValidPtr(self);
		}

		public override bool IsNullPtr
		{
			get => GeodeticPivot_isNullPtr(self);
		}

		/// <summary>
		/// DeleteLater and DeleteForce forward to separate exports; the managed wrapper object
		/// itself remains in place afterwards, and IsDeleted is how to ask about the native side's
		/// state.
		/// </summary>
		public override void DeleteLater()
		{
			GeodeticPivot_deleteLaterPtr(self);
		}

		public override bool IsDeleted
		{
			get => GeodeticPivot_isDeletedPtr(self);
		}

		public override void DeleteForce()
		{
			GeodeticPivot_deleteForcePtr(self);
		}

		/// <summary>
		/// Compares identity of native objects rather than managed references: two distinct
		/// wrappers built around the same pointer compare equal because both GetPtr-style calls
		/// return the same value.
		/// </summary>
		public bool Equals(GeodeticPivot other)
		{
			// A null argument returns false before any native call, so other.self is not read on
			// null.
			if(other is null)
				return false;
			return GeodeticPivot_getPtr(self) == GeodeticPivot_getPtr(other.self);
		}

		#endregion

		/// <summary>
		/// Creates a fresh native pivot through GeodeticPivot_create and routes the returned
		/// pointer through the internal constructor, so construction and wrapping share one path.
		/// </summary>
		public GeodeticPivot() : this (GeodeticPivot_create()) {
		}
		protected void InternalSetOrigin(in dvec3 origin)
		{
			GeodeticPivot_setOrigin(self, in origin);
		}
		
		protected dvec3 InternalGetOrigin()
		{
			// tmp starts unassigned; the out contract on the import is what satisfies C#'s
			// definite-assignment rule before the return.
			dvec3 tmp;
			GeodeticPivot_getOrigin(self, out tmp);
			return tmp;
		}

		/// <summary>
		/// Origin has no backing field: the getter asks native code each time and the setter writes
		/// immediately, so a read right after a set returns whatever the native side stored.
		/// </summary>
		public dvec3 Origin
		{
			get => InternalGetOrigin();
			set => InternalSetOrigin(in value);
		}

		protected void InternalSetOriginBasis(int basis)
		{
			GeodeticPivot_setOriginBasis(self, basis);
		}
		
		protected int InternalGetOriginBasis()
		{
			return GeodeticPivot_getOriginBasis(self);
		}

		/// <summary>
		/// Accepts any int with no managed range check; ORIGIN_BASIS_LOCAL (0) and ORIGIN_BASIS_ENU
		/// (1) are the values defined here, e.g. OriginBasis = ORIGIN_BASIS_ENU sends 1 to
		/// GeodeticPivot_setOriginBasis.
		/// </summary>
		public int OriginBasis
		{
			get => InternalGetOriginBasis();
			set => InternalSetOriginBasis(value);
		}

		/// <summary>
		/// Passes the ellipsoid as a handle from Ellipsoid.GetSelf; GeodeticPivot keeps no managed
		/// reference to the Ellipsoid object after the call.
		/// </summary>
		public void SetEllipsoid(Ellipsoid ellipsoid) {
			GeodeticPivot_setEllipsoid(self, Ellipsoid.GetSelf(ellipsoid));
		}
		/// <summary>
		/// Reads a world transform and returns geodetic coordinates; both ToGeodetic overloads
		/// return dvec3, so the mat4 overload still yields double-precision output.
		/// </summary>
		public dvec3 ToGeodetic(in dmat4 world_transform) {
			dvec3 result;
			GeodeticPivot_toGeodetic(self, in world_transform, out result);
			return result;
		}
		/// <summary>
		/// Routes to the _1 export; only the input matrix type differs from the dmat4 overload.
		/// </summary>
		public dvec3 ToGeodetic(in mat4 world_transform) {
			dvec3 result;
			GeodeticPivot_toGeodetic_1(self, in world_transform, out result);
			return result;
		}
		/// <summary>
		/// Only a double-precision overload exists, so callers working in mat4 must convert the
		/// returned dmat4 themselves.
		/// </summary>
		public dmat4 ToWorld(in dvec3 geodetic_coords) {
			dmat4 result;
			GeodeticPivot_toWorld(self, in geodetic_coords, out result);
			return result;
		}
		/// <summary>
		/// Takes the current world transform alongside the target geodetic coordinates and returns
		/// a new transform; the returned matrix type follows the input matrix, while
		/// geodetic_coords stays dvec3 in both overloads.
		/// </summary>
		public dmat4 ToWorldPreserveRotation(in dmat4 world_transform, in dvec3 geodetic_coords) {
			dmat4 result;
			GeodeticPivot_toWorldPreserveRotation(self, in world_transform, in geodetic_coords, out result);
			return result;
		}
		/// <summary>
		/// Single-precision variant bound to the _1 export; it returns mat4, unlike ToGeodetic,
		/// whose mat4 overload returns dvec3.
		/// </summary>
		public mat4 ToWorldPreserveRotation(in mat4 world_transform, in dvec3 geodetic_coords) {
			mat4 result;
			GeodeticPivot_toWorldPreserveRotation_1(self, in world_transform, in geodetic_coords, out result);
			return result;
		}
		/// <summary>
		/// The mesh reaches native code as a handle from Mesh.GetSelf together with a transform,
		/// and the answer is a transform matrix; the managed side does nothing with the Mesh beyond
		/// obtaining its handle.
		/// </summary>
		public dmat4 MapMeshFlatToEllipsoid(Mesh mesh, in dmat4 flat_transform) {
			dmat4 result;
			GeodeticPivot_mapMeshFlatToEllipsoid(self, Mesh.GetSelf(mesh), in flat_transform, out result);
			return result;
		}
		public mat4 MapMeshFlatToEllipsoid(Mesh mesh, in mat4 flat_transform) {
			mat4 result;
			GeodeticPivot_mapMeshFlatToEllipsoid_1(self, Mesh.GetSelf(mesh), in flat_transform, out result);
			return result;
		}
		/// <summary>
		/// Counterpart of MapMeshFlatToEllipsoid taking an ellipsoid-space transform, with the same
		/// handle passing and the same pairing of dmat4 with dmat4 and mat4 with mat4.
		/// </summary>
		public dmat4 MapMeshEllipsoidToFlat(Mesh mesh, in dmat4 ellipsoid_transform) {
			dmat4 result;
			GeodeticPivot_mapMeshEllipsoidToFlat(self, Mesh.GetSelf(mesh), in ellipsoid_transform, out result);
			return result;
		}
		public mat4 MapMeshEllipsoidToFlat(Mesh mesh, in mat4 ellipsoid_transform) {
			mat4 result;
			GeodeticPivot_mapMeshEllipsoidToFlat_1(self, Mesh.GetSelf(mesh), in ellipsoid_transform, out result);
			return result;
		}
		/// <summary>
		/// Converts one flat point; the vec3 overload routes to the _1 export and still returns
		/// dvec3.
		/// </summary>
		public dvec3 MapFlatToGeodetic(in dvec3 flat_point) {
			dvec3 result;
			GeodeticPivot_mapFlatToGeodetic(self, in flat_point, out result);
			return result;
		}
		public dvec3 MapFlatToGeodetic(in vec3 flat_point) {
			dvec3 result;
			GeodeticPivot_mapFlatToGeodetic_1(self, in flat_point, out result);
			return result;
		}
		/// <summary>
		/// Arguments reach native code unchanged, so the length rule falls to the caller: with size
		/// 3, src_x, src_y, ret_lat and ret_lon each need at least 3 elements, and the output
		/// arrays must be allocated before the call.
		/// </summary>
		public void MapFlatsToGeodetic(double[] src_x, double[] src_y, int size, double[] ret_lat, double[] ret_lon) {
			GeodeticPivot_mapFlatsToGeodetic(self, src_x, src_y, size, ret_lat, ret_lon);
		}
		public dvec3 MapGeodeticToFlat(in dvec3 geodetic_coords) {
			dvec3 result;
			GeodeticPivot_mapGeodeticToFlat(self, in geodetic_coords, out result);
			return result;
		}
		/// <summary>
		/// Mirrors MapFlatsToGeodetic, with lat and lon as the source arrays and ret_x and ret_y as
		/// the destination, under the same size rule.
		/// </summary>
		public void MapGeodeticsToFlat(double[] lat, double[] lon, int size, double[] ret_x, double[] ret_y) {
			GeodeticPivot_mapGeodeticsToFlat(self, lat, lon, size, ret_x, ret_y);
		}
		/// <summary>
		/// The caller's out variables are passed straight to the native import with no intermediate
		/// locals, so both the point and the normal are assigned by the native call.
		/// </summary>
		public void MapFlatToEllipsoid(in dvec3 flat_point, out dvec3 ret_ellipsoid_point, out dvec3 ret_ellipsoid_normal) {
			GeodeticPivot_mapFlatToEllipsoid(self, in flat_point, out ret_ellipsoid_point, out ret_ellipsoid_normal);
		}
		public void MapFlatToEllipsoid(in vec3 flat_point, out vec3 ret_ellipsoid_point, out vec3 ret_ellipsoid_normal) {
			GeodeticPivot_mapFlatToEllipsoid_1(self, in flat_point, out ret_ellipsoid_point, out ret_ellipsoid_normal);
		}
		/// <summary>
		/// Also returns an ellipsoid normal alongside the flat point, so one call gives both
		/// position and surface direction.
		/// </summary>
		public void MapEllipsoidToFlat(in dvec3 ellipsoid_point, out dvec3 ret_flat_point, out dvec3 ret_ellipsoid_normal) {
			GeodeticPivot_mapEllipsoidToFlat(self, in ellipsoid_point, out ret_flat_point, out ret_ellipsoid_normal);
		}
		public void MapEllipsoidToFlat(in vec3 ellipsoid_point, out vec3 ret_flat_point, out vec3 ret_ellipsoid_normal) {
			GeodeticPivot_mapEllipsoidToFlat_1(self, in ellipsoid_point, out ret_flat_point, out ret_ellipsoid_normal);
		}
		/// <summary>
		/// Transform overloads of MapFlatToEllipsoid use exports _2 (dmat4) and _3 (mat4), separate
		/// from the point overloads; overload resolution picks by argument type, so a dvec3 reaches
		/// the point version and a dmat4 reaches this one.
		/// </summary>
		public dmat4 MapFlatToEllipsoid(in dmat4 flat_transform) {
			dmat4 result;
			GeodeticPivot_mapFlatToEllipsoid_2(self, in flat_transform, out result);
			return result;
		}
		public mat4 MapFlatToEllipsoid(in mat4 flat_transform) {
			mat4 result;
			GeodeticPivot_mapFlatToEllipsoid_3(self, in flat_transform, out result);
			return result;
		}
		/// <summary>
		/// Inverse transform mapping; _2 and _3 pair with dmat4 and mat4 in the same way as
		/// MapFlatToEllipsoid.
		/// </summary>
		public dmat4 MapEllipsoidToFlat(in dmat4 ellipsoid_transform) {
			dmat4 result;
			GeodeticPivot_mapEllipsoidToFlat_2(self, in ellipsoid_transform, out result);
			return result;
		}
		public mat4 MapEllipsoidToFlat(in mat4 ellipsoid_transform) {
			mat4 result;
			GeodeticPivot_mapEllipsoidToFlat_3(self, in ellipsoid_transform, out result);
			return result;
		}
	}
}
