/*
 * Wraps a native dynamic-geometry object for managed code. Every public member forwards to a Cdecl
 * export of the DravorixWrapper_double_x64d library and passes the inherited HandleRef `self` as
 * the first argument. No geometry, surface or parameter state is kept on the managed side, so each
 * property read or call is a fresh native round trip that returns whatever the native side
 * reports. Members fall into vertex layout, vertex data, index data, surface ranges and modes,
 * bounds, and two flush calls. Nothing in this class orders or validates these calls.
 */
using System;
using System.Runtime.InteropServices;

namespace Dravorix {
/// <summary>
/// Derives from Dravorix.Object and overrides GetPtr, IsValidPtr, IsNullPtr, DeleteLater, IsDeleted
/// and DeleteForce, so each of them goes through an ObjectDynamic_ entry point.
/// </summary>
public class ObjectDynamic : Object {
	/// <summary>
	/// Creation flags are single bits that can be combined with |, because 1, 2, 4 and 8 occupy
	/// distinct bits. For example, IMMUTABLE_VERTEX | DYNAMIC_INDICES gives 1 | 8 = 9.
	/// </summary>
	public const int IMMUTABLE_VERTEX = 1;
	public const int IMMUTABLE_INDICES = 2;
	public const int DYNAMIC_VERTEX = 4;
	public const int DYNAMIC_INDICES = 8;
	/// <summary>
	/// The two _ALL values are precomputed unions: IMMUTABLE_ALL is 1 | 2 = 3 and DYNAMIC_ALL is 4
	/// | 8 = 12. They equal OR-ing the matching pair and share no bit with each other.
	/// </summary>
	public const int IMMUTABLE_ALL = 3;
	public const int DYNAMIC_ALL = 12;
	/// <summary>
	/// The TYPE_ codes are plain ints 0 to 3 with no enum type behind them, so nothing on the
	/// managed side limits an int to these four values.
	/// </summary>
	public const int TYPE_HALF = 0;
	public const int TYPE_FLOAT = 1;
	public const int TYPE_UCHAR = 2;
	public const int TYPE_USHORT = 3;
	/// <summary>
	/// MODE is an int-backed enum that is passed to and returned from native calls as its number.
	/// Renumbering a member changes what native code receives. A native return outside 0 to 4 still
	/// converts to MODE without error, since C# enums accept any underlying value.
	/// </summary>
	public enum MODE {
		POINTS = 0,
		LINES = 1,
		TRIANGLES = 2,
		TRIANGLE_PATCHES = 3,
		QUAD_PATCHES = 4,
	}
	/// <summary>
	/// Holds three ints and no reference fields, so the struct is blittable. Under the default
	/// sequential layout for C# structs, each element of an Attribute[] is 12 bytes, with offset,
	/// type and size in that order. Reordering or adding fields changes the layout native code
	/// reads through SetVertexFormat.
	/// </summary>
	public struct Attribute {
		public int offset;
		public int type;
		public int size;
	}
	#region Internal
	/// <summary>
	/// Each DllImport here names the same library with Cdecl. The library name and every EntryPoint
	/// string must match the native exports exactly, or the first call through that binding throws
	/// DllNotFoundException or EntryPointNotFoundException.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectDynamic_ctor", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr ObjectDynamic_ctor(IntPtr self);
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectDynamic_dtor", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void ObjectDynamic_dtor(HandleRef self);
	#endregion
	
	#region External
	bool disposed = false;
	
	/// <summary>
	/// Wraps an existing native pointer and hands it to the base constructor without creating
	/// anything. The public constructor chains here, so every instance passes through base(ptr).
	/// </summary>
	internal ObjectDynamic(IntPtr ptr) : base(ptr) {}
	
	/// <summary>
	/// A HandleRef argument keeps the wrapper object it holds from being garbage collected until
	/// the native call returns. Every entry point that receives `self` relies on this.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectDynamic_getPtr", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr ObjectDynamic_getPtr(HandleRef self);
	
	/// <summary>
	/// Asks native code for the pointer on each call instead of returning a stored field.
	/// </summary>
	public override IntPtr GetPtr() { return ObjectDynamic_getPtr(self); }
	
