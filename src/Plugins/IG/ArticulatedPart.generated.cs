/*
 * Wraps a native articulated part behind the pointer held in self and exposes its state through
 * properties. Each property reaches one protected Internal accessor, which makes exactly one call
 * into the DravorixWrapper_double_x64d library. Nothing is cached on the managed side, so every
 * read returns the native value at that moment. GetNode turns a raw native pointer into a Node.
 * Equality, hashing and the bool conversion depend only on the pointer value, so a wrapper over a
 * zero pointer exists as an object yet tests false.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using Dravorix;

#pragma warning disable 169, 108, 1591


namespace Dravorix.Plugins.IG
{
	public partial class ArticulatedPart
	{
		/// <summary>
		/// Pairs the native pointer with this wrapper, and HandleRef keeps the wrapper from being
		/// collected while a native call that received it is still running; until the constructor
		/// runs, the handle is IntPtr.Zero.
		/// </summary>
		internal HandleRef self = new HandleRef();
		/// <summary>
		/// Every import uses Cdecl and names its entry point explicitly, so renaming the C# method
		/// does not change which native symbol gets bound.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "IG_ArticulatedPart_getID")]
		internal static extern int IG_ArticulatedPart_getID(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "IG_ArticulatedPart_getNumNodes")]
		internal static extern int IG_ArticulatedPart_getNumNodes(HandleRef self);

		/// <summary>
		/// Returns a raw pointer rather than a wrapper; GetNode converts it.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "IG_ArticulatedPart_getNode")]
		internal static extern IntPtr IG_ArticulatedPart_getNode(HandleRef self, int num);

		/// <summary>
		/// The bool crosses as one byte (U1) instead of the default four-byte form, in both
		/// setEnabled and isEnabled.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "IG_ArticulatedPart_setEnabled")]
		internal static extern void IG_ArticulatedPart_setEnabled(HandleRef self, [MarshalAsAttribute(UnmanagedType.U1)] bool enabled);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "IG_ArticulatedPart_isEnabled")]
		[return: MarshalAsAttribute(UnmanagedType.U1)]
		internal static extern bool IG_ArticulatedPart_isEnabled(HandleRef self);

		/// <summary>
		/// The setters pass the vector by reference through in; the getters below receive theirs
		/// through an out parameter that the native function fills.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "IG_ArticulatedPart_setPosition")]
		internal static extern void IG_ArticulatedPart_setPosition(HandleRef self, in vec3 position);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "IG_ArticulatedPart_getPosition")]
		internal static extern void IG_ArticulatedPart_getPosition(HandleRef self, out vec3 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "IG_ArticulatedPart_setRotationEuler")]
		internal static extern void IG_ArticulatedPart_setRotationEuler(HandleRef self, in vec3 euler);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "IG_ArticulatedPart_getRotationEuler")]
		internal static extern void IG_ArticulatedPart_getRotationEuler(HandleRef self, out vec3 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "IG_ArticulatedPart_setLinearRate")]
		internal static extern void IG_ArticulatedPart_setLinearRate(HandleRef self, in vec3 rate);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "IG_ArticulatedPart_getLinearRate")]
		internal static extern void IG_ArticulatedPart_getLinearRate(HandleRef self, out vec3 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "IG_ArticulatedPart_setAngularRate")]
		internal static extern void IG_ArticulatedPart_setAngularRate(HandleRef self, in vec3 rate);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "IG_ArticulatedPart_getAngularRate")]
		internal static extern void IG_ArticulatedPart_getAngularRate(HandleRef self, out vec3 ret);

		/// <summary>
		/// A default HandleRef whose handle is IntPtr.Zero; GetSelf returns it for a null wrapper,
		/// so callers that pass its result to a native function send a null pointer instead of
		/// dereferencing null.
		/// </summary>
		internal static HandleRef empty_self = new HandleRef();
		/// <summary>
		/// Accepts any pointer, zero included, without a check; IsNullPtr is how an empty wrapper
		/// is detected afterwards.
		/// </summary>
		internal ArticulatedPart(IntPtr ptr)
		{
			this.self = new HandleRef(this, ptr);
		}
		internal static HandleRef GetSelf(ArticulatedPart obj)
		{
			return (object)obj != null ? obj.self : empty_self;
		}
		public virtual IntPtr GetPtr()
		{
			return this.self.Handle;
		}
		public virtual bool IsNullPtr
		{
			get
			{
				return this.self.Handle == IntPtr.Zero;
			}
		}
		/// <summary>
		/// IsNullPtr is virtual but IsValidPtr is not, so the two stay exact opposites only while
		/// no derived class overrides IsNullPtr.
		/// </summary>
		public bool IsValidPtr { get { return this.self.Handle != IntPtr.Zero; } }
		/// <summary>
		/// Null is tested by reference and everything else by handle value: null == null is true,
		/// and null == wrapper is false even when that wrapper's pointer is zero.
		/// </summary>
		public static bool operator ==(ArticulatedPart? left, ArticulatedPart? right)
		{
			if ((object)left == null)
			{
				if ((object)right == null)
					return true;
				else
					return false;
			}
			else
				return left.Equals(right);
		}
		public static bool operator !=(ArticulatedPart? left, ArticulatedPart? right)
		{
			return !(left == right);
		}
		/// <summary>
		/// Enables if (part) tests. new ArticulatedPart(IntPtr.Zero) == null is false, yet the same
		/// wrapper converts to false.
		/// </summary>
		public static implicit operator bool(ArticulatedPart obj)
		{
			return (((object)obj != null) && obj.IsValidPtr);
		}
		/// <summary>
		/// Two distinct wrappers over the same pointer are equal, and so are two wrappers that both
		/// hold IntPtr.Zero.
		/// </summary>
		public bool Equals(ArticulatedPart? other)
		{
			if ((object)other == null)
				return false;
			else
				return this.self.Handle == other.self.Handle;
		}
		/// <summary>
		/// Any object that is not an ArticulatedPart becomes null through as and so compares
		/// unequal.
		/// </summary>
		public override bool Equals(object? obj)
		{
			return Equals(obj as ArticulatedPart);
		}
		/// <summary>
		/// Hashes only the handle so that equal wrappers share a hash, which lets several wrappers
		/// for one native part act as one key in a dictionary or set.
		/// </summary>
		public override int GetHashCode()
		{
			return self.Handle.GetHashCode();
		}

		#region Getters & Setters
		protected int InternalGetID()
		{
			int _result = Dravorix.Plugins.IG.ArticulatedPart.IG_ArticulatedPart_getID(self);
			return _result;
		}
		public int ID
		{
			get {return InternalGetID(); }
		}
		protected int InternalGetNumNodes()
		{
			int _result = Dravorix.Plugins.IG.ArticulatedPart.IG_ArticulatedPart_getNumNodes(self);
			return _result;
		}
		/// <summary>
		/// Each read is a native call, so a loop over GetNode indices that reads this once avoids
		/// one extra call per step.
		/// </summary>
		public int NumNodes
		{
			get {return InternalGetNumNodes(); }
		}
		protected void InternalSetEnabled(bool enabled)
		{
			Dravorix.Plugins.IG.ArticulatedPart.IG_ArticulatedPart_setEnabled(self, enabled);
		}
		protected bool InternalIsEnabled()
		{
			bool _result = Dravorix.Plugins.IG.ArticulatedPart.IG_ArticulatedPart_isEnabled(self);
			return _result;
		}
		public bool Enabled
		{
			set {InternalSetEnabled(value); }
			get {return InternalIsEnabled(); }
		}
		protected void InternalSetPosition(in vec3 position)
		{
			Dravorix.Plugins.IG.ArticulatedPart.IG_ArticulatedPart_setPosition(self, position);
		}
		protected vec3 InternalGetPosition()
		{
			// Left unassigned because the out parameter obliges the native call to fill it;
			// editing the returned vector does not move the part until it is written back through
			// the setter.
			vec3 _ret;
			Dravorix.Plugins.IG.ArticulatedPart.IG_ArticulatedPart_getPosition(self, out _ret);
			return _ret;
		}
		/// <summary>
		/// A write followed by a read makes two native calls, and the getter returns what the
		/// native side stored, not the value last assigned here.
		/// </summary>
		public vec3 Position
		{
			set {InternalSetPosition(value); }
			get {return InternalGetPosition(); }
		}
		protected void InternalSetRotationEuler(in vec3 euler)
		{
			Dravorix.Plugins.IG.ArticulatedPart.IG_ArticulatedPart_setRotationEuler(self, euler);
		}
		protected vec3 InternalGetRotationEuler()
		{
			vec3 _ret;
			Dravorix.Plugins.IG.ArticulatedPart.IG_ArticulatedPart_getRotationEuler(self, out _ret);
			return _ret;
		}
		public vec3 RotationEuler
		{
			set {InternalSetRotationEuler(value); }
			get {return InternalGetRotationEuler(); }
		}
		protected void InternalSetLinearRate(in vec3 rate)
		{
			Dravorix.Plugins.IG.ArticulatedPart.IG_ArticulatedPart_setLinearRate(self, rate);
		}
		protected vec3 InternalGetLinearRate()
		{
			vec3 _ret;
			Dravorix.Plugins.IG.ArticulatedPart.IG_ArticulatedPart_getLinearRate(self, out _ret);
			return _ret;
		}
		public vec3 LinearRate
		{
			set {InternalSetLinearRate(value); }
			get {return InternalGetLinearRate(); }
		}
		protected void InternalSetAngularRate(in vec3 rate)
		{
			Dravorix.Plugins.IG.ArticulatedPart.IG_ArticulatedPart_setAngularRate(self, rate);
		}
		protected vec3 InternalGetAngularRate()
		{
			vec3 _ret;
			Dravorix.Plugins.IG.ArticulatedPart.IG_ArticulatedPart_getAngularRate(self, out _ret);
			return _ret;
		}
		public vec3 AngularRate
		{
			set {InternalSetAngularRate(value); }
			get {return InternalGetAngularRate(); }
		}
		#endregion
		#region Methods
		/// <summary>
		/// num reaches native unchecked, and the pointer goes through CreateUtils.GetNodeFromPtr
		/// instead of a local zero check.
		/// </summary>
		public Node GetNode(int num)
		{
			IntPtr _result = Dravorix.Plugins.IG.ArticulatedPart.IG_ArticulatedPart_getNode(self, num);
			return CreateUtils.GetNodeFromPtr(_result);
		}
		#endregion
		#region Enums

		#endregion
		#region Classes

		#endregion
	}
}
