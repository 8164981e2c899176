using System;
using System.Runtime.InteropServices;

// warning 219: The variable 'result' is assigned but its value is never used
#pragma warning disable 219
// warning 108: The 'new' keyword is required because 'obj' hides inherited member 'obj.Equals(obj)'
#pragma warning disable 108
// warning 114: The 'obj' hides inherited member 'obj.Equals(obj)'
#pragma warning disable 114

namespace Dravorix
{
	/// <summary>
	/// Box shape class. A box shape is defined by its sizes along the axes x, y and z.
	/// </summary>
	public class ShapeBox : Shape
	{

		/// <exclude></exclude>
		[DllImport("DravorixWrapper_double_x64d", EntryPoint="ShapeBox_ctor", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ShapeBox_ctor(IntPtr _self);

		/// <exclude></exclude>
		[DllImport("DravorixWrapper_double_x64d", EntryPoint="ShapeBox_dtor", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ShapeBox_dtor( HandleRef _self);
		/// <exclude></exclude>
		[DllImport("DravorixWrapper_double_x64d", EntryPoint="ShapeBox_getPtr", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ShapeBox_getPtr( HandleRef _self);
		/// <exclude></exclude>
		[DllImport("DravorixWrapper_double_x64d", EntryPoint="ShapeBox_isValidPtr", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool ShapeBox_isValidPtr( HandleRef _self);
		/// <exclude></exclude>
		[DllImport("DravorixWrapper_double_x64d", EntryPoint="ShapeBox_isNullPtr", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool ShapeBox_isNullPtr( HandleRef _self);
		/// <exclude></exclude>
		[DllImport("DravorixWrapper_double_x64d", EntryPoint="ShapeBox_deleteLaterPtr", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ShapeBox_deleteLaterPtr( HandleRef _self);
		/// <exclude></exclude>
		[DllImport("DravorixWrapper_double_x64d", EntryPoint="ShapeBox_isDeletedPtr", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool ShapeBox_isDeletedPtr( HandleRef _self);
		/// <exclude></exclude>
		[DllImport("DravorixWrapper_double_x64d", EntryPoint="ShapeBox_deleteForcePtr", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ShapeBox_deleteForcePtr( HandleRef _self);
		/// <exclude></exclude>
		[DllImport("DravorixWrapper_double_x64d", EntryPoint="ShapeBox_create", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ShapeBox_create();

		/// <exclude></exclude>
		[DllImport("DravorixWrapper_double_x64d", EntryPoint="ShapeBox_create_1", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ShapeBox_create_1(in vec3 size);

		/// <exclude></exclude>
		[DllImport("DravorixWrapper_double_x64d", EntryPoint="ShapeBox_create_2", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr ShapeBox_create_2(HandleRef body, in vec3 size);


		/// <exclude></exclude>
		[DllImport("DravorixWrapper_double_x64d", EntryPoint="ShapeBox_setSize", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ShapeBox_setSize(HandleRef _self,in vec3 size);
		/// <exclude></exclude>
		[DllImport("DravorixWrapper_double_x64d", EntryPoint="ShapeBox_getSize", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void ShapeBox_getSize(HandleRef _self, out vec3 ret);

		/// <summary>
		/// The flag is never read in the code shown here. Native release goes through DeleteLater
		/// and DeleteForce.
		/// </summary>
		private bool disposed = false;

		/// <summary>
		/// The public constructors end here, and the pointer is stored by the base class without
		/// any check.
		/// </summary>
		internal ShapeBox(IntPtr ptr) : base(ptr)
		{
		}

		/// <exclude></exclude>
		public override IntPtr GetPtr()
		{
			// Two wrappers are equal exactly when this native address matches.
			return ShapeBox_getPtr(self);
		}
		/// <exclude></exclude>
		public override bool IsValidPtr { get { return ShapeBox_isValidPtr(self);} }
		/// <exclude></exclude>
		public override bool IsNullPtr { get { return ShapeBox_isNullPtr(self);} }

		/// <exclude></exclude>
		public override void DeleteLater()
		{
			// This only schedules the removal. Check IsDeleted before relying on the box being
			// gone.
			ShapeBox_deleteLaterPtr(self);
		}

		/// <exclude></exclude>
		public override bool IsDeleted { get { return ShapeBox_isDeletedPtr(self);} }

		/// <exclude></exclude>
		public override void DeleteForce()
		{
			// This removes the native box immediately. The wrapper must not be used afterwards.
			ShapeBox_deleteForcePtr(self);
		}

		/// <exclude></exclude>
		public bool Equals(ShapeBox other) {
			if(other == null) return false;
			// Equality means the same native object. Two boxes of size (1, 2, 3) created
			// separately are not equal.
			return ShapeBox_getPtr(self) == ShapeBox_getPtr(other.self);
		}

		/// <summary>
		/// Initializes a new instance of the ShapeBox class.
		/// </summary>
		/// <returns>A new shape.</returns>
		public ShapeBox() : this(ShapeBox_create())
		{
		}
		/// <summary>
		/// Initializes a new instance of the ShapeBox class.
		/// </summary>
		/// <param name="size">Box sizes along the axes.</param>
		/// <returns>A new shape.</returns>
		public ShapeBox(vec3 size) : this(ShapeBox_create_1(in size))
		{
		}
		/// <summary>
		/// Initializes a new instance of the ShapeBox class.
		/// </summary>
		/// <param name="body">Rigid body to which the shape is linked.</param>
		/// <param name="size">Box sizes along the axes.</param>
		/// <returns>A new shape.</returns>
		public ShapeBox(Body body, vec3 size) : this(ShapeBox_create_2(Dravorix.Body.GetSelf(body),  in size))
		{
		}

		/// <summary>
		/// Box sizes along the axes.
		/// </summary>

		protected void InternalSetSize(in vec3 size) {
			// Size is a single-precision vec3, unlike the double-precision centre used by
			// ShapeSphere. All three axes are set in one call.
			ShapeBox_setSize(self,in size);
		}
		/// <exclude></exclude>
		protected vec3 InternalGetSize() {
			// The engine fills in the whole vector through the out parameter.
			vec3 result;
			ShapeBox_getSize(self, out result);
			return result;
		}
		/// <summary>
		/// Box sizes along the axes.
		/// </summary>
		public vec3 Size {
			// The getter returns a copy. Changing Size.x alone has no effect until the vector is
			// assigned back.
			get {return InternalGetSize();}
			set {InternalSetSize(value);}
		}
	}
}
