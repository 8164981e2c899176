using System;
using System.Runtime.InteropServices;

namespace Dravorix {
	/// <summary>
	/// Lightweight dynamic mesh class. This object is to satisfy the requirements for individual mesh-based objects in the engine.<br>
	/// </summary>
	public class ObjectMeshDynamic : Object {
		/// <summary>
		/// These values are bit flags passed as the flags argument of the three constructors. Each
		/// single flag takes its own bit.
		/// </summary>
		public const int IMMUTABLE_VERTEX = 1;

		public const int IMMUTABLE_INDICES = 2;

		/// <summary>
		/// IMMUTABLE_ALL is IMMUTABLE_VERTEX | IMMUTABLE_INDICES, which is 1 | 2 = 3. Keep the two
		/// flags on separate bits so that this combination stays valid.
		/// </summary>
		public const int IMMUTABLE_ALL = 3;

		/// <summary>
		/// This value has its own bit and does not overlap the IMMUTABLE_* values.
		/// </summary>
		public const int DYNAMIC_VERTEX = 4;

		public const int DYNAMIC_INDICES = 8;

		/// <summary>
		/// DYNAMIC_ALL is DYNAMIC_VERTEX | DYNAMIC_INDICES, which is 4 | 8 = 12. The dynamic bits
		/// (4 and 8) do not overlap the immutable bits (1 and 2), so flags from both groups can be
		/// ORed into the single int passed to the constructors.
		/// </summary>
		public const int DYNAMIC_ALL = 12;

