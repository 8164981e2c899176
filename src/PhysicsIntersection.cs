/*
 * Wraps a native physics intersection, holding its pointer in a HandleRef and forwarding every
 * member to a Cdecl export of Wrapper.DllName. The public constructor creates the native object;
 * Dispose and the finalizer both run DeleteNativeObject, which calls the native destructor at most
 * once per wrapper. GetSelf turns a null wrapper into the handle of a lazily created empty native
 * object. Equality, hashing and the == operator all compare native pointers rather than managed
 * references. Point, Surface, Shape, Owner, Type and TypeName read or write native state on each
 * access.
 */
using System;
using System.Runtime.InteropServices;
using Dravorix;

namespace Dravorix
{
	/** \addtogroup DravorixSharp
	\{
	*/
	/// Physics intersection class.
	public partial class PhysicsIntersection : IDisposable
	{
		/// <summary>
		/// Pairs this wrapper with its native pointer; every native call receives this handle.
		/// </summary>
		internal HandleRef self;

		/// <summary>
		/// Static wrapper around the native empty object, created on the first EmptyPtr read and
		/// then reused for every null mapping.
		/// </summary>
		static PhysicsIntersection empty_class = null;

		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal extern static IntPtr PhysicsIntersection_createEmptyPtr();
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal extern static IntPtr PhysicsIntersection_getPtr(HandleRef self);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool PhysicsIntersection_isValidPtr(HandleRef self);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool PhysicsIntersection_isNullPtr(HandleRef self);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal extern static void PhysicsIntersection_deleteLaterPtr(HandleRef self);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal extern static bool PhysicsIntersection_isDeletedPtr(HandleRef self);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal extern static void PhysicsIntersection_deleteForcePtr(HandleRef self);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal extern static void PhysicsIntersection_dtor(HandleRef self);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal extern static void PhysicsIntersection_setOwner(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool owner);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal extern static int PhysicsIntersection_isOwner(HandleRef self);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal extern static TYPE PhysicsIntersection_getType(HandleRef self);
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))]
		internal extern static string PhysicsIntersection_getTypeName(HandleRef self);
		// constructor PhysicsIntersection()
		
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal extern static IntPtr PhysicsIntersection_create(); // callback constructor
		/// <summary>
		/// Set by DeleteNativeObject, so repeated Dispose or finalizer calls release once.
		/// </summary>
		bool disposed = false;

		/// <summary>
		/// On the first call the native destructor runs and the flag is set, so a second Dispose or
		/// a later finalizer does nothing.
		/// </summary>
		protected virtual void DeleteNativeObject() {
			if (!disposed) {
				PhysicsIntersection_dtor(self);
				disposed = true;
			}
		}
		
		/// <summary>
		/// Wraps the given pointer as is; the native object is neither created nor checked here.
		/// </summary>
		internal PhysicsIntersection(IntPtr ptr) {
			self = new HandleRef(this, ptr);
		}

		/// <summary>
		/// Native setters take a HandleRef, so a null wrapper is replaced by the shared empty
		/// handle rather than a null pointer.
		/// </summary>
		internal static HandleRef GetSelf(PhysicsIntersection obj) {
			return obj is null ? EmptyPtr : obj.self;
		}
		
		static HandleRef EmptyPtr {
			get {
				// The first access asks the native side for an empty object and caches its
				// wrapper; later accesses return the cached handle.
				if (empty_class is null) {
					var ptr = PhysicsIntersection_createEmptyPtr();
					empty_class = new PhysicsIntersection(ptr);
				}
				return empty_class.self;
			}
		}


		// proxy methods for native callbacks

		public virtual IntPtr GetPtr() {
			return PhysicsIntersection_getPtr(self);
		}

		public virtual bool IsValidPtr {
			get { return PhysicsIntersection_isValidPtr(self); }
		}

		public virtual bool IsNullPtr {
			get { return PhysicsIntersection_isNullPtr(self); }
		}

		public virtual void DeleteLater() {
			PhysicsIntersection_deleteLaterPtr(self);
		}

		public virtual bool IsDeleted {
			get { return PhysicsIntersection_isDeletedPtr(self); }
		}

		public virtual void DeleteForce() {
			PhysicsIntersection_deleteForcePtr(self);
		}


		/// <summary>
		/// The native object is released first, then the finalizer is suppressed so the destructor
		/// path does not run again for this wrapper.
		/// </summary>
		public void Dispose() {
			DeleteNativeObject();
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Runs only when Dispose was never called; the disposed flag keeps the native destructor
		/// from running twice.
		/// </summary>
		~PhysicsIntersection() {
			DeleteNativeObject();
		}

		#region Equals Operators

		/// Equals
		public static bool operator ==(PhysicsIntersection left, PhysicsIntersection right)
		{
			// Both null gives true, only left null gives false, otherwise the pointer comparison
			// in Equals decides, which also returns false for a null right.
			if (left is null) {
				if (right is null) return true;
				return false;
			} else {
				return left.Equals(right);
			}
		}

		/// NotEqual
		public static bool operator !=(PhysicsIntersection left, PhysicsIntersection right)
		{
			return !(left == right);
		}

		/// bool
		public static implicit operator bool(PhysicsIntersection obj)
		{
			// True only for a non-null wrapper whose native pointer the library reports as valid.
			return obj is not null && obj.IsValidPtr;
		}

		/// Equals
		public bool Equals(PhysicsIntersection other)
		{
			if (other is null) return false;
			// Equal when both handles resolve to the same native address; GetHashCode hashes that
			// same address, so equal wrappers share a hash.
			return PhysicsIntersection_getPtr(self) == PhysicsIntersection_getPtr(other.self);
		}
		
        /// Overrided Equals
        public override bool Equals(object obj) => Equals(obj as PhysicsIntersection);
        
        /// Overrided GetHashCode
        public override int GetHashCode() => PhysicsIntersection_getPtr(self).GetHashCode();

		#endregion
		/// <summary>
		/// Virtual so a subclass can send the flag to its own native entry point.
		/// </summary>
		protected virtual void SetOwner(bool owner) {
			PhysicsIntersection_setOwner(self, owner);
		}
		protected virtual bool GetOwner() {
			// The native call returns an int; any positive value counts as owner, zero or a
			// negative value does not.
			return PhysicsIntersection_isOwner(self) > 0;
		}
		/// Owner flag.
		public virtual bool Owner {
			get => GetOwner();
			set => SetOwner(value);
		}
	
		/// <summary>
		/// The values match the integers the native getType returns; NUM_PHYSICS_INTERSECTIONS
		/// equals the count of entries before it.
		/// </summary>
		public enum TYPE {
			PHYSICS_INTERSECTION = 0,
			PHYSICS_INTERSECTION_NORMAL = 1,
			NUM_PHYSICS_INTERSECTIONS = 2,
		};
		
		protected TYPE InternalGetType() {
			return PhysicsIntersection_getType(self);
		}
		/// Type.
		public TYPE Type { get => InternalGetType(); }
	
		protected string InternalGetTypeName() {
			// UTF8Marshaler converts the native UTF-8 string into a managed string.
			return PhysicsIntersection_getTypeName(self);
		}
		/// Type name.
		public string TypeName { get => InternalGetTypeName(); }
	
		/// Constructor
		public PhysicsIntersection(): this(PhysicsIntersection_create()) {
		}
		protected void InternalSetPoint(in dvec3 point) {
			PhysicsIntersection_setPoint(self, in point);
		}
		protected dvec3 InternalGetPoint() {
			// The native getter fills the dvec3 through an out parameter.
			PhysicsIntersection_getPoint(self, out var result);
			return result;
		}
		/// Intersection point in the global world space.
		public dvec3 Point {
			get => InternalGetPoint();
			set => InternalSetPoint(in value);
		}
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal extern static void PhysicsIntersection_setPoint(HandleRef self, in dvec3 point);
		
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal extern static void PhysicsIntersection_getPoint(HandleRef self, out dvec3 ret); // callback getPoint
	
		protected void InternalSetSurface(int surface) {
			PhysicsIntersection_setSurface(self, surface);
		}
		protected int InternalGetSurface() {
			// The surface is a plain int read straight from the native object.
			return PhysicsIntersection_getSurface(self);
		}
		/// Physics surface.
		public int Surface {
			get => InternalGetSurface();
			set => InternalSetSurface(value);
		}
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal extern static void PhysicsIntersection_setSurface(HandleRef self, int surface);
		
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal extern static int PhysicsIntersection_getSurface(HandleRef self); // callback getSurface
	
		protected void InternalSetShape(Shape shape) {
			// Shape.GetSelf turns the managed Shape into the HandleRef the native setter expects.
			PhysicsIntersection_setShape(self, Shape.GetSelf(shape));
		}
		protected Shape InternalGetShape() {
			// The native call returns a raw pointer, and CreateUtils.GetShapeFromPtr builds the
			// managed Shape from it.
			return CreateUtils.GetShapeFromPtr(PhysicsIntersection_getShape(self));
		}
		/// Shape the intersection refers to.
		public Shape Shape {
			get => InternalGetShape();
			set => InternalSetShape(value);
		}
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal extern static void PhysicsIntersection_setShape(HandleRef self, HandleRef shape);
		
		[DllImport(Wrapper.DllName, CallingConvention = CallingConvention.Cdecl)]
		internal extern static IntPtr PhysicsIntersection_getShape(HandleRef self); // callback getShape
	
	}
	/** \} */
}
