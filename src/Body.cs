using System;
using System.Runtime.InteropServices;
#if DRAVORIX_DOUBLE
using Vec3 = Dravorix.dvec3;
using Mat4 = Dravorix.dmat4;
#else
using Vec3 = Dravorix.vec3;
using Mat4 = Dravorix.mat4;
#endif

namespace Dravorix
{
	public partial class Body
	{
		#region Mandatory

		internal HandleRef self;

#region singleton of the empty class
		private static Body empty_class;
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		private extern static IntPtr Body_createEmptyPtr();
#endregion

		internal Body(IntPtr ptr) { self = new HandleRef(this, ptr); }

		internal static HandleRef GetSelf(Body obj) { return ReferenceEquals(obj, null) ? EmptyPtr : obj.self;	}

		private static HandleRef EmptyPtr {
			get {
				if(empty_class == null) {
					IntPtr ptr = Body_createEmptyPtr ();
					empty_class = new Body(ptr);
				}
				return empty_class.self;
			}
		}

[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		private extern static IntPtr Body_getPtr(HandleRef self);

		public virtual IntPtr GetPtr() { return Body_getPtr(self); }
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		[return: MarshalAs(UnmanagedType.U1)]
 		private extern static bool Body_isValidPtr(HandleRef self);

		public virtual bool IsValidPtr { get { return Body_isValidPtr(self); }}
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		[return: MarshalAs(UnmanagedType.U1)]
 		private extern static bool Body_isNullPtr(HandleRef self);

		public virtual bool IsNullPtr { get { return Body_isNullPtr(self); }}
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		private extern static void Body_deleteLaterPtr(HandleRef self);

		public virtual void DeleteLater() { Body_deleteLaterPtr(self); }
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		[return: MarshalAs(UnmanagedType.U1)]
 		private extern static bool Body_isDeletedPtr(HandleRef self);

		public virtual bool IsDeleted { get { return Body_isDeletedPtr(self); }}
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		private extern static void Body_deleteForcePtr(HandleRef self);

		public virtual void DeleteForce() { Body_deleteForcePtr(self); }
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		private extern static void Body_dtor(HandleRef self);

		~Body() { DeleteNativeObject();	}

		public static bool operator ==(Body left, Body right) {
			if (ReferenceEquals(left, null))
				return ReferenceEquals(right, null);
			return left.Equals(right);
		}

		public static bool operator !=(Body left, Body right) {	return !(left == right); }

		public static implicit operator bool(Body obj) { return !ReferenceEquals(obj, null) && obj.IsValidPtr; }

		public bool Equals(Body other) { return (!ReferenceEquals(other, null) && Body_getPtr(self) == Body_getPtr(other.self)); }

		public override bool Equals(object obj) { return Equals(obj as Body); }

		public override int GetHashCode() { return Body_getPtr(self).GetHashCode(); }

		#endregion

		private bool disposed = false;

		protected virtual void DeleteNativeObject() {
			if (!disposed) {
				Body_dtor(self);
				disposed = true;
			}
		}
	}
}
namespace Dravorix
{
	public partial class Body
	{
		public enum TYPE : int {
			BODY_DUMMY = 0,
			BODY_RIGID,
			BODY_RAGDOLL,
			BODY_FRACTURE,
			BODY_ROPE,
			BODY_CLOTH,
			BODY_WATER,
			BODY_PATH,
			NUM_BODIES = 8,
		};
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		internal extern static IntPtr Body_createBody(int type);

