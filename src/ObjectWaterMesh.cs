/*
 * Exposes a native water-mesh object to C# through P/Invoke calls into the
 * DravorixWrapper_double_x64d library. Each public member forwards to exactly one extern function,
 * passing the inherited self handle, and returns the native result without further processing.
 * Constructors get a raw pointer from one of three native create functions and pass it to the base
 * Object constructor, so every later call acts on that native object. Mesh data can be loaded,
 * saved, set, fetched or named by path, per-wave parameters are read and written by index, and
 * height and normal can be queried at a position.
 */
namespace Dravorix {
	public class ObjectWaterMesh : Object {
		#region Internals

		/// <summary>
		/// All imports name the same library and use the Cdecl convention, so a change to the
		/// library name or calling convention has to be made on every attribute in this region.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static System.IntPtr ObjectWaterMesh_ctor(System.IntPtr self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void ObjectWaterMesh_dtor(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static System.IntPtr ObjectWaterMesh_getPtr(System.Runtime.InteropServices.HandleRef self);

		/// <summary>
		/// U1 reads the native return value as a single byte, where nonzero means true; without it
		/// the default bool marshaling would read four bytes and could misread the result.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal extern static bool ObjectWaterMesh_isValidPtr(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal extern static bool ObjectWaterMesh_isNullPtr(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void ObjectWaterMesh_deleteLaterPtr(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		internal extern static bool ObjectWaterMesh_isDeletedPtr(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void ObjectWaterMesh_deleteForcePtr(System.Runtime.InteropServices.HandleRef self);

		/// <summary>
		/// The _1 and _2 suffixes stand in for overloading, which plain C exports cannot share a
		/// name for; each create function returns a raw pointer that one of the public constructors
		/// passes on.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static System.IntPtr ObjectWaterMesh_create();

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static System.IntPtr ObjectWaterMesh_create_1(System.Runtime.InteropServices.HandleRef mesh);

		/// <summary>
		/// The path is converted by the custom marshaler found by the type name
		/// Dravorix.Wrapper+UTF8Marshaler, where the plus sign denotes the nested type
		/// UTF8Marshaler inside Wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static System.IntPtr ObjectWaterMesh_create_2([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string path);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static int ObjectWaterMesh_loadMesh(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string path);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static int ObjectWaterMesh_saveMesh(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string path);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static int ObjectWaterMesh_setMesh(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef mesh);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static int ObjectWaterMesh_getMesh(System.Runtime.InteropServices.HandleRef self, System.Runtime.InteropServices.HandleRef mesh);

		/// <summary>
		/// force_load is also marshaled as a single byte, matching the U1 return values above.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static int ObjectWaterMesh_setMeshName(System.Runtime.InteropServices.HandleRef self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string path, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool force_load);

		/// <summary>
		/// The returned string passes through the same custom marshaler as the path arguments.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal extern static string ObjectWaterMesh_getMeshName(System.Runtime.InteropServices.HandleRef self);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void ObjectWaterMesh_setFieldMask(System.Runtime.InteropServices.HandleRef self, int mask);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static int ObjectWaterMesh_getFieldMask(System.Runtime.InteropServices.HandleRef self);

		/// <summary>
		/// The in modifier passes the caller's vec4 by reference, so the native side receives a
		/// pointer, and the managed struct layout must match what the native function reads.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void ObjectWaterMesh_setWave(System.Runtime.InteropServices.HandleRef self, int num, in vec4 wave);