	/// <summary>
	/// The U1 return attribute marshals the native bool as a single byte. The same one-byte rule is
	/// used for every bool return and bool argument in this class.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectDynamic_isValidPtr", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool ObjectDynamic_isValidPtr(HandleRef self);
	
	public override bool IsValidPtr { get { return ObjectDynamic_isValidPtr(self); } }
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectDynamic_isNullPtr", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool ObjectDynamic_isNullPtr(HandleRef self);
	
	public override bool IsNullPtr { get { return ObjectDynamic_isNullPtr(self); } }
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectDynamic_deleteLaterPtr", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void ObjectDynamic_deleteLaterPtr(HandleRef self);
	
	/// <summary>
	/// DeleteLater and DeleteForce only forward to native code. The managed wrapper and its `self`
	/// handle stay in place, and IsDeleted is the native query to read afterwards.
	/// </summary>
	public override void DeleteLater() { ObjectDynamic_deleteLaterPtr(self); }
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectDynamic_isDeletedPtr", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool ObjectDynamic_isDeletedPtr(HandleRef self);
	
	public override bool IsDeleted { get { return ObjectDynamic_isDeletedPtr(self); } }
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectDynamic_deleteForcePtr", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void ObjectDynamic_deleteForcePtr(HandleRef self);
	
	public override void DeleteForce() { ObjectDynamic_deleteForcePtr(self); }
	
	/// <summary>
	/// Compares native identity: two distinct wrappers are equal when ObjectDynamic_getPtr returns
	/// the same pointer for both. The (object) cast makes the null test a plain reference
	/// comparison that bypasses any == overload. A null argument returns false before any native
	/// call is made.
	/// </summary>
	public bool Equals(ObjectDynamic other) { if((object)other == null) return false; else return ObjectDynamic_getPtr(self) == ObjectDynamic_getPtr(other.self); }
	#endregion
	
	#region Constructors & Destructors
	/// <summary>
	/// Receives the creation flags by value and returns the new native pointer.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectDynamic_create", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr ObjectDynamic_create(int flags);
	
	/// <summary>
	/// ObjectDynamic_create runs first, because its result is the argument of the chained
	/// constructor; only then does the base constructor run. With the default flags of 0, no
	/// creation bit is set. Flags pass through unchanged, so combinations other than the constants
	/// above are not rejected here.
	/// </summary>
	public ObjectDynamic(int flags = 0) : this(ObjectDynamic_create(flags)) { }
	#endregion
	
	#region Methods
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectDynamic_setMaterialNodeType", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void ObjectDynamic_setMaterialNodeType(HandleRef self, Dravorix.Node.TYPE type);
	
	protected void InternalSetMaterialNodeType(Dravorix.Node.TYPE type) { ObjectDynamic_setMaterialNodeType(self, type); }
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectDynamic_getMaterialNodeType", CallingConvention = CallingConvention.Cdecl)]
	internal static extern Dravorix.Node.TYPE ObjectDynamic_getMaterialNodeType(HandleRef self);
	
	protected Dravorix.Node.TYPE InternalGetMaterialNodeType() { return ObjectDynamic_getMaterialNodeType(self); }
	
	/// <summary>
	/// Public properties in this class are thin pairs over protected Internal getters and setters,
	/// so derived classes can reach the same native calls. Nothing is cached: reading
	/// MaterialNodeType twice makes two native calls. Node.TYPE crosses the boundary as its enum
	/// number.
	/// </summary>
	public Dravorix.Node.TYPE MaterialNodeType { get => InternalGetMaterialNodeType(); set => InternalSetMaterialNodeType(value); }
	
	/// <summary>
	/// The bool argument is marshalled as one byte (U1), matching the getter's return marshalling
	/// below.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectDynamic_setInstancing", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void ObjectDynamic_setInstancing(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool instancing);
	
	protected void InternalSetInstancing(bool instancing) { ObjectDynamic_setInstancing(self, instancing); }
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectDynamic_getInstancing", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool ObjectDynamic_getInstancing(HandleRef self);
	