		public static Body CreateBody(int type) { return CreateUtils.GetBodyFromPtr(Body_createBody(type)); }
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		internal extern static IntPtr Body_createBody_1([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string type_name);

		public static Body CreateBody(string type_name) { return CreateUtils.GetBodyFromPtr(Body_createBody_1(type_name)); }
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		private extern static void Body_setID(HandleRef self, int id);

		protected void InternalSetID(int id) { Body_setID(self, id); }
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		private extern static int Body_getID(HandleRef self);

		protected int InternalGetID() { return Body_getID(self); }

		public int ID { get { return InternalGetID(); } set { InternalSetID(value); }}
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		private extern static Dravorix.Body.TYPE Body_getType(HandleRef self);

		protected Dravorix.Body.TYPE InternalGetType() { return Body_getType(self); }

		public Dravorix.Body.TYPE Type { get { return InternalGetType(); }}
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))]
 		internal extern static string Body_getTypeName(int type);

		public static string GetTypeName(int type) { return Body_getTypeName(type); }
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))]
 		private extern static string Body_getTypeName_1(HandleRef self);

		protected string InternalGetTypeName() { return Body_getTypeName_1(self); }

		public string TypeName { get { return InternalGetTypeName(); }}
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		private extern static void Body_setObject(HandleRef self, HandleRef val);

		protected void InternalSetObject(Object val) { Body_setObject(self, Node.GetSelf(val)); }
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		private extern static IntPtr Body_getObject(HandleRef self);

		protected Object InternalGetObject() { return CreateUtils.GetNodeFromPtr(Body_getObject(self)) as Object; }

		public Object Object { get { return InternalGetObject(); } set { InternalSetObject(value); }}
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		private extern static void Body_setObject_1(HandleRef self, HandleRef obj, [MarshalAs(UnmanagedType.U1)] bool update);

		public void SetObject(Object obj, bool update) { Body_setObject_1(self, Node.GetSelf(obj), update); }
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		private extern static void Body_setEnabled(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool enable);

		protected void InternalSetEnabled(bool enable) { Body_setEnabled(self, enable); }
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		[return: MarshalAs(UnmanagedType.U1)]
 		private extern static bool Body_isEnabled(HandleRef self);

		protected bool InternalIsEnabled() { return Body_isEnabled(self); }

		public bool Enabled { get { return InternalIsEnabled(); } set { InternalSetEnabled(value); }}
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		[return: MarshalAs(UnmanagedType.U1)]
 		private extern static bool Body_isEnabledSelf(HandleRef self);

		protected bool InternalIsEnabledSelf() { return Body_isEnabledSelf(self); }

		public bool IsEnabledSelf { get { return InternalIsEnabledSelf(); }}
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		private extern static void Body_setFrozen(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool frozen);

		protected void InternalSetFrozen(bool frozen) { Body_setFrozen(self, frozen); }
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		[return: MarshalAs(UnmanagedType.U1)]
 		private extern static bool Body_isFrozen(HandleRef self);

		protected bool InternalIsFrozen() { return Body_isFrozen(self); }

		public bool Frozen { get { return InternalIsFrozen(); } set { InternalSetFrozen(value); }}
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		private extern static void Body_setImmovable(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool immovable);

		protected void InternalSetImmovable(bool immovable) { Body_setImmovable(self, immovable); }
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		[return: MarshalAs(UnmanagedType.U1)]
 		private extern static bool Body_isImmovable(HandleRef self);

		protected bool InternalIsImmovable() { return Body_isImmovable(self); }

		public bool Immovable { get { return InternalIsImmovable(); } set { InternalSetImmovable(value); }}
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		private extern static void Body_setGravity(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool gravity);

		protected void InternalSetGravity(bool gravity) { Body_setGravity(self, gravity); }
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		[return: MarshalAs(UnmanagedType.U1)]
 		private extern static bool Body_isGravity(HandleRef self);

		protected bool InternalIsGravity() { return Body_isGravity(self); }

		public bool Gravity { get { return InternalIsGravity(); } set { InternalSetGravity(value); }}
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		private extern static void Body_setName(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string name);

		protected void InternalSetName(string name) { Body_setName(self, name); }
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))]
 		private extern static string Body_getName(HandleRef self);

		protected string InternalGetName() { return Body_getName(self); }

		public string Name { get { return InternalGetName(); } set { InternalSetName(value); }}
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		private extern static void Body_setPhysicalMask(HandleRef self, int mask);

		protected void InternalSetPhysicalMask(int mask) { Body_setPhysicalMask(self, mask); }
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		private extern static int Body_getPhysicalMask(HandleRef self);

		protected int InternalGetPhysicalMask() { return Body_getPhysicalMask(self); }

		public int PhysicalMask { get { return InternalGetPhysicalMask(); } set { InternalSetPhysicalMask(value); }}
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		private extern static void Body_setTransform(HandleRef self, in Mat4 transform);

		protected void InternalSetTransform(in Mat4 transform) { Body_setTransform(self, in transform); }
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		private extern static void Body_getTransform(HandleRef self, out Mat4 ret);

		protected Mat4 InternalGetTransform() { Mat4 ret; Body_getTransform(self, out ret); return ret; }

		public Mat4 Transform { get { return InternalGetTransform(); } set { InternalSetTransform(in value); }}
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		private extern static void Body_setPreserveTransform(HandleRef self, in Mat4 transform);

		public void SetPreserveTransform(in Mat4 transform) { Body_setPreserveTransform(self, in transform); }
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		private extern static void Body_setVelocityTransform(HandleRef self, in Mat4 transform);

		public void SetVelocityTransform(in Mat4 transform) { Body_setVelocityTransform(self, in transform); }
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		private extern static void Body_flushTransform(HandleRef self);

		public void FlushTransform() { Body_flushTransform(self); }
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		private extern static void Body_setPosition(HandleRef self, in Vec3 pos);

		protected void InternalSetPosition(in Vec3 pos) { Body_setPosition(self, in pos); }
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		private extern static void Body_getPosition(HandleRef self, out Vec3 ret);

		protected Vec3 InternalGetPosition() { Vec3 ret; Body_getPosition(self, out ret); return ret; }

		public Vec3 Position { get { return InternalGetPosition(); } set { InternalSetPosition(in value); }}
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		private extern static void Body_setRotation(HandleRef self, in quat rot);

		protected void InternalSetRotation(in quat rot) { Body_setRotation(self, in rot); }
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		private extern static void Body_getRotation(HandleRef self, out quat ret);

		protected quat InternalGetRotation() { quat ret; Body_getRotation(self, out ret); return ret; }

		public quat Rotation { get { return InternalGetRotation(); } set { InternalSetRotation(in value); }}
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		private extern static void Body_setDirection(HandleRef self, in vec3 dir, in vec3 up);

		public void SetDirection(in vec3 dir, in vec3 up) { Body_setDirection(self, in dir, in up); }
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		private extern static void Body_getDirection(HandleRef self, out vec3 ret);

		protected vec3 InternalGetDirection() { vec3 ret; Body_getDirection(self, out ret); return ret; }

		public vec3 Direction { get { return InternalGetDirection(); }}
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		private extern static IntPtr Body_getParent(HandleRef self);

		protected Body InternalGetParent() { return CreateUtils.GetBodyFromPtr(Body_getParent(self)); }

		public Body Parent { get { return InternalGetParent(); }}
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		private extern static int Body_isChild(HandleRef self, HandleRef body);

		public int IsChild(Body body) { return Body_isChild(self, GetSelf(body)); }
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		private extern static int Body_getNumChildren(HandleRef self);

		protected int InternalGetNumChildren() { return Body_getNumChildren(self); }

		public int NumChildren { get { return InternalGetNumChildren(); }}
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		private extern static int Body_findChild(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string name);

		public int FindChild(string name) { return Body_findChild(self, name); }
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		private extern static IntPtr Body_getChild(HandleRef self, int num);

		public Body GetChild(int num) { return CreateUtils.GetBodyFromPtr(Body_getChild(self, num)); }
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		private extern static void Body_addShape(HandleRef self, HandleRef shape);

		public void AddShape(Shape shape) { Body_addShape(self, Shape.GetSelf(shape)); }
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		private extern static void Body_addShape_1(HandleRef self, HandleRef shape, in mat4 transform);

		public void AddShape(Shape shape, in mat4 transform) { Body_addShape_1(self, Shape.GetSelf(shape), in transform); }
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		[return: MarshalAs(UnmanagedType.U1)]
 		private extern static bool Body_insertShape(HandleRef self, int pos, HandleRef shape);

		public bool InsertShape(int pos, Shape shape) { return Body_insertShape(self, pos, Shape.GetSelf(shape)); }
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		[return: MarshalAs(UnmanagedType.U1)]
 		private extern static bool Body_insertShape_1(HandleRef self, int pos, HandleRef shape, in mat4 transform);

		public bool InsertShape(int pos, Shape shape, in mat4 transform) { return Body_insertShape_1(self, pos, Shape.GetSelf(shape), in transform); }
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		private extern static void Body_removeShape(HandleRef self, HandleRef shape, [MarshalAs(UnmanagedType.U1)] bool destroy);

		public void RemoveShape(Shape shape, bool destroy = false) { Body_removeShape(self, Shape.GetSelf(shape), destroy); }
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		private extern static void Body_removeShape_1(HandleRef self, int num, [MarshalAs(UnmanagedType.U1)] bool destroy);

		public void RemoveShape(int num, bool destroy = false) { Body_removeShape_1(self, num, destroy); }
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		private extern static void Body_clearShapes(HandleRef self, int destroy);

		public void ClearShapes(int destroy = 0) { Body_clearShapes(self, destroy); }
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		private extern static int Body_isShape(HandleRef self, HandleRef shape);

		public int IsShape(Shape shape) { return Body_isShape(self, Shape.GetSelf(shape)); }
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		private extern static int Body_getNumShapes(HandleRef self);

		protected int InternalGetNumShapes() { return Body_getNumShapes(self); }

		public int NumShapes { get { return InternalGetNumShapes(); }}
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		private extern static int Body_findShape(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string name);

		public int FindShape(string name) { return Body_findShape(self, name); }
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		private extern static IntPtr Body_getShape(HandleRef self, int num);

		public Shape GetShape(int num) { return CreateUtils.GetShapeFromPtr(Body_getShape(self, num)); }
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		private extern static void Body_setShapeTransform(HandleRef self, int num, in mat4 transform);

		public void SetShapeTransform(int num, in mat4 transform) { Body_setShapeTransform(self, num, in transform); }
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		private extern static void Body_getShapeTransform(HandleRef self, int num, out mat4 ret);

		public mat4 GetShapeTransform(int num) { mat4 ret; Body_getShapeTransform(self, num, out ret); return ret; }
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		private extern static void Body_updateShapes(HandleRef self);

		public void UpdateShapes() { Body_updateShapes(self); }
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		private extern static IntPtr Body_getIntersection(HandleRef self, in Vec3 p0, in Vec3 p1, int mask, Vec3[] ret_point, vec3[] ret_normal);

		public Shape GetIntersection(in Vec3 p0, in Vec3 p1, int mask, Vec3[] ret_point, vec3[] ret_normal) { return CreateUtils.GetShapeFromPtr(Body_getIntersection(self, in p0, in p1, mask, ret_point, ret_normal)); }
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		private extern static void Body_addJoint(HandleRef self, HandleRef joint);

		public void AddJoint(Joint joint) { Body_addJoint(self, Joint.GetSelf(joint)); }
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		private extern static void Body_insertJoint(HandleRef self, HandleRef joint, int num);

		public void InsertJoint(Joint joint, int num) { Body_insertJoint(self, Joint.GetSelf(joint), num); }
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		private extern static void Body_removeJoint(HandleRef self, HandleRef joint);

		public void RemoveJoint(Joint joint) { Body_removeJoint(self, Joint.GetSelf(joint)); }
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		private extern static void Body_removeJoint_1(HandleRef self, int num);

		public void RemoveJoint(int num) { Body_removeJoint_1(self, num); }
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		private extern static int Body_isJoint(HandleRef self, HandleRef joint);

		public int IsJoint(Joint joint) { return Body_isJoint(self, Joint.GetSelf(joint)); }
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		private extern static int Body_getNumJoints(HandleRef self);

		protected int InternalGetNumJoints() { return Body_getNumJoints(self); }

		public int NumJoints { get { return InternalGetNumJoints(); }}
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		private extern static int Body_findJoint(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Dravorix.Wrapper.UTF8Marshaler))] string name);

		public int FindJoint(string name) { return Body_findJoint(self, name); }
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		private extern static IntPtr Body_getJoint(HandleRef self, int num);

		public Joint GetJoint(int num) { return CreateUtils.GetJointFromPtr(Body_getJoint(self, num)); }
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		private extern static int Body_getNumContacts(HandleRef self);

		protected int InternalGetNumContacts() { return Body_getNumContacts(self); }

		public int NumContacts { get { return InternalGetNumContacts(); }}
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		private extern static UInt64 Body_getContactID(HandleRef self, int num);

		public UInt64 GetContactID(int num) { return Body_getContactID(self, num); }
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		private extern static int Body_findContactByID(HandleRef self, UInt64 id);

		public int FindContactByID(UInt64 id) { return Body_findContactByID(self, id); }
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		[return: MarshalAs(UnmanagedType.U1)]
 		private extern static bool Body_isContactInternal(HandleRef self, int num);

		public bool IsContactInternal(int num) { return Body_isContactInternal(self, num); }
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		[return: MarshalAs(UnmanagedType.U1)]
 		private extern static bool Body_isContactEnter(HandleRef self, int num);

		public bool IsContactEnter(int num) { return Body_isContactEnter(self, num); }
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		[return: MarshalAs(UnmanagedType.U1)]
 		private extern static bool Body_isContactLeave(HandleRef self, int num);

		public bool IsContactLeave(int num) { return Body_isContactLeave(self, num); }
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		[return: MarshalAs(UnmanagedType.U1)]
 		private extern static bool Body_isContactStay(HandleRef self, int num);

		public bool IsContactStay(int num) { return Body_isContactStay(self, num); }
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		private extern static void Body_getContactPoint(HandleRef self, int num, out Vec3 ret);

		public Vec3 GetContactPoint(int num) { Vec3 ret; Body_getContactPoint(self, num, out ret); return ret; }
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		private extern static void Body_getContactNormal(HandleRef self, int num, out vec3 ret);

		public vec3 GetContactNormal(int num) { vec3 ret; Body_getContactNormal(self, num, out ret); return ret; }
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		private extern static void Body_getContactVelocity(HandleRef self, int num, out vec3 ret);

		public vec3 GetContactVelocity(int num) { vec3 ret; Body_getContactVelocity(self, num, out ret); return ret; }
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		private extern static float Body_getContactImpulse(HandleRef self, int num);

		public float GetContactImpulse(int num) { return Body_getContactImpulse(self, num); }
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		private extern static float Body_getContactTime(HandleRef self, int num);

		public float GetContactTime(int num) { return Body_getContactTime(self, num); }
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		private extern static float Body_getContactDepth(HandleRef self, int num);

		public float GetContactDepth(int num) { return Body_getContactDepth(self, num); }
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		private extern static float Body_getContactFriction(HandleRef self, int num);

		public float GetContactFriction(int num) { return Body_getContactFriction(self, num); }
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		private extern static float Body_getContactRestitution(HandleRef self, int num);

		public float GetContactRestitution(int num) { return Body_getContactRestitution(self, num); }
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		private extern static IntPtr Body_getContactBody0(HandleRef self, int num);

		public Body GetContactBody0(int num) { return CreateUtils.GetBodyFromPtr(Body_getContactBody0(self, num)); }
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		private extern static IntPtr Body_getContactBody1(HandleRef self, int num);

		public Body GetContactBody1(int num) { return CreateUtils.GetBodyFromPtr(Body_getContactBody1(self, num)); }
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		private extern static IntPtr Body_getContactShape0(HandleRef self, int num);

		public Shape GetContactShape0(int num) { return CreateUtils.GetShapeFromPtr(Body_getContactShape0(self, num)); }
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		private extern static IntPtr Body_getContactShape1(HandleRef self, int num);

		public Shape GetContactShape1(int num) { return CreateUtils.GetShapeFromPtr(Body_getContactShape1(self, num)); }
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		private extern static IntPtr Body_getContactObject(HandleRef self, int num);

		public Object GetContactObject(int num) { return CreateUtils.GetNodeFromPtr(Body_getContactObject(self, num)) as Object; }
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		private extern static int Body_getContactSurface(HandleRef self, int num);

		public int GetContactSurface(int num) { return Body_getContactSurface(self, num); }

		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void FrozenDelegate([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.BodyMarshaler))] Body body);
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		private extern static IntPtr Body_addFrozenCallback(HandleRef self, IntPtr func, IntPtr handle);

		public IntPtr AddFrozenCallback(FrozenDelegate func) { 
			if(func == null)
				return IntPtr.Zero;
			GCHandle handle;
			handle = GCHandle.Alloc(func);
			IntPtr el = Body_addFrozenCallback(self, Marshal.GetFunctionPointerForDelegate(func), GCHandle.ToIntPtr(handle));
			if(el == IntPtr.Zero) {
				handle.Free();
			}
			return el;
		}
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		[return: MarshalAs(UnmanagedType.U1)]
 		private extern static bool Body_removeFrozenCallback(HandleRef self, IntPtr id);

		public bool RemoveFrozenCallback(IntPtr id) { return Body_removeFrozenCallback(self, id); }
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		private extern static void Body_clearFrozenCallbacks(HandleRef self);

		public void ClearFrozenCallbacks() { Body_clearFrozenCallbacks(self); }

		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void PositionDelegate([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.BodyMarshaler))] Body body);
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		private extern static IntPtr Body_addPositionCallback(HandleRef self, IntPtr func, IntPtr handle);

		public IntPtr AddPositionCallback(PositionDelegate func) { 
			if(func == null)
				return IntPtr.Zero;
			GCHandle handle;
			handle = GCHandle.Alloc(func);
			IntPtr el = Body_addPositionCallback(self, Marshal.GetFunctionPointerForDelegate(func), GCHandle.ToIntPtr(handle));
			if(el == IntPtr.Zero) {
				handle.Free();
			}
			return el;
		}
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		[return: MarshalAs(UnmanagedType.U1)]
 		private extern static bool Body_removePositionCallback(HandleRef self, IntPtr id);

		public bool RemovePositionCallback(IntPtr id) { return Body_removePositionCallback(self, id); }
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		private extern static void Body_clearPositionCallbacks(HandleRef self);

		public void ClearPositionCallbacks() { Body_clearPositionCallbacks(self); }

		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void ContactEnterDelegate([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.BodyMarshaler))] Body body, int num);
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		private extern static IntPtr Body_addContactEnterCallback(HandleRef self, IntPtr func, IntPtr handle);

		public IntPtr AddContactEnterCallback(ContactEnterDelegate func) { 
			if(func == null)
				return IntPtr.Zero;
			GCHandle handle;
			handle = GCHandle.Alloc(func);
			IntPtr el = Body_addContactEnterCallback(self, Marshal.GetFunctionPointerForDelegate(func), GCHandle.ToIntPtr(handle));
			if(el == IntPtr.Zero) {
				handle.Free();
			}
			return el;
		}
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		[return: MarshalAs(UnmanagedType.U1)]
 		private extern static bool Body_removeContactEnterCallback(HandleRef self, IntPtr id);

		public bool RemoveContactEnterCallback(IntPtr id) { return Body_removeContactEnterCallback(self, id); }
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		private extern static void Body_clearContactEnterCallbacks(HandleRef self);

		public void ClearContactEnterCallbacks() { Body_clearContactEnterCallbacks(self); }

		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void ContactLeaveDelegate([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.BodyMarshaler))] Body body, int num);
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		private extern static IntPtr Body_addContactLeaveCallback(HandleRef self, IntPtr func, IntPtr handle);

		public IntPtr AddContactLeaveCallback(ContactLeaveDelegate func) { 
			if(func == null)
				return IntPtr.Zero;
			GCHandle handle;
			handle = GCHandle.Alloc(func);
			IntPtr el = Body_addContactLeaveCallback(self, Marshal.GetFunctionPointerForDelegate(func), GCHandle.ToIntPtr(handle));
			if(el == IntPtr.Zero) {
				handle.Free();
			}
			return el;
		}
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		[return: MarshalAs(UnmanagedType.U1)]
 		private extern static bool Body_removeContactLeaveCallback(HandleRef self, IntPtr id);

		public bool RemoveContactLeaveCallback(IntPtr id) { return Body_removeContactLeaveCallback(self, id); }
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		private extern static void Body_clearContactLeaveCallbacks(HandleRef self);

		public void ClearContactLeaveCallbacks() { Body_clearContactLeaveCallbacks(self); }

		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void ContactsDelegate([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.BodyMarshaler))] Body body);
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		private extern static IntPtr Body_addContactsCallback(HandleRef self, IntPtr func, IntPtr handle);

		public IntPtr AddContactsCallback(ContactsDelegate func) { 
			if(func == null)
				return IntPtr.Zero;
			GCHandle handle;
			handle = GCHandle.Alloc(func);
			IntPtr el = Body_addContactsCallback(self, Marshal.GetFunctionPointerForDelegate(func), GCHandle.ToIntPtr(handle));
			if(el == IntPtr.Zero) {
				handle.Free();
			}
			return el;
		}
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		[return: MarshalAs(UnmanagedType.U1)]
 		private extern static bool Body_removeContactsCallback(HandleRef self, IntPtr id);

		public bool RemoveContactsCallback(IntPtr id) { return Body_removeContactsCallback(self, id); }
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		private extern static void Body_clearContactsCallbacks(HandleRef self);

		public void ClearContactsCallbacks() { Body_clearContactsCallbacks(self); }
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		private extern static void Body_renderShapes(HandleRef self);

		public void RenderShapes() { Body_renderShapes(self); }
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		private extern static void Body_renderJoints(HandleRef self);

		public void RenderJoints() { Body_renderJoints(self); }
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		private extern static void Body_renderExternalContacts(HandleRef self);

		public void RenderExternalContacts() { Body_renderExternalContacts(self); }
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		private extern static void Body_renderInternalContacts(HandleRef self);

		public void RenderInternalContacts() { Body_renderInternalContacts(self); }
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		private extern static void Body_renderContacts(HandleRef self);

		public void RenderContacts() { Body_renderContacts(self); }
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		private extern static void Body_renderVisualizer(HandleRef self);

		public void RenderVisualizer() { Body_renderVisualizer(self); }
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		private extern static IntPtr Body_clone(HandleRef self, HandleRef obj);

		public Body Clone(Object obj) { return CreateUtils.GetBodyFromPtr(Body_clone(self, Node.GetSelf(obj))); }
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		private extern static void Body_swap(HandleRef self, HandleRef body);

		public void Swap(Body body) { Body_swap(self, GetSelf(body)); }
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		private extern static int Body_saveState(HandleRef self, HandleRef stream);

		public int SaveState(Stream stream) { return Body_saveState(self, Stream.GetSelf(stream)); }
[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
 		private extern static int Body_restoreState(HandleRef self, HandleRef stream);

		public int RestoreState(Stream stream) { return Body_restoreState(self, Stream.GetSelf(stream)); }
	}
}
