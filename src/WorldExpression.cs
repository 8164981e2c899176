using System;
using System.Runtime.InteropServices;

namespace Dravorix
{
	/// <summary>
	/// Wraps an engine node driven by a scripted expression. Getters query the engine on every
	/// access, and setters pass values straight through with no managed-side range checks.
	/// </summary>
	public class WorldExpression : Node {
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WorldExpression_ctor(IntPtr self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WorldExpression_dtor(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WorldExpression_getPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WorldExpression_isValidPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WorldExpression_isNullPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WorldExpression_deleteLaterPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WorldExpression_isDeletedPtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WorldExpression_deleteForcePtr(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr WorldExpression_create();
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WorldExpression_setIFps(HandleRef self, float ifps);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float WorldExpression_getIFps(HandleRef self);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WorldExpression_setUpdateDistanceLimit(HandleRef self, float limit);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float WorldExpression_getUpdateDistanceLimit(HandleRef self);
		
		/// <summary>
		/// The bool result reports whether an expression with that name exists. It is marshaled as
		/// one byte, like the other U1 returns.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WorldExpression_setExpressionName(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] String name);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern String WorldExpression_getExpressionName(HandleRef self);
		
		/// <summary>
		/// Kept alongside setExpressionName and takes the same UTF-8 string marshaling.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WorldExpression_setExpression(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] String src);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern String WorldExpression_getExpression(HandleRef self);
		
		/// <summary>
		/// Both the name and num_args must match for this to return true; a function with the same
		/// name but another arity gives false.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WorldExpression_isFunction(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] String name, int num_args);
		
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WorldExpression_isCompiled(HandleRef self);
		private bool disposed = false;

		/// <summary>
		/// Used by the public constructor with the pointer from WorldExpression_create, and for
		/// wrapping existing native objects.
		/// </summary>
		internal WorldExpression(System.IntPtr ptr): base(ptr) { }

		public override IntPtr GetPtr() {
			return WorldExpression_getPtr(this.self);
		}
		
		/// <summary>
		/// Checks if the index pointer of this object is valid.
		/// </summary>
		/// <value>
		/// True if pointer to the object is valid, false otherwise.
		/// </value>
		public override bool IsValidPtr => WorldExpression_isValidPtr(this.self);

		
		/// <summary>
		/// Checks if the index pointer of this object is null.
		/// </summary>
		/// <value>
		/// True if pointer to the object is null, false otherwise.
		/// </value>
		public override bool IsNullPtr => WorldExpression_isNullPtr(this.self);

		
		/// <summary>
		/// Deletes this object later.
		/// </summary
		public override void DeleteLater() {
			WorldExpression_deleteLaterPtr(this.self);
		}
		
		/// <summary>
		/// Checks if the engine object has been deleted.
		/// </summary>
		/// <value>
		/// True if the object had been deleted, false otherwise.
		/// </value>
		public override bool IsDeleted => WorldExpression_isDeletedPtr(this.self);

		
		/// <summary>
		/// Deletes engine object after calling of IsValid method
		/// </summary>
		public override void DeleteForce() {
			WorldExpression_deleteForcePtr(this.self);
		}
		
		/// <summary>
			/// Compare two objects in C++ side.
			/// </summary>
			/// <value>
			/// True if the objects are the same, false otherwise.
			/// </value>
			public bool Equals(WorldExpression other) {
				if (other == null)
					return false;
				// Equal only when both wrappers point at the same native object. The null check
				// keeps other.self from being read on a null argument.
				return WorldExpression_getPtr(this.self) == WorldExpression_getPtr(other.self);
			}
			
		/// <summary>
		/// Constructor.
		/// <para>
		/// Creates a new empty node.
		/// </para>
		/// </summary>
		public WorldExpression() : this(WorldExpression_create()) {
		}

		protected void InternalSetIFps(float ifps) {
			WorldExpression_setIFps(this.self, ifps);
		}

		protected float InternalGetIFps() {
			return WorldExpression_getIFps(this.self);
		}

		/// <summary>
		/// Interpolation factor.
		/// </summary>
		public float IFps {
			get => InternalGetIFps();
			// The float is handed to the engine unchanged. Zero or negative values are not
			// rejected here, so any limits are left to the native side.
			set => InternalSetIFps(value);
		}

		protected void InternalSetUpdateDistanceLimit(float limit) {
			WorldExpression_setUpdateDistanceLimit(this.self, limit);
		}

		protected float InternalGetUpdateDistanceLimit() {
			return WorldExpression_getUpdateDistanceLimit(this.self);
		}

		/// <summary>
		/// Distance to the camera, beyond which the object will not be transformed by this expression.
		/// </summary>
		public float UpdateDistanceLimit {
			get => InternalGetUpdateDistanceLimit();
			// Like IFps, the value is not validated here, and the getter returns whatever the
			// engine currently stores.
			set => InternalSetUpdateDistanceLimit(value);
		}

		/// <summary>
		/// Sets a name of the expression represented by this transformer.
		/// </summary>
		/// <param name="name">Expression name.</param>
		/// <returns><b>true</b> if the expression with such name exists; otherwise, <b>false</b>.</returns>
		public bool SetExpressionName(String name)
		{ 
			// The result should be checked. On false no expression with that name was found, and
			// the node's expression is whatever the engine keeps in that case.
			return WorldExpression_setExpressionName(this.self, name);
		}
		
		/// <summary>
		/// Returns a name of the expression (C++ version).
		/// </summary>
		/// <returns>Expression name.</returns>
		public String GetExpressionName()
		{ 
			return WorldExpression_getExpressionName(this.self);
		}

		/// <summary>
		/// <b>Deprecated</b> method. Use SetExpressionName() instead.
		/// </summary>
		public bool SetExpression(String src)
		{ 
			// Returns the native success flag, like SetExpressionName.
			return WorldExpression_setExpression(this.self, src);
		}
		
		/// <summary>
		/// <b>Deprecated</b> method. Use GetExpressionName() instead. Returns a name of the expression (C++ version).
		/// </summary>
		/// <returns>Expression name.</returns>
		public String GetExpression()
		{ 
			return WorldExpression_getExpression(this.self);
		}
		
		/// <summary>
		/// Checks for an existing function in the loaded expression.
		/// </summary>
		/// <param name="name">Function name.</param>
		/// <param name="num_args">Number of input arguments.</param>
		/// <returns><b>true</b> if the function with the specified name exists and the number of its input arguments matches the number passed in num_args; otherwise, <b>false</b>.</returns>
		public bool IsFunction(String name, int num_args)
		{ 
			// num_args is compared exactly by the engine as documented; for a function taking 2
			// arguments, IsFunction("f", 2) is true and IsFunction("f", 1) is false.
			return WorldExpression_isFunction(this.self, name, num_args);
		}

		protected bool InternalIsCompiled() {
			return WorldExpression_isCompiled(this.self);
		}

		/// <summary>
		/// Checks the current state of the expression.
		/// </summary>
		public bool IsCompiled {
			// Read-only, because compilation state is decided by the engine after a name or source
			// is set.
			get => InternalIsCompiled();
		}
	}
}