	protected bool InternalGetInstancing() { return ObjectDynamic_getInstancing(self); }
	
	public bool Instancing { get => InternalGetInstancing(); set => InternalSetInstancing(value); }
	
	/// <summary>
	/// Parameter names are converted to UTF-8 by the custom marshaler
	/// Dravorix.Wrapper+UTF8Marshaler; the + marks a type nested in Wrapper. Every string argument
	/// in this class, including surface names, uses this same marshaler.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectDynamic_setParameterBool", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void ObjectDynamic_setParameterBool(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, [MarshalAs(UnmanagedType.U1)] bool val);
	
	public void SetParameterBool(string name, bool val) { ObjectDynamic_setParameterBool(self, name, val); }
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectDynamic_setParameterInt", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void ObjectDynamic_setParameterInt(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, int[] val, int size);
	
	/// <summary>
	/// Sends the array together with val.Length. An empty array sends size 0, and a null array
	/// throws NullReferenceException at val.Length before any native call. Every array-taking
	/// wrapper below follows this same pattern.
	/// </summary>
	public void SetParameterInt(string name, int[] val) { ObjectDynamic_setParameterInt(self, name, val, val.Length); }
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectDynamic_setParameterFloat", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void ObjectDynamic_setParameterFloat(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, float[] val, int size);
	
	public void SetParameterFloat(string name, float[] val) { ObjectDynamic_setParameterFloat(self, name, val, val.Length); }
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectDynamic_setParameterFloatArray", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void ObjectDynamic_setParameterFloatArray(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, float[] val, int size, int num);
	
	/// <summary>
	/// The array length and num are passed independently and unchanged. For example, an 8-element
	/// array with num 2 reaches native code as size 8 and num 2; this wrapper does not relate the
	/// two.
	/// </summary>
	public void SetParameterFloatArray(string name, float[] val, int num) { ObjectDynamic_setParameterFloatArray(self, name, val, val.Length, num); }
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectDynamic_clearSurfaces", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void ObjectDynamic_clearSurfaces(HandleRef self);
	
	public void ClearSurfaces() { ObjectDynamic_clearSurfaces(self); }
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectDynamic_addSurface", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void ObjectDynamic_addSurface(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
	
	public void AddSurface(string name) { ObjectDynamic_addSurface(self, name); }
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectDynamic_setSurfaceName", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void ObjectDynamic_setSurfaceName(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, int surface);
	
	/// <summary>
	/// Here the name comes first and the surface index last. The Begin, End and Mode setters follow
	/// the same rule: the value first, the surface index last.
	/// </summary>
	public void SetSurfaceName(string name, int surface) { ObjectDynamic_setSurfaceName(self, name, surface); }
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectDynamic_updateSurfaceBegin", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void ObjectDynamic_updateSurfaceBegin(HandleRef self, int surface);
	
	/// <summary>
	/// UpdateSurfaceBegin and UpdateSurfaceEnd take only a surface index and use their own entry
	/// points, separate from SetSurfaceBegin and SetSurfaceEnd, which also take a value. No pairing
	/// or ordering between them is enforced in this class.
	/// </summary>
	public void UpdateSurfaceBegin(int surface) { ObjectDynamic_updateSurfaceBegin(self, surface); }
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectDynamic_setSurfaceBegin", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void ObjectDynamic_setSurfaceBegin(HandleRef self, int begin, int surface);
	
	public void SetSurfaceBegin(int begin, int surface) { ObjectDynamic_setSurfaceBegin(self, begin, surface); }
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectDynamic_getSurfaceBegin", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int ObjectDynamic_getSurfaceBegin(HandleRef self, int surface);
	
	/// <summary>
	/// Begin and End are read per surface with one native call each, so reading a full range for
	/// surface 2 costs two calls.
	/// </summary>
	public int GetSurfaceBegin(int surface) { return ObjectDynamic_getSurfaceBegin(self, surface); }
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectDynamic_updateSurfaceEnd", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void ObjectDynamic_updateSurfaceEnd(HandleRef self, int surface);
	
