/*
 * Wraps native intersection records from a native wrapper library so managed code can read and
 * write a surface normal and, in the derived class, a four-component texture coordinate. Each
 * class declares cdecl P/Invoke entry points in the same library. It then overrides the pointer,
 * lifetime and ownership members it inherits so they call its own entry points through the
 * inherited self handle. The parameterless constructors ask the library to create a native object
 * and pass the returned pointer on. The Normal and TexCoord accessors move vec3 and vec4 values
 * across the boundary by reference.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
#region Additional usings for target type

#endregion
// Dravorix.WorldIntersectionNormal
namespace Dravorix
{
	/// <summary>
	/// Adds a normal vector to the base intersection. Each override below calls a
	/// WorldIntersectionNormal_ entry point, so the call reaches this type's export even when the
	/// object is held as a base reference.
	/// </summary>
	public class WorldIntersectionNormal : WorldIntersection
	{
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WorldIntersectionNormal_ctor(IntPtr self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WorldIntersectionNormal_dtor(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WorldIntersectionNormal_getPtr(HandleRef self);
		/// <summary>
		/// U1 marshaling reads the native result as a single byte, with zero meaning false, instead
		/// of the default four-byte BOOL.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WorldIntersectionNormal_isValidPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WorldIntersectionNormal_isNullPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WorldIntersectionNormal_deleteLaterPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WorldIntersectionNormal_isDeletedPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WorldIntersectionNormal_deleteForcePtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WorldIntersectionNormal_setOwner(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool owner);
		/// <summary>
		/// Returns int, not bool. GetOwner turns it into a bool with a greater-than-zero test.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WorldIntersectionNormal_isOwner(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WorldIntersectionNormal_create();
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WorldIntersectionNormal_setNormal(HandleRef self, in vec3 normal);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WorldIntersectionNormal_getNormal(HandleRef self, out vec3 ret);
		private bool disposed = false;

		/// <summary>
		/// Passes a native pointer straight to the base constructor, and nothing here checks it. A
		/// zero IntPtr is passed on as is, and IsNullPtr can report it later.
		/// </summary>
		internal WorldIntersectionNormal(IntPtr ptr) : base(ptr)
		{
		}
		
		public override IntPtr GetPtr()
		{
			return WorldIntersectionNormal_getPtr(self);
		}

		public override bool IsValidPtr
		{
			get
			{
				return WorldIntersectionNormal_isValidPtr(self);
			}
		}

		public override bool IsNullPtr
		{
			get
			{
				return WorldIntersectionNormal_isNullPtr(self);
			}
		}

		public override void DeleteLater()
		{
			WorldIntersectionNormal_deleteLaterPtr(self);
		}

		public override bool IsDeleted
		{
			get
			{
				return WorldIntersectionNormal_isDeletedPtr(self);
			}
		}

		public override void DeleteForce()
		{
			WorldIntersectionNormal_deleteForcePtr(self);
		}

		/// <summary>
		/// Equality is by native address: two wrappers are equal when getPtr returns the same
		/// pointer for both, even if they are distinct managed objects. A null argument gives
		/// false, and the cast to object keeps any overloaded == operator out of that test.
		/// </summary>
		public bool Equals(WorldIntersectionNormal other)
		{
			return (object)other != null && WorldIntersectionNormal_getPtr(self) == WorldIntersectionNormal_getPtr(other.self);
		}

		protected override void SetOwner(bool owner)
		{
			WorldIntersectionNormal_setOwner(self, owner);
		}

		protected override bool GetOwner()
		{
			// Any positive value means the wrapper owns the native object. For example, 1 gives
			// true, while 0 or -1 gives false.
			return WorldIntersectionNormal_isOwner(self) > 0;
		}

		/// <summary>
		/// Routes through the protected virtual pair, so a subclass that overrides SetOwner and
		/// GetOwner also changes this property, as WorldIntersectionTexCoord does.
		/// </summary>
		public override bool Owner
		{
			get
			{
				return GetOwner();
			}
			set
			{
				SetOwner(value);
			}
		}
		
		/// <summary>
		/// Asks the library for a new native object and wraps the returned pointer through the
		/// internal constructor.
		/// </summary>
		public WorldIntersectionNormal() : this(WorldIntersectionNormal_create()) {
		}

		#region Properties

		#endregion

		#region Methods

		protected void InternalSetNormal(in vec3 normal)
		{
			WorldIntersectionNormal_setNormal(self, normal);
		}

		protected vec3 InternalGetNormal()
		{
			vec3 TempRet;
			WorldIntersectionNormal_getNormal(self, out TempRet);
			return TempRet;
		}

		/// <summary>
		/// Each get and each set calls into the native library, and nothing is cached on the
		/// managed side.
		/// </summary>
		public vec3 Normal {
			get => InternalGetNormal();
			set => InternalSetNormal(value);
		}

		#endregion
	}
	// Dravorix.WorldIntersectionTexCoord
	public class WorldIntersectionTexCoord : WorldIntersectionNormal
	{
		/// <summary>
		/// WorldIntersectionTexCoord adds a vec4 texture coordinate to the normal wrapper and
		/// repeats the same forwarding pattern with its own WorldIntersectionTexCoord_ entry
		/// points.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WorldIntersectionTexCoord_ctor(IntPtr self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WorldIntersectionTexCoord_dtor(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WorldIntersectionTexCoord_getPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WorldIntersectionTexCoord_isValidPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WorldIntersectionTexCoord_isNullPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WorldIntersectionTexCoord_deleteLaterPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)][return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WorldIntersectionTexCoord_isDeletedPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WorldIntersectionTexCoord_deleteForcePtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WorldIntersectionTexCoord_setOwner(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool owner);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WorldIntersectionTexCoord_isOwner(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WorldIntersectionTexCoord_create();
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WorldIntersectionTexCoord_setTexCoord(HandleRef self, in vec4 coord);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WorldIntersectionTexCoord_getTexCoord(HandleRef self, out vec4 ret);
		private bool disposed = false;

		/// <summary>
		/// Like the base type's constructor, this passes the pointer on unchecked, so creation and
		/// wrapping share one path.
		/// </summary>
		internal WorldIntersectionTexCoord(IntPtr ptr) : base(ptr)
		{
		}
		
		public override IntPtr GetPtr()
		{
			return WorldIntersectionTexCoord_getPtr(self);
		}

		public override bool IsValidPtr
		{
			get
			{
				return WorldIntersectionTexCoord_isValidPtr(self);
			}
		}

		public override bool IsNullPtr
		{
			get
			{
				return WorldIntersectionTexCoord_isNullPtr(self);
			}
		}

		public override void DeleteLater()
		{
			WorldIntersectionTexCoord_deleteLaterPtr(self);
		}

		public override bool IsDeleted
		{
			get
			{
				return WorldIntersectionTexCoord_isDeletedPtr(self);
			}
		}

		public override void DeleteForce()
		{
			WorldIntersectionTexCoord_deleteForcePtr(self);
		}

		/// <summary>
		/// This overload takes WorldIntersectionTexCoord. An argument statically typed as
		/// WorldIntersectionNormal selects the inherited overload instead, which compares through
		/// the Normal entry points.
		/// </summary>
		public bool Equals(WorldIntersectionTexCoord other)
		{
			return (object)other != null && WorldIntersectionTexCoord_getPtr(self) == WorldIntersectionTexCoord_getPtr(other.self);
		}

		protected override void SetOwner(bool owner)
		{
			WorldIntersectionTexCoord_setOwner(self, owner);
		}

		protected override bool GetOwner()
		{
			// Uses the same greater-than-zero rule as the base class, but through this type's
			// export.
			return WorldIntersectionTexCoord_isOwner(self) > 0;
		}

		public override bool Owner
		{
			get
			{
				return GetOwner();
			}
			set
			{
				SetOwner(value);
			}
		}
		
		/// <summary>
		/// Creates a texture-coordinate intersection natively and wraps the returned pointer
		/// through the internal constructor.
		/// </summary>
		public WorldIntersectionTexCoord() : this(WorldIntersectionTexCoord_create()) {
		}

		#region Properties

		#endregion

		#region Methods

		/// <summary>
		/// Forwards the coordinate by read-only reference to the native setter. The whole vec4 is
		/// replaced, not single components.
		/// </summary>
		protected void InternalSetTexCoord(in vec4 coord)
		{
			WorldIntersectionTexCoord_setTexCoord(self, coord);
		}

		protected vec4 InternalGetTexCoord()
		{
			vec4 TempRet;
			// TempRet is filled by the native getter through the out reference before it is
			// returned.
			WorldIntersectionTexCoord_getTexCoord(self, out TempRet);
			return TempRet;
		}

		/// <summary>
		/// Reads and writes the four-component coordinate on the native object every time, so two
		/// wrappers around the same pointer see each other's changes.
		/// </summary>
		public vec4 TexCoord {
			get => InternalGetTexCoord();
			set => InternalSetTexCoord(value);
		}

		#endregion
	}

} // namespace Dravorix
