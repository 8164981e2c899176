/*
 * Exposes a native short symbol-control packet as read-only properties. Identifiers, state, flash,
 * inherit-color and two select values are integers; two data values are unsigned integers. Each
 * property calls one native getter with this object's own handle, and no value is cached. The
 * constructor gives the base the host-packet pointer that the native library returns for the given
 * pointer. It keeps the given pointer for its own calls.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

#pragma warning disable 1591

namespace Dravorix.Plugins.IG.CIGI {
public partial class CigiSymbolShortControl : CigiHostPacket {
	/// <summary>
	/// Pointer to the short symbol-control packet; getters, equality and hashing here all use it
	/// rather than the base's host-packet pointer.
	/// </summary>
	internal HandleRef self;

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr CIGIConnector_CigiSymbolShortControl_getCigiHostPacket(IntPtr ptr);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int CIGIConnector_CigiSymbolShortControl_getSymbolID(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int CIGIConnector_CigiSymbolShortControl_getSymbolState(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int CIGIConnector_CigiSymbolShortControl_getAttachState(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int CIGIConnector_CigiSymbolShortControl_getFlashControl(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int CIGIConnector_CigiSymbolShortControl_getInheritColor(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int CIGIConnector_CigiSymbolShortControl_getSelect1(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int CIGIConnector_CigiSymbolShortControl_getSelect2(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern uint CIGIConnector_CigiSymbolShortControl_getData1(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern uint CIGIConnector_CigiSymbolShortControl_getData2(HandleRef self);

	/// <summary>
	/// The base constructor runs first with the converted host-packet pointer; self is assigned
	/// after it returns.
	/// </summary>
	internal CigiSymbolShortControl(IntPtr ptr) : base(CIGIConnector_CigiSymbolShortControl_getCigiHostPacket(ptr)) {
		this.self = new HandleRef(this, ptr);
	}
	/// <summary>
	/// Null maps to empty_self, so native code gets a zero handle for a missing packet.
	/// </summary>
	internal static HandleRef GetSelf(CigiSymbolShortControl obj) {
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
	/// Equal when both are null, unequal when only one is null, otherwise equal exactly when both
	/// handles match.
	/// </summary>
	public static Boolean operator ==(CigiSymbolShortControl left, CigiSymbolShortControl right) {
        if ((object)left == null) {
            if ((object)right == null) return true;
            else return false;
        }
		else return left.Equals(right);
	}
	public static Boolean operator !=(CigiSymbolShortControl left, CigiSymbolShortControl right) {
		return !(left == right);
	}
	/// <summary>
	/// False for a null reference; otherwise the result of IsValidPtr is returned.
	/// </summary>
	public static implicit operator Boolean(CigiSymbolShortControl obj) {
		return obj != null && obj.IsValidPtr;
	}
	public Boolean Equals(CigiSymbolShortControl other) {
		if ((object)other == null) return false;
		return self.Handle == other.self.Handle;
	}
	public override Boolean Equals(object obj) {
		return this.Equals(obj as CigiSymbolShortControl);
	}
	/// <summary>
	/// The hash comes from the handle alone, matching Equals.
	/// </summary>
	public override int GetHashCode() {
		return self.Handle.GetHashCode();
	}

	protected int InternalGetSymbolID() {
		return CIGIConnector_CigiSymbolShortControl_getSymbolID(this.self);
	}

	/// <summary>
	/// SymbolID through Select2 are int getters, each a single native call with self whose result
	/// is returned unchanged.
	/// </summary>
	public int SymbolID { get => this.InternalGetSymbolID(); }
	protected int InternalGetSymbolState() {
		return CIGIConnector_CigiSymbolShortControl_getSymbolState(this.self);
	}

	public int SymbolState { get => this.InternalGetSymbolState(); }
	protected int InternalGetAttachState() {
		return CIGIConnector_CigiSymbolShortControl_getAttachState(this.self);
	}

	public int AttachState { get => this.InternalGetAttachState(); }
	protected int InternalGetFlashControl() {
		return CIGIConnector_CigiSymbolShortControl_getFlashControl(this.self);
	}

	public int FlashControl { get => this.InternalGetFlashControl(); }
	protected int InternalGetInheritColor() {
		return CIGIConnector_CigiSymbolShortControl_getInheritColor(this.self);
	}

	public int InheritColor { get => this.InternalGetInheritColor(); }
	protected int InternalGetSelect1() {
		return CIGIConnector_CigiSymbolShortControl_getSelect1(this.self);
	}

	public int Select1 { get => this.InternalGetSelect1(); }
	protected int InternalGetSelect2() {
		return CIGIConnector_CigiSymbolShortControl_getSelect2(this.self);
	}

	public int Select2 { get => this.InternalGetSelect2(); }
	/// <summary>
	/// Data1 and Data2 are unsigned, so large native values stay positive: a raw 0xFFFFFFFF reads
	/// as 4294967295, not -1.
	/// </summary>
	protected uint InternalGetData1() {
		return CIGIConnector_CigiSymbolShortControl_getData1(this.self);
	}

	public uint Data1 { get => this.InternalGetData1(); }
	protected uint InternalGetData2() {
		return CIGIConnector_CigiSymbolShortControl_getData2(this.self);
	}

	public uint Data2 { get => this.InternalGetData2(); }
} // partial class CigiSymbolShortControl
} // namespace Dravorix.Plugins.IG.CIGI