	public void UpdateSurfaceEnd(int surface) { ObjectDynamic_updateSurfaceEnd(self, surface); }
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectDynamic_setSurfaceEnd", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void ObjectDynamic_setSurfaceEnd(HandleRef self, int end, int surface);
	
	public void SetSurfaceEnd(int end, int surface) { ObjectDynamic_setSurfaceEnd(self, end, surface); }
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectDynamic_getSurfaceEnd", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int ObjectDynamic_getSurfaceEnd(HandleRef self, int surface);
	
	public int GetSurfaceEnd(int surface) { return ObjectDynamic_getSurfaceEnd(self, surface); }
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectDynamic_setSurfaceMode", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void ObjectDynamic_setSurfaceMode(HandleRef self, Dravorix.ObjectDynamic.MODE mode, int surface);
	
	/// <summary>
	/// The MODE value is sent as its int, so for example MODE.TRIANGLES reaches native code as 2.
	/// </summary>
	public void SetSurfaceMode(Dravorix.ObjectDynamic.MODE mode, int surface) { ObjectDynamic_setSurfaceMode(self, mode, surface); }
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectDynamic_getSurfaceMode", CallingConvention = CallingConvention.Cdecl)]
	internal static extern Dravorix.ObjectDynamic.MODE ObjectDynamic_getSurfaceMode(HandleRef self, int surface);
	
	public Dravorix.ObjectDynamic.MODE GetSurfaceMode(int surface) { return ObjectDynamic_getSurfaceMode(self, surface); }
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectDynamic_setVertexFormat", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void ObjectDynamic_setVertexFormat(HandleRef self, Dravorix.ObjectDynamic.Attribute[] attributes, int size);
	
	/// <summary>
	/// The Attribute array is blittable, so it is passed as a pointer to its elements together with
	/// its Length. For three attributes, size is 3 (36 bytes of data). A null array throws
	/// NullReferenceException at attributes.Length before the native call.
	/// </summary>
	public void SetVertexFormat(Dravorix.ObjectDynamic.Attribute[] attributes) { ObjectDynamic_setVertexFormat(self, attributes, attributes.Length); }
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectDynamic_getVertexSize", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int ObjectDynamic_getVertexSize(HandleRef self);
	
	protected int InternalGetVertexSize() { return ObjectDynamic_getVertexSize(self); }
	
	/// <summary>
	/// VertexSize and NumAttributes are read-only and are always queried from native code. After
	/// SetVertexFormat they reflect what the native side holds, not a managed copy of the array.
	/// </summary>
	public int VertexSize { get => InternalGetVertexSize(); }
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectDynamic_getNumAttributes", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int ObjectDynamic_getNumAttributes(HandleRef self);
	
	protected int InternalGetNumAttributes() { return ObjectDynamic_getNumAttributes(self); }
	
	public int NumAttributes { get => InternalGetNumAttributes(); }
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectDynamic_clearVertex", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void ObjectDynamic_clearVertex(HandleRef self);
	
	public void ClearVertex() { ObjectDynamic_clearVertex(self); }
	
	/// <summary>
	/// AllocateVertex, RemoveVertex and the NumVertex setter forward their ints unchanged. No range
	/// check happens on the managed side, so negative or oversized values reach native code as
	/// given.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectDynamic_allocateVertex", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void ObjectDynamic_allocateVertex(HandleRef self, int num);
	
	public void AllocateVertex(int num) { ObjectDynamic_allocateVertex(self, num); }
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectDynamic_removeVertex", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void ObjectDynamic_removeVertex(HandleRef self, int num, int size, int indices);
	
	public void RemoveVertex(int num, int size, int indices) { ObjectDynamic_removeVertex(self, num, size, indices); }
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectDynamic_setNumVertex", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void ObjectDynamic_setNumVertex(HandleRef self, int vertex);
	
	protected void InternalSetNumVertex(int vertex) { ObjectDynamic_setNumVertex(self, vertex); }
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectDynamic_getNumVertex", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int ObjectDynamic_getNumVertex(HandleRef self);
	
	protected int InternalGetNumVertex() { return ObjectDynamic_getNumVertex(self); }
	
