/*
 * Wraps a native view group as a ViewBase, using the same two-pointer pattern as View. The base
 * class gets the pointer from IG_ViewGroup_getViewBase, while this class keeps the group pointer
 * for its ID call, equality, hashing and GetSelf.
 */
using System;
using System.Runtime.InteropServices;
namespace Dravorix {
namespace Plugins {
namespace IG {

[StructLayout(LayoutKind.Sequential)]
public partial class ViewGroup : ViewBase
{
	/// <summary>
	/// Hides ViewBase.self; inherited calls still use the base handle.
	/// </summary>
	internal HandleRef self;

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr IG_ViewGroup_getViewBase(IntPtr ptr);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int IG_ViewGroup_getID(HandleRef self);

	internal ViewGroup(IntPtr ptr) : base(IG_ViewGroup_getViewBase(ptr))
	{
		self = new HandleRef(this, ptr);
	}

	internal static new HandleRef GetSelf(ViewGroup obj)
	{
		return obj == null ? ViewBase.empty_self : obj.self;
	}

	public override IntPtr GetPtr()
	{
		return self.Handle;
	}

	public override bool IsNullPtr
	{
		get { return self.Handle == IntPtr.Zero; }
	}

	public static bool operator ==(ViewGroup left, ViewGroup right)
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

	public static bool operator !=(ViewGroup left, ViewGroup right)
	{
		return !(left == right);
	}

	public static implicit operator bool(ViewGroup obj)
	{
		return (object) obj != null && obj.IsValidPtr;
	}

	public bool Equals(ViewGroup other)
	{
		if ((object) other == null)
		{ return false; }
		
		return self.Handle == other.self.Handle;
	}

	/// <summary>
	/// A View or plain ViewBase casts to null here and compares unequal.
	/// </summary>
	public override bool Equals(object obj)
	{
		return Equals(obj as ViewGroup);
	}

	public override int GetHashCode()
	{
		return self.Handle.GetHashCode();
	}

	protected int InternalGetID()
	{
		return IG_ViewGroup_getID(self);
	}
	/// <summary>
	/// Read-only, and fetched from native code on every access.
	/// </summary>
	public int ID { get => InternalGetID(); }
}
}
}
}
