/*
 * Wraps a native packet pointer in a managed object whose equality and hash come only from that
 * pointer. The nested Marshaler turns raw pointers from the native library into the most specific
 * wrapper class. FromPtr asks the native side for the packet's type code and a cast pointer, then
 * builds the subclass matching the code. Codes it does not list fall back to a plain CigiIGPacket.
 * The Type property is not cached: each read calls into the native library again.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

#pragma warning disable 1591

namespace Dravorix.Plugins.IG.CIGI {
public partial class CigiIGPacket {
	/// <summary>
	/// HandleRef keeps this wrapper reachable for as long as a native call that receives it is
	/// running.
	/// </summary>
	internal HandleRef self;

	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr CIGIConnector_CigiIGPacketCast(IntPtr ptr);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int CIGIConnector_CigiIGPacket_getType(IntPtr ptr);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int CIGIConnector_CigiIGPacket_getType(HandleRef self);

	internal CigiIGPacket(IntPtr ptr) {
		this.self = new HandleRef(this, ptr);
	}
	/// <summary>
	/// A null wrapper maps to empty_self, whose handle is IntPtr.Zero, so a null argument reaches
	/// native code as a zero pointer instead of throwing here.
	/// </summary>
	internal static HandleRef GetSelf(CigiIGPacket obj) {
		return obj == null ? empty_self : obj.self;
	}
	public virtual IntPtr GetPtr() {
		return self.Handle;
	}
	public virtual Boolean IsNullPtr {
        get {
			return self.Handle == IntPtr.Zero;
		}
	}
	public Boolean IsValidPtr { get { return self.Handle != IntPtr.Zero; } }
	/// <summary>
	/// The casts to object keep this check from calling the operator again. Two nulls are equal and
	/// one null is not; otherwise Equals compares handles.
	/// </summary>
	public static Boolean operator ==(CigiIGPacket left, CigiIGPacket right) {
        if ((object)left == null) {
            if ((object)right == null) return true;
            else return false;
        }
		else return left.Equals(right);
	}
	public static Boolean operator !=(CigiIGPacket left, CigiIGPacket right) {
		return !(left == right);
	}
	/// <summary>
	/// Lets a packet be tested directly in a condition: false for a null reference or a zero
	/// handle.
	/// </summary>
	public static implicit operator Boolean(CigiIGPacket obj) {
		return obj != null && obj.IsValidPtr;
	}
	/// <summary>
	/// Two distinct wrapper objects built around the same native pointer count as equal.
	/// </summary>
	public Boolean Equals(CigiIGPacket other) {
		if ((object)other == null) return false;
		return self.Handle == other.self.Handle;
	}
	public override Boolean Equals(object obj) {
		return this.Equals(obj as CigiIGPacket);
	}
	public override int GetHashCode() {
		return self.Handle.GetHashCode();
	}
	internal static HandleRef empty_self = new HandleRef();
	protected int InternalGetType() {
		return CIGIConnector_CigiIGPacket_getType(self);
	}

	public int Type { get => this.InternalGetType(); }
public class Marshaler : ICustomMarshaler {
	static Marshaler marshaler = new Marshaler();
	public static ICustomMarshaler GetInstance(String cookie) {
		return marshaler;
	}
	public Int32 GetNativeDataSize() {
		return IntPtr.Size;
	}
	/// <summary>
	/// Both cleanup methods do nothing, so this marshaler never releases native packets in either
	/// direction.
	/// </summary>
	public void CleanUpNativeData(IntPtr ptr) {
	}
	public void CleanUpManagedData(object obj) {
	}
	public object MarshalNativeToManaged(IntPtr ptr) {
		return FromPtr(ptr);
	}
	/// <summary>
	/// A null argument, or any object that is not a CigiIGPacket, marshals as IntPtr.Zero.
	/// </summary>
	public IntPtr MarshalManagedToNative(object obj) {
	    CigiIGPacket _obj = obj as CigiIGPacket;
		return _obj != null ? _obj.self.Handle : IntPtr.Zero;
	}
	public static CigiIGPacket FromPtr(IntPtr ptr) {
		if (ptr == IntPtr.Zero) return null;
		// The type is read from the original pointer before casting. For example, type 104 builds
		// a CigiLosResponse around the cast pointer.
		int type = CigiIGPacket.CIGIConnector_CigiIGPacket_getType(ptr);
		IntPtr cast = CigiIGPacket.CIGIConnector_CigiIGPacketCast(ptr);
		switch (type) {
			case 101 : return new CigiStartOfFrame(cast);
			case 102 : return new CigiHatHotResponse(cast);
			case 103 : return new CigiHatHotExtResponse(cast);
			case 104 : return new CigiLosResponse(cast);
			case 105 : return new CigiLosExtResponse(cast);
			case 106 : return new CigiSensorResponse(cast);
			case 107 : return new CigiSensorExtResponse(cast);
			case 108 : return new CigiPositionResponse(cast);
			case 109 : return new CigiWeatherResponse(cast);
			case 110 : return new CigiAerosolResponse(cast);
			case 111 : return new CigiMaritimeResponse(cast);
			case 112 : return new CigiTerrestrialResponse(cast);
			case 113 : return new CigiSegmentNotify(cast);
			case 114 : return new CigiVolumeNotify(cast);
			case 115 : return new CigiAnimationNotify(cast);
			case 116 : return new CigiEventNotify(cast);
			case 117 : return new CigiIGMessage(cast);
		}
		// Unmatched codes wrap the original ptr, not the cast pointer obtained above.
		return new CigiIGPacket(ptr);
	}
	} // class Marshaler
} // partial class CigiIGPacket
} // namespace Dravorix.Plugins.IG.CIGI