	/// <summary>
	/// Each read and each write of NumVertex is its own native call. A loop bound written as i &lt;
	/// NumVertex crosses the boundary on every iteration.
	/// </summary>
	public int NumVertex { get => InternalGetNumVertex(); set => InternalSetNumVertex(value); }
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectDynamic_addVertex", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void ObjectDynamic_addVertex(HandleRef self, IntPtr vertex);
	
	/// <summary>
	/// Only an address is passed, with no length, so how many bytes are read is decided on the
	/// native side. The caller owns the memory and must keep it valid for the duration of the call.
	/// </summary>
	public void AddVertex(IntPtr vertex) { ObjectDynamic_addVertex(self, vertex); }
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectDynamic_setVertex", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void ObjectDynamic_setVertex(HandleRef self, int num, IntPtr vertex);
	
	public void SetVertex(int num, IntPtr vertex) { ObjectDynamic_setVertex(self, num, vertex); }
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectDynamic_addVertexArray", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void ObjectDynamic_addVertexArray(HandleRef self, IntPtr vertex, int num_vertex);
	
	/// <summary>
	/// AddVertexArray and SetVertexArray pass a vertex count alongside the pointer. For example,
	/// num_vertex 4 with a pointer to the first vertex tells native code how many vertices to take.
	/// The buffer must stay valid until the call returns.
	/// </summary>
	public void AddVertexArray(IntPtr vertex, int num_vertex) { ObjectDynamic_addVertexArray(self, vertex, num_vertex); }
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectDynamic_setVertexArray", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void ObjectDynamic_setVertexArray(HandleRef self, IntPtr vertex, int num_vertex);
	
	public void SetVertexArray(IntPtr vertex, int num_vertex) { ObjectDynamic_setVertexArray(self, vertex, num_vertex); }
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectDynamic_addVertexHalf", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void ObjectDynamic_addVertexHalf(HandleRef self, int attribute, float[] val, int size);
	
	/// <summary>
	/// The Half methods take float[] on the managed side, exactly like the Float methods; this
	/// wrapper does no conversion of its own.
	/// </summary>
	public void AddVertexHalf(int attribute, float[] val) { ObjectDynamic_addVertexHalf(self, attribute, val, val.Length); }
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectDynamic_setVertexHalf", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void ObjectDynamic_setVertexHalf(HandleRef self, int attribute, float[] val, int size);
	
	public void SetVertexHalf(int attribute, float[] val) { ObjectDynamic_setVertexHalf(self, attribute, val, val.Length); }
	
	/// <summary>
	/// Overloads cannot share one native export, so the three-argument form that names a vertex
	/// index binds to a separate _1 entry point.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectDynamic_setVertexHalf_1", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void ObjectDynamic_setVertexHalf_1(HandleRef self, int vertex, int attribute, float[] val, int size);
	
	/// <summary>
	/// The two-argument forms call the plain entry point, and the forms that also take a vertex
	/// index call the _1 entry point. The same split applies to the Float, UChar and UShort
	/// families, and a new overload needs its own distinct EntryPoint.
	/// </summary>
	public void SetVertexHalf(int vertex, int attribute, float[] val) { ObjectDynamic_setVertexHalf_1(self, vertex, attribute, val, val.Length); }
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectDynamic_addVertexFloat", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void ObjectDynamic_addVertexFloat(HandleRef self, int attribute, float[] val, int size);
	
	public void AddVertexFloat(int attribute, float[] val) { ObjectDynamic_addVertexFloat(self, attribute, val, val.Length); }
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectDynamic_setVertexFloat", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void ObjectDynamic_setVertexFloat(HandleRef self, int attribute, float[] val, int size);
	
	public void SetVertexFloat(int attribute, float[] val) { ObjectDynamic_setVertexFloat(self, attribute, val, val.Length); }
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectDynamic_setVertexFloat_1", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void ObjectDynamic_setVertexFloat_1(HandleRef self, int vertex, int attribute, float[] val, int size);
	
	public void SetVertexFloat(int vertex, int attribute, float[] val) { ObjectDynamic_setVertexFloat_1(self, vertex, attribute, val, val.Length); }
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectDynamic_addVertexUChar", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void ObjectDynamic_addVertexUChar(HandleRef self, int attribute, byte[] val, int size);
	
