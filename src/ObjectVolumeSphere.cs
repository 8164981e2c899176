/*
 * Wraps a native sphere-shaped volume object whose radius is a vec3, one value per axis,
 * forwarding each member to an exported function of the native wrapper library through the handle
 * held by the Object base class. Constructing with a radius creates the native object immediately
 * and wraps the returned pointer, and the Radius property reads and writes the value through
 * native calls on every access.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace Dravorix {
	public class ObjectVolumeSphere : Object {
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ObjectVolumeSphere_ctor(IntPtr self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectVolumeSphere_dtor(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ObjectVolumeSphere_getPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool ObjectVolumeSphere_isValidPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool ObjectVolumeSphere_isNullPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectVolumeSphere_deleteLaterPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool ObjectVolumeSphere_isDeletedPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectVolumeSphere_deleteForcePtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ObjectVolumeSphere_create(in vec3 radius);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectVolumeSphere_setRadius(HandleRef self, in vec3 radius);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectVolumeSphere_getRadius(HandleRef self, out vec3 ret);

		private bool disposed = false;

		/// <summary>
		/// Wraps an existing native pointer without creating a new native sphere.
		/// </summary>
		internal ObjectVolumeSphere(IntPtr ptr) : base(ptr) { }

		#region Ptr Logic
		public override IntPtr GetPtr() {
			return ObjectVolumeSphere_getPtr(self);
		}

		public override bool IsValidPtr {
			get { return ObjectVolumeSphere_isValidPtr(self); }
		}

		public override bool IsNullPtr {
			get { return ObjectVolumeSphere_isNullPtr(self); }
		}

		public override void DeleteLater() {
			ObjectVolumeSphere_deleteLaterPtr(self);
		}

		public override bool IsDeleted {
			get { return ObjectVolumeSphere_isDeletedPtr(self); }
		}

		public override void DeleteForce() {
			ObjectVolumeSphere_deleteForcePtr(self);
		}

		public bool Equals(ObjectVolumeSphere other) {
			if (other is null)
				return false;
			// Equality compares native addresses from getPtr, not managed references, and a null
			// argument returns false before any native call.
			return ObjectVolumeSphere_getPtr(self) == ObjectVolumeSphere_getPtr(other.self);
		}
		#endregion
		
		/// <summary>
		/// Creates the native sphere with the given per-axis radius and passes the returned pointer
		/// to the internal constructor.
		/// </summary>
		public ObjectVolumeSphere(vec3 radius) : this(ObjectVolumeSphere_create(in radius)) { }
		
		/* Radius
		 * Sphere radius along the respective axis.
		*/
		protected void InternalSetRadius(in vec3 radius) {
			ObjectVolumeSphere_setRadius(self, in radius);
		}
		
		protected vec3 InternalGetRadius() {
			vec3 tmp;
			// The native call fills `tmp` through the out parameter, and that value is returned to
			// the caller.
			ObjectVolumeSphere_getRadius(self, out tmp);
			return tmp;
		}
		
		/// <summary>
		/// Because the radius is a vector, changing one axis means reading Radius, altering that
		/// component and assigning the whole vector back; each access is a separate native call.
		/// </summary>
		public vec3 Radius {
			get => InternalGetRadius();
			set => InternalSetRadius(in value);
		}
	}
}
