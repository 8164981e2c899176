/*
 * Wraps a native force object, derived from Physical, whose radius is given at creation and whose
 * attenuation, attractor, radius and rotator are read and written as float properties. The public
 * constructor calls the native create export with the radius and chains the returned pointer
 * through the internal constructor to Physical and then Node. The pointer and deletion members are
 * overridden again, so they call the PhysicalForce exports instead of Physical's. Each property
 * access is a separate native call with nothing cached in C#, and inherited members such as
 * PhysicalMask keep working on the same native object.
 */
using System;
using System.Runtime.InteropServices;

namespace Dravorix
{
#region Forward declarations
#endregion
	public class PhysicalForce : Physical
	{
		/// <summary>
		/// These externs follow the same pattern as Physical's, but each names a PhysicalForce
		/// entry point in the same wrapper library.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "PhysicalForce_ctor", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr PhysicalForce_ctor(IntPtr self);

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "PhysicalForce_dtor", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void PhysicalForce_dtor(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "PhysicalForce_getPtr", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr PhysicalForce_getPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "PhysicalForce_isValidPtr", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool PhysicalForce_isValidPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "PhysicalForce_isNullPtr", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool PhysicalForce_isNullPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "PhysicalForce_deleteLaterPtr", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void PhysicalForce_deleteLaterPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "PhysicalForce_isDeletedPtr", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool PhysicalForce_isDeletedPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "PhysicalForce_deleteForcePtr", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void PhysicalForce_deleteForcePtr(HandleRef self);

		/// <summary>
		/// Takes only the radius and returns a raw IntPtr, which the public constructor wraps; no
		/// handle exists yet when it is called.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "PhysicalForce_create", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr PhysicalForce_create(float radius);

		/// <summary>
		/// Attenuation, attractor and rotator floats are passed through with no range check on the
		/// managed side.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "PhysicalForce_setAttenuation", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void PhysicalForce_setAttenuation(HandleRef self, float attenuation);

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "PhysicalForce_getAttenuation", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float PhysicalForce_getAttenuation(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "PhysicalForce_setAttractor", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void PhysicalForce_setAttractor(HandleRef self, float attractor);

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "PhysicalForce_getAttractor", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float PhysicalForce_getAttractor(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "PhysicalForce_setRadius", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void PhysicalForce_setRadius(HandleRef self, float radius);

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "PhysicalForce_getRadius", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float PhysicalForce_getRadius(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "PhysicalForce_setRotator", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void PhysicalForce_setRotator(HandleRef self, float rotator);

		[DllImport("DravorixWrapper_double_x64d", EntryPoint = "PhysicalForce_getRotator", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float PhysicalForce_getRotator(HandleRef self);

		private bool disposed = false;

		internal PhysicalForce(IntPtr ptr) : base(ptr) { }

		/// <summary>
		/// Because this is an override, a PhysicalForce held as a Physical or Node reference still
		/// calls PhysicalForce_getPtr.
		/// </summary>
		public override IntPtr GetPtr()
		{
			return PhysicalForce_getPtr(self);
		}

		public override bool IsValidPtr { get { return PhysicalForce_isValidPtr(self); } }

		public override bool IsNullPtr { get { return PhysicalForce_isNullPtr(self); } }


		/// <summary>
		/// DeleteLater and DeleteForce are virtual overrides, so deletion through a base reference
		/// still reaches the PhysicalForce exports.
		/// </summary>
		public override void DeleteLater()
		{
			PhysicalForce_deleteLaterPtr(self);
		}

		public override bool IsDeleted { get { return PhysicalForce_isDeletedPtr(self); } }

		public override void DeleteForce()
		{
			PhysicalForce_deleteForcePtr(self);
		}

		/// <summary>
		/// Overload resolution uses the argument's static type: f.Equals(g) with g typed
		/// PhysicalForce runs this method, while g typed Physical runs the inherited
		/// Physical.Equals and compares through Physical_getPtr.
		/// </summary>
		public bool Equals(PhysicalForce other)
		{
			// The object cast makes this a reference null check that ignores any == operator.
			if ((object)other == null) return false;
			return PhysicalForce_getPtr(self) == PhysicalForce_getPtr(other.self);
		}

		/// <summary>
		/// The radius is used once, as the argument to PhysicalForce_create; the wrapper does not
		/// keep it.
		/// </summary>
		public PhysicalForce(float radius) : this(PhysicalForce_create(radius))
		{
		}

		protected void InternalSetAttenuation(float attenuation)
		{
			PhysicalForce_setAttenuation(self, attenuation);
		}

		protected float InternalGetAttenuation()
		{
			return PhysicalForce_getAttenuation(self);
		}

		/// <summary>
		/// Each access calls the matching native getter or setter directly.
		/// </summary>
		public float Attenuation
		{
			get { return InternalGetAttenuation(); }
			set { InternalSetAttenuation(value); }
		}

		protected void InternalSetAttractor(float attractor)
		{
			PhysicalForce_setAttractor(self, attractor);
		}

		protected float InternalGetAttractor()
		{
			return PhysicalForce_getAttractor(self);
		}

		public float Attractor
		{
			get { return InternalGetAttractor(); }
			set { InternalSetAttractor(value); }
		}

		protected void InternalSetRadius(float radius)
		{
			PhysicalForce_setRadius(self, radius);
		}

		protected float InternalGetRadius()
		{
			return PhysicalForce_getRadius(self);
		}

		/// <summary>
		/// Radius can be changed after construction through PhysicalForce_setRadius; the
		/// constructor's argument only seeds the create call.
		/// </summary>
		public float Radius
		{
			get { return InternalGetRadius(); }
			set { InternalSetRadius(value); }
		}

		protected void InternalSetRotator(float rotator)
		{
			PhysicalForce_setRotator(self, rotator);
		}

		protected float InternalGetRotator()
		{
			return PhysicalForce_getRotator(self);
		}

		/// <summary>
		/// Like the other float properties, Rotator forwards the value to the native object without
		/// validation and reads it back live.
		/// </summary>
		public float Rotator
		{
			get { return InternalGetRotator(); }
			set { InternalSetRotator(value); }
		}
	}
} // namespace Dravorix