		/// <summary>
		/// The out modifier lets the native function write directly into the caller's vec4 storage.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void ObjectWaterMesh_getWave(System.Runtime.InteropServices.HandleRef self, int num, out vec4 ret);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void ObjectWaterMesh_setWaveAngle(System.Runtime.InteropServices.HandleRef self, int num, float angle);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static float ObjectWaterMesh_getWaveAngle(System.Runtime.InteropServices.HandleRef self, int num);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void ObjectWaterMesh_setWaveSpeed(System.Runtime.InteropServices.HandleRef self, int num, float speed);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static float ObjectWaterMesh_getWaveSpeed(System.Runtime.InteropServices.HandleRef self, int num);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void ObjectWaterMesh_setWaveLength(System.Runtime.InteropServices.HandleRef self, int num, float length);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static float ObjectWaterMesh_getWaveLength(System.Runtime.InteropServices.HandleRef self, int num);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void ObjectWaterMesh_setWaveHeight(System.Runtime.InteropServices.HandleRef self, int num, float height);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static float ObjectWaterMesh_getWaveHeight(System.Runtime.InteropServices.HandleRef self, int num);

		/// <summary>
		/// The position is passed in double precision as a dvec3, while the height comes back as a
		/// single-precision float.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static float ObjectWaterMesh_getHeight(System.Runtime.InteropServices.HandleRef self, in dvec3 position);

