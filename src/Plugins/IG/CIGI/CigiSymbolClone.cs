/*
 * Exposes a native symbol-clone packet's symbol ID, source ID and source type as read-only integer
 * properties. Each read calls the native library anew. The class derives from CigiHostPacket. Its
 * constructor gives the base the pointer that the native library returns for the packet's
 * host-packet view, and keeps the given pointer in its own self. The getters, equality and hashing
 * here all use that own self.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

#pragma warning disable 1591

namespace Dravorix.Plugins.IG.CIGI {
public partial class CigiSymbolClone : CigiHostPacket {
	internal HandleRef self;

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr CIGIConnector_CigiSymbolClone_getCigiHostPacket(IntPtr ptr);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int CIGIConnector_CigiSymbolClone_getSymbolID(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int CIGIConnector_CigiSymbolClone_getSourceID(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int CIGIConnector_CigiSymbolClone_getSourceType(HandleRef self);

	/// <summary>
	/// Base arguments are evaluated first, so the host-packet pointer is fetched from ptr before
	/// self is assigned.
	/// </summary>
	internal CigiSymbolClone(IntPtr ptr) : base(CIGIConnector_CigiSymbolClone_getCigiHostPacket(ptr)) {
		this.self = new HandleRef(this, ptr);
	}
	internal static HandleRef GetSelf(CigiSymbolClone obj) {
		return obj == null ? empty_self : obj.self;
	}
	public override IntPtr GetPtr() {
		return self.Handle;
	}
	public override Boolean IsNullPtr {
        get {
			return self.Handle == IntPtr.Zero;
		}
	}
	/// <summary>
	/// Null on both sides is equal and null on one side is not; otherwise the handles are compared
	/// through Equals.
	/// </summary>
	public static Boolean operator ==(CigiSymbolClone left, CigiSymbolClone right) {
        if ((object)left == null) {
            if ((object)right == null) return true;
            else return false;
        }
		else return left.Equals(right);
	}
	public static Boolean operator !=(CigiSymbolClone left, CigiSymbolClone right) {
		return !(left == right);
	}
	public static implicit operator Boolean(CigiSymbolClone obj) {
		return obj != null && obj.IsValidPtr;
	}
	public Boolean Equals(CigiSymbolClone other) {
		if ((object)other == null) return false;
		return self.Handle == other.self.Handle;
	}
	/// <summary>
	/// An object of another type becomes null through the as cast, so the result is false.
	/// </summary>
	public override Boolean Equals(object obj) {
		return this.Equals(obj as CigiSymbolClone);
	}
	public override int GetHashCode() {
		return self.Handle.GetHashCode();
	}

	protected int InternalGetSymbolID() {
		return CIGIConnector_CigiSymbolClone_getSymbolID(this.self);
	}

	/// <summary>
	/// Nothing is cached; every read of SymbolID, SourceID or SourceType makes its own native call
	/// with self.
	/// </summary>
	public int SymbolID { get => this.InternalGetSymbolID(); }
	protected int InternalGetSourceID() {
		return CIGIConnector_CigiSymbolClone_getSourceID(this.self);
	}

	public int SourceID { get => this.InternalGetSourceID(); }
	protected int InternalGetSourceType() {
		return CIGIConnector_CigiSymbolClone_getSourceType(this.self);
	}

	public int SourceType { get => this.InternalGetSourceType(); }
} // partial class CigiSymbolClone
} // namespace Dravorix.Plugins.IG.CIGI
