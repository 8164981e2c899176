using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace Dravorix
{
	public partial class Shape
	{
		#region Externs
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Shape_createEmptyPtr();

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Shape_getPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool Shape_isValidPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool Shape_isNullPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shape_deleteLaterPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool Shape_isDeletedPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shape_deleteForcePtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shape_dtor(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Shape_createShape(int type);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Shape_createShape_1([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))]string type_name);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shape_setID(HandleRef self, Int32 id);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern Int32 Shape_getID(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern Shape.TYPE Shape_getType(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))]
		internal static extern string Shape_getTypeName(int type);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))]
		internal static extern string Shape_getTypeName_1(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Shape_getNumber(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shape_setBody(HandleRef self, HandleRef body);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Shape_getBody(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shape_setEnabled(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool enable);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Shape_isEnabled(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Shape_isEnabledSelf(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shape_setContinuous(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool continuous);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Shape_isContinuous(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shape_setName(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))]string name);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))]
		internal static extern string Shape_getName(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shape_setPhysicsIntersectionMask(HandleRef self, int mask);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Shape_getPhysicsIntersectionMask(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shape_setCollisionMask(HandleRef self, int mask);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Shape_getCollisionMask(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shape_setExclusionMask(HandleRef self, int mask);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Shape_getExclusionMask(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shape_setMass(HandleRef self, float mass);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float Shape_getMass(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shape_setDensity(HandleRef self, float density);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float Shape_getDensity(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shape_setFriction(HandleRef self, float friction);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float Shape_getFriction(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shape_setRestitution(HandleRef self, float restitution);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float Shape_getRestitution(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shape_getArea(HandleRef self, out vec3 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float Shape_getVolume(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shape_getInertia(HandleRef self, out mat3 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shape_getCenterOfMass(HandleRef self, out vec3 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shape_setTransform(HandleRef self, in dmat4 transform);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shape_getTransform(HandleRef self, out dmat4 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shape_setBodyShapeTransform(HandleRef self, in mat4 transform);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shape_getBodyShapeTransform(HandleRef self, out mat4 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shape_setPosition(HandleRef self, in dvec3 position);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shape_getPosition(HandleRef self, out dvec3 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool Shape_isIdentity(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shape_setVelocity(HandleRef self, in vec3 velocity, float ifps);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shape_getVelocity(HandleRef self, out vec3 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Shape_getIntersection(HandleRef self, in dvec3 p0, in dvec3 p1, dvec3[] ret_point, vec3[] ret_normal);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Shape_getIntersection_1(HandleRef self, in dvec3 p0, in dvec3 p1, HandleRef intersection);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Shape_getIntersection_2(HandleRef self, in dvec3 p0, in dvec3 p1, HandleRef intersection);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Shape_getCollision(HandleRef self, out IntPtr contacts, out int contacts_size, float ifps);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Shape_getCollision_1(HandleRef self, HandleRef obj, out IntPtr contacts, out int contacts_size, float ifps);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shape_renderVisualizer(HandleRef self, in vec4 color);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr Shape_clone(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void Shape_swap(HandleRef self, HandleRef shape);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Shape_saveState(HandleRef self, HandleRef stream);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Shape_restoreState(HandleRef self, HandleRef stream);
		#endregion

		// manual
		bool disposed = false;

		protected virtual void DeleteNativeObject()
		{
			if (!disposed)
			{
				Shape_dtor(self);
				disposed = true;
			}
		}

		internal Shape(IntPtr ptr)
		{
			// The HandleRef keeps this wrapper reachable for the duration of each native call that
			// receives it, so the finalizer cannot run mid-call.
			self = new HandleRef(this, ptr);
		}

		internal static HandleRef GetSelf(Shape obj)
		{
			// A null Shape maps to a shared placeholder handle rather than a null handle, so
			// native calls taking a shape always receive an object pointer.
			return (obj == null) ? EmptyPtr : obj.self;
		}

		internal HandleRef self;

		private static HandleRef EmptyPtr
		{
			get
			{
				// The placeholder is created lazily on first use and then reused for the life of
				// the process; this check is not locked, so two threads racing here could each
				// create one.
				if(empty_class == null)
				{
					IntPtr ptr_empty = Shape_createEmptyPtr();
					// The placeholder is kept in a static field, so it stays reachable and its
					// finalizer does not run while the program runs.
					empty_class = new Shape(ptr_empty);
				}
				return empty_class.self;
			}
		}

		static Shape empty_class = null;
		// end of manual

		public virtual IntPtr GetPtr()
		{
			return Shape_getPtr(self);
		}

		public virtual bool IsValidPtr
		{
			get
			{
				return Shape_isValidPtr(self);
			}
		}

		public virtual bool IsNullPtr
		{
			get
			{
				return Shape_isNullPtr(self);
			}
		}

		public virtual void DeleteLater()
		{
			Shape_deleteLaterPtr(self);
		}

		public virtual bool IsDeleted
		{
			get 
			{
				return Shape_isDeletedPtr(self);
			}
		}

		public virtual void DeleteForce()
		{
			Shape_deleteForcePtr(self);
		}

		~Shape()
		{
			// The finalizer hands cleanup of the native object to DeleteNativeObject; it runs on
			// the finalizer thread, so that method must not depend on the thread that created the
			// shape.
			DeleteNativeObject();
		}

///\cond HIDDEN // don't want those in c# doc, because Equals is already there
		public static bool operator ==(Shape left, Shape right)
		{
			// Two null references are equal; a null on the left is never equal to a non-null
			// right.
			if (ReferenceEquals(left, null))
				return ReferenceEquals(right, null) ? true : false;
			
			// Equality compares native pointers, so two distinct wrappers around the same native
			// shape are equal.
			return left.Equals(right);
		}

		public static bool operator !=(Shape left, Shape right)
		{
			return !(left == right);
		}

		public static implicit operator bool(Shape obj)
		{
			// A shape converts to true only when it is non-null and its native pointer is still
			// valid, so a deleted shape tests false in an if.
			return obj != null && obj.IsValidPtr;
		}
///\endcond

		public bool Equals(Shape other)
		{
			if (ReferenceEquals(other, null)) return false;
			// Compares the pointers returned by the native side, not the wrapper references.
			return this.GetPtr() == other.GetPtr();
		}

		public override bool Equals(System.Object obj)
		{
			return Equals(obj as Shape);
		}

		public override int GetHashCode()
		{
			// The hash is taken from the native pointer, consistent with Equals, so wrappers of
			// one native shape hash alike; it changes if the underlying pointer changes.
			return Shape_getPtr(self).GetHashCode();
		}

		public static Shape CreateShape(Int32 type)
		{
		    // The raw pointer is turned into a managed wrapper by CreateUtils, which picks the
		    // wrapper for the returned pointer.
		    return CreateUtils.GetShapeFromPtr(Shape_createShape(type));
		}

		public static Shape CreateShape(string type_name)
		{
		    // The type name is marshalled as UTF-8 through the custom marshaler.
		    return CreateUtils.GetShapeFromPtr(Shape_createShape_1(type_name));
		}

		/// <summary>
		/// Sets a custom ID to identify the shape.
		/// </summary>
		protected void InternalSetID(Int32 id)
		{
		    Shape_setID(self, id);
		}

		/// <summary>
		/// Returns an ID of the shape.
		/// </summary>
		protected Int32 InternalGetID()
		{
		    return Shape_getID(self);
		}

		/// <summary>
		/// ID of a shape.
		/// </summary>
		public Int32 ID
		{
			get => InternalGetID();
			set => InternalSetID(value);
		}

		/// <summary>
		/// Returns an shape type.
		/// </summary>
		/// <returns></returns>
		protected Shape.TYPE InternalGetType()
		{
		    return Shape_getType(self);
		}

		/// <summary>
		/// Type of a shape.
		/// </summary>
		public Shape.TYPE Type
		{
			get => InternalGetType();
		}

		/// <summary>
		/// Returns a shape type name according to the specified type.
		/// </summary>
		public static string GetTypeName(Int32 type)
		{
		    return Shape_getTypeName(type);
		}

		/// <summary>
		/// Returns a shape type name.
		/// </summary>
		protected string InternalGetTypeName()
		{
		    return Shape_getTypeName_1(self);
		}

		/// <summary>
		/// The type name of a shape.
		/// </summary>
		public string TypeName
		{
			get => InternalGetTypeName();
		}

		/// <summary>
		/// Returns the number of the shape.
		/// </summary>
		protected int InternalGetNumber()
		{
		    return Shape_getNumber(self);
		}

		/// <summary>
		/// Number of a shape.
		/// </summary>
		public int Number
		{
			get => InternalGetNumber();
		}

		/// <summary>
		/// Assigns a body containing the shape.
		/// </summary>
		/// <param name="body"> Body object.</param>
		protected void InternalSetBody(Body body)
		{
		    // A null body is passed as Body's own placeholder handle from GetSelf, not as a null
		    // pointer.
		    Shape_setBody(self, Dravorix.Body.GetSelf(body));
		}

		/// <summary>
		/// Returns a body that contains the shape.
		/// </summary>
		protected Body InternalGetBody()
		{
		    // The body pointer is wrapped through CreateUtils, so a new managed wrapper may be
		    // returned on each read; compare bodies with == or Equals, not by reference.
		    return CreateUtils.GetBodyFromPtr(Shape_getBody(self));
		}

		/// <summary>
		/// Body holding the shape.
		/// </summary>
		public Body Body
		{
			// Each read of Body calls into native code and wraps the result; cache it locally in
			// tight loops.
			get => InternalGetBody();
			set => InternalSetBody(value);
		}

		/// <summary>
		/// A boolean value indicating whether the shape is inactive or not (1 or true - active, 0 or false - inactive).
		/// </summary>
		protected void InternalSetEnabled(bool enable)
		{
		    Shape_setEnabled(self, enable);
		}

		/// <summary>
		/// Returns true if the shape is enabled; otherwise, it returns false.
		/// </summary>
		protected bool InternalIsEnabled()
		{
		    return Shape_isEnabled(self);
		}

		/// <summary>
		/// If false, the shape is inactive.
		/// </summary>
		public bool Enabled
		{
			// Enabled and IsEnabledSelf are read by separate native calls and may differ.
			get => InternalIsEnabled();
			set => InternalSetEnabled(value);
		}

		/// <summary>
		/// Returns true if the shape enabled independently; otherwise, it returns false.
		/// </summary>
		protected bool InternalIsEnabledSelf()
		{
		    return Shape_isEnabledSelf(self);
		}

		/// <summary>
		/// If true, the shape is enabled independently.
		/// </summary>
		public bool IsEnabledSelf
		{
			get => InternalIsEnabledSelf();
		}

		/// <summary>
		/// A boolean value indicating whether continuous simulation is to be used or not (1 or true - the continuous simulation is used, 0 or false - it is not).
		/// </summary>
		protected void InternalSetContinuous(bool continuous)
		{
		    Shape_setContinuous(self, continuous);
		}

		/// <summary>
		/// Returns 1 (true) if continuous collision detection is used to prevent fast moving objects from passing through a thin object; otherwise, it returns 0 (false).
		/// </summary>
		protected bool InternalIsContinuous()
		{
		    return Shape_isContinuous(self);
		}

		/// <summary>
		/// If true, continuous collision detection is used to prevent fast moving objects from passing through a thin object.
		/// </summary>
		public bool Continuous
		{
			get => InternalIsContinuous();
			set => InternalSetContinuous(value);
		}

		/// <summary>
		/// Assigns a name to the shape.
		/// </summary>
		/// <param name="name"> The name.</param>
		protected void InternalSetName(string name)
		{
		    Shape_setName(self, name);
		}

		/// <summary>
		/// Returns the name of the shape if it is set; otherwise, it returns an empty string.
		/// </summary>
		protected string InternalGetName()
		{
		    return Shape_getName(self);
		}

		/// <summary>
		/// Name of a shape.
		/// </summary>
		public string Name
		{
			// Getter and setter both cross the boundary with UTF-8 marshalling, so each access
			// allocates a new string.
			get => InternalGetName();
			set => InternalSetName(value);
		}

		/// <summary>
		/// Assigns an intersection mask of the shape.
		/// </summary>
		/// <param name="mask"> Physics intersection mask of the shape.</param>
		protected void InternalSetPhysicsIntersectionMask(int mask)
		{
		    Shape_setPhysicsIntersectionMask(self, mask);
		}

		/// <summary>
		/// Returns an intersection mask of the shape.
		/// </summary>
		protected int InternalGetPhysicsIntersectionMask()
		{
		    return Shape_getPhysicsIntersectionMask(self);
		}

		/// <summary>
		/// Physics intersection mask of a shape.
		/// </summary>
		public int PhysicsIntersectionMask
		{
			get => InternalGetPhysicsIntersectionMask();
			set => InternalSetPhysicsIntersectionMask(value);
		}

		/// <summary>
		/// Assigns a collision mask of the shape. 
		/// </summary>
		/// <param name="mask"> The collision mask of the shape.</param>
		protected void InternalSetCollisionMask(int mask)
		{
		    Shape_setCollisionMask(self, mask);
		}

		/// <summary>
		/// Returns a collision mask of the shape.
		/// </summary>
		protected int InternalGetCollisionMask()
		{
		    return Shape_getCollisionMask(self);
		}

		/// <summary>
		/// Collision mask of the shape. 
		/// </summary>
		public int CollisionMask
		{
			get => InternalGetCollisionMask();
			set => InternalSetCollisionMask(value);
		}

		/// <summary>
		/// Assigns an exclusion mask of the shape. 
		/// </summary>
		/// <param name="mask"> The exclusion mask of the shape.</param>
		protected void InternalSetExclusionMask(int mask)
		{
		    Shape_setExclusionMask(self, mask);
		}

		/// <summary>
		/// Returns an exclusion mask of the shape.
		/// </summary>
		protected int InternalGetExclusionMask()
		{
		    return Shape_getExclusionMask(self);
		}

		/// <summary>
		/// Exclusion mask of the shape. 
		/// </summary>
		public int ExclusionMask
		{
			get => InternalGetExclusionMask();
			set => InternalSetExclusionMask(value);
		}

		/// <summary>
		/// Sets a mass of the shape.
		/// </summary>
		/// <param name="mass"> Mass of the shape</param>
		protected void InternalSetMass(float mass)
		{
		    Shape_setMass(self, mass);
		}

		/// <summary>
		/// Returns a mass of the shape.
		/// </summary>
		protected float InternalGetMass()
		{
		    return Shape_getMass(self);
		}

		/// <summary>
		/// Mass of a shape.
		/// </summary>
		public float Mass
		{
			get => InternalGetMass();
			set => InternalSetMass(value);
		}

		/// <summary>
		/// Assigns a density of the shape.
		/// </summary>
		/// <param name="density"> Density value.</param>
		protected void InternalSetDensity(float density)
		{
		    Shape_setDensity(self, density);
		}

		/// <summary>
		/// Returns a density of the shape.
		/// </summary>
		protected float InternalGetDensity()
		{
		    return Shape_getDensity(self);
		}

		/// <summary>
		/// Density of the shape.
		/// </summary>
		public float Density
		{
			get => InternalGetDensity();
			set => InternalSetDensity(value);
		}

		/// <summary>
		/// Sets a shape friction.
		/// </summary>
		/// <param name="friction"> Friction value.</param>
		protected void InternalSetFriction(float friction)
		{
		    Shape_setFriction(self, friction);
		}

		/// <summary>
		/// Returns a shape friction.
		/// </summary>
		protected float InternalGetFriction()
		{
		    return Shape_getFriction(self);
		}

		/// <summary>
		/// Friction of the shape.
		/// </summary>
		public float Friction
		{
			get => InternalGetFriction();
			set => InternalSetFriction(value);
		}

		/// <summary>
		/// Sets a restitution of the shape.
		/// </summary>
		/// <param name="restitution"> Restitution value.</param>
		protected void InternalSetRestitution(float restitution)
		{
		    Shape_setRestitution(self, restitution);
		}

		/// <summary>
		/// Returns a restitution of the shape.
		/// </summary>
		protected float InternalGetRestitution()
		{
		    return Shape_getRestitution(self);
		}

		/// <summary>
		/// Restitution of the shape.
		/// </summary>
		public float Restitution
		{
			get => InternalGetRestitution();
			set => InternalSetRestitution(value);
		}

		/// <summary>
		/// Returns a Vector of the area boundaries.
		/// </summary>
		protected vec3 InternalGetArea()
		{
		    // The initial value is overwritten by the out parameter; it exists only to satisfy
		    // definite assignment.
		    vec3 ret = new vec3();
		    Shape_getArea(self, out ret);
		    return ret;
		}

		/// <summary>
		/// Area of a shape.
		/// </summary>
		public vec3 Area
		{
			get => InternalGetArea();
		}

		/// <summary>
		/// Returns a volume of the shape.
		/// </summary>
		protected float InternalGetVolume()
		{
		    return Shape_getVolume(self);
		}

		/// <summary>
		/// Volume of a shape.
		/// </summary>
		public float Volume
		{
			get => InternalGetVolume();
		}

		/// <summary>
		/// Returns the inertia tensor of the shape.
		/// </summary>
		protected mat3 InternalGetInertia()
		{
		    mat3 ret = new mat3();
		    Shape_getInertia(self, out ret);
		    return ret;
		}

		/// <summary>
		/// Inertia of a shape.
		/// </summary>
		public mat3 Inertia
		{
			get => InternalGetInertia();
		}

		/// <summary>
		/// Returns a shape center of mass.
		/// </summary>
		protected vec3 InternalGetCenterOfMass()
		{
		    vec3 ret = new vec3();
		    Shape_getCenterOfMass(self, out ret);
		    return ret;
		}

		/// <summary>
		/// The center of mass of a shape.
		/// </summary>
		public vec3 CenterOfMass
		{
			get => InternalGetCenterOfMass();
		}

		/// <summary>
		/// Sets an absolute transformation matrix (offset) of the shape relative to the body.
		/// </summary>
		/// <param name="transform"> Transformation matrix of the shape.</param>
		protected void InternalSetTransform(in dmat4 transform)
		{
		    // Transform uses a double-precision matrix, while BodyShapeTransform uses a
		    // single-precision one; values set through one may lose precision when read through
		    // the other.
		    Shape_setTransform(self, in transform);
		}

		/// <summary>
		/// Returns the transformation matrix of the shape relative to the body containing it.
		/// </summary>
		protected dmat4 InternalGetTransform()
		{
		    dmat4 ret = new dmat4();
		    Shape_getTransform(self, out ret);
		    return ret;
		}

		/// <summary>
		/// Transformation matrix of a shape relative to the body (offset).
		/// </summary>
		public dmat4 Transform
		{
			get => InternalGetTransform();
			// Setting passes the value by reference with in, so no copy of the 4x4 matrix is made
			// for the call.
			set => InternalSetTransform(in value);
		}

		/// <summary>
		/// Sets an absolute transformation matrix (offset) of the shape relative to the body to which it is attached. 
		/// </summary>
		/// <param name="transform"> Transformation matrix of the shape.</param>
		protected void InternalSetBodyShapeTransform(in mat4 transform)
		{
		    Shape_setBodyShapeTransform(self, in transform);
		}

		/// <summary>
		/// Returns the transformation matrix of the shape relative to the body to which it is attached.
		/// </summary>
		protected mat4 InternalGetBodyShapeTransform()
		{
		    mat4 ret = new mat4();
		    Shape_getBodyShapeTransform(self, out ret);
		    return ret;
		}

		/// <summary>
		/// Transformation matrix of a shape relative to the body to which it is attached (offset).
		/// </summary>
		public mat4 BodyShapeTransform
		{
			get => InternalGetBodyShapeTransform();
			set => InternalSetBodyShapeTransform(in value);
		}

		/// <summary>
		/// Sets an absolute position of the shape relative to the body to which it is attached. 
		/// </summary>
		/// <param name="position"> Position of the shape.</param>
		protected void InternalSetPosition(in dvec3 position)
		{
		    Shape_setPosition(self, in position);
		}

		/// <summary>
		/// Returns the position of the shape relative to the body to which it is attached.
		/// </summary>
		protected dvec3 InternalGetPosition()
		{
		    dvec3 ret = new dvec3();
		    Shape_getPosition(self, out ret);
		    return ret;
		}

		/// <summary>
		/// Position of a shape relative to the body to which it is attached.
		/// </summary>
		public dvec3 Position
		{
			get => InternalGetPosition();
			set => InternalSetPosition(in value);
		}

		/// <summary>
		/// Returns true, if the shape transformation is identity; otherwise, it returns false.
		/// </summary>
		/// <returns></returns>
		protected bool InternalIsIdentity()
		{
		    return Shape_isIdentity(self);
		}

		/// <summary>
		/// If true, the shape transformation is identity.
		/// </summary>
		public bool IsIdentity
		{
			get => InternalIsIdentity();
		}

		/// <summary>
		/// Sets a linear velocity of the shape.
		/// </summary>
		/// <param name="velocity"> Velocity of the shape.</param>
		/// <param name="ifps"> Inverse simulation FPS.</param>
		public void SetVelocity(in vec3 velocity, float ifps)
		{
		    // ifps is the inverse simulation rate; for a 60 Hz step it is 1 / 60, about 0.0167.
		    Shape_setVelocity(self, in velocity, ifps);
		}

		/// <summary>
		/// Returns the linear velocity of the shape.
		/// </summary>
		/// <returns></returns>
		protected vec3 InternalGetVelocity()
		{		
		    vec3 ret = new vec3();
		    Shape_getVelocity(self, out ret);
		    return ret;
		}

		/// <summary>
		/// Linear velocity of a shape.
		/// </summary>
		public vec3 Velocity
		{
			get => InternalGetVelocity();
		}

		/// <summary>
		/// Returns intersection points between the defined line segment and this shape, with the shape normals in those points.
		/// </summary>
		/// <param name="p0"> First point of the line segment.</param>
		/// <param name="p1"> Second point of the line segment.</param>
		/// <param name="ret_point"> Array of the intersection points.</param>
		/// <param name="ret_normal"> Array of the shape normals in the intersection points.</param>
		/// <returns> Number of intersections.</returns>
		public int GetIntersection(in dvec3 p0, in dvec3 p1, dvec3[] ret_point, vec3[] ret_normal)
		{
		    // The point and normal arrays are passed straight to native code, which writes into
		    // them; they must be allocated by the caller with enough room for the results.
		    return Shape_getIntersection(self, in p0, in p1, ret_point, ret_normal);
		}

		/// <summary>
		/// Returns an intersection between the defined line segment and this shape, filling the given intersection object.
		/// </summary>
		/// <param name="p0"> First point of the line segment.</param>
		/// <param name="p1"> Second point of the line segment.</param>
		/// <param name="intersection"> Object for intersection information with the shape. See PhysicsIntersection description.</param>
		/// <returns> Number of intersections.</returns>
		public int GetIntersection(in dvec3 p0, in dvec3 p1, PhysicsIntersection intersection)
		{
		    // A null intersection object is passed as PhysicsIntersection's placeholder handle
		    // rather than a null pointer.
		    return Shape_getIntersection_1(self, in p0, in p1, PhysicsIntersection.GetSelf(intersection));
		}

		/// <summary>
		/// Returns an intersection between the defined line segment and this shape, filling the given intersection object including the normal.
		/// </summary>
		/// <param name="p0"> First point of the line segment.</param>
		/// <param name="p1"> Second point of the line segment.</param>
		/// <param name="intersection"> Object for intersection information with the shape. See PhysicsIntersectionNormal description.</param>
		/// <returns> Number of intersections.</returns>
		public int GetIntersection(in dvec3 p0, in dvec3 p1, PhysicsIntersectionNormal intersection)
		{
		    // PhysicsIntersectionNormal is passed through PhysicsIntersection.GetSelf, so the
		    // base-class handle is what reaches native code.
		    return Shape_getIntersection_2(self, in p0, in p1, PhysicsIntersection.GetSelf(intersection));
		}

		/// <summary>
		/// Computes collisions between shapes.
		/// </summary>
		/// <param name="contacts"> Array of contacts between shapes.</param>
		/// <param name="ifps"> Inverse simulation FPS.</param>
		/// <returns> The number of contact points.</returns>
		public int GetCollision(ICollection<ShapeContact> contacts, float ifps = 0)
		{
		    // The collection is emptied before the native call, so on return it holds only this
		    // call's contacts, and it stays empty if the native side reports zero contacts.
		    contacts.Clear();
		    IntPtr contacts_data = IntPtr.Zero;
		    int contacts_size = 0;
		    // The try/finally makes sure the native contact array is released even if wrapping an
		    // entry or adding it to the collection throws partway through.
		    try {
		    int result = Shape_getCollision(self, out contacts_data, out contacts_size, ifps);

		    for (int i_contacts = 0; i_contacts < contacts_size; i_contacts++) {
		        // The native side returns an array of pointers, not of contact structs, so the
		        // stride is the pointer size: on x64, entry 3 sits at byte offset 3 * 8 = 24.
		        IntPtr contacts_data_temp = IntPtr.Add(contacts_data, i_contacts * Marshal.SizeOf(typeof(IntPtr)));
		        // Each entry is read as a raw pointer and wrapped as is; the ShapeContact objects
		        // refer to native contacts, while only the outer pointer array is freed below.
		        IntPtr contacts_data_nn = (IntPtr)Marshal.PtrToStructure(contacts_data_temp, typeof(IntPtr));
		        contacts.Add(new ShapeContact(contacts_data_nn));
		    }

		    // The returned count comes from the native result, not from contacts_size, so callers
		    // should not assume the two always match.
		    return result;
		    }
		    finally {
		    // This runs on every path, including when contacts_data is still IntPtr.Zero because
		    // the native call threw before filling it.
		    DeleteUtils.delete_ShapeContact_array(contacts_data);
		    }
		}

		/// <summary>
		/// Computes collisions between the shape and the defined object.
		/// </summary>
		/// <param name="obj"> The object to be checked.</param>
		/// <param name="contacts"> Array of contacts between shapes.</param>
		/// <param name="ifps"> Inverse simulation FPS.</param>
		/// <returns> The number of contact points.</returns>
		public int GetCollision(Object obj, ICollection<ShapeContact> contacts, float ifps = 0)
		{
		    // Same contract as the overload above: the collection is cleared first, so stale
		    // contacts from an earlier call never remain.
		    contacts.Clear();
		    IntPtr contacts_data = IntPtr.Zero;
		    int contacts_size = 0;
		    try {
		    // A null obj is passed through Node.GetSelf, so the native side receives whatever
		    // handle that helper yields for null rather than this wrapper rejecting it.
		    int result = Shape_getCollision_1(self, Node.GetSelf(obj), out contacts_data, out contacts_size, ifps);

		    for (int i_contacts = 0; i_contacts < contacts_size; i_contacts++) {
		        // Entries are pointer-sized slots in a pointer array, read with the same stride as
		        // in the overload without an object.
		        IntPtr contacts_data_temp = IntPtr.Add(contacts_data, i_contacts * Marshal.SizeOf(typeof(IntPtr)));
		        IntPtr contacts_data_nn = (IntPtr)Marshal.PtrToStructure(contacts_data_temp, typeof(IntPtr));
		        contacts.Add(new ShapeContact(contacts_data_nn));
		    }

		    return result;
		    }
		    finally {
		    // The pointer array is freed whether or not the loop finished, matching the
		    // single-shape overload.
		    DeleteUtils.delete_ShapeContact_array(contacts_data);
		    }
		}

		/// <summary>
		/// Renders the shape trough Dravorix::Visualizer.
		/// </summary>
		/// <param name="color"> Color of rendering.</param>
		public void RenderVisualizer(in vec4 color)
		{
		    Shape_renderVisualizer(self, in color);
		}

		/// <summary>
		/// Clones a shape.
		/// </summary>
		/// <returns></returns>
		public Shape Clone()
		{
		    // The clone is a new native shape wrapped through CreateUtils; it is a separate object
		    // from this one.
		    return CreateUtils.GetShapeFromPtr(Shape_clone(self));
		}

		/// <summary>
		/// Swaps parameters of two shapes.
		/// </summary>
		/// <param name="shape"> Shape to swap parameters with.</param>
		public void Swap(Shape shape)
		{
		    // A null shape is sent as the shared placeholder handle from GetSelf.
		    Shape_swap(self, GetSelf(shape));
		}

		/// <summary>
		/// Saves the current state of the shape to an output stream.
		/// </summary>
		/// <param name="stream"> Pointer to the output stream.</param>
		/// <returns> True if the save is successful; otherwise false.</returns>
		public int SaveState(Stream stream)
		{
		    // The result is an int from native code, not a bool; treat nonzero as success.
		    return Shape_saveState(self, Stream.GetSelf(stream));
		}

		/// <summary>
		/// Restores the state of the shape from an input stream.
		/// </summary>
		/// <param name="stream"> Pointer to the input stream.</param>
		/// <returns> 1 if stream is valid; otherwise 0.</returns>
		public int RestoreState(Stream stream)
		{
		    // Returns 1 when the stream is valid and 0 otherwise; the shape is restored from the
		    // stream's current read position.
		    return Shape_restoreState(self, Stream.GetSelf(stream));
		}

		/// <summary>
		/// This enumeration represents a type of a shape.
		/// </summary>
		public enum TYPE : int
		{
			/// <summary>
			/// Sphere.
			/// </summary>
			SHAPE_SPHERE = 0/*!< Sphere. */,
			/// <summary>
			/// Capsule.
			/// </summary>
			SHAPE_CAPSULE = 1/*!< Capsule. */,
			/// <summary>
			/// Cylinder.
			/// </summary>
			SHAPE_CYLINDER = 2/*!< Cylinder. */,
			/// <summary>
			/// Box.
			/// </summary>
			SHAPE_BOX = 3/*!< Box. */,
			/// <summary>
			/// Convex.
			/// </summary>
			SHAPE_CONVEX = 4/*!< Convex. */,
			/// <summary>
			/// The number of shapes.
			/// </summary>
			NUM_SHAPES = 5/*!< The number of shapes. */
		}

	}
}