		[System.Runtime.InteropServices.DllImport("DravorixWrapper_double_x64d", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
		internal extern static void ObjectWaterMesh_getNormal(System.Runtime.InteropServices.HandleRef self, in dvec3 position, out vec3 ret);

		bool disposed = false;
		/// <summary>
		/// Every public constructor funnels through here with the pointer from a native create
		/// call; the self handle used by all methods below is not assigned in this class.
		/// </summary>
		internal ObjectWaterMesh(System.IntPtr ptr) : base(ptr) {
		}

		/// <summary>
		/// Queries the native side through self on each call; no pointer is cached in this class.
		/// </summary>
		public override System.IntPtr GetPtr() {
			return ObjectWaterMesh_getPtr(self);
		}

		public override bool IsValidPtr {
			get { return ObjectWaterMesh_isValidPtr(self); }
		}

		public override bool IsNullPtr {
			get { return ObjectWaterMesh_isNullPtr(self); }
		}

		/// <summary>
		/// DeleteLater and DeleteForce only forward to native functions, and this class keeps no
		/// deletion flag of its own that it updates, so IsDeleted is the way to check the result
		/// afterwards.
		/// </summary>
		public override void DeleteLater() {
			ObjectWaterMesh_deleteLaterPtr(self);
		}

		public override bool IsDeleted {
			get { return ObjectWaterMesh_isDeletedPtr(self); }
		}

		public override void DeleteForce() {
			ObjectWaterMesh_deleteForcePtr(self);
		}

		/// <summary>
		/// A null argument gives false without a native call; otherwise two wrappers are equal when
		/// the native getPtr returns the same pointer for both, even if they are different C#
		/// instances.
		/// </summary>
		public bool Equals(ObjectWaterMesh other) {
			if(other is null) return false;
			else return ObjectWaterMesh_getPtr(self) == ObjectWaterMesh_getPtr(other.self);
		}

		#endregion
		#region Constructors

		public ObjectWaterMesh() : this(ObjectWaterMesh_create()) {
		}

		/// <summary>
		/// Mesh.GetSelf converts the managed Mesh into the handle form the native create function
		/// expects.
		/// </summary>
		public ObjectWaterMesh(Mesh mesh) : this(ObjectWaterMesh_create_1(Mesh.GetSelf(mesh))) {
		}

		/// <summary>
		/// The path overload hands the string straight to the native create function; any loading
		/// it triggers happens on the native side.
		/// </summary>
		public ObjectWaterMesh(string path) : this(ObjectWaterMesh_create_2(path)) {
		}

		#endregion
		#region Methods

		/// <summary>
		/// The int result is the native return value passed through unchanged; this method does not
		/// interpret it or throw on any value.
		/// </summary>
		public int LoadMesh(string path) {
			int ret = ObjectWaterMesh_loadMesh(self, path);
			return ret;
		}

		public int SaveMesh(string path) {
			int ret = ObjectWaterMesh_saveMesh(self, path);
			return ret;
		}

		/// <summary>
		/// SetMesh and GetMesh both pass the caller's Mesh handle; GetMesh does not allocate a
		/// Mesh, so the caller must supply an existing instance to receive whatever the native call
		/// does with it.
		/// </summary>
		public int SetMesh(Mesh mesh) {
			int ret = ObjectWaterMesh_setMesh(self, Mesh.GetSelf(mesh));
			return ret;
		}

		public int GetMesh(Mesh mesh) {
			int ret = ObjectWaterMesh_getMesh(self, Mesh.GetSelf(mesh));
			return ret;
		}

		/// <summary>
		/// force_load defaults to false, so callers that pass only a path send false to the native
		/// side.
		/// </summary>
		public int SetMeshName(string path, bool force_load = false) {
			int ret = ObjectWaterMesh_setMeshName(self, path, force_load);
			return ret;
		}

		public string GetMeshName() {
			string ret = ObjectWaterMesh_getMeshName(self);
			return ret;
		}

		/// <summary>
		/// The setter and getter are protected so that subclasses can reach the mask directly;
		/// public code uses the FieldMask property, which routes through these two methods.
		/// </summary>
		protected void InternalSetFieldMask(int mask) {
			ObjectWaterMesh_setFieldMask(self, mask);
		}

		protected int InternalGetFieldMask() {
			int ret = ObjectWaterMesh_getFieldMask(self);
			return ret;
		}

		/// <summary>
		/// Field mask.
		/// </summary>
		public int FieldMask {
			// Each read and write is a native call, so reading the mask twice crosses the interop
			// boundary twice.
			get => InternalGetFieldMask();
			set => InternalSetFieldMask(value);
		}

		/// <summary>
		/// num is forwarded without any range check here, so any bounds handling for the wave index
		/// happens in native code.
		/// </summary>
		public void SetWave(int num, in vec4 wave) {
			ObjectWaterMesh_setWave(self, num, in wave);
		}

		/// <summary>
		/// The vec4 is filled by the native out parameter and returned by value, so later changes
		/// to the returned copy do not reach the native object until it is passed back through
		/// SetWave.
		/// </summary>
		public vec4 GetWave(int num) {
			vec4 ret;
			ObjectWaterMesh_getWave(self, num, out ret);
			return ret;
		}

		/// <summary>
		/// The angle, speed, length and height accessors each address one wave by the same num
		/// index used by SetWave and GetWave, and none of them validates the index or value here.
		/// </summary>
		public void SetWaveAngle(int num, float angle) {
			ObjectWaterMesh_setWaveAngle(self, num, angle);
		}

		public float GetWaveAngle(int num) {
			float ret = ObjectWaterMesh_getWaveAngle(self, num);
			return ret;
		}

		public void SetWaveSpeed(int num, float speed) {
			ObjectWaterMesh_setWaveSpeed(self, num, speed);
		}

		public float GetWaveSpeed(int num) {
			float ret = ObjectWaterMesh_getWaveSpeed(self, num);
			return ret;
		}

		public void SetWaveLength(int num, float length) {
			ObjectWaterMesh_setWaveLength(self, num, length);
		}

		public float GetWaveLength(int num) {
			float ret = ObjectWaterMesh_getWaveLength(self, num);
			return ret;
		}

		public void SetWaveHeight(int num, float height) {
			ObjectWaterMesh_setWaveHeight(self, num, height);
		}

		public float GetWaveHeight(int num) {
			float ret = ObjectWaterMesh_getWaveHeight(self, num);
			return ret;
		}

		/// <summary>
		/// GetHeight and GetNormal take the position by reference through in and forward it
		/// unchanged; the result is computed entirely by the native function.
		/// </summary>
		public float GetHeight(in dvec3 position) {
			float ret = ObjectWaterMesh_getHeight(self, in position);
			return ret;
		}

		/// <summary>
		/// The normal is written by the native call into the local vec3 through out and then
		/// returned by value as a single-precision vector.
		/// </summary>
		public vec3 GetNormal(in dvec3 position) {
			vec3 ret;
			ObjectWaterMesh_getNormal(self, in position, out ret);
			return ret;
		}

		#endregion
	}
}
