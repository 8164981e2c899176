/*
 * Gives read-only access to a native symbol-control packet: identifiers, state and flash settings
 * as integers, flash period and rotation as floats, and position, scale and color as vectors.
 * Every property forwards to one native getter with this object's own handle, and nothing is
 * stored on the managed side. Construction passes the base class the host-packet pointer that the
 * native library derives from the given pointer. The class keeps the given pointer itself for its
 * own calls, equality and hashing.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

#pragma warning disable 1591

namespace Dravorix.Plugins.IG.CIGI {
public partial class CigiSymbolControl : CigiHostPacket {
	/// <summary>
	/// Holds the pointer passed to the constructor, not the host-packet pointer given to the base;
	/// every getter below passes this one to native code.
	/// </summary>
	internal HandleRef self;

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr CIGIConnector_CigiSymbolControl_getCigiHostPacket(IntPtr ptr);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int CIGIConnector_CigiSymbolControl_getSymbolID(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int CIGIConnector_CigiSymbolControl_getParentID(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int CIGIConnector_CigiSymbolControl_getSurfaceID(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int CIGIConnector_CigiSymbolControl_getSymbolState(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int CIGIConnector_CigiSymbolControl_getAttachState(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int CIGIConnector_CigiSymbolControl_getFlashControl(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int CIGIConnector_CigiSymbolControl_getInheritColor(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int CIGIConnector_CigiSymbolControl_getLayer(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int CIGIConnector_CigiSymbolControl_getFlashDuty(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern float CIGIConnector_CigiSymbolControl_getFlashPeriod(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern float CIGIConnector_CigiSymbolControl_getRotation(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void CIGIConnector_CigiSymbolControl_getPosition(HandleRef self, out vec3 ret);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void CIGIConnector_CigiSymbolControl_getScale(HandleRef self, out vec3 ret);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void CIGIConnector_CigiSymbolControl_getColor(HandleRef self, out vec4 ret);

	/// <summary>
	/// The native conversion runs on ptr before the base constructor, and self is assigned only
	/// after the base has been built.
	/// </summary>
	internal CigiSymbolControl(IntPtr ptr) : base(CIGIConnector_CigiSymbolControl_getCigiHostPacket(ptr)) {
		this.self = new HandleRef(this, ptr);
	}
	/// <summary>
	/// Returns empty_self for a null argument, so native code receives a zero handle.
	/// </summary>
	internal static HandleRef GetSelf(CigiSymbolControl obj) {
		return obj == null ? empty_self : obj.self;
	}
	/// <summary>
	/// Overrides the base so that GetPtr yields this symbol-control pointer rather than the
	/// host-packet one.
	/// </summary>
	public override IntPtr GetPtr() {
		return self.Handle;
	}
	public override Boolean IsNullPtr {
        get {
			return self.Handle == IntPtr.Zero;
		}
	}
	/// <summary>
	/// Two nulls are equal and one null is not. Otherwise equality depends only on whether both
	/// wrappers hold the same handle.
	/// </summary>
	public static Boolean operator ==(CigiSymbolControl left, CigiSymbolControl right) {
        if ((object)left == null) {
            if ((object)right == null) return true;
            else return false;
        }
		else return left.Equals(right);
	}
	public static Boolean operator !=(CigiSymbolControl left, CigiSymbolControl right) {
		return !(left == right);
	}
	/// <summary>
	/// False for a null reference; otherwise the result of IsValidPtr is returned.
	/// </summary>
	public static implicit operator Boolean(CigiSymbolControl obj) {
		return obj != null && obj.IsValidPtr;
	}
	public Boolean Equals(CigiSymbolControl other) {
		if ((object)other == null) return false;
		return self.Handle == other.self.Handle;
	}
	public override Boolean Equals(object obj) {
		return this.Equals(obj as CigiSymbolControl);
	}
	/// <summary>
	/// Hashing the handle alone keeps the hash consistent with Equals, which compares handles only.
	/// </summary>
	public override int GetHashCode() {
		return self.Handle.GetHashCode();
	}

	protected int InternalGetSymbolID() {
		return CIGIConnector_CigiSymbolControl_getSymbolID(this.self);
	}

	/// <summary>
	/// The integer getters from here through FlashDuty each call their own native function with
	/// self and return its int unchanged.
	/// </summary>
	public int SymbolID { get => this.InternalGetSymbolID(); }
	protected int InternalGetParentID() {
		return CIGIConnector_CigiSymbolControl_getParentID(this.self);
	}

	public int ParentID { get => this.InternalGetParentID(); }
	protected int InternalGetSurfaceID() {
		return CIGIConnector_CigiSymbolControl_getSurfaceID(this.self);
	}

	public int SurfaceID { get => this.InternalGetSurfaceID(); }
	protected int InternalGetSymbolState() {
		return CIGIConnector_CigiSymbolControl_getSymbolState(this.self);
	}

	public int SymbolState { get => this.InternalGetSymbolState(); }
	protected int InternalGetAttachState() {
		return CIGIConnector_CigiSymbolControl_getAttachState(this.self);
	}

	public int AttachState { get => this.InternalGetAttachState(); }
	protected int InternalGetFlashControl() {
		return CIGIConnector_CigiSymbolControl_getFlashControl(this.self);
	}

	public int FlashControl { get => this.InternalGetFlashControl(); }
	protected int InternalGetInheritColor() {
		return CIGIConnector_CigiSymbolControl_getInheritColor(this.self);
	}

	public int InheritColor { get => this.InternalGetInheritColor(); }
	protected int InternalGetLayer() {
		return CIGIConnector_CigiSymbolControl_getLayer(this.self);
	}

	public int Layer { get => this.InternalGetLayer(); }
	protected int InternalGetFlashDuty() {
		return CIGIConnector_CigiSymbolControl_getFlashDuty(this.self);
	}

	public int FlashDuty { get => this.InternalGetFlashDuty(); }
	/// <summary>
	/// FlashPeriod and Rotation come back from native code as float values and are returned as is.
	/// </summary>
	protected float InternalGetFlashPeriod() {
		return CIGIConnector_CigiSymbolControl_getFlashPeriod(this.self);
	}

	public float FlashPeriod { get => this.InternalGetFlashPeriod(); }
	protected float InternalGetRotation() {
		return CIGIConnector_CigiSymbolControl_getRotation(this.self);
	}

	public float Rotation { get => this.InternalGetRotation(); }
	/// <summary>
	/// The native function writes the position into _vec3 through the out parameter, which is then
	/// returned; Scale below works the same way.
	/// </summary>
	protected vec3 InternalGetPosition() {
		vec3 _vec3;
		CIGIConnector_CigiSymbolControl_getPosition(this.self, out _vec3);
		return _vec3;
	}

	public vec3 Position { get => this.InternalGetPosition(); }
	protected vec3 InternalGetScale() {
		vec3 _vec3;
		CIGIConnector_CigiSymbolControl_getScale(this.self, out _vec3);
		return _vec3;
	}

	public vec3 Scale { get => this.InternalGetScale(); }
	/// <summary>
	/// Color uses the same out-parameter pattern, but with a four-component vec4 instead of a vec3.
	/// </summary>
	protected vec4 InternalGetColor() {
		vec4 _vec4;
		CIGIConnector_CigiSymbolControl_getColor(this.self, out _vec4);
		return _vec4;
	}

	public vec4 Color { get => this.InternalGetColor(); }
} // partial class CigiSymbolControl
} // namespace Dravorix.Plugins.IG.CIGI