		// object ptr = new ObjectMeshDynamic()
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ObjectMeshDynamic_ctor(IntPtr self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshDynamic_dtor(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ObjectMeshDynamic_getPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool ObjectMeshDynamic_isValidPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool ObjectMeshDynamic_isNullPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshDynamic_deleteLaterPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool ObjectMeshDynamic_isDeletedPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshDynamic_deleteForcePtr(HandleRef self);
		// static Ptr<ObjectMeshDynamic> ObjectMeshDynamic::create(Ptr<Mesh> mesh, int flags = 0)
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ObjectMeshDynamic_create(HandleRef mesh, int flags);
		// static Ptr<ObjectMeshDynamic> ObjectMeshDynamic::create(const char* path, int flags = 0)
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ObjectMeshDynamic_create_1([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string path, int flags);
		// static Ptr<ObjectMeshDynamic> ObjectMeshDynamic::create(int flags = 0)
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ObjectMeshDynamic_create_2(int flags);
		// bool ObjectMeshDynamic::loadMesh(const char* path)
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool ObjectMeshDynamic_loadMesh(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string path);
		// bool ObjectMeshDynamic::saveMesh(const char* path)
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool ObjectMeshDynamic_saveMesh(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string path);
		// int ObjectMeshDynamic::setMesh(Ptr<Mesh> mesh)
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectMeshDynamic_setMesh(HandleRef self, HandleRef mesh);
		// int ObjectMeshDynamic::getMesh(Ptr<Mesh> mesh)
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectMeshDynamic_getMesh(HandleRef self, HandleRef mesh);
		// void ObjectMeshDynamic::setMeshName(const char* name)
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshDynamic_setMeshName(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
		// const char* ObjectMeshDynamic::getMeshName() const
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string ObjectMeshDynamic_getMeshName(HandleRef self);
		// bool ObjectMeshDynamic::isUniqueMesh() const
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool ObjectMeshDynamic_isUniqueMesh(HandleRef self);
		// void ObjectMeshDynamic::putUniqueMesh()
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshDynamic_putUniqueMesh(HandleRef self);
		// void ObjectMeshDynamic::setFPSVisibleCamera(int camera)
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshDynamic_setFPSVisibleCamera(HandleRef self, int camera);
		// int ObjectMeshDynamic::getFPSVisibleCamera() const
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectMeshDynamic_getFPSVisibleCamera(HandleRef self);
		// void ObjectMeshDynamic::setFPSVisibleShadow(int shadow)
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshDynamic_setFPSVisibleShadow(HandleRef self, int shadow);
		// int ObjectMeshDynamic::getFPSVisibleShadow() const
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectMeshDynamic_getFPSVisibleShadow(HandleRef self);
		// void ObjectMeshDynamic::setFPSInvisible(int invisible)
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshDynamic_setFPSInvisible(HandleRef self, int invisible);
		// int ObjectMeshDynamic::getFPSInvisible() const
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectMeshDynamic_getFPSInvisible(HandleRef self);
		// void ObjectMeshDynamic::setUpdateDistanceLimit(float limit)
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshDynamic_setUpdateDistanceLimit(HandleRef self, float limit);
		// float ObjectMeshDynamic::getUpdateDistanceLimit() const
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectMeshDynamic_getUpdateDistanceLimit(HandleRef self);
		// void ObjectMeshDynamic::clearSurfaces()
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshDynamic_clearSurfaces(HandleRef self);
		// void ObjectMeshDynamic::addSurface(const char* name)
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshDynamic_addSurface(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
		// void ObjectMeshDynamic::setSurfaceName(const char* name, int surface)
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshDynamic_setSurfaceName(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, int surface);
		// void ObjectMeshDynamic::removeSurface(int surface)
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshDynamic_removeSurface(HandleRef self, int surface);
		// void ObjectMeshDynamic::removeSurfaces(const char* name)
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshDynamic_removeSurfaces(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
		// void ObjectMeshDynamic::updateSurfaceBegin(int surface)
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshDynamic_updateSurfaceBegin(HandleRef self, int surface);
		// void ObjectMeshDynamic::setSurfaceBegin(int begin, int surface)
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshDynamic_setSurfaceBegin(HandleRef self, int begin, int surface);
		// int ObjectMeshDynamic::getSurfaceBegin(int surface) const
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectMeshDynamic_getSurfaceBegin(HandleRef self, int surface);
		// void ObjectMeshDynamic::updateSurfaceEnd(int surface)
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshDynamic_updateSurfaceEnd(HandleRef self, int surface);
		// void ObjectMeshDynamic::setSurfaceEnd(int end, int surface)
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshDynamic_setSurfaceEnd(HandleRef self, int end, int surface);
		// int ObjectMeshDynamic::getSurfaceEnd(int surface) const
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectMeshDynamic_getSurfaceEnd(HandleRef self, int surface);
		// void ObjectMeshDynamic::clearVertex()
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshDynamic_clearVertex(HandleRef self);
		// void ObjectMeshDynamic::allocateVertex(int num)
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshDynamic_allocateVertex(HandleRef self, int num);
		// void ObjectMeshDynamic::removeVertex(int num, int size, int indices)
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshDynamic_removeVertex(HandleRef self, int num, int size, int indices);
		// void ObjectMeshDynamic::setNumVertex(int vertex)
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshDynamic_setNumVertex(HandleRef self, int vertex);
		// int ObjectMeshDynamic::getNumVertex() const
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectMeshDynamic_getNumVertex(HandleRef self);
		// void ObjectMeshDynamic::addVertex(const Math::vec3 &xyz)
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshDynamic_addVertex(HandleRef self, in vec3 xyz);
		// void ObjectMeshDynamic::setVertex(int num, const Math::vec3 &xyz)
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshDynamic_setVertex(HandleRef self, int num, in vec3 xyz);
		// void ObjectMeshDynamic::addVertexArray(const Vertex vertex[], int size)
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshDynamic_addVertexArray(HandleRef self, ObjectMeshDynamic.Vertex[] vertex, int size);
		// void ObjectMeshDynamic::setVertexArray(const Vertex vertex[], int size)
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshDynamic_setVertexArray(HandleRef self, ObjectMeshDynamic.Vertex[] vertex, int size);
		// Math::vec3 ObjectMeshDynamic::getVertex(int num) const
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshDynamic_getVertex(HandleRef self, int num, out vec3 ret);
		// void ObjectMeshDynamic::addTexCoord(const Math::vec4 &texcoord)
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshDynamic_addTexCoord(HandleRef self, in vec4 texcoord);
		// void ObjectMeshDynamic::setTexCoord(int num, const Math::vec4 &texcoord)
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshDynamic_setTexCoord(HandleRef self, int num, in vec4 texcoord);
		// Math::vec4 ObjectMeshDynamic::getTexCoord(int num) const
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshDynamic_getTexCoord(HandleRef self, int num, out vec4 ret);
		// void ObjectMeshDynamic::addTangent(const Math::quat &tangent)
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshDynamic_addTangent(HandleRef self, in quat tangent);
		// void ObjectMeshDynamic::setTangent(int num, const Math::quat &tangent)
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshDynamic_setTangent(HandleRef self, int num, in quat tangent);
		// Math::quat ObjectMeshDynamic::getTangent(int num) const
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshDynamic_getTangent(HandleRef self, int num, out quat ret);
		// Math::vec3 ObjectMeshDynamic::getNormal(int num) const
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshDynamic_getNormal(HandleRef self, int num, out vec3 ret);
		// void ObjectMeshDynamic::addColor(const Math::vec4 &color)
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshDynamic_addColor(HandleRef self, in vec4 color);
		// void ObjectMeshDynamic::setColor(int num, const Math::vec4 &color)
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshDynamic_setColor(HandleRef self, int num, in vec4 color);
		// Math::vec4 ObjectMeshDynamic::getColor(int num) const
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshDynamic_getColor(HandleRef self, int num, out vec4 ret);
		// void ObjectMeshDynamic::clearIndices()
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshDynamic_clearIndices(HandleRef self);
		// void ObjectMeshDynamic::allocateIndices(int num)
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshDynamic_allocateIndices(HandleRef self, int num);
		// void ObjectMeshDynamic::removeIndices(int num, int size)
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshDynamic_removeIndices(HandleRef self, int num, int size);
		// void ObjectMeshDynamic::setNumIndices(int indices)
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshDynamic_setNumIndices(HandleRef self, int indices);
		// int ObjectMeshDynamic::getNumIndices() const
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectMeshDynamic_getNumIndices(HandleRef self);
		// void ObjectMeshDynamic::addIndex(int index)
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshDynamic_addIndex(HandleRef self, int index);
		// void ObjectMeshDynamic::setIndex(int num, int index)
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshDynamic_setIndex(HandleRef self, int num, int index);
		// void ObjectMeshDynamic::addIndicesArray(const int indices[], int size)
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshDynamic_addIndicesArray(HandleRef self, int[] indices, int size);
		// void ObjectMeshDynamic::setIndicesArray(const int indices[], int size)
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshDynamic_setIndicesArray(HandleRef self, int[] indices, int size);
		// int ObjectMeshDynamic::getIndex(int num) const
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectMeshDynamic_getIndex(HandleRef self, int num);
		// void ObjectMeshDynamic::addTriangles(int num_triangles)
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshDynamic_addTriangles(HandleRef self, int num_triangles);
		// void ObjectMeshDynamic::addTriangleFan(int num_vertex)
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshDynamic_addTriangleFan(HandleRef self, int num_vertex);
		// void ObjectMeshDynamic::addTriangleStrip(int num_vertex)
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshDynamic_addTriangleStrip(HandleRef self, int num_vertex);
		// void ObjectMeshDynamic::addTriangleQuads(int num_quads)
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshDynamic_addTriangleQuads(HandleRef self, int num_quads);
		// void ObjectMeshDynamic::setBoundBox(const Math::BoundBox &bb, int surface)
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshDynamic_setBoundBox(HandleRef self, in BoundBox bb, int surface);
		// void ObjectMeshDynamic::setBoundBox(const Math::BoundBox &bb)
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshDynamic_setBoundBox_1(HandleRef self, in BoundBox bb);
		// bool ObjectMeshDynamic::updateBounds()
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool ObjectMeshDynamic_updateBounds(HandleRef self);
		// bool ObjectMeshDynamic::updateIndices()
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool ObjectMeshDynamic_updateIndices(HandleRef self);
		// bool ObjectMeshDynamic::updateTangents()
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool ObjectMeshDynamic_updateTangents(HandleRef self);
		// void ObjectMeshDynamic::flushVertex()
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshDynamic_flushVertex(HandleRef self);
		// void ObjectMeshDynamic::flushIndices()
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectMeshDynamic_flushIndices(HandleRef self);
		// bool ObjectMeshDynamic::isFlushed() const
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool ObjectMeshDynamic_isFlushed(HandleRef self);

		/// <summary>
		/// This field is not read or written anywhere in this class.
		/// </summary>
		bool disposed = false;

		/// <exclude/>
		internal ObjectMeshDynamic(IntPtr ptr) : base(ptr) { }

		/// <exclude/>
		public override IntPtr GetPtr() {
			// This returns the native object pointer for the current handle. Equals compares these
			// pointers, not the managed references.
			return ObjectMeshDynamic_getPtr(self);
		}

		/// <exclude/>
		public override bool IsValidPtr { get { return ObjectMeshDynamic_isValidPtr(self); } }
		/// <exclude/>
		public override bool IsNullPtr { get { return ObjectMeshDynamic_isNullPtr(self); } }
		/// <exclude/>
		public override void DeleteLater() { ObjectMeshDynamic_deleteLaterPtr(self); }
		/// <exclude/>
		public override bool IsDeleted { get { return ObjectMeshDynamic_isDeletedPtr(self); } }
		/// <exclude/>
		public override void DeleteForce() { ObjectMeshDynamic_deleteForcePtr(self); }

		/// <exclude/>
		public bool Equals(ObjectMeshDynamic other) {
			// A null argument returns false before other.self is accessed, so Equals(null) never
			// reaches native code.
			if (other is null) return false;
			// Two wrappers are equal when they point at the same native object, even if they are
			// different managed instances. Both pointers are fetched through native calls each
			// time Equals runs.
			return ObjectMeshDynamic_getPtr(self) == ObjectMeshDynamic_getPtr(other.self);
		}

		/// <summary>
		///  Parameter constructor. Creates a dynamic mesh object from the given mesh.
		/// </summary>
		/// <param name="mesh">
		/// Mesh object.
		/// </param>
		public ObjectMeshDynamic(Mesh mesh,int flags = 0) : this(ObjectMeshDynamic_create(Dravorix.Mesh.GetSelf(mesh), flags)) { }
		/// <summary>
		/// Parameter constructor. Creates a dynamic mesh object from the file.
		/// </summary>
		/// <param name="path">
		/// Path to the file.
		/// </param>
		public ObjectMeshDynamic(string path,int flags = 0) : this(ObjectMeshDynamic_create_1(path, flags)) { }
		/// <summary>
		/// Parameter constructor. Creates an empty dynamic mesh object.
		/// </summary>
		public ObjectMeshDynamic(int flags = 0) : this(ObjectMeshDynamic_create_2(flags)) { }

		/// <summary>
		/// Loads a dynamic mesh from a file.
		/// </summary>
		/// <param name="path">
		/// The path to the mesh file.
		/// </param>
		/// <returns>
		/// The result of the method: <b>true</b> - mesh has been loaded successfully; <b>false</b> - mesh was not loaded.
		/// </returns>
		public bool LoadMesh(string path) {
			// The path is passed as UTF-8. A false result means the load failed, and the managed
			// wrapper does not throw in that case.
			return ObjectMeshDynamic_loadMesh(self, path);
		}
		/// <summary>
		/// Saves the mesh to a file.
		/// </summary>
		/// <param name="path">
		/// Path to a file (you can specify a path either in data or source directories).
		/// </param>
		/// <returns>
		/// The result of the method: <b>true</b> - mesh has been saved successfully; <b>false</b> - mesh was not saved.
		/// </returns>
		public bool SaveMesh(string path) {
			// The path is passed as UTF-8. A false result is returned to the caller rather than
			// raised as an exception.
			return ObjectMeshDynamic_saveMesh(self, path);
		}
		/// <summary>
		/// Copies the specified mesh to the current one.
		/// </summary>
		/// <param name="mesh">
		/// Mesh object.
		/// </param>
		/// <returns>
		/// Return code (-1 if NULL mesh is copied to ObjectMeshDynamic, -2 if ObjectMeshDynamic mesh is NULL, 0 if source mesh contains unappropriate stuff, 1 if copied correctly).
		/// </returns>
		public int SetMesh(Mesh mesh) {
			// The native return code is passed through as-is. Callers should check for 1, because
			// 0 and the negative codes all mean the copy did not happen.
			return ObjectMeshDynamic_setMesh(self, Dravorix.Mesh.GetSelf(mesh));
		}
		/// <summary>
		/// Gets the mesh and copies it to the given mesh object.
		/// </summary>
		/// <param name="mesh">
		/// Mesh object.
		/// </param>
		/// <returns>
		/// Return code (-1 if NULL mesh is copied from ObjectMeshDynamic, -2 if ObjectMeshDynamic mesh is NULL, 0 if source mesh contains unappropriate stuff, 1 if copied correctly).
		/// </returns>
		public int GetMesh(Mesh mesh) {
			// The copy goes into the mesh that is passed in, and the native code is returned
			// unchanged. Check for 1 before using the target mesh.
			return ObjectMeshDynamic_getMesh(self, Dravorix.Mesh.GetSelf(mesh));
		}
		/// <summary>
		/// Sets a name for the current mesh.
		/// </summary>
		/// <param name="name">
		/// Mesh name.
		/// </param>
		protected void InternalSetMeshName(string name) {
			// The name is marshalled as UTF-8.
			ObjectMeshDynamic_setMeshName(self, name);
		}
		/// <summary>
		/// Returns the name of the current mesh.
		/// </summary>
		/// <returns>
		/// Mesh name.
		/// </returns>
		protected string InternalGetMeshName() {
			// The returned text is converted from UTF-8 into a managed string by the custom
			// marshaler.
			return ObjectMeshDynamic_getMeshName(self);
		}
		/// <summary>
		/// Mesh name.
		/// </summary>
		/// <value>Mesh name.</value>
		public string MeshName { get => InternalGetMeshName(); set => InternalSetMeshName(value); }

		/// <summary>
		/// Returns whether the mesh belong to unique.
		/// </summary>
		/// <returns>
		/// The result of the method: <b>true</b> - mesh is unique; <b>false</b> -  mesh is not unique.
		/// </returns>
		protected bool InternalIsUniqueMesh() {
			return ObjectMeshDynamic_isUniqueMesh(self);
		}
		/// <summary>
		/// Read-only. Whether the mesh belong to unique.
		/// </summary>
		/// <value>The result of the method: <b>true</b> - mesh is unique; <b>false</b> -  mesh is not unique.</value>
		public bool IsUniqueMesh { get => InternalIsUniqueMesh(); }

		/// <summary>
		/// Puts the mesh as unique one.
		/// </summary>
		public void PutUniqueMesh() {
			ObjectMeshDynamic_putUniqueMesh(self);
		}
		/// <summary>
		/// Sets whether to draw or not the object for player at FPS.
		/// </summary>
		/// <param name="camera">
		/// <b>1</b> if this object is visible from the camera; <b>0</b> otherwise.
		/// </param>
		protected void InternalSetFPSVisibleCamera(int camera) {
			// The value is an int flag, with 1 meaning visible and 0 meaning not visible, as the
			// summary states. It is passed through unchecked.
			ObjectMeshDynamic_setFPSVisibleCamera(self, camera);
		}
		/// <summary>
		/// Returns whether the object is visible from the camera at FPS.
		/// </summary>
		/// <returns>
		/// <b>1</b> if the object is visible from the camera.
		/// <b>0</b> if it is invisible.
		/// </returns>
		protected int InternalGetFPSVisibleCamera() {
			return ObjectMeshDynamic_getFPSVisibleCamera(self);
		}
		/// <summary>
		/// Object's visibility from the camera.
		/// </summary>
		/// <value><b>1</b> if this object is visible from the camera; <b>0</b> otherwise.</value>
		public int FPSVisibleCamera { get => InternalGetFPSVisibleCamera(); set => InternalSetFPSVisibleCamera(value); }

		/// <summary>
		/// Sets whether to draw or not the shadow of the object at FPS.
		/// </summary>
		/// <param name="shadow">
		/// <b>1</b> if the shadow is visible; <b>0</b> otherwise.
		/// </param>
		protected void InternalSetFPSVisibleShadow(int shadow) {
			// The int flag is forwarded unchanged: 1 means the shadow is visible and 0 means it is
			// not.
			ObjectMeshDynamic_setFPSVisibleShadow(self, shadow);
		}
		/// <summary>
		/// Returns whether the shadow of the object is visible at FPS.
		/// </summary>
		/// <returns>
		/// <b>1</b> if the shadow is visible.
		/// <b>0</b> if it is invisible.
		/// </returns>
		protected int InternalGetFPSVisibleShadow() {
			return ObjectMeshDynamic_getFPSVisibleShadow(self);
		}
		/// <summary>
		/// Object's shadow visibility.
		/// </summary>
		/// <value><b>1</b> if this object's shadow is visible; <b>0</b> otherwise.</value>
		public int FPSVisibleShadow { get => InternalGetFPSVisibleShadow(); set => InternalSetFPSVisibleShadow(value); }

		/// <summary>
		/// Sets whether to draw or not the object at FPS.
		/// </summary>
		/// <param name="invisible">
		/// <b>1</b> if this object is invisible; <b>0</b> otherwise.
		/// </param>
		protected void InternalSetFPSInvisible(int invisible) {
			// This flag has the opposite sense from FPSVisibleCamera: 1 means invisible.
			ObjectMeshDynamic_setFPSInvisible(self, invisible);
		}
		/// <summary>
		/// Returns whether the object is invisible at FPS.
		/// </summary>
		/// <returns>
		/// <b>1</b> if the object is invisible.
		/// <b>0</b> if it is visible.
		/// </returns>
		protected int InternalGetFPSInvisible() {
			return ObjectMeshDynamic_getFPSInvisible(self);
		}
		/// <summary>
		/// Object's visibility.
		/// </summary>
		/// <value><b>1</b> if this object is invisible; <b>0</b> if this object is visible.</value>
		public int FPSInvisible { get => InternalGetFPSInvisible(); set => InternalSetFPSInvisible(value); }

		/// <summary>
		/// Sets a distance to the camera object, tris of which can be updated during the rendering process.
		/// </summary>
		/// <param name="limit">
		/// Distance in units.
		/// </param>
		protected void InternalSetUpdateDistanceLimit(float limit) {
			// The distance is a float in world units, passed to native code without range checks.
			ObjectMeshDynamic_setUpdateDistanceLimit(self, limit);
		}
		/// <summary>
		/// Returns a distance to the camera object, tris of which can be updated during the rendering process.
		/// </summary>
		/// <returns>
		/// Distance in units.
		/// </returns>
		protected float InternalGetUpdateDistanceLimit() {
			return ObjectMeshDynamic_getUpdateDistanceLimit(self);
		}
		/// <summary>
		/// Distance to the camera object, tris of which can be updated during the rendering process.
		/// </summary>
		/// <value>Distance in units.</value>
		public float UpdateDistanceLimit { get => InternalGetUpdateDistanceLimit(); set => InternalSetUpdateDistanceLimit(value); }

		/// <summary>
		/// Clears all the surfaces of the object.
		/// </summary>
		public void ClearSurfaces() {
			ObjectMeshDynamic_clearSurfaces(self);
		}
		/// <summary>
		/// Adds a surface to the object.
		/// </summary>
		/// <param name="name">
		/// Name of the added surface.
		/// </param>
		public void AddSurface(string name) {
			ObjectMeshDynamic_addSurface(self, name);
		}
		/// <summary>
		/// Sets surface's name by its index.
		/// </summary>
		/// <param name="name">
		/// Name of the surface.
		/// </param>
		/// <param name="surface">
		/// Surface's index.
		/// </param>
		public void SetSurfaceName(string name,int surface) {
			ObjectMeshDynamic_setSurfaceName(self, name, surface);
		}
		/// <summary>
		/// Removes the specified surface from the object.
		/// </summary>
		/// <param name="surface">
		/// Surface number to be removed.
		/// </param>
		public void RemoveSurface(int surface) {
			// Surface indices are not checked on the managed side. An out-of-range index goes
			// straight to native code.
			ObjectMeshDynamic_removeSurface(self, surface);
		}
		/// <summary>
		/// Removes all surfaces that match the specified mask from this object.
		/// </summary>
		/// <param name="name">
		/// Name of the surfaces to be removed.
		/// </param>
		public void RemoveSurfaces(string name) {
			// Removal is by name, so every surface that matches is removed, not just the first
			// one.
			ObjectMeshDynamic_removeSurfaces(self, name);
		}
		/// <summary>
		/// Marks surfaces, which will be updated during run-time.
		/// </summary>
		/// <param name="surface">
		/// Surfaces number from which the update will be started.
		/// </param>
		public void UpdateSurfaceBegin(int surface) {
			// This call only marks the starting surface. Update ranges are set separately with
			// SetSurfaceBegin and SetSurfaceEnd.
			ObjectMeshDynamic_updateSurfaceBegin(self, surface);
		}
		/// <summary>
		/// Sets the beginning of the surfaces update.
		/// </summary>
		/// <param name="begin">
		/// Beginning location of the surfaces update.
		/// </param>
		/// <param name="surface">
		/// Surfaces number from which the update will be started.
		/// </param>
		public void SetSurfaceBegin(int begin,int surface) {
			// Note the argument order: the begin position comes first and the surface index
			// second. The native call keeps the same order.
			ObjectMeshDynamic_setSurfaceBegin(self, begin, surface);
		}
		/// <summary>
		/// Returns the beginning of the surfaces update.
		/// </summary>
		/// <param name="surface">
		/// Surfaces number from which the update will be started.
		/// </param>
		/// <returns>
		/// Beginning location of the surfaces update.
		/// </returns>
		public int GetSurfaceBegin(int surface) {
			return ObjectMeshDynamic_getSurfaceBegin(self, surface);
		}
		/// <summary>
		/// Marks surfaces, which will be no longer be updated during run-time.
		/// </summary>
		/// <param name="surface">
		/// Surface number.
		/// </param>
		public void UpdateSurfaceEnd(int surface) {
			ObjectMeshDynamic_updateSurfaceEnd(self, surface);
		}
		/// <summary>
		/// Sets the end of the surfaces update.
		/// </summary>
		/// <param name="end">
		/// End location of the surfaces update.
		/// </param>
		/// <param name="surface">
		/// Surfaces number from which the update will be started.
		/// </param>
		public void SetSurfaceEnd(int end,int surface) {
			// The end position comes first and the surface index second, matching SetSurfaceBegin.
			ObjectMeshDynamic_setSurfaceEnd(self, end, surface);
		}
		/// <summary>
		/// Returns the end of the surfaces update.
		/// </summary>
		/// <param name="surface">
		/// Surfaces number from which the update will be started.
		/// </param>
		/// <returns>
		/// End location of the surfaces update.
		/// </returns>
		public int GetSurfaceEnd(int surface) {
			return ObjectMeshDynamic_getSurfaceEnd(self, surface);
		}
		/// <summary>
		/// Clears the object vertex array.
		/// </summary>
		public void ClearVertex() {
			ObjectMeshDynamic_clearVertex(self);
		}
		/// <summary>
		/// Allocates the specified number of vertex.
		/// </summary>
		/// <param name="num">
		/// Number of vertex for allocate.
		/// </param>
		public void AllocateVertex(int num) {
			// This reserves space for the given number of vertices. Reserving ahead of many
			// AddVertex calls can avoid repeated growth, but it does not change NumVertex.
			ObjectMeshDynamic_allocateVertex(self, num);
		}
		/// <summary>
		/// Removes specified number of vertices starting with the specified index.
		/// </summary>
		/// <param name="num">
		/// Index of the vertex, following which the specified vertices will be removed.
		/// </param>
		/// <param name="size">
		/// Number of vertices to be removed.
		/// </param>
		/// <param name="indices">
		/// The number of the indices will be removed.
		/// </param>
		public void RemoveVertex(int num,int size,int indices) {
			// The parameters are start index, vertex count, and indices. The third is forwarded
			// without any relation to the first two being checked here.
			ObjectMeshDynamic_removeVertex(self, num, size, indices);
		}
		/// <summary>
		/// Sets the given number of vertex in the vertex array.
		/// If the size is less than previous, the vertex array is truncated. If the size is greater, vertices with zero coordinates are added at the end of the vertex array.
		/// </summary>
		/// <param name="vertex">
		/// Required number.
		/// </param>
		protected void InternalSetNumVertex(int vertex) {
			// Per the documentation, a smaller value truncates the array and a larger value
			// appends vertices with zero coordinates. For example, going from 10 to 12 adds two
			// vertices at the origin.
			ObjectMeshDynamic_setNumVertex(self, vertex);
		}
		/// <summary>
		/// Returns the current number of vertices in the vertex array.
		/// </summary>
		/// <returns>
		/// Current number of vertex in the vertex array.
		/// </returns>
		protected int InternalGetNumVertex() {
			return ObjectMeshDynamic_getNumVertex(self);
		}
		/// <summary>
		/// Current number of vertices in the vertex array.
		/// </summary>
		/// <value>Current number of vertex in the vertex array.</value>
		public int NumVertex { get => InternalGetNumVertex(); set => InternalSetNumVertex(value); }

		/// <summary>
		/// Adds a vertex to the last position in the vertex array.
		/// </summary>
		/// <param name="xyz">
		/// Vertex coordinates vector.
		/// </param>
		public void AddVertex(in vec3 xyz) {
			// The vector is passed by reference with in, so no copy is made on the managed side
			// before the native call.
			ObjectMeshDynamic_addVertex(self, in xyz);
		}
		/// <summary>
		/// Sets the given vertex to the given position in the vertex array.
		/// If vertex has more coordinates than required ones, the excess ones will be truncated.
		/// </summary>
		/// <param name="num">
		/// Vertex position in the vertex array.
		/// </param>
		/// <param name="xyz">
		/// Vertex coordinates vector.
		/// </param>
		public void SetVertex(int num,in vec3 xyz) {
			// The index is not bounds-checked here. Out-of-range values are handled, or not
			// handled, by native code.
			ObjectMeshDynamic_setVertex(self, num, in xyz);
		}
		/// <summary>
		/// Adds the given array of vertex beyond the end of the array of vertex.
		/// </summary>
		/// <param name="vertex">
		/// Array.
		/// </param>
		public void AddVertexArray(ObjectMeshDynamic.Vertex[] vertex) {
			// The count sent to native code is always the managed array length, so the whole array
			// is appended. A null array throws NullReferenceException here, before native code
			// runs. An empty array sends a size of zero.
			ObjectMeshDynamic_addVertexArray(self, vertex, vertex.Length);
		}

		/// <summary>
		/// Sets the given vertex array instead of the current one.
		/// </summary>
		/// <param name="vertex">
		/// Array.
		/// </param>
		public void SetVertexArray(ObjectMeshDynamic.Vertex[] vertex) {
			// This replaces the current vertex array with exactly vertex.Length elements. It has
			// the same null behaviour as AddVertexArray: the exception is thrown before the native
			// call.
			ObjectMeshDynamic_setVertexArray(self, vertex, vertex.Length);
		}
		/// <summary>
		/// Returns a vertex with the given index from the vertex array.
		/// </summary>
		/// <param name="num">
		/// Vertex number.
		/// </param>
		/// <returns>
		/// Vertex.
		/// </returns>
		public vec3 GetVertex(int num) {
			// The native function writes the result through an out parameter rather than returning
			// it, so the value is read only after the call.
			ObjectMeshDynamic_getVertex(self, num, out vec3 ret);
			return ret;
		}

		/// <summary>
		/// Adds a vertex texture coordinate to the last position of the texture coordinate array.
		/// </summary>
		/// <param name="texcoord">
		/// Texture mapping coordinates vector.
		/// </param>
		public void AddTexCoord(in vec4 texcoord) {
			// This appends to the texture coordinate array, which is separate from the vertex
			// array. Keep the counts aligned by adding one texcoord per vertex.
			ObjectMeshDynamic_addTexCoord(self, in texcoord);
		}
		/// <summary>
		/// Sets the given texture mapping coordinates to the given position in the texture coordinates array.
		/// If texture mapping coordinates has more coordinates than required ones, the excess ones will be truncated.
		/// </summary>
		/// <param name="num">
		/// Texture coordinates position the texture coordinates array.
		/// </param>
		/// <param name="texcoord">
		/// Texture mapping coordinates vector.
		/// </param>
		public void SetTexCoord(int num,in vec4 texcoord) {
			ObjectMeshDynamic_setTexCoord(self, num, in texcoord);
		}
		/// <summary>
		/// Returns the texture mapping coordinate of the vertex with the given index.
		/// </summary>
		/// <param name="num">
		/// Vertex number.
		/// </param>
		/// <returns>
		/// Texture mapping coordinate.
		/// </returns>
		public vec4 GetTexCoord(int num) {
			ObjectMeshDynamic_getTexCoord(self, num, out vec4 ret);
			return ret;
		}

		/// <summary>
		/// Adds the vertex tangent to the last position in the tangent array.
		/// </summary>
		/// <param name="tangent">
		/// Tangent vector.
		/// </param>
		public void AddTangent(in quat tangent) {
			// This appends to the tangent array. As with texture coordinates, it is indexed by
			// vertex number.
			ObjectMeshDynamic_addTangent(self, in tangent);
		}
		/// <summary>
		/// Sets the given tangent to the given position in the tangent array.
		/// If the tangent has more attributes than required ones, the excess ones will be truncated.
		/// </summary>
		/// <param name="num">
		/// Tangent position in the tangent array.
		/// </param>
		/// <param name="tangent">
		/// Tangent vector.
		/// </param>
		public void SetTangent(int num,in quat tangent) {
			ObjectMeshDynamic_setTangent(self, num, in tangent);
		}
		/// <summary>
		/// Returns the tangent for the vertex with the given number.
		/// </summary>
		/// <param name="num">
		/// Vertex number.
		/// </param>
		/// <returns>
		/// Tangent vector.
		/// </returns>
		public quat GetTangent(int num) {
			ObjectMeshDynamic_getTangent(self, num, out quat ret);
			return ret;
		}
		/// <summary>
		/// Returns the normal for the vertex with the given number.
		/// </summary>
		/// <param name="num">
		/// Vertex number.
		/// </param>
		/// <returns>
		/// Normal vector.
		/// </returns>
		public vec3 GetNormal(int num) {
			// There is no setter for normals in this class. They can only be read, one per vertex
			// index.
			ObjectMeshDynamic_getNormal(self, num, out vec3 ret);
			return ret;
		}

		/// <summary>
		/// Adds the vertex color to the last position in the color array.
		/// </summary>
		/// <param name="color">
		/// Color written as RGBA vector.
		/// </param>
		public void AddColor(in vec4 color) {
			// This appends to the color array. Components are in RGBA order in a vec4.
			ObjectMeshDynamic_addColor(self, in color);
		}
		/// <summary>
		/// Sets the given color to the given position in the color array.
		/// If the color has more than RGBA color map, the excess ones will be truncated.
		/// </summary>
		/// <param name="num">
		/// Color position in the color array.
		/// </param>
		/// <param name="color">
		/// Color written as RGBA vector.
		/// </param>
		public void SetColor(int num,in vec4 color) {
			ObjectMeshDynamic_setColor(self, num, in color);
		}
		/// <summary>
		/// Returns the color of a vertex with the given number.
		/// </summary>
		/// <param name="num">
		/// Vertex number.
		/// </param>
		/// <returns>
		/// Color written as RGBA vector.
		/// </returns>
		public vec4 GetColor(int num) {
			ObjectMeshDynamic_getColor(self, num, out vec4 ret);
			return ret;
		}

		/// <summary>
		/// Clears the object indices array.
		/// </summary>
		public void ClearIndices() {
			ObjectMeshDynamic_clearIndices(self);
		}
		/// <summary>
		/// Allocates the specified number of indices.
		/// </summary>
		/// <param name="num">
		/// Number of indices for allocate.
		/// </param>
		public void AllocateIndices(int num) {
			// This reserves capacity for indices. It is separate from NumIndices.
			ObjectMeshDynamic_allocateIndices(self, num);
		}
		/// <summary>
		/// Removes specified indices starting with the specified index.
		/// </summary>
		/// <param name="num">
		/// Index, following which the specified indices will be removed.
		/// </param>
		/// <param name="size">
		/// Number of indices to be removed.
		/// </param>
		public void RemoveIndices(int num,int size) {
			// This removes size entries starting at num. Neither value is checked on the managed
			// side.
			ObjectMeshDynamic_removeIndices(self, num, size);
		}
		/// <summary>
		/// Sets the given number of indices in the indices array.
		/// If size is less than previous, the indices array is truncated. If size is greater, indices with zero number are added at the end of the indices array.
		/// </summary>
		/// <param name="indices">
		/// Required number.
		/// </param>
		protected void InternalSetNumIndices(int indices) {
			// A larger count pads the array with zero indices. For example, growing from 3 to 6
			// adds three entries that all reference vertex 0.
			ObjectMeshDynamic_setNumIndices(self, indices);
		}
		/// <summary>
		/// Returns the current number of indices in the indices array.
		/// </summary>
		/// <returns>
		/// Current number of indices in the indices array.
		/// </returns>
		protected int InternalGetNumIndices() {
			return ObjectMeshDynamic_getNumIndices(self);
		}
		/// <summary>
		/// Current number of indices in the indices array.
		/// </summary>
		/// <value>Current number of indices in the indices array.</value>
		public int NumIndices { get => InternalGetNumIndices(); set => InternalSetNumIndices(value); }

		/// <summary>
		/// Adds an index to the last position in the indices array.
		/// </summary>
		/// <param name="index">
		/// Index.
		/// </param>
		public void AddIndex(int index) {
			// The value is a vertex number. It is not checked against NumVertex here.
			ObjectMeshDynamic_addIndex(self, index);
		}
		/// <summary>
		/// Sets the given index to the given position in the indices array.
		/// </summary>
		/// <param name="num">
		/// Indices position in the indices array.
		/// </param>
		/// <param name="index">
		/// Index.
		/// </param>
		public void SetIndex(int num,int index) {
			// The position comes first and the vertex number second.
			ObjectMeshDynamic_setIndex(self, num, index);
		}
		/// <summary>
		/// Adds the given array of indices to the end of the array of indices.
		/// </summary>
		/// <param name="indices">
		/// Array of indices.
		/// </param>
		public void AddIndicesArray(int[] indices) {
			// The size comes from indices.Length, so the whole managed array is appended. A null
			// array throws NullReferenceException here, and an empty one sends zero.
			ObjectMeshDynamic_addIndicesArray(self, indices, indices.Length);
		}

		/// <summary>
		/// Sets the given indices array instead of the current one.
		/// </summary>
		/// <param name="indices">
		/// Array of indices.
		/// </param>
		public void SetIndicesArray(int[] indices) {
			// This replaces the current index array with exactly indices.Length entries. A null
			// array fails here, before the call reaches native code.
			ObjectMeshDynamic_setIndicesArray(self, indices, indices.Length);
		}
		/// <summary>
		/// Returns a vertex index with the given number from the vertex array.
		/// </summary>
		/// <param name="num">
		/// Index number.
		/// </param>
		/// <returns>
		/// Index.
		/// </returns>
		public int GetIndex(int num) {
			// The position is forwarded unchecked, and native code returns the vertex number
			// stored at that position.
			return ObjectMeshDynamic_getIndex(self, num);
		}

		/// <summary>
		/// Adds triangles using the previously added vertices.
		/// </summary>
		/// <param name="num_triangles">
		/// Number of triangles to be added.
		/// </param>
		public void AddTriangles(int num_triangles) {
			// Indices are built from vertices that were already added. For example, 2 triangles
			// use 6 vertices.
			ObjectMeshDynamic_addTriangles(self, num_triangles);
		}
		/// <summary>
		/// Adds triangles in the fan form (a number of triangles sharing one common vertex) using the specified vertices.
		/// </summary>
		/// <param name="num_vertex">
		/// Number of vertices to be used in the fan.
		/// </param>
		public void AddTriangleFan(int num_vertex) {
			// A fan of n vertices shares its first vertex. For example, 5 vertices give 3
			// triangles.
			ObjectMeshDynamic_addTriangleFan(self, num_vertex);
		}
		/// <summary>
		/// Adds triangles in the strip form (the last two vertices are shared between the two neighboring triangles) using the specified vertices.
		/// </summary>
		/// <param name="num_vertex">
		/// Number of vertices to be used in the strip.
		/// </param>
		public void AddTriangleStrip(int num_vertex) {
			// In a strip, each vertex after the first two adds a triangle. For example, 6 vertices
			// give 4 triangles.
			ObjectMeshDynamic_addTriangleStrip(self, num_vertex);
		}
		/// <summary>
		/// Adds the specified number of quads using the previously added vertices.
		/// </summary>
		/// <param name="num_quads">
		/// Number of quads to be added.
		/// </param>
		public void AddTriangleQuads(int num_quads) {
			// Each quad is made of two triangles. For example, 3 quads give 6 triangles.
			ObjectMeshDynamic_addTriangleQuads(self, num_quads);
		}

		/// <summary>
		/// Sets the bounding box for the specified surface of the object. It is used for fast determination of the object location point in space. If there is no free space in the scene, the renderer doesn't calculate the bounding box automatically and because of it the object will not be shown on the screen. In this case the user should consider and set the bounding box manually.
		/// </summary>
		/// <param name="bb">
		/// Bounding box vector(minimum and maximum).
		/// </param>
		/// <param name="surface">
		/// Surface's index.
		/// </param>
		public void SetBoundBox(in BoundBox bb,int surface) {
			// This sets the box for one surface only. The overload without a surface index sets
			// the box for the whole object.
			ObjectMeshDynamic_setBoundBox(self, in bb, surface);
		}
		/// <summary>
		/// Sets a bounding box for the object.
		/// </summary>
		/// <param name="bb">
		/// Bounding box vector (minimum and maximum).
		/// </param>
		public void SetBoundBox(in BoundBox bb) {
			// This sets the box for the object as a whole, without naming a surface.
			ObjectMeshDynamic_setBoundBox_1(self, in bb);
		}
		/// <summary>
		/// Updates the bounding box for the current mesh.
		/// </summary>
		/// <returns>
		/// The result of the method: <b>true</b> - bounding box has been updated successfully; <b>false</b> -  bounding box was not updated.
		/// </returns>
		public bool UpdateBounds() {
			// A false result means the bounds were not recomputed, so the previous box stays in
			// effect.
			return ObjectMeshDynamic_updateBounds(self);
		}
		/// <summary>
		/// Updates the indices.
		/// </summary>
		/// <returns>
		/// The result of the method: <b>true</b> - indices has been updated successfully; <b>false</b> - indices was not updated.
		/// </returns>
		public bool UpdateIndices() {
			// The result reports success. A false result leaves the previous index data as it was.
			return ObjectMeshDynamic_updateIndices(self);
		}
		/// <summary>
		/// Updates the tangent basis.
		/// </summary>
		/// <returns>
		/// The result of the method: <b>true</b> - tangent basis has been updated successfully; <b>false</b> - tangent basis was not updated.
		/// </returns>
		public bool UpdateTangents() {
			// This recomputes the tangent basis. Call it after vertices or indices change if the
			// tangents are not supplied by hand.
			return ObjectMeshDynamic_updateTangents(self);
		}
		/// <summary>
		/// Flushes the vertex data to the GPU memory.
		/// </summary>
		public void FlushVertex() {
			// Edits to vertex data have to be flushed before the GPU copy reflects them.
			ObjectMeshDynamic_flushVertex(self);
		}
		/// <summary>
		/// Flushes the indices data to the GPU memory.
		/// </summary>
		public void FlushIndices() {
			// Index edits need this call as well. Flushing vertices does not flush indices.
			ObjectMeshDynamic_flushIndices(self);
		}
		/// <summary>
		/// Returns whether flush has been done.
		/// </summary>
		/// <returns>
		/// <b>true</b> if flush has been done; <b>false</b> otherwise.
		/// </returns>
		public bool IsFlushed() {
			// This reports the native flush state. It does not itself flush anything.
			return ObjectMeshDynamic_isFlushed(self);
		}
		/// <summary>
		/// Field order and types mirror the native Vertex layout, because AddVertexArray and
		/// SetVertexArray pass this array to native code as a block of structs. Reordering fields,
		/// adding a field or changing a field type shifts every element after the first and
		/// corrupts the data the engine reads.
		/// </summary>
		public struct Vertex {
			/// <summary>
			/// Vertex coordinates.
			/// </summary>
			public vec3 xyz;
			/// <summary>
			/// Texture coordinates.
			/// </summary>
			public vec4 texcoord;
			/// <summary>
			/// Tangent is stored here as a vec4, while AddTangent, SetTangent and GetTangent use
			/// quat. Any change to either type has to keep both the same size and the same
			/// component order.
			/// </summary>
			public vec4 tangent;
			/// <summary>
			/// Color is the last field, so each element is laid out as xyz, texcoord, tangent,
			/// color. Adding anything after it changes the stride of every element in the array.
			/// </summary>
			public vec4 color;
		}
	}
}
