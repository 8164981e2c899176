/*
 * Exposes a native sound source node to C# by forwarding each member to a function in the native
 * wrapper library through P/Invoke. Every per-object import takes the HandleRef named self, so the
 * managed wrapper cannot be garbage-collected while native code is using its pointer. The
 * properties keep no managed copy of any value. Each get and set crosses into native code, so a
 * read returns whatever the native side holds at that moment, not necessarily what was last
 * assigned here. An instance is built in one of two ways: the public constructor asks native code
 * to create a source and wraps the pointer it returns, or the internal constructor wraps a pointer
 * that already exists.
 */
using System.Runtime.InteropServices;

namespace Dravorix {
	
/// <summary>
/// The class adds no fields beyond a flag. Its lifetime and identity helpers are overrides that
/// call SoundSource_ entry points with this object's handle. Every property and method below is a
/// thin pass-through to the matching import.
/// </summary>
public class SoundSource : Node {
	/// <summary>
	/// Every import names the same library and the Cdecl convention. The convention must match how
	/// the native functions are exported. If the library cannot be loaded at the first call, a
	/// DllNotFoundException is thrown. If a named function is absent, an
	/// EntryPointNotFoundException is thrown.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern System.IntPtr SoundSource_ctor(System.IntPtr self);
	/// <summary>
	/// This takes a HandleRef rather than a bare IntPtr, as do the other per-object imports. The
	/// managed owner inside the HandleRef is kept reachable until the native call returns.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void SoundSource_dtor(System.Runtime.InteropServices.HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern System.IntPtr SoundSource_getPtr(System.Runtime.InteropServices.HandleRef self);
	/// <summary>
	/// U1 reads the native result as a single byte, where zero is false and any other value is
	/// true. Without it, the default four-byte BOOL marshaling would read three extra bytes beyond
	/// a one-byte native bool.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool SoundSource_isValidPtr(System.Runtime.InteropServices.HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool SoundSource_isNullPtr(System.Runtime.InteropServices.HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void SoundSource_deleteLaterPtr(System.Runtime.InteropServices.HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool SoundSource_isDeletedPtr(System.Runtime.InteropServices.HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void SoundSource_deleteForcePtr(System.Runtime.InteropServices.HandleRef self);
	/// <summary>
	/// This returns a raw IntPtr rather than a HandleRef because no managed owner exists yet when
	/// it runs. The name goes through a custom marshaler located by the type string
	/// Dravorix.Wrapper+UTF8Marshaler, where the plus sign marks UTF8Marshaler as a type nested in
	/// Wrapper. The stream argument here is an int, not the bool used by setStream.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern System.IntPtr SoundSource_create([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, int stream);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void SoundSource_setGain(System.Runtime.InteropServices.HandleRef self, float gain);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern float SoundSource_getGain(System.Runtime.InteropServices.HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern float SoundSource_getLength(System.Runtime.InteropServices.HandleRef self);
	/// <summary>
	/// The loop value travels as a plain int, unlike the one-byte bool flags further down. No range
	/// is enforced on the managed side.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void SoundSource_setLoop(System.Runtime.InteropServices.HandleRef self, int loop);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int SoundSource_getLoop(System.Runtime.InteropServices.HandleRef self);
	/// <summary>
	/// The bool argument is also marshaled as one byte (U1), matching the U1 return of the paired
	/// isPlayOnEnable. Both directions therefore agree on size.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void SoundSource_setPlayOnEnable(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.U1)] bool enable);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool SoundSource_isPlayOnEnable(System.Runtime.InteropServices.HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void SoundSource_setRestartOnEnable(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.U1)] bool enable);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool SoundSource_isRestartOnEnable(System.Runtime.InteropServices.HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void SoundSource_setStream(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.U1)] bool stream);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool SoundSource_isStream(System.Runtime.InteropServices.HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void SoundSource_setPitch(System.Runtime.InteropServices.HandleRef self, float pitch);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern float SoundSource_getPitch(System.Runtime.InteropServices.HandleRef self);
	/// <summary>
	/// The sample name is marshaled with the same UTF-8 custom marshaler in both directions. The
	/// string passed to the setter and the one returned by getSampleName share a single encoding.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void SoundSource_setSampleName(System.Runtime.InteropServices.HandleRef self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
	internal static extern string SoundSource_getSampleName(System.Runtime.InteropServices.HandleRef self);
	/// <summary>
	/// Masks cross the boundary as 32-bit ints with no conversion. Any bit pattern passes through
	/// unchanged, including one with the top bit set that reads as negative in C#, such as -1 for
	/// all bits.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void SoundSource_setSourceMask(System.Runtime.InteropServices.HandleRef self, int mask);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int SoundSource_getSourceMask(System.Runtime.InteropServices.HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void SoundSource_setReverbMask(System.Runtime.InteropServices.HandleRef self, int mask);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int SoundSource_getReverbMask(System.Runtime.InteropServices.HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void SoundSource_setTime(System.Runtime.InteropServices.HandleRef self, float time);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern float SoundSource_getTime(System.Runtime.InteropServices.HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void SoundSource_setAirAbsorption(System.Runtime.InteropServices.HandleRef self, float absorption);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern float SoundSource_getAirAbsorption(System.Runtime.InteropServices.HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void SoundSource_setConeInnerAngle(System.Runtime.InteropServices.HandleRef self, float angle);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern float SoundSource_getConeInnerAngle(System.Runtime.InteropServices.HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void SoundSource_setConeOuterAngle(System.Runtime.InteropServices.HandleRef self, float angle);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern float SoundSource_getConeOuterAngle(System.Runtime.InteropServices.HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void SoundSource_setConeOuterGainHF(System.Runtime.InteropServices.HandleRef self, float coneoutergainhf);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern float SoundSource_getConeOuterGainHF(System.Runtime.InteropServices.HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void SoundSource_setConeOuterGain(System.Runtime.InteropServices.HandleRef self, float gain);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern float SoundSource_getConeOuterGain(System.Runtime.InteropServices.HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void SoundSource_setMaxDistance(System.Runtime.InteropServices.HandleRef self, float distance);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern float SoundSource_getMaxDistance(System.Runtime.InteropServices.HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void SoundSource_setMinDistance(System.Runtime.InteropServices.HandleRef self, float distance);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern float SoundSource_getMinDistance(System.Runtime.InteropServices.HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void SoundSource_setOcclusionMask(System.Runtime.InteropServices.HandleRef self, int mask);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int SoundSource_getOcclusionMask(System.Runtime.InteropServices.HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void SoundSource_setOcclusion(System.Runtime.InteropServices.HandleRef self, int occlusion);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern int SoundSource_getOcclusion(System.Runtime.InteropServices.HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void SoundSource_setAdaptation(System.Runtime.InteropServices.HandleRef self, float adaptation);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern float SoundSource_getAdaptation(System.Runtime.InteropServices.HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void SoundSource_setRoomRolloff(System.Runtime.InteropServices.HandleRef self, float rolloff);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern float SoundSource_getRoomRolloff(System.Runtime.InteropServices.HandleRef self);
	/// <summary>
	/// isPlaying and isStopped are two separate native queries. Neither is computed from the other
	/// on the managed side.
	/// </summary>
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool SoundSource_isPlaying(System.Runtime.InteropServices.HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern bool SoundSource_isStopped(System.Runtime.InteropServices.HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void SoundSource_play(System.Runtime.InteropServices.HandleRef self);
	[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
	internal static extern void SoundSource_stop(System.Runtime.InteropServices.HandleRef self);
	
	
	
	#region Constructors and Destructors
	bool disposed = false;
	
	/// <summary>
	/// This passes the pointer to the base constructor and does nothing else. The self handle used
	/// by every call in this class is inherited rather than declared here, so it must be set up by
	/// that base chain before any property is touched.
	/// </summary>
	internal SoundSource(System.IntPtr ptr) : base(ptr) {
	}
	#endregion
	#region Auxiliary Methods
	/// <summary>
	/// GetPtr asks native code for the pointer on every call instead of returning a stored value.
	/// Equals relies on this same call for its comparison.
	/// </summary>
	public override System.IntPtr GetPtr() { return SoundSource_getPtr(self); }
	public override bool IsValidPtr { get { return SoundSource_isValidPtr(self); } }
	public override bool IsNullPtr { get { return SoundSource_isNullPtr(self); } }
	/// <summary>
	/// DeleteLater and DeleteForce only forward to their native entry points. Whether deletion has
	/// happened is read back through IsDeleted, which also queries native state.
	/// </summary>
	public override void DeleteLater() { SoundSource_deleteLaterPtr(self); }
	public override bool IsDeleted { get { return SoundSource_isDeletedPtr(self); } }
	public override void DeleteForce() { SoundSource_deleteForcePtr(self); }
	/// <summary>
	/// The cast to object makes the null test a plain reference check, bypassing any == operator
	/// that Node might define. The method then compares native pointers, so two distinct wrappers
	/// over the same native object are equal. For example, if both getPtr calls return the same
	/// address, the result is true. This is an overload taking SoundSource, so it is chosen only
	/// when the argument's static type is SoundSource.
	/// </summary>
	public bool Equals(SoundSource other) { if ((object)other == null) return false; else return SoundSource_getPtr(self) == SoundSource_getPtr(other.self); }
	#endregion
	#region Static Creators
	/// <summary>
	/// The constructor first calls SoundSource_create with the name and stream, then chains to the
	/// internal constructor with the returned pointer. For example, new SoundSource("a") passes
	/// stream 0 because of the default parameter.
	/// </summary>
	public SoundSource(string name, int stream = 0) : this(SoundSource_create(name, stream)) {
	}
	#endregion
	#region Virtual Methods
	#endregion
	#region Public Properties
	#region Gain
	/// <summary>
	/// Each property in this region follows one pattern: a protected Internal getter and setter,
	/// reachable from subclasses, wrap the import, and the public property forwards to them.
	/// </summary>
	protected void InternalSetGain(float gain) { SoundSource_setGain(self, gain); }
	protected float InternalGetGain() { return SoundSource_getGain(self); }
	/// <summary>
	/// No value is cached, so two reads of Gain can differ if native code changes the gain between
	/// them. Assigning Gain and reading it back returns the native value, not the assigned float.
	/// </summary>
	public float Gain { get => InternalGetGain(); set => InternalSetGain(value); }
	#endregion
	#region Length
	protected float InternalGetLength() { return SoundSource_getLength(self); }
	/// <summary>
	/// The property has only a getter because the sole length import is a getter.
	/// </summary>
	public float Length { get => InternalGetLength();  }
	#endregion
	#region Loop
	protected void InternalSetLoop(int loop) { SoundSource_setLoop(self, loop); }
	protected int InternalGetLoop() { return SoundSource_getLoop(self); }
	/// <summary>
	/// Loop is exposed as an int rather than a bool, matching its import. Any int value is
	/// forwarded unchecked.
	/// </summary>
	public int Loop { get => InternalGetLoop(); set => InternalSetLoop(value); }
	#endregion
	#region Play On Enable
	protected void InternalSetPlayOnEnable(bool enable) { SoundSource_setPlayOnEnable(self, enable); }
	protected bool InternalIsPlayOnEnable() { return SoundSource_isPlayOnEnable(self); }
	public bool PlayOnEnable { get => InternalIsPlayOnEnable(); set => InternalSetPlayOnEnable(value); }
	#endregion
	#region Restart On Enable
	protected void InternalSetRestartOnEnable(bool enable) { SoundSource_setRestartOnEnable(self, enable); }
	protected bool InternalIsRestartOnEnable() { return SoundSource_isRestartOnEnable(self); }
	public bool RestartOnEnable { get => InternalIsRestartOnEnable(); set => InternalSetRestartOnEnable(value); }
	#endregion
	#region Stream
	protected void InternalSetStream(bool stream) { SoundSource_setStream(self, stream); }
	protected bool InternalIsStream() { return SoundSource_isStream(self); }
	/// <summary>
	/// Here the stream flag is a bool. The creating constructor instead takes stream as an int and
	/// sends it through a different entry point, SoundSource_create.
	/// </summary>
	public bool Stream { get => InternalIsStream(); set => InternalSetStream(value); }
	#endregion
	#region Pitch
	protected void InternalSetPitch(float pitch) { SoundSource_setPitch(self, pitch); }
	protected float InternalGetPitch() { return SoundSource_getPitch(self); }
	public float Pitch { get => InternalGetPitch(); set => InternalSetPitch(value); }
	#endregion
	#region Sample Name
	protected void InternalSetSampleName(string name) { SoundSource_setSampleName(self, name); }
	protected string InternalGetSampleName() { return SoundSource_getSampleName(self); }
	/// <summary>
	/// Strings in both directions pass through the UTF-8 marshaler declared on the imports. No
	/// trimming or validation is done in C#.
	/// </summary>
	public string SampleName { get => InternalGetSampleName(); set => InternalSetSampleName(value); }
	#endregion
	#region Source Mask
	protected void InternalSetSourceMask(int mask) { SoundSource_setSourceMask(self, mask); }
	protected int InternalGetSourceMask() { return SoundSource_getSourceMask(self); }
	/// <summary>
	/// SourceMask, ReverbMask and OcclusionMask all pass their int straight through. Combining or
	/// testing bits is left to the caller.
	/// </summary>
	public int SourceMask { get => InternalGetSourceMask(); set => InternalSetSourceMask(value); }
	#endregion
	#region Reverb Mask
	protected void InternalSetReverbMask(int mask) { SoundSource_setReverbMask(self, mask); }
	protected int InternalGetReverbMask() { return SoundSource_getReverbMask(self); }
	public int ReverbMask { get => InternalGetReverbMask(); set => InternalSetReverbMask(value); }
	#endregion
	#region Time
	protected void InternalSetTime(float time) { SoundSource_setTime(self, time); }
	protected float InternalGetTime() { return SoundSource_getTime(self); }
	/// <summary>
	/// Time is a float forwarded as is. No clamping against Length happens on the managed side.
	/// </summary>
	public float Time { get => InternalGetTime(); set => InternalSetTime(value); }
	#endregion
	#region Air Absorption
	protected void InternalSetAirAbsorption(float absorption) { SoundSource_setAirAbsorption(self, absorption); }
	protected float InternalGetAirAbsorption() { return SoundSource_getAirAbsorption(self); }
	public float AirAbsorption { get => InternalGetAirAbsorption(); set => InternalSetAirAbsorption(value); }
	#endregion
	#region Cone Inner Angle
	protected void InternalSetConeInnerAngle(float angle) { SoundSource_setConeInnerAngle(self, angle); }
	protected float InternalGetConeInnerAngle() { return SoundSource_getConeInnerAngle(self); }
	/// <summary>
	/// The inner and outer cone angles are set through separate calls. Nothing here keeps one
	/// relative to the other.
	/// </summary>
	public float ConeInnerAngle { get => InternalGetConeInnerAngle(); set => InternalSetConeInnerAngle(value); }
	#endregion
	#region Cone Outer Angle
	protected void InternalSetConeOuterAngle(float angle) { SoundSource_setConeOuterAngle(self, angle); }
	protected float InternalGetConeOuterAngle() { return SoundSource_getConeOuterAngle(self); }
	public float ConeOuterAngle { get => InternalGetConeOuterAngle(); set => InternalSetConeOuterAngle(value); }
	#endregion
	#region Cone Outer Gain HF
	protected void InternalSetConeOuterGainHF(float coneoutergainhf) { SoundSource_setConeOuterGainHF(self, coneoutergainhf); }
	protected float InternalGetConeOuterGainHF() { return SoundSource_getConeOuterGainHF(self); }
	/// <summary>
	/// The high-frequency outer gain and the plain outer gain are independent floats, each with its
	/// own import pair.
	/// </summary>
	public float ConeOuterGainHF { get => InternalGetConeOuterGainHF(); set => InternalSetConeOuterGainHF(value); }
	#endregion
	#region Cone Outer Gain
	protected void InternalSetConeOuterGain(float gain) { SoundSource_setConeOuterGain(self, gain); }
	protected float InternalGetConeOuterGain() { return SoundSource_getConeOuterGain(self); }
	public float ConeOuterGain { get => InternalGetConeOuterGain(); set => InternalSetConeOuterGain(value); }
	#endregion
	#region Max Distance
	protected void InternalSetMaxDistance(float distance) { SoundSource_setMaxDistance(self, distance); }
	protected float InternalGetMaxDistance() { return SoundSource_getMaxDistance(self); }
	/// <summary>
	/// MaxDistance and MinDistance are set independently. No ordering between the two is checked
	/// before they reach native code.
	/// </summary>
	public float MaxDistance { get => InternalGetMaxDistance(); set => InternalSetMaxDistance(value); }
	#endregion
	#region Min Distance
	protected void InternalSetMinDistance(float distance) { SoundSource_setMinDistance(self, distance); }
	protected float InternalGetMinDistance() { return SoundSource_getMinDistance(self); }
	public float MinDistance { get => InternalGetMinDistance(); set => InternalSetMinDistance(value); }
	#endregion
	#region Occlusion Mask
	protected void InternalSetOcclusionMask(int mask) { SoundSource_setOcclusionMask(self, mask); }
	protected int InternalGetOcclusionMask() { return SoundSource_getOcclusionMask(self); }
	public int OcclusionMask { get => InternalGetOcclusionMask(); set => InternalSetOcclusionMask(value); }
	#endregion
	#region Occlusion
	protected void InternalSetOcclusion(int occlusion) { SoundSource_setOcclusion(self, occlusion); }
	protected int InternalGetOcclusion() { return SoundSource_getOcclusion(self); }
	/// <summary>
	/// Occlusion is an int, whereas most other tuning values in this class are floats.
	/// </summary>
	public int Occlusion { get => InternalGetOcclusion(); set => InternalSetOcclusion(value); }
	#endregion
	#region Adaptation
	protected void InternalSetAdaptation(float adaptation) { SoundSource_setAdaptation(self, adaptation); }
	protected float InternalGetAdaptation() { return SoundSource_getAdaptation(self); }
	/// <summary>
	/// Adaptation and RoomRolloff are plain float pass-throughs with no managed-side range checks.
	/// </summary>
	public float Adaptation { get => InternalGetAdaptation(); set => InternalSetAdaptation(value); }
	#endregion
	#region Room Rolloff
	protected void InternalSetRoomRolloff(float rolloff) { SoundSource_setRoomRolloff(self, rolloff); }
	protected float InternalGetRoomRolloff() { return SoundSource_getRoomRolloff(self); }
	public float RoomRolloff { get => InternalGetRoomRolloff(); set => InternalSetRoomRolloff(value); }
	#endregion
	#region Playing State
	protected bool InternalIsPlaying() { return SoundSource_isPlaying(self); }
	/// <summary>
	/// IsPlaying is read-only and asks native code on each access. Playback state is changed only
	/// through Play and Stop.
	/// </summary>
	public bool IsPlaying { get => InternalIsPlaying();  }
	#endregion
	#region Source State
	protected bool InternalIsStopped() { return SoundSource_isStopped(self); }
	/// <summary>
	/// IsStopped comes from its own native query, not from negating IsPlaying. The two are read
	/// independently.
	/// </summary>
	public bool IsStopped { get => InternalIsStopped();  }
	#endregion
	#endregion
	#region Public Methods
	/// <summary>
	/// Play returns as soon as the native call returns. To observe the resulting state, read
	/// IsPlaying afterwards.
	/// </summary>
	public void Play() {
		SoundSource_play(self);
	}
	
	/// <summary>
	/// Stop forwards to native code in the same way as Play. IsStopped reports the outcome through
	/// its own native query.
	/// </summary>
	public void Stop() {
		SoundSource_stop(self);
	}
	#endregion
	#region Events
	#endregion
	
}
}
