/*
 * Exposes a native earth-model definition packet to managed code as a wrapper around a raw
 * pointer. The constructor gives the base class the pointer that the native library returns for
 * the packet's host-packet view, and keeps the original pointer in self. Each property getter then
 * calls into the native library with self on every read, so no value is cached here. Equality and
 * hashing use only the stored handle, so two wrappers over the same native object compare equal.
 */
using System;
using System.Runtime.InteropServices;

namespace Dravorix.Plugins.IG.CIGI {
public class CigiEarthModelDef : CigiHostPacket {
	/// <summary>
	/// Holds the native pointer passed to the constructor; HandleRef keeps this wrapper reachable
	/// until each native call that receives it returns.
	/// </summary>
	internal HandleRef self;
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "CIGIConnector_CigiEarthModelDef_getCigiHostPacket")]
	internal static extern IntPtr CIGIConnector_CigiEarthModelDef_getCigiHostPacket(IntPtr ptr);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "CIGIConnector_CigiEarthModelDef_getCustomEnabled")]
	internal static extern int CIGIConnector_CigiEarthModelDef_getCustomEnabled(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "CIGIConnector_CigiEarthModelDef_getRadius")]
	internal static extern double CIGIConnector_CigiEarthModelDef_getRadius(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, EntryPoint = "CIGIConnector_CigiEarthModelDef_getFlattening")]
	internal static extern double CIGIConnector_CigiEarthModelDef_getFlattening(HandleRef self);
	/// <summary>
	/// The base-class argument comes from a native call that runs before this body, so the base and
	/// self can hold different pointers for the same packet.
	/// </summary>
	internal CigiEarthModelDef(IntPtr ptr) : base(CIGIConnector_CigiEarthModelDef_getCigiHostPacket(ptr)) {
		self = new HandleRef(this, ptr);
	}
	internal static HandleRef GetSelf(CigiEarthModelDef obj) {
		return obj == null ? empty_self : obj.self;
	}
	public override IntPtr GetPtr() { return self.Handle; }
	public override bool IsNullPtr { get { return self.Handle == IntPtr.Zero; } }
	/// <summary>
	/// Two nulls are equal, a null left against a non-null right is not, and otherwise the handles
	/// decide, so distinct wrappers over one pointer are equal.
	/// </summary>
	public static bool operator ==(CigiEarthModelDef left, CigiEarthModelDef right) {
		if (ReferenceEquals(left, null)) {
			if (ReferenceEquals(right, null))
				return true;
			return false;
		}
		return left.Equals(right);
	}
	public static bool operator !=(CigiEarthModelDef left, CigiEarthModelDef right) {
		return !(left == right);
	}
	public static implicit operator bool(CigiEarthModelDef obj) {
		return !ReferenceEquals(obj, null) && obj.IsValidPtr;
	}
	public bool Equals(CigiEarthModelDef other) {
		if (other is null) return false;
		return self.Handle == other.self.Handle;
	}
	public override bool Equals(object obj)
	{
		return Equals(obj as CigiEarthModelDef);
	}
	/// <summary>
	/// The hash is based on the handle only, like Equals.
	/// </summary>
	public override int GetHashCode() { return self.Handle.GetHashCode(); }
	protected int InternalGetCustomEnabled() {
		return CIGIConnector_CigiEarthModelDef_getCustomEnabled(self);
	}
	public int CustomEnabled { get => InternalGetCustomEnabled(); }
	protected double InternalGetRadius() {
		return CIGIConnector_CigiEarthModelDef_getRadius(self);
	}
	/// <summary>
	/// Major earth body axis.
	/// </summary>
	public double Radius { get => InternalGetRadius(); }
	protected double InternalGetFlattening() {
		return CIGIConnector_CigiEarthModelDef_getFlattening(self);
	}
	/// <summary>
	/// Geometric flattening of Earth body.
	/// </summary>
	public double Flattening { get => InternalGetFlattening(); }
}

} // namespace Dravorix.Plugins.IG.CIGI
