/*
 * Wraps a native Syncker object in a managed class that holds a HandleRef to the native pointer,
 * and forwards each property and method to a P/Invoke entry in the wrapper library, with that
 * handle passed first. Identity follows the pointer alone: equality, hashing and the bool
 * conversion look only at the handle, so two wrapper instances around one pointer compare equal.
 * Message callbacks are registered per channel, and their delegates are pinned in a static
 * dictionary so that native code can keep calling their function pointers. Strings cross the
 * boundary through a UTF-8 custom marshaler, and received messages arrive through a blob
 * marshaler.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using Dravorix.Plugins;

namespace Dravorix.Plugins.Syncker {

public partial class Syncker {

	/// <summary>
	/// Pairs the native pointer with this wrapper, so the wrapper stays reachable for the length of
	/// each native call that receives it.
	/// </summary>
	internal HandleRef self;
	/// <summary>
	/// Default HandleRef with a zero handle, handed to native calls in place of a null wrapper.
	/// </summary>
	internal static HandleRef empty_self = new HandleRef();

	public enum ADDRESSING_METHOD {
		BROADCAST,
		UNICAST,
		MULTICAST,
	}

	public enum SWAP_SYNC_MODE {
		DEFAULT,
		NVIDIA,
	}

	public enum DELIVERY_METHOD {
		UNRELIABLE,
		SEQUENCED,
		RELIABLE,
	}

	/// <summary>
	/// Native code receives only a raw function pointer, not the delegate, so the delegate must be
	/// kept alive on the managed side.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal extern static void Syncker_setMessageReceivedCallback(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(Wrapper.UTF8Marshaler))] string channel, IntPtr callback);
	/// <summary>
	/// Keyed by channel name alone and static, so one entry per channel is shared by every Syncker
	/// instance.
	/// </summary>
	private static Dictionary<string, GCHandle> messageReceivedCallbackHandles = new Dictionary<string, GCHandle>();

	/// <summary>
	/// Cdecl matches the convention the native side uses when it calls the pointer made from this
	/// delegate.
	/// </summary>
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	public delegate void MessageReceivedCallback([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(Wrapper.BlobMarshaler))] Blob message);

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal extern static Syncker.ADDRESSING_METHOD Syncker_Syncker_getAddressingMethod(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal extern static Syncker.SWAP_SYNC_MODE Syncker_Syncker_getSwapSyncMode(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal extern static void Syncker_Syncker_setDisconnectTimeout(HandleRef self, float timeout);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal extern static float Syncker_Syncker_getDisconnectTimeout(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal extern static double Syncker_Syncker_getTime(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal extern static double Syncker_Syncker_getIFps(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal extern static void Syncker_Syncker_setInterpolation(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool interpolation);
	/// <summary>
	/// U1 marshals the bool as a single byte in both directions.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal extern static bool Syncker_Syncker_isInterpolation(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal extern static bool Syncker_Syncker_isInterpolation_1(HandleRef self, HandleRef node);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal extern static void Syncker_Syncker_setInterpolationPeriod(HandleRef self, double period);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal extern static double Syncker_Syncker_getInterpolationPeriod(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal extern static void Syncker_Syncker_setExtrapolationPeriod(HandleRef self, double period);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal extern static double Syncker_Syncker_getExtrapolationPeriod(HandleRef self);
	/// <summary>
	/// Returns a raw pointer, where zero means no projections object; InternalGetProjections turns
	/// that into null.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal extern static IntPtr Syncker_Syncker_getProjections(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal extern static void Syncker_Syncker_setView(HandleRef self, int display_num, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(Wrapper.UTF8Marshaler))] string display_name);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(Wrapper.UTF8Marshaler))]
	internal extern static string Syncker_Syncker_getView(HandleRef self, int display_num);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal extern static void Syncker_Syncker_clearViews(HandleRef self);
	/// <summary>
	/// The native side writes the result straight into the caller's vec3 through the out parameter.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal extern static void Syncker_Syncker_getViewOffset(HandleRef self, out vec3 ret);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal extern static bool Syncker_Syncker_sendMessage(HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(Wrapper.UTF8Marshaler))] string channel, HandleRef message, Syncker.DELIVERY_METHOD delivery_method);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal extern static void Syncker_Syncker_setDebug(HandleRef self, [MarshalAs(UnmanagedType.U1)] bool enabled, int x, int y, int align_mask);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal extern static bool Syncker_Syncker_isDebug(HandleRef self);

	/// <summary>
	/// Only wraps an existing pointer; nothing is allocated or released here.
	/// </summary>
	internal Syncker(IntPtr ptr) {
		self = new HandleRef(this, ptr);
	}

	/// <summary>
	/// Lets callers pass a possibly null wrapper to native code, which then gets a zero handle.
	/// </summary>
	internal static HandleRef GetSelf(Syncker obj) {
		return (obj == null) ? empty_self : obj.self;
	}

	public virtual IntPtr GetPtr() {
		return self.Handle;
	}

	/// <summary>
	/// Virtual, unlike IsValidPtr, though both read the same handle.
	/// </summary>
	public virtual bool IsNullPtr {
		get {
			return self.Handle == IntPtr.Zero;
		}
	}

	public bool IsValidPtr {
		get {
			return self.Handle != IntPtr.Zero;
		}
	}

	/// <summary>
	/// ReferenceEquals keeps the null checks from re-entering this operator. Two nulls are equal,
	/// null against an instance is not, and otherwise the handles are compared, so an instance with
	/// a zero handle still differs from null.
	/// </summary>
	public static bool operator ==(Syncker left, Syncker right) {
		if(ReferenceEquals(left, null)) {
			if(ReferenceEquals(right, null)) return true;
			else return false;
		}
		else return left.Equals(right);
	}

	public static bool operator !=(Syncker left, Syncker right) {
		return !(left == right);
	}

	/// <summary>
	/// Lets if (syncker) reject both a null reference and a wrapper whose pointer is zero.
	/// </summary>
	public static implicit operator bool(Syncker obj) {
		return !ReferenceEquals(obj, null) && obj.IsValidPtr;
	}

	/// <summary>
	/// Compares only native pointers, so two separate wrappers around one object are equal.
	/// </summary>
	public bool Equals(Syncker other) {
		if(ReferenceEquals(other, null)) return false;
		else return self.Handle == other.self.Handle;
	}

	public override bool Equals(object obj){
		return Equals(obj as Syncker);
	}

	/// <summary>
	/// Hashes the native handle alone, matching Equals, which compares only the handle.
	/// </summary>
	public override int GetHashCode() {
		return self.Handle.GetHashCode();
	}

	/// <summary>
	/// Each protected Internal method holds the native call, and the public property of the same
	/// name forwards to it.
	/// </summary>
	protected ADDRESSING_METHOD InternalGetAddressingMethod() {
		return Syncker_Syncker_getAddressingMethod(self);
	}
	public ADDRESSING_METHOD AddressingMethod {
		get {
			return InternalGetAddressingMethod();
		}
	}
	protected SWAP_SYNC_MODE InternalGetSwapSyncMode() {
		return Syncker_Syncker_getSwapSyncMode(self);
	}
	public SWAP_SYNC_MODE SwapSyncMode {
		get {
			return InternalGetSwapSyncMode();
		}
	}
	protected void InternalSetDisconnectTimeout(float timeout) {
		Syncker_Syncker_setDisconnectTimeout(self, timeout);
	}
	protected float InternalGetDisconnectTimeout() {
		return Syncker_Syncker_getDisconnectTimeout(self);
	}
	/// <summary>
	/// Stored natively as a float; the value is passed through with no range check here.
	/// </summary>
	public float DisconnectTimeout {
		get {
			return InternalGetDisconnectTimeout();
		}
		set {
			InternalSetDisconnectTimeout(value);
		}
	}
	protected double InternalGetTime() {
		return Syncker_Syncker_getTime(self);
	}
	public double Time {
		get {
			return InternalGetTime();
		}
	}
	protected double InternalGetIFps() {
		return Syncker_Syncker_getIFps(self);
	}
	public double IFps {
		get {
			return InternalGetIFps();
		}
	}
	protected void InternalSetInterpolation(bool interpolation) {
		Syncker_Syncker_setInterpolation(self, interpolation);
	}
	protected bool InternalIsInterpolation() {
		return Syncker_Syncker_isInterpolation(self);
	}
	public bool Interpolation {
		get {
			return InternalIsInterpolation();
		}
		set {
			InternalSetInterpolation(value);
		}
	}
	/// <summary>
	/// Per-node query; the node's handle comes from Node.GetSelf rather than from this class.
	/// </summary>
	public bool IsInterpolation(Node node) {
		return Syncker_Syncker_isInterpolation_1(self, Node.GetSelf(node));
	}
	protected void InternalSetInterpolationPeriod(double period) {
		Syncker_Syncker_setInterpolationPeriod(self, period);
	}
	protected double InternalGetInterpolationPeriod() {
		return Syncker_Syncker_getInterpolationPeriod(self);
	}
	public double InterpolationPeriod {
		get {
			return InternalGetInterpolationPeriod();
		}
		set {
			InternalSetInterpolationPeriod(value);
		}
	}
	protected void InternalSetExtrapolationPeriod(double period) {
		Syncker_Syncker_setExtrapolationPeriod(self, period);
	}
	protected double InternalGetExtrapolationPeriod() {
		return Syncker_Syncker_getExtrapolationPeriod(self);
	}
	public double ExtrapolationPeriod {
		get {
			return InternalGetExtrapolationPeriod();
		}
		set {
			InternalSetExtrapolationPeriod(value);
		}
	}
	protected Projections InternalGetProjections() {
		IntPtr ptr = Syncker_Syncker_getProjections(self);
		// Builds a new Projections wrapper on every read, so compare results with == (handle
		// equality) rather than by reference.
		return ptr == IntPtr.Zero ? null : new Projections(ptr);
	}
	public Projections Projections {
		get {
			return InternalGetProjections();
		}
	}
	/// <summary>
	/// display_name is sent as UTF-8 and stored under the index display_num.
	/// </summary>
	public void SetView(int display_num, string display_name) {
		Syncker_Syncker_setView(self, display_num, display_name);
	}
	public string GetView(int display_num) {
		return Syncker_Syncker_getView(self, display_num);
	}
	public void ClearViews() {
		Syncker_Syncker_clearViews(self);
	}
	/// <summary>
	/// ret starts unassigned and is filled by the native call.
	/// </summary>
	public vec3 GetViewOffset() {
		vec3 ret;
		Syncker_Syncker_getViewOffset(self, out ret);
		return ret;
	}
	/// <summary>
	/// Delivery defaults to RELIABLE. The Blob's handle is taken through Stream.GetSelf, and the
	/// returned bool comes straight from the native call.
	/// </summary>
	public bool SendMessage(string channel, Blob message, Syncker.DELIVERY_METHOD delivery_method = Syncker.DELIVERY_METHOD.RELIABLE) {
		return Syncker_Syncker_sendMessage(self, channel, Stream.GetSelf(message), delivery_method);
	}
	/// <summary>
	/// Order matters: free any earlier handle for the channel, pin the new delegate, and only then
	/// give its pointer to native code. For example, a second registration on "chat" frees the
	/// first delegate's handle before the second is stored and registered.
	/// </summary>
	public void SetMessageReceivedCallback(string channel, MessageReceivedCallback callback) {
		// Without this Free, overwriting the entry would leave the earlier GCHandle allocated and
		// its delegate pinned forever.
		if(messageReceivedCallbackHandles.ContainsKey(channel)) messageReceivedCallbackHandles[channel].Free();
		// A normal GCHandle keeps the delegate from being collected, since the pointer from
		// GetFunctionPointerForDelegate is only usable while the delegate lives.
		messageReceivedCallbackHandles[channel] = GCHandle.Alloc(callback);
		Syncker_setMessageReceivedCallback(self, channel, Marshal.GetFunctionPointerForDelegate(callback));
	}
	/// <summary>
	/// Defaults of x = 10, y = 10 and align_mask = 20 are passed to native code unchanged.
	/// </summary>
	public void SetDebug(bool enabled, int x = 10, int y = 10, int align_mask = 20) {
		Syncker_Syncker_setDebug(self, enabled, x, y, align_mask);
	}
	public bool IsDebug() {
		return Syncker_Syncker_isDebug(self);
	}
}

}
