using System;
using System.Runtime.InteropServices;

namespace Dravorix
{
	/// <summary>
	/// Wraps an engine node bound to a skeleton bone. Every member forwards to the native library
	/// through the handle held in the base class, so nothing is cached on the managed side.
	/// </summary>
	public class WorldTransformBone : Node {
		
		/// <summary>
		/// All entry points must resolve from this same native library name, and Cdecl must match
		/// how the wrapper exports them, or the stack is unbalanced after each call.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WorldTransformBone_ctor(IntPtr self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WorldTransformBone_dtor(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WorldTransformBone_getPtr(HandleRef self);
		
		/// <summary>
		/// U1 makes the return a one-byte bool. Without it the default four-byte BOOL marshaling
		/// would read bytes the native side never wrote.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WorldTransformBone_isValidPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WorldTransformBone_isNullPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WorldTransformBone_deleteLaterPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WorldTransformBone_isDeletedPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WorldTransformBone_deleteForcePtr(HandleRef self);
		
		/// <summary>
		/// The name goes through the UTF-8 custom marshaler nested in Wrapper. The '+' in
		/// MarshalType is the nested-type separator and must match that type exactly. A null name
		/// is passed through as is.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WorldTransformBone_create([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] String name);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WorldTransformBone_setBoneName(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] String name);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern String WorldTransformBone_getBoneName(HandleRef self);
		private bool disposed = false;

		/// <summary>
		/// Wraps a native object that already exists; the public constructor also ends up here with
		/// the pointer returned by create.
		/// </summary>
		internal WorldTransformBone(System.IntPtr ptr): base(ptr) { }

		public override IntPtr GetPtr() {
			return WorldTransformBone_getPtr(this.self);
		}
		
		/// <summary>
		/// Checks if the index pointer of this object is valid.
		/// </summary>
		/// <value>
		/// True if pointer to the object is valid, false otherwise.
		/// </value>
		public override bool IsValidPtr => WorldTransformBone_isValidPtr(this.self);

		
		/// <summary>
		/// Checks if the index pointer of this object is null.
		/// </summary>
		/// <value>
		/// True if pointer to the object is null, false otherwise.
		/// </value>
		public override bool IsNullPtr => WorldTransformBone_isNullPtr(this.self);

		
		/// <summary>
		/// Deletes this object later.
		/// </summary
		public override void DeleteLater() {
			WorldTransformBone_deleteLaterPtr(this.self);
		}
		
		/// <summary>
		/// Checks if the engine object has been deleted.
		/// </summary>
		/// <value>
		/// True if the object had been deleted, false otherwise.
		/// </value>
		public override bool IsDeleted => WorldTransformBone_isDeletedPtr(this.self);

		
		/// <summary>
		/// Deletes engine object after calling of IsValid method
		/// </summary>
		public override void DeleteForce() {
			WorldTransformBone_deleteForcePtr(this.self);
		}
		
		/// <summary>
			/// Compare two objects in C++ side.
			/// </summary>
			/// <value>
			/// True if the objects are the same, false otherwise.
			/// </value>
			public bool Equals(WorldTransformBone other) {
				if (other == null)
					return false;
				// Identity is the native address, so two managed wrappers around the same engine
				// object compare equal. The null check must come first, since other.self is read
				// afterwards. This overload is picked only when the argument's static type is
				// WorldTransformBone.
				return WorldTransformBone_getPtr(this.self) == WorldTransformBone_getPtr(other.self);
			}
			
		/// <summary>
		/// Constructor.
		/// <para>
		/// Creates a new empty node.
		/// </para>
		/// </summary>
		/// <param name="name">The name to be assigned.</param>
		public WorldTransformBone(String name = null) : this(WorldTransformBone_create(name)) {
		}

		protected void InternalSetBoneName(String name) {
			WorldTransformBone_setBoneName(this.self, name);
		}

		protected String InternalGetBoneName() {
			return WorldTransformBone_getBoneName(this.self);
		}

		/// <summary>
		/// Name of the bone represented by this transformer.
		/// </summary>
		public String BoneName {
			// Reads from the engine on every access, so the value reflects changes made natively.
			get => InternalGetBoneName();
			set => InternalSetBoneName(value);
		}
	}
}
