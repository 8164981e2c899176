/*
 * Reads a native symbol line-definition packet: symbol ID, primitive type, stipple pattern,
 * pattern length, line width and an indexed list of vertices. Each property or method makes one
 * native call with this object's own handle, so values are fetched fresh on every access. The
 * constructor passes the base the host-packet pointer obtained from the native library. It keeps
 * the original pointer for its own use here.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

#pragma warning disable 1591

namespace Dravorix.Plugins.IG.CIGI {
public partial class CigiSymbolLineDef : CigiHostPacket {
	/// <summary>
	/// Keeps the line-definition pointer that all getters below use, separate from whatever the
	/// base class stores.
	/// </summary>
	internal HandleRef self;

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr CIGIConnector_CigiSymbolLineDef_getCigiHostPacket(IntPtr ptr);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int CIGIConnector_CigiSymbolLineDef_getSymbolID(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int CIGIConnector_CigiSymbolLineDef_getPrimitiveType(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int CIGIConnector_CigiSymbolLineDef_getStipplePattern(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern float CIGIConnector_CigiSymbolLineDef_getPatternLength(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern float CIGIConnector_CigiSymbolLineDef_getLineWidth(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int CIGIConnector_CigiSymbolLineDef_getNumVertex(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void CIGIConnector_CigiSymbolLineDef_getVertex(HandleRef self, int num, out vec3 ret);

	/// <summary>
	/// The base receives the host-packet pointer converted from ptr; self then keeps ptr itself.
	/// </summary>
	internal CigiSymbolLineDef(IntPtr ptr) : base(CIGIConnector_CigiSymbolLineDef_getCigiHostPacket(ptr)) {
		this.self = new HandleRef(this, ptr);
	}
	internal static HandleRef GetSelf(CigiSymbolLineDef obj) {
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
	/// Null-safe comparison: equal when both are null, unequal when only one is, otherwise decided
	/// by handle equality.
	/// </summary>
	public static Boolean operator ==(CigiSymbolLineDef left, CigiSymbolLineDef right) {
        if ((object)left == null) {
            if ((object)right == null) return true;
            else return false;
        }
		else return left.Equals(right);
	}
	public static Boolean operator !=(CigiSymbolLineDef left, CigiSymbolLineDef right) {
		return !(left == right);
	}
	public static implicit operator Boolean(CigiSymbolLineDef obj) {
		return obj != null && obj.IsValidPtr;
	}
	/// <summary>
	/// Equality is by native pointer only; two wrappers for the same packet compare equal.
	/// </summary>
	public Boolean Equals(CigiSymbolLineDef other) {
		if ((object)other == null) return false;
		return self.Handle == other.self.Handle;
	}
	public override Boolean Equals(object obj) {
		return this.Equals(obj as CigiSymbolLineDef);
	}
	/// <summary>
	/// The hash comes from the native Handle only, so equal wrappers share a hash.
	/// </summary>
	public override int GetHashCode() {
		return self.Handle.GetHashCode();
	}

	protected int InternalGetSymbolID() {
		return CIGIConnector_CigiSymbolLineDef_getSymbolID(this.self);
	}

	public int SymbolID { get => this.InternalGetSymbolID(); }
	protected int InternalGetPrimitiveType() {
		return CIGIConnector_CigiSymbolLineDef_getPrimitiveType(this.self);
	}

	public int PrimitiveType { get => this.InternalGetPrimitiveType(); }
	protected int InternalGetStipplePattern() {
		return CIGIConnector_CigiSymbolLineDef_getStipplePattern(this.self);
	}

	public int StipplePattern { get => this.InternalGetStipplePattern(); }
	protected float InternalGetPatternLength() {
		return CIGIConnector_CigiSymbolLineDef_getPatternLength(this.self);
	}

	public float PatternLength { get => this.InternalGetPatternLength(); }
	protected float InternalGetLineWidth() {
		return CIGIConnector_CigiSymbolLineDef_getLineWidth(this.self);
	}

	public float LineWidth { get => this.InternalGetLineWidth(); }
	/// <summary>
	/// NumVertex is read from the native packet on each call, so a loop over vertices calls native
	/// code once per bound check unless the count is stored first.
	/// </summary>
	protected int InternalGetNumVertex() {
		return CIGIConnector_CigiSymbolLineDef_getNumVertex(this.self);
	}

	public int NumVertex { get => this.InternalGetNumVertex(); }
	/// <summary>
	/// num is handed to the native getter unchanged, with no range test here. Read NumVertex first
	/// to bound a loop over vertices. The vertex comes back through the out parameter.
	/// </summary>
	public vec3 GetVertex(int num) {
		vec3 _vec3;
		CIGIConnector_CigiSymbolLineDef_getVertex(this.self, num, out _vec3);
		return _vec3;
	}

} // partial class CigiSymbolLineDef
} // namespace Dravorix.Plugins.IG.CIGI
