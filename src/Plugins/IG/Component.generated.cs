/*
 * Wraps a native component behind the pointer in self and exposes its IDs, type, node, property
 * and a set of named parameters, each read or write making one native call. Strings cross through
 * the custom marshaler named Dravorix.Wrapper+UTF8Marshaler. The component type arrives from
 * native as a raw integer read directly as COMPONENT_TYPE. Parameters can be listed by index with
 * NumParameters and GetParameterName and classified with GetParameterType. They are then read or
 * written through typed getters and setters that take the name, not the index. Equality and
 * hashing use only the pointer value.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using Dravorix;

#pragma warning disable 169, 108, 1591


namespace Dravorix.Plugins.IG
{
	public partial class Component
	{
		/// <summary>
		/// HandleRef keeps this wrapper alive while a native call that received it runs; the handle
		/// stays IntPtr.Zero until the constructor sets it.
		/// </summary>
		internal HandleRef self = new HandleRef();
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "IG_Component_getID")]
		internal static extern int IG_Component_getID(HandleRef self);

		/// <summary>
		/// The native return value is read straight as the enum, so its numbering must agree with
		/// COMPONENT_TYPE below; a value outside 0 to 15 still arrives, as an unnamed enum value.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "IG_Component_getComponentType")]
		internal static extern Dravorix.Plugins.IG.Component.COMPONENT_TYPE IG_Component_getComponentType(HandleRef self);

		/// <summary>
		/// The instance ID is a 64-bit long, while getID returns a 32-bit int; they come from
		/// separate native functions.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "IG_Component_getInstanceID")]
		internal static extern long IG_Component_getInstanceID(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "IG_Component_getNode")]
		internal static extern IntPtr IG_Component_getNode(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "IG_Component_getProperty")]
		internal static extern IntPtr IG_Component_getProperty(HandleRef self);

		/// <summary>
		/// The + in the marshaler type name marks UTF8Marshaler as a type nested inside
		/// Dravorix.Wrapper, resolved by that name at run time.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "IG_Component_getPropertyName")]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string IG_Component_getPropertyName(HandleRef self);

		/// <summary>
		/// Each value type has its own entry point, so the same parameter name set with the Int,
		/// Float or Double version reaches a different native function and the caller chooses the
		/// type.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "IG_Component_setParameterInt")]
		internal static extern void IG_Component_setParameterInt(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, int val);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "IG_Component_setParameterFloat")]
		internal static extern void IG_Component_setParameterFloat(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, float val);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "IG_Component_setParameterDouble")]
		internal static extern void IG_Component_setParameterDouble(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, double val);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "IG_Component_getParameterInt")]
		internal static extern int IG_Component_getParameterInt(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "IG_Component_getParameterFloat")]
		internal static extern float IG_Component_getParameterFloat(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "IG_Component_getParameterDouble")]
		internal static extern double IG_Component_getParameterDouble(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "IG_Component_getNumParameters")]
		internal static extern int IG_Component_getNumParameters(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "IG_Component_getParameterName")]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string IG_Component_getParameterName(HandleRef self, int index);

		/// <summary>
		/// Returns a value of the ITEM_TYPE enum declared in IGConfig, read directly from the
		/// native integer.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "IG_Component_getParameterType")]
		internal static extern IGConfig.ITEM_TYPE IG_Component_getParameterType(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);

		/// <summary>
		/// Both the argument and the result pass through the same string marshaler.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "IG_Component_getMappedParameterName")]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		internal static extern string IG_Component_getMappedParameterName(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);

		/// <summary>
		/// A default HandleRef with a zero handle, returned by GetSelf for a null wrapper so that
		/// native code would receive a null pointer.
		/// </summary>
		internal static HandleRef empty_self = new HandleRef();
		/// <summary>
		/// Accepts any pointer, zero included, without a check.
		/// </summary>
		internal Component(IntPtr ptr)
		{
			this.self = new HandleRef(this, ptr);
		}
		internal static HandleRef GetSelf(Component obj)
		{
			// A null argument yields empty_self instead of a NullReferenceException.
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
		/// IsNullPtr is virtual and IsValidPtr is not, so they remain exact opposites only while
		/// IsNullPtr is not overridden.
		/// </summary>
		public bool IsValidPtr { get { return this.self.Handle != IntPtr.Zero; } }
		/// <summary>
		/// null == null is true and null == wrapper is false even for a zero-pointer wrapper; two
		/// distinct wrappers over one pointer are equal.
		/// </summary>
		public static bool operator ==(Component? left, Component? right)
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
		public static bool operator !=(Component? left, Component? right)
		{
			return !(left == right);
		}
		/// <summary>
		/// Allows if (component) tests: a null reference and a wrapper over IntPtr.Zero both give
		/// false.
		/// </summary>
		public static implicit operator bool(Component obj)
		{
			return (((object)obj != null) && obj.IsValidPtr);
		}
		/// <summary>
		/// Only the handle value counts, so two wrappers that both hold IntPtr.Zero are equal.
		/// </summary>
		public bool Equals(Component? other)
		{
			if ((object)other == null)
				return false;
			else
				return this.self.Handle == other.self.Handle;
		}
		/// <summary>
		/// Anything that is not a Component becomes null through as, so the result is false.
		/// </summary>
		public override bool Equals(object? obj)
		{
			return Equals(obj as Component);
		}
		/// <summary>
		/// Hashes the handle value only, as Equals compares only the handle value.
		/// </summary>
		public override int GetHashCode()
		{
			return self.Handle.GetHashCode();
		}

		#region Getters & Setters
		protected int InternalGetID()
		{
			int _result = Dravorix.Plugins.IG.Component.IG_Component_getID(self);
			return _result;
		}
		public int ID
		{
			get {return InternalGetID(); }
		}
		protected Dravorix.Plugins.IG.Component.COMPONENT_TYPE InternalGetComponentType()
		{
			Dravorix.Plugins.IG.Component.COMPONENT_TYPE _result = Dravorix.Plugins.IG.Component.IG_Component_getComponentType(self);
			return _result;
		}
		public Dravorix.Plugins.IG.Component.COMPONENT_TYPE ComponentType
		{
			get {return InternalGetComponentType(); }
		}
		protected long InternalGetInstanceID()
		{
			long _result = Dravorix.Plugins.IG.Component.IG_Component_getInstanceID(self);
			return _result;
		}
		public long InstanceID
		{
			get {return InternalGetInstanceID(); }
		}
		protected Node InternalGetNode()
		{
			IntPtr _result = Dravorix.Plugins.IG.Component.IG_Component_getNode(self);
			// Goes through CreateUtils.GetNodeFromPtr, whereas the Property getter below checks
			// for zero itself.
			return CreateUtils.GetNodeFromPtr(_result);
		}
		public Node Node
		{
			get {return InternalGetNode(); }
		}
		protected Property InternalGetProperty()
		{
			IntPtr _result = Dravorix.Plugins.IG.Component.IG_Component_getProperty(self);
			// IntPtr.Zero becomes null; any other pointer yields a new Property wrapper on each
			// read.
			return _result == IntPtr.Zero ? null : new Property(_result);
		}
		public Property Property
		{
			get {return InternalGetProperty(); }
		}
		protected string InternalGetPropertyName()
		{
			// The string is produced by the custom marshaler on every read; nothing keeps a copy
			// here.
			string _result = Dravorix.Plugins.IG.Component.IG_Component_getPropertyName(self);
			return _result;
		}
		public string PropertyName
		{
			get {return InternalGetPropertyName(); }
		}
		#endregion
		#region Methods

		public void SetParameterInt(string name, int val)
		{
			// The name is converted by the string marshaler on every call; for example,
			// SetParameterInt followed by GetParameterInt with the same name makes two native
			// calls and converts the name twice.
			Dravorix.Plugins.IG.Component.IG_Component_setParameterInt(self, name, val);
		}
		public void SetParameterFloat(string name, float val)
		{
			Dravorix.Plugins.IG.Component.IG_Component_setParameterFloat(self, name, val);
		}
		public void SetParameterDouble(string name, double val)
		{
			Dravorix.Plugins.IG.Component.IG_Component_setParameterDouble(self, name, val);
		}
		public int GetParameterInt(string name)
		{
			// Returns whatever native gives for that name; GetParameterType can be consulted first
			// to pick the matching typed getter.
			int _result = Dravorix.Plugins.IG.Component.IG_Component_getParameterInt(self, name);
			return _result;
		}
		public float GetParameterFloat(string name)
		{
			// Same pattern as GetParameterInt, through the float entry point.
			float _result = Dravorix.Plugins.IG.Component.IG_Component_getParameterFloat(self, name);
			return _result;
		}
		public double GetParameterDouble(string name)
		{
			// Same pattern, through the double entry point.
			double _result = Dravorix.Plugins.IG.Component.IG_Component_getParameterDouble(self, name);
			return _result;
		}
		protected int InternalGetNumParameters()
		{
			int _result = Dravorix.Plugins.IG.Component.IG_Component_getNumParameters(self);
			return _result;
		}
		/// <summary>
		/// Bounds the indices for GetParameterName; with NumParameters of 3, a listing loop asks
		/// for indices 0, 1 and 2, and each read of this property is another native call.
		/// </summary>
		public int NumParameters
		{
			get {return InternalGetNumParameters(); }
		}
		public string GetParameterName(int index)
		{
			// index goes to native with no range test here.
			string _result = Dravorix.Plugins.IG.Component.IG_Component_getParameterName(self, index);
			return _result;
		}
		public IGConfig.ITEM_TYPE GetParameterType(string name)
		{
			// Lets a caller choose between the Int, Float and Double accessors for a name obtained
			// from GetParameterName.
			IGConfig.ITEM_TYPE _result = Dravorix.Plugins.IG.Component.IG_Component_getParameterType(self, name);
			return _result;
		}
		public string GetMappedParameterName(string name)
		{
			// Takes a parameter name and returns the name that native maps it to; the input and
			// the output both cross through the string marshaler.
			string _result = Dravorix.Plugins.IG.Component.IG_Component_getMappedParameterName(self, name);
			return _result;
		}
		#endregion
		#region Enums
		/// <summary>
		/// Members are numbered explicitly and contiguously from 0 to 15 because the native value
		/// is read directly as this enum; renumbering or inserting a member changes what each
		/// incoming integer means.
		/// </summary>
		public enum COMPONENT_TYPE {
			ENTITY = 0,
			VIEW = 1,
			GROUP = 2,
			SENSOR = 3,
			REG_WATER = 4,
			REG_TERRAIN = 5,
			REG_WEATHER = 6,
			GLOBAL_WATER = 7,
			GLOBAL_TERRAIN = 8,
			GLOBAL_WEATHER = 9,
			ATMOSPHERE = 10,
			CELESTIAL = 11,
			EVENT = 12,
			SYSTEM = 13,
			SYMBOL_SURFACE = 14,
			SYMBOL = 15,
		};
		#endregion
		#region Classes

		#endregion
	}
}
