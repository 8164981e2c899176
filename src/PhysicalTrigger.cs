/*
 * Wraps a native physical trigger in a managed class by forwarding each member to one P/Invoke
 * function in a C wrapper library, passing the inherited handle self with every call. Shape, size,
 * masks, callback names, body and contact counts, and per-contact data are read from and written
 * to native state each time, with no managed cache. Pointers returned for bodies, nodes and shapes
 * are turned into managed wrappers through CreateUtils. Lifetime checks and deferred or forced
 * deletion also go straight to native code. Managed delegates can be registered as enter and leave
 * callbacks: each is kept reachable by a GCHandle, and the native side returns an id that is later
 * used to remove it.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;


#pragma warning disable 1591

namespace Dravorix
{
	public class PhysicalTrigger : Physical
	{
		/// <summary>
		/// Every import here uses the Cdecl convention and the same library name, so a signature
		/// change on the native side must be mirrored in the matching declaration.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr PhysicalTrigger_ctor(IntPtr self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void PhysicalTrigger_dtor(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr PhysicalTrigger_getPtr(HandleRef self);

		/// <summary>
		/// U1 marshals the return as a single byte, matching a native one-byte bool rather than the
		/// default four-byte Win32 BOOL.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool PhysicalTrigger_isValidPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool PhysicalTrigger_isNullPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void PhysicalTrigger_deleteLaterPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool PhysicalTrigger_isDeletedPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void PhysicalTrigger_deleteForcePtr(HandleRef self);


		/// <summary>
		/// The size is passed with in, so it goes by read-only reference rather than by value.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr PhysicalTrigger_create(Shape.TYPE type, in vec3 size);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr PhysicalTrigger_getBody(HandleRef self, int num);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void PhysicalTrigger_setCollisionMask(HandleRef self, int mask);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int PhysicalTrigger_getCollisionMask(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float PhysicalTrigger_getContactDepth(HandleRef self, int contact);

		/// <summary>
		/// The native side fills ret through the out parameter, so no managed allocation is needed
		/// for the vector.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void PhysicalTrigger_getContactNormal(HandleRef self, int contact, out vec3 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr PhysicalTrigger_getContactObject(HandleRef self, int contact);

		/// <summary>
		/// The contact point comes back as a dvec3 (double precision), while the normal and size
		/// use the single-precision vec3.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void PhysicalTrigger_getContactPoint(HandleRef self, int contact, out dvec3 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr PhysicalTrigger_getContactShape(HandleRef self, int contact);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int PhysicalTrigger_getContactSurface(HandleRef self, int contact);

		/// <summary>
		/// Strings cross the boundary through the custom marshaler named in the attribute in both
		/// directions, not through default ANSI or Unicode marshaling.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void PhysicalTrigger_setEnterCallbackName(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string PhysicalTrigger_getEnterCallbackName(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void PhysicalTrigger_setExclusionMask(HandleRef self, int mask);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int PhysicalTrigger_getExclusionMask(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void PhysicalTrigger_setLeaveCallbackName(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string PhysicalTrigger_getLeaveCallbackName(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int PhysicalTrigger_getNumBodies(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int PhysicalTrigger_getNumContacts(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void PhysicalTrigger_setShapeType(HandleRef self, int type);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int PhysicalTrigger_getShapeType(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void PhysicalTrigger_setSize(HandleRef self, in vec3 size);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void PhysicalTrigger_getSize(HandleRef self, out vec3 ret);


		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void PhysicalTrigger_updateContacts(HandleRef self);


		/// <summary>
		/// func is a native-callable pointer to the managed delegate, and handle is the GCHandle to
		/// it as an IntPtr; the returned IntPtr is the id used by removeEnterCallback.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr PhysicalTrigger_addEnterCallback(HandleRef self, IntPtr func, IntPtr handle);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool PhysicalTrigger_removeEnterCallback(HandleRef self, IntPtr id);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void PhysicalTrigger_clearEnterCallbacks(HandleRef self);


		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr PhysicalTrigger_addLeaveCallback(HandleRef self, IntPtr func, IntPtr handle);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool PhysicalTrigger_removeLeaveCallback(HandleRef self, IntPtr id);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void PhysicalTrigger_clearLeaveCallbacks(HandleRef self);

		private bool disposed = false;

		/// <summary>
		/// Wraps an existing native pointer without creating a new native object; the public
		/// constructor below chains into this one.
		/// </summary>
		internal PhysicalTrigger(IntPtr ptr) : base(ptr) { }

		/// <summary>
		/// Asks native code for the pointer behind self, and Equals compares these values.
		/// </summary>
		public override IntPtr GetPtr()
		{
			return PhysicalTrigger_getPtr(self);
		}


		public override bool IsValidPtr
		{
			get
			{
				return PhysicalTrigger_isValidPtr(self);
			}
		}


		public override bool IsNullPtr
		{
			get
			{
				return PhysicalTrigger_isNullPtr(self);
			}
		}


		public override void DeleteLater()
		{
			PhysicalTrigger_deleteLaterPtr(self);
		}

		public override bool IsDeleted
		{
			get
			{
				return PhysicalTrigger_isDeletedPtr(self);
			}
		}

		public override void DeleteForce()
		{
			PhysicalTrigger_deleteForcePtr(self);
		}


		/// <summary>
		/// Two wrapper instances over the same native trigger compare equal because their native
		/// pointers are compared, not their references; a null argument returns false without any
		/// native call.
		/// </summary>
		public bool Equals(PhysicalTrigger other)
		{
			if ((object)other == null)
				return false;
			else
				return PhysicalTrigger_getPtr(self) == PhysicalTrigger_getPtr(other.self);
		}

		/// <summary>
		/// Creates the native trigger first, then wraps the returned pointer through the internal
		/// constructor.
		/// </summary>
		public PhysicalTrigger(Shape.TYPE type, vec3 size) : this(PhysicalTrigger_create(type, in size)) { }

		/// <summary>
		/// num is forwarded unchanged, and the native pointer is wrapped by CreateUtils.
		/// </summary>
		public Body GetBody(int num)
		{
			return CreateUtils.GetBodyFromPtr(PhysicalTrigger_getBody(self, num));
		}

		protected void InternalSetCollisionMask(int mask)
		{
			PhysicalTrigger_setCollisionMask(self, mask);
		}

		protected int InternalGetCollisionMask()
		{
			return PhysicalTrigger_getCollisionMask(self);
		}
		/// <summary>
		/// Collision mask used to specify intersections to track or to exclude.
		/// </summary>
		public int CollisionMask { get { return InternalGetCollisionMask(); } set { InternalSetCollisionMask(value); } }

		/// <summary>
		/// The contact index is forwarded unchanged, with no managed range check, and the same
		/// holds for every contact accessor below.
		/// </summary>
		public float GetContactDepth(int contact)
		{
			return PhysicalTrigger_getContactDepth(self, contact);
		}

		public vec3 GetContactNormal(int contact)
		{
			vec3 result; PhysicalTrigger_getContactNormal(self, contact, out result);
			return result;
		}

		/// <summary>
		/// The node is wrapped by CreateUtils, and the as cast yields null when that node is not an
		/// Object instead of throwing.
		/// </summary>
		public Object GetContactObject(int contact)
		{
			return CreateUtils.GetNodeFromPtr(PhysicalTrigger_getContactObject(self, contact)) as Object;
		}

		public dvec3 GetContactPoint(int contact)
		{
			dvec3 result; PhysicalTrigger_getContactPoint(self, contact, out result);
			return result;
		}

		/// <summary>
		/// The returned native shape pointer is wrapped by CreateUtils as a Shape.
		/// </summary>
		public Shape GetContactShape(int contact)
		{
			return CreateUtils.GetShapeFromPtr(PhysicalTrigger_getContactShape(self, contact));
		}

		public int GetContactSurface(int contact)
		{
			return PhysicalTrigger_getContactSurface(self, contact);
		}

		/// <summary>
		/// Backs EnterCallbackName, which is stored natively, and is separate from delegates added
		/// with AddEnterCallback.
		/// </summary>
		protected void InternalSetEnterCallbackName(string name)
		{
			PhysicalTrigger_setEnterCallbackName(self, name);
		}

		protected string InternalGetEnterCallbackName()
		{
			return PhysicalTrigger_getEnterCallbackName(self);
		}
		/// <summary>
		/// Name of the command of enter event handler captured by the trigger.
		/// </summary>
		public string EnterCallbackName { get { return InternalGetEnterCallbackName(); } set { InternalSetEnterCallbackName(value); } }

		/// <summary>
		/// Backs ExclusionMask, which is set and read as a raw int, with no managed validation.
		/// </summary>
		protected void InternalSetExclusionMask(int mask)
		{
			PhysicalTrigger_setExclusionMask(self, mask);
		}

		protected int InternalGetExclusionMask()
		{
			return PhysicalTrigger_getExclusionMask(self);
		}
		/// <summary>
		/// Exclusion mask of the trigger.
		/// </summary>
		public int ExclusionMask { get { return InternalGetExclusionMask(); } set { InternalSetExclusionMask(value); } }

		protected void InternalSetLeaveCallbackName(string name)
		{
			PhysicalTrigger_setLeaveCallbackName(self, name);
		}

		protected string InternalGetLeaveCallbackName()
		{
			return PhysicalTrigger_getLeaveCallbackName(self);
		}
		/// <summary>
		/// Name of the command of leave event handler captured by the trigger.
		/// </summary>
		public string LeaveCallbackName { get { return InternalGetLeaveCallbackName(); } set { InternalSetLeaveCallbackName(value); } }

		/// <summary>
		/// Read-only; NumBodies has no setter because the count comes from native state.
		/// </summary>
		protected int InternalGetNumBodies()
		{
			return PhysicalTrigger_getNumBodies(self);
		}
		/// <summary>
		/// Number of bodies that are simultaneously in trigger.
		/// </summary>
		public int NumBodies { get { return InternalGetNumBodies(); } }

		protected int InternalGetNumContacts()
		{
			return PhysicalTrigger_getNumContacts(self);
		}
		/// <summary>
		/// Number of contacts of the trigger.
		/// </summary>
		public int NumContacts { get { return InternalGetNumContacts(); } }

		/// <summary>
		/// ShapeType is exposed as an int, unlike the constructor, which takes a Shape.TYPE value.
		/// </summary>
		protected void InternalSetShapeType(int type)
		{
			PhysicalTrigger_setShapeType(self, type);
		}

		protected int InternalGetShapeType()
		{
			return PhysicalTrigger_getShapeType(self);
		}
		/// <summary>
		/// Shape type.
		/// </summary>
		public int ShapeType { get { return InternalGetShapeType(); } set { InternalSetShapeType(value); } }

		/// <summary>
		/// Passes the vector by read-only reference to the native setter.
		/// </summary>
		protected void InternalSetSize(in vec3 size)
		{
			PhysicalTrigger_setSize(self, in size);
		}

		protected vec3 InternalGetSize()
		{
			vec3 result; PhysicalTrigger_getSize(self, out result);
			return result;
		}
		/// <summary>
		/// Size of the shape.
		/// </summary>
		public vec3 Size { get { return InternalGetSize(); } set { InternalSetSize(in value); } }


		/// <summary>
		/// Only forwards the request; the contact accessors above read native state directly, so
		/// their results come from whatever the native side holds after this call.
		/// </summary>
		public void UpdateContacts()
		{
			PhysicalTrigger_updateContacts(self);
		}


		/// <summary>
		/// Cdecl keeps the delegate's function pointer compatible with the native caller, and the
		/// Body argument is built by the custom BodyMarshaler from what native code passes.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void EnterDelegate(
			[MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+BodyMarshaler")]
			Body body
		);
		/// <summary>
		/// Returns IntPtr.Zero both for a null delegate and when native registration fails, so
		/// callers cannot tell these two cases apart from the result.
		/// </summary>
		public IntPtr AddEnterCallback(EnterDelegate func)
		{
			if (func == null) return IntPtr.Zero;

			// The GCHandle keeps the delegate reachable; a pointer from
			// GetFunctionPointerForDelegate stays valid only while its delegate has not been
			// collected.
			GCHandle handle = GCHandle.Alloc(func);
			IntPtr id = PhysicalTrigger_addEnterCallback(self, Marshal.GetFunctionPointerForDelegate(func), GCHandle.ToIntPtr(handle));
			// A zero id means native code did not register the callback, so the handle is freed
			// here to release the delegate.
			if (id == IntPtr.Zero)
			{
				handle.Free();
			}
			return id;
		}

		/// <summary>
		/// Removal is by the id returned from AddEnterCallback, and the native result says whether
		/// that id was found.
		/// </summary>
		public bool RemoveEnterCallback(IntPtr id)
		{
			return PhysicalTrigger_removeEnterCallback(self, id);
		}

		/// <summary>
		/// Removes all enter callbacks on the native side in a single call.
		/// </summary>
		public void ClearEnterCallbacks()
		{
			PhysicalTrigger_clearEnterCallbacks(self);
		}


		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void LeaveDelegate(
			[MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+BodyMarshaler")]
			Body body
		);
		/// <summary>
		/// Same steps as AddEnterCallback: a null delegate returns IntPtr.Zero without a native
		/// call, and a zero id from native code frees the handle.
		/// </summary>
		public IntPtr AddLeaveCallback(LeaveDelegate func)
		{
			if (func == null) return IntPtr.Zero;

			// Keeps the leave delegate reachable while native code holds its function pointer.
			GCHandle handle = GCHandle.Alloc(func);
			IntPtr id = PhysicalTrigger_addLeaveCallback(self, Marshal.GetFunctionPointerForDelegate(func), GCHandle.ToIntPtr(handle));
			if (id == IntPtr.Zero)
			{
				handle.Free();
			}
			return id;
		}

		/// <summary>
		/// Takes the id returned from AddLeaveCallback; ids from AddEnterCallback belong to the
		/// enter list.
		/// </summary>
		public bool RemoveLeaveCallback(IntPtr id)
		{
			return PhysicalTrigger_removeLeaveCallback(self, id);
		}

		/// <summary>
		/// Removes all leave callbacks on the native side in a single call.
		/// </summary>
		public void ClearLeaveCallbacks()
		{
			PhysicalTrigger_clearLeaveCallbacks(self);
		}
	}
}