	/// <summary>
	/// byte[] and ushort[] are blittable and are sent with element counts, not byte counts. A
	/// 4-element ushort[] sends size 4 while covering 8 bytes.
	/// </summary>
	public void AddVertexUChar(int attribute, byte[] val) { ObjectDynamic_addVertexUChar(self, attribute, val, val.Length); }
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectDynamic_setVertexUChar", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void ObjectDynamic_setVertexUChar(HandleRef self, int attribute, byte[] val, int size);
	
	public void SetVertexUChar(int attribute, byte[] val) { ObjectDynamic_setVertexUChar(self, attribute, val, val.Length); }
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectDynamic_setVertexUChar_1", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void ObjectDynamic_setVertexUChar_1(HandleRef self, int vertex, int attribute, byte[] val, int size);
	
	public void SetVertexUChar(int vertex, int attribute, byte[] val) { ObjectDynamic_setVertexUChar_1(self, vertex, attribute, val, val.Length); }
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectDynamic_addVertexUShort", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void ObjectDynamic_addVertexUShort(HandleRef self, int attribute, ushort[] val, int size);
	
	public void AddVertexUShort(int attribute, ushort[] val) { ObjectDynamic_addVertexUShort(self, attribute, val, val.Length); }
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectDynamic_setVertexUShort", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void ObjectDynamic_setVertexUShort(HandleRef self, int attribute, ushort[] val, int size);
	
	public void SetVertexUShort(int attribute, ushort[] val) { ObjectDynamic_setVertexUShort(self, attribute, val, val.Length); }
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectDynamic_setVertexUShort_1", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void ObjectDynamic_setVertexUShort_1(HandleRef self, int vertex, int attribute, ushort[] val, int size);
	
	public void SetVertexUShort(int vertex, int attribute, ushort[] val) { ObjectDynamic_setVertexUShort_1(self, vertex, attribute, val, val.Length); }
	
	/// <summary>
	/// The index members mirror the vertex members: clear, allocate, remove, count, add or set one,
	/// add or set an array, and read one back.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectDynamic_clearIndices", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void ObjectDynamic_clearIndices(HandleRef self);
	
	public void ClearIndices() { ObjectDynamic_clearIndices(self); }
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectDynamic_allocateIndices", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void ObjectDynamic_allocateIndices(HandleRef self, int num);
	
	public void AllocateIndices(int num) { ObjectDynamic_allocateIndices(self, num); }
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectDynamic_removeIndices", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void ObjectDynamic_removeIndices(HandleRef self, int num, int size);
	
	/// <summary>
	/// RemoveIndices forwards two ints, while RemoveVertex also passes a third value named indices.
	/// Both go through unchanged.
	/// </summary>
	public void RemoveIndices(int num, int size) { ObjectDynamic_removeIndices(self, num, size); }
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectDynamic_setNumIndices", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void ObjectDynamic_setNumIndices(HandleRef self, int indices);
	
	protected void InternalSetNumIndices(int indices) { ObjectDynamic_setNumIndices(self, indices); }
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectDynamic_getNumIndices", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int ObjectDynamic_getNumIndices(HandleRef self);
	
	protected int InternalGetNumIndices() { return ObjectDynamic_getNumIndices(self); }
	
	/// <summary>
	/// Like NumVertex, every get and set of NumIndices is a separate native call.
	/// </summary>
	public int NumIndices { get => InternalGetNumIndices(); set => InternalSetNumIndices(value); }
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectDynamic_addIndex", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void ObjectDynamic_addIndex(HandleRef self, int index);
	
	public void AddIndex(int index) { ObjectDynamic_addIndex(self, index); }
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectDynamic_setIndex", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void ObjectDynamic_setIndex(HandleRef self, int num, int index);
	
	/// <summary>
	/// The position comes first and the index value second. For example, SetIndex(5, 12) asks
	/// native code to store 12 at position 5.
	/// </summary>
	public void SetIndex(int num, int index) { ObjectDynamic_setIndex(self, num, index); }
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectDynamic_addIndicesArray", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void ObjectDynamic_addIndicesArray(HandleRef self, int[] indices, int size);
	
