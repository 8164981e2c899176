/*
 * Exposes a native billboard object to managed code: every public member forwards to a matching
 * exported function of the native wrapper library and passes the handle `self` held by the Object
 * base class. The parameterless constructor calls create and hands the returned pointer to the
 * internal constructor, which passes it on to the base. The per-billboard setters and getters take
 * an index `num` and pass it straight through with no managed range check, so which indices are
 * valid is decided on the native side by AddBillboard, RemoveBillboard and NumBillboards. Vectors
 * cross by reference, and the state calls take a handle drawn from a Stream wrapper.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace Dravorix {
	public class ObjectBillboards : Object {
		/// <summary>
		/// No EntryPoint is given in any import here, so each managed extern name must match the
		/// exported symbol exactly; renaming one breaks the binding at its first call.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ObjectBillboards_ctor(IntPtr self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectBillboards_dtor(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ObjectBillboards_getPtr(HandleRef self);

		/// <summary>
		/// MarshalAs I1 reads the native return as one byte, where zero is false and any other
		/// value is true; without it the default four-byte BOOL marshalling would be used.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool ObjectBillboards_isValidPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool ObjectBillboards_isNullPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectBillboards_deleteLaterPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool ObjectBillboards_isDeletedPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectBillboards_deleteForcePtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ObjectBillboards_create();

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectBillboards_setDepthSort(HandleRef self, int sort);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectBillboards_getDepthSort(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectBillboards_clearBillboards(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectBillboards_allocateBillboards(HandleRef self, int num);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectBillboards_addBillboard(HandleRef self, float width, float height);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectBillboards_removeBillboard(HandleRef self, int num);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectBillboards_getNumBillboards(HandleRef self);

		/// <summary>
		/// `in` hands the caller's vector to native code by read-only reference instead of by
		/// value.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectBillboards_setBillboardPosition(HandleRef self, int num, in vec3 position);

		/// <summary>
		/// The native call writes the result into `ret`, and the managed getter below returns what
		/// was written.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectBillboards_getBillboardPosition(HandleRef self, int num, out vec3 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectBillboards_setTexCoord(HandleRef self, int num, in vec4 texcoord);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectBillboards_getTexCoord(HandleRef self, int num, out vec4 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectBillboards_setWidth(HandleRef self, int num, float width);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectBillboards_getWidth(HandleRef self, int num);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectBillboards_setHeight(HandleRef self, int num, float height);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectBillboards_getHeight(HandleRef self, int num);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectBillboards_setAngle(HandleRef self, int num, float angle);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float ObjectBillboards_getAngle(HandleRef self, int num);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectBillboards_setNormal(HandleRef self, int num, in vec3 normal);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectBillboards_getNormal(HandleRef self, int num, out vec3 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectBillboards_saveStateSelf(HandleRef self, HandleRef stream);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectBillboards_restoreStateSelf(HandleRef self, HandleRef stream);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectBillboards_saveStateBillboards(HandleRef self, HandleRef stream);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int ObjectBillboards_restoreStateBillboards(HandleRef self, HandleRef stream);

		private bool disposed = false;

		/// <summary>
		/// Wraps an existing native pointer without creating anything; the public constructor
		/// routes its freshly created pointer through here.
		/// </summary>
		internal ObjectBillboards(IntPtr ptr) : base(ptr) { }

		#region Ptr Logic
		public override IntPtr GetPtr() {
			return ObjectBillboards_getPtr(self);
		}

		public override bool IsValidPtr {
			get { return ObjectBillboards_isValidPtr(self); }
		}

		public override bool IsNullPtr {
			get { return ObjectBillboards_isNullPtr(self); }
		}

		public override void DeleteLater() {
			ObjectBillboards_deleteLaterPtr(self);
		}

		public override bool IsDeleted {
			get { return ObjectBillboards_isDeletedPtr(self); }
		}

		public override void DeleteForce() {
			ObjectBillboards_deleteForcePtr(self);
		}

		public bool Equals(ObjectBillboards other) {
			if (other is null)
				return false;
			// Equality is identity of the native object: two wrappers compare equal when getPtr
			// yields the same address for both, even if they are distinct managed instances, and a
			// null argument returns false before any native call is made.
			return ObjectBillboards_getPtr(self) == ObjectBillboards_getPtr(other.self);
		}
		#endregion
		
		/// <summary>
		/// Creates the native object through create and wraps the pointer it returns.
		/// </summary>
		public ObjectBillboards() : this(ObjectBillboards_create()) { }
		
		/* Depth Sort
		 * Indicates whether depth sorting should be applied.
		*/
		protected void InternalSetDepthSort(int sort) {
			ObjectBillboards_setDepthSort(self, sort);
		}
		
		protected int InternalGetDepthSort() {
			return ObjectBillboards_getDepthSort(self);
		}
		
		/// <summary>
		/// The int travels to and from the native object unchanged; no range or meaning is applied
		/// on the managed side.
		/// </summary>
		public int DepthSort {
			get => InternalGetDepthSort();
			set => InternalSetDepthSort(value);
		}
		
		public  void ClearBillboards() {
			ObjectBillboards_clearBillboards(self);
		}
		
		/// <summary>
		/// The count goes to the native call as given; zero or negative values are not rejected
		/// here.
		/// </summary>
		public  void AllocateBillboards(int num) {
			ObjectBillboards_allocateBillboards(self, num);
		}
		
		/// <summary>
		/// Passes width and height to the native call and returns its int result unchanged.
		/// </summary>
		public  int AddBillboard(float width, float height) {
			return ObjectBillboards_addBillboard(self, width, height);
		}
		
		/// <summary>
		/// No managed bounds check is made on `num`; what an out-of-range index does is decided
		/// natively.
		/// </summary>
		public  void RemoveBillboard(int num) {
			ObjectBillboards_removeBillboard(self, num);
		}
		
		protected int InternalGetNumBillboards() {
			return ObjectBillboards_getNumBillboards(self);
		}
		
		/* Number Billboards
		 * Current number of billboards. Billboards may have a different size.
		*/
		public int NumBillboards {
			// Each read is a fresh native call, so a loop bound is cheaper read once into a local
			// than on every iteration.
			get => InternalGetNumBillboards();
		}
		
		public  void SetBillboardPosition(int num, in vec3 position) {
			ObjectBillboards_setBillboardPosition(self, num, in position);
		}
		
		public  vec3 GetBillboardPosition(int num) {
			vec3 tmp;
			// The out parameter is filled by the native call and then returned; GetTexCoord and
			// GetNormal follow the same pattern.
			ObjectBillboards_getBillboardPosition(self, num, out tmp);
			return tmp;
		}
		
		public  void SetTexCoord(int num, in vec4 texcoord) {
			ObjectBillboards_setTexCoord(self, num, in texcoord);
		}
		
		public  vec4 GetTexCoord(int num) {
			vec4 tmp;
			ObjectBillboards_getTexCoord(self, num, out tmp);
			return tmp;
		}
		
		/// <summary>
		/// Width, height and angle are each set and read per billboard as floats, with the index
		/// and value passed through unchanged.
		/// </summary>
		public  void SetWidth(int num, float width) {
			ObjectBillboards_setWidth(self, num, width);
		}
		
		public  float GetWidth(int num) {
			return ObjectBillboards_getWidth(self, num);
		}
		
		public  void SetHeight(int num, float height) {
			ObjectBillboards_setHeight(self, num, height);
		}
		
		public  float GetHeight(int num) {
			return ObjectBillboards_getHeight(self, num);
		}
		
		public  void SetAngle(int num, float angle) {
			ObjectBillboards_setAngle(self, num, angle);
		}
		
		public  float GetAngle(int num) {
			return ObjectBillboards_getAngle(self, num);
		}
		
		public  void SetNormal(int num, in vec3 normal) {
			ObjectBillboards_setNormal(self, num, in normal);
		}
		
		public  vec3 GetNormal(int num) {
			vec3 tmp;
			ObjectBillboards_getNormal(self, num, out tmp);
			return tmp;
		}
		
		public  int SaveStateSelf(Stream stream) {
			// Stream.GetSelf turns the managed stream wrapper into the handle the native call
			// expects, and the native int result is returned as is.
			return ObjectBillboards_saveStateSelf(self, Stream.GetSelf(stream));
		}
		
		public  int RestoreStateSelf(Stream stream) {
			return ObjectBillboards_restoreStateSelf(self, Stream.GetSelf(stream));
		}
		
		/// <summary>
		/// The Self and Billboards variants are separate native calls, each with its own save and
		/// restore pair using the same stream conversion.
		/// </summary>
		public  int SaveStateBillboards(Stream stream) {
			return ObjectBillboards_saveStateBillboards(self, Stream.GetSelf(stream));
		}
		
		public  int RestoreStateBillboards(Stream stream) {
			return ObjectBillboards_restoreStateBillboards(self, Stream.GetSelf(stream));
		}
	}
}
