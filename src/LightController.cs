/*
 * Wraps a native light controller behind a pointer held in a HandleRef, and each public method
 * forwards to an exported wrapper-library function with that handle as its first argument.
 * Equality and hashing use the native pointer, so two wrappers made from the same pointer compare
 * equal. A wrapper whose pointer is zero converts to false.
 */
using System;
using System.Runtime.InteropServices;
namespace Dravorix {
namespace Plugins {
namespace IG {

[StructLayout(LayoutKind.Sequential)]
public partial class LightController
{
	/// <summary>
	/// Pairs the native pointer with this wrapper, so the wrapper cannot be collected until a
	/// native call that receives it returns.
	/// </summary>
	internal HandleRef self;

	/// <summary>
	/// The U1 attribute sends bool as one byte rather than the default four-byte form, and the path
	/// string is converted by the custom marshaler named in the attribute.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void IG_LightController_setEnabled(HandleRef self, HandleRef parent_node, [MarshalAs (UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler") ] string path, [MarshalAs (UnmanagedType.U1) ] bool enable);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void IG_LightController_setEnabled_1(HandleRef self, [MarshalAs (UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler") ] string path, [MarshalAs (UnmanagedType.U1) ] bool enable);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void IG_LightController_setStrobed(HandleRef self, [MarshalAs (UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler") ] string path, [MarshalAs (UnmanagedType.U1) ] bool enable);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void IG_LightController_setBright(HandleRef self, [MarshalAs (UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler") ] string path, float bright);

	/// <summary>
	/// Default HandleRef with a zero handle, which GetSelf hands to native code when it is given
	/// null.
	/// </summary>
	internal static HandleRef empty_self = new HandleRef();

	internal LightController(IntPtr ptr)
	{
		self = new HandleRef(this, ptr);
	}

	internal static HandleRef GetSelf(LightController obj)
	{
		return obj == null ? empty_self : obj.self;
	}

	public virtual IntPtr GetPtr()
	{
		return self.Handle;
	}

	public virtual bool IsNullPtr
	{
		get { return self.Handle == IntPtr.Zero; }
	}
	public bool IsValidPtr { get { return self.Handle != IntPtr.Zero; } }

	/// <summary>
	/// The casts to object avoid recursing into this operator. Both null gives true, only left null
	/// gives false, and otherwise Equals compares pointers.
	/// </summary>
	public static bool operator ==(LightController left, LightController right)
	{
		if ((object) left == null)
		{
			if((object)right == null)
			{ return true; }
			
			else
			{ return false; }
		}

		return left.Equals(right);
	}

	public static bool operator !=(LightController left, LightController right)
	{
		return !(left == right);
	}

	public static implicit operator bool(LightController obj)
	{
		return (object) obj != null && obj.IsValidPtr;
	}

	public bool Equals(LightController other)
	{
		if ((object) other == null)
		{ return false; }
		
		return self.Handle == other.self.Handle;
	}

	public override bool Equals(object obj)
	{
		return Equals(obj as LightController);
	}

	public override int GetHashCode()
	{
		return self.Handle.GetHashCode();
	}

	/// <summary>
	/// Unlike the two-argument overload, this one also sends the parent node's handle, taken from
	/// Node.GetSelf.
	/// </summary>
	public void SetEnabled(Node parent_node, string path, bool enable)
	{
		IG_LightController_setEnabled(self, Node.GetSelf(parent_node), path, enable);
	}
	public void SetEnabled(string path, bool enable)
	{
		IG_LightController_setEnabled_1(self, path, enable);
	}
	public void SetStrobed(string path, bool enable)
	{
		IG_LightController_setStrobed(self, path, enable);
	}
	public void SetBright(string path, float bright)
	{
		IG_LightController_setBright(self, path, bright);
	}
}
}
}
}