	/// <summary>
	/// For an array {0, 1, 2}, native code receives a pointer to the three ints and size 3. A null
	/// array throws NullReferenceException before the call.
	/// </summary>
	public void AddIndicesArray(int[] indices) { ObjectDynamic_addIndicesArray(self, indices, indices.Length); }
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectDynamic_setIndicesArray", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void ObjectDynamic_setIndicesArray(HandleRef self, int[] indices, int size);
	
	public void SetIndicesArray(int[] indices) { ObjectDynamic_setIndicesArray(self, indices, indices.Length); }
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectDynamic_getIndex", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int ObjectDynamic_getIndex(HandleRef self, int num);
	
	/// <summary>
	/// Each index read is one native call, so reading N indices one at a time costs N calls.
	/// </summary>
	public int GetIndex(int num) { return ObjectDynamic_getIndex(self, num); }
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectDynamic_addTriangles", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void ObjectDynamic_addTriangles(HandleRef self, int num_triangles);
	
	/// <summary>
	/// AddTriangles, AddTriangleFan, AddTriangleStrip, AddTriangleQuads, AddLineStrip and AddPoints
	/// each pass only a count and no index data. The count is forwarded unchanged, and whatever is
	/// generated from it is done natively.
	/// </summary>
	public void AddTriangles(int num_triangles) { ObjectDynamic_addTriangles(self, num_triangles); }
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectDynamic_addTriangleFan", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void ObjectDynamic_addTriangleFan(HandleRef self, int num_vertex);
	
	public void AddTriangleFan(int num_vertex) { ObjectDynamic_addTriangleFan(self, num_vertex); }
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectDynamic_addTriangleStrip", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void ObjectDynamic_addTriangleStrip(HandleRef self, int num_vertex);
	
	public void AddTriangleStrip(int num_vertex) { ObjectDynamic_addTriangleStrip(self, num_vertex); }
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectDynamic_addTriangleQuads", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void ObjectDynamic_addTriangleQuads(HandleRef self, int num_quads);
	
	public void AddTriangleQuads(int num_quads) { ObjectDynamic_addTriangleQuads(self, num_quads); }
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectDynamic_addLineStrip", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void ObjectDynamic_addLineStrip(HandleRef self, int num_vertex);
	
	public void AddLineStrip(int num_vertex) { ObjectDynamic_addLineStrip(self, num_vertex); }
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectDynamic_addPoints", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void ObjectDynamic_addPoints(HandleRef self, int num_points);
	
	public void AddPoints(int num_points) { ObjectDynamic_addPoints(self, num_points); }
	
	/// <summary>
	/// The in BoundBox parameter is passed to native code as a read-only reference.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectDynamic_setBoundBox", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void ObjectDynamic_setBoundBox(HandleRef self, in BoundBox bb, int surface);
	
	/// <summary>
	/// This overload includes a surface index and uses the plain setBoundBox export. The overload
	/// without a surface uses the _1 export.
	/// </summary>
	public void SetBoundBox(in BoundBox bb, int surface) { ObjectDynamic_setBoundBox(self, in bb, surface); }
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectDynamic_setBoundBox_1", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void ObjectDynamic_setBoundBox_1(HandleRef self, in BoundBox bb);
	
	public void SetBoundBox(in BoundBox bb) { ObjectDynamic_setBoundBox_1(self, in bb); }
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectDynamic_flushVertex", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void ObjectDynamic_flushVertex(HandleRef self);
	
	/// <summary>
	/// FlushVertex and FlushIndices take only the handle and return nothing, so this wrapper gives
	/// the caller no result to check.
	/// </summary>
	public void FlushVertex() { ObjectDynamic_flushVertex(self); }
	
	[DllImport("DravorixWrapper_double_x64d", EntryPoint = "ObjectDynamic_flushIndices", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void ObjectDynamic_flushIndices(HandleRef self);
	
	public void FlushIndices() { ObjectDynamic_flushIndices(self); }
	#endregion
}
}
