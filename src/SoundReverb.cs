/*
 * Declares the native side of SoundReverb: P/Invoke entry points in the wrapper library, plus the
 * pointer, validity, deletion and equality members that override or add to Node's. Most imports
 * take the node's HandleRef `self`, which keeps the managed wrapper reachable until the native
 * call returns. The property methods in the other part of the class call the getter and setter
 * imports here. The public constructor calls SoundReverb_create and passes the resulting pointer
 * through the internal IntPtr constructor to Node.
 */
namespace Dravorix;

using System;
using System.Runtime.InteropServices;

#region CPP
public partial class SoundReverb : Node {
	#region Constructors / Destructor
	private bool disposed = false;
	/// <summary>
	/// Hands a raw native pointer to the Node base. Being internal, only code in this assembly can
	/// wrap an existing pointer this way; the public constructor uses it with the pointer from
	/// SoundReverb_create.
	/// </summary>
	internal SoundReverb(IntPtr ptr) : base(ptr) {}
	#endregion

	#region Internal
	/// <summary>
	/// Asks the native side for the pointer each time instead of returning a stored value, so the
	/// result follows whatever the native object reports.
	/// </summary>
	public override IntPtr GetPtr() {
		return SoundReverb_getPtr(self);
	}
	#endregion

	#region Validity
	/// <summary>
	/// These overrides send Node's validity and deletion calls to the SoundReverb entry points, so
	/// a SoundReverb used through a Node reference still reaches these imports.
	/// </summary>
	public override bool IsValidPtr { get { return SoundReverb_isValidPtr(self); } }
	public override bool IsNullPtr { get { return SoundReverb_isNullPtr(self); } }
	/// <summary>
	/// DeleteLater and DeleteForce reach different native functions; this code adds no managed
	/// bookkeeping around either call.
	/// </summary>
	public override void DeleteLater() { SoundReverb_deleteLaterPtr(self); }
	public override bool IsDeleted { get { return SoundReverb_isDeletedPtr(self); } }
	public override void DeleteForce() { SoundReverb_deleteForcePtr(self); }
	#endregion

	#region Operators
	/// <summary>
	/// Two wrappers are equal when the native side returns the same pointer for both. For example,
	/// two SoundReverb objects built from one native pointer compare true even though they are
	/// different managed instances. A null argument returns false before any native call.
	/// </summary>
	public bool Equals(SoundReverb? other) {
		if (other is null) return false;
		return SoundReverb_getPtr(self) == SoundReverb_getPtr(other.self); }
	#endregion

	#region Native methods

	/// <summary>
	/// Every import names the same wrapper library and the Cdecl convention. Both must match the
	/// native exports, or the runtime fails to load the library or find the entry point on the
	/// first call.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr SoundReverb_ctor(IntPtr self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void SoundReverb_dtor(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr SoundReverb_getPtr(HandleRef self);
	/// <summary>
	/// The native bool is read as a single byte. Without U1 the default marshalling expects a
	/// 4-byte Win32 BOOL and would read bytes the native function did not set.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool SoundReverb_isValidPtr(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool SoundReverb_isNullPtr(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void SoundReverb_deleteLaterPtr(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool SoundReverb_isDeletedPtr(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void SoundReverb_deleteForcePtr(HandleRef self);
	/// <summary>
	/// The vector is passed as a pointer to the caller's value because of `in`; the returned
	/// pointer is the new native object used by the public constructor.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern IntPtr SoundReverb_create(in vec3 arg1);
	/// <summary>
	/// The mask is a 32-bit int on both sides; the property wrapper in the other file forwards it
	/// without change.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void SoundReverb_setReverbMask(HandleRef self, int mask);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int SoundReverb_getReverbMask(HandleRef self);
	/// <summary>
	/// Each float getter and setter pair passes a 32-bit float by value, so the native signatures
	/// must take and return float for the values to line up.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void SoundReverb_setRoomRolloff(HandleRef self, float rolloff);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern float SoundReverb_getRoomRolloff(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void SoundReverb_setAirAbsorption(HandleRef self, float absorption);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern float SoundReverb_getAirAbsorption(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void SoundReverb_setDecayHFRatio(HandleRef self, float ratio);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern float SoundReverb_getDecayHFRatio(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void SoundReverb_setDecayLFRatio(HandleRef self, float ratio);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern float SoundReverb_getDecayLFRatio(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void SoundReverb_setDecayTime(HandleRef self, float time);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern float SoundReverb_getDecayTime(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void SoundReverb_setDensity(HandleRef self, float density);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern float SoundReverb_getDensity(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void SoundReverb_setDiffusion(HandleRef self, float diffusion);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern float SoundReverb_getDiffusion(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void SoundReverb_setEchoDepth(HandleRef self, float depth);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern float SoundReverb_getEchoDepth(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void SoundReverb_setEchoTime(HandleRef self, float time);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern float SoundReverb_getEchoTime(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void SoundReverb_setGain(HandleRef self, float gain);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern float SoundReverb_getGain(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void SoundReverb_setGainHF(HandleRef self, float gainhf);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern float SoundReverb_getGainHF(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void SoundReverb_setGainLF(HandleRef self, float gainlf);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern float SoundReverb_getGainLF(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void SoundReverb_setLateReverbDelay(HandleRef self, float delay);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern float SoundReverb_getLateReverbDelay(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void SoundReverb_setLateReverbGain(HandleRef self, float gain);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern float SoundReverb_getLateReverbGain(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void SoundReverb_setModulationDepth(HandleRef self, float depth);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern float SoundReverb_getModulationDepth(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void SoundReverb_setModulationTime(HandleRef self, float time);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern float SoundReverb_getModulationTime(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void SoundReverb_setReflectionDelay(HandleRef self, float delay);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern float SoundReverb_getReflectionDelay(HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void SoundReverb_setReflectionGain(HandleRef self, float gain);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern float SoundReverb_getReflectionGain(HandleRef self);
	/// <summary>
	/// `in` passes a pointer to the caller's vector, so the native side reads it without a managed
	/// copy being made for the call.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void SoundReverb_setSize(HandleRef self, in vec3 size);
	/// <summary>
	/// The native function writes the result into the caller's storage through the out pointer.
	/// InternalGetSize supplies that storage as its local tmp.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void SoundReverb_getSize(HandleRef self, out vec3 ret);
	/// <summary>
	/// Follows the same by-reference pattern as setSize, passing a pointer to the caller's vector.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void SoundReverb_setThreshold(HandleRef self, in vec3 threshold);
	/// <summary>
	/// Fills the caller's vector through the out pointer, like getSize; InternalGetThreshold
	/// returns that filled local.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void SoundReverb_getThreshold(HandleRef self, out vec3 ret);

	#endregion
}
#endregion
