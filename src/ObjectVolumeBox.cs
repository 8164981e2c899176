/*
 * Wraps a native box-shaped volume object, forwarding each member to an exported function of the
 * native wrapper library through the handle held by the Object base class. Constructing with a
 * vec3 size creates the native object at once and wraps the returned pointer, and the Size
 * property then reads and writes that value through native calls on every access.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace Dravorix {
	public class ObjectVolumeBox : Object {
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ObjectVolumeBox_ctor(IntPtr self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectVolumeBox_dtor(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ObjectVolumeBox_getPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool ObjectVolumeBox_isValidPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool ObjectVolumeBox_isNullPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectVolumeBox_deleteLaterPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool ObjectVolumeBox_isDeletedPtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectVolumeBox_deleteForcePtr(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ObjectVolumeBox_create(in vec3 size);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectVolumeBox_setSize(HandleRef self, in vec3 size);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ObjectVolumeBox_getSize(HandleRef self, out vec3 ret);

		private bool disposed = false;

		/// <summary>
		/// Wraps an existing native pointer without creating a new native box.
		/// </summary>
		internal ObjectVolumeBox(IntPtr ptr) : base(ptr) { }

		#region Ptr Logic
		public override IntPtr GetPtr() {
			return ObjectVolumeBox_getPtr(self);
		}

		public override bool IsValidPtr {
			get { return ObjectVolumeBox_isValidPtr(self); }
		}

		public override bool IsNullPtr {
			get { return ObjectVolumeBox_isNullPtr(self); }
		}

		public override void DeleteLater() {
			ObjectVolumeBox_deleteLaterPtr(self);
		}

		public override bool IsDeleted {
			get { return ObjectVolumeBox_isDeletedPtr(self); }
		}

		public override void DeleteForce() {
			ObjectVolumeBox_deleteForcePtr(self);
		}

		public bool Equals(ObjectVolumeBox other) {
			if (other is null)
				return false;
			// Two wrappers are equal when both resolve to the same native address; a null argument
			// yields false without any native call.
			return ObjectVolumeBox_getPtr(self) == ObjectVolumeBox_getPtr(other.self);
		}
		#endregion
		
		/// <summary>
		/// Creates the native box with the given size and hands the returned pointer to the
		/// internal constructor.
		/// </summary>
		public ObjectVolumeBox(vec3 size) : this(ObjectVolumeBox_create(in size)) { }
		
		/* Size
		 * Box size along the respective axis.
		*/
		protected void InternalSetSize(in vec3 size) {
			ObjectVolumeBox_setSize(self, in size);
		}
		
		protected vec3 InternalGetSize() {
			vec3 tmp;
			// The native call fills `tmp` through the out parameter, and that value is returned.
			ObjectVolumeBox_getSize(self, out tmp);
			return tmp;
		}
		
		/// <summary>
		/// There is no per-axis setter, so changing one axis means reading Size, altering that
		/// component and assigning the whole vector back.
		/// </summary>
		public vec3 Size {
			get => InternalGetSize();
			set => InternalSetSize(in value);
		}
	}
}
