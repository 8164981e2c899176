/*
 * Exposes the reverb settings of a SoundReverb node as C# properties. Each public property pairs a
 * protected InternalGet and InternalSet method, and each of those forwards one call, with the
 * node's handle `self`, to the matching native import declared in the other part of the class. No
 * value is cached in managed code, so every read asks the native side again and every write goes
 * straight through. The managed code sets no order among the setters, and only the public
 * constructor creates a new native object.
 */
namespace Dravorix;

public partial class SoundReverb : Node {
	#region Constructors
	/// <summary>
	/// SoundReverb_create runs before the base constructor, so the pointer it returns is the one
	/// the internal IntPtr constructor hands to Node; arg1 is passed by read-only reference to
	/// match the `in vec3` import.
	/// </summary>
	public SoundReverb(Dravorix.vec3 arg1) : this(SoundReverb_create(in arg1)) {}
	#endregion

	#region Object functions
	/// <summary>
	/// The mask is forwarded unchanged, with no range or bit check here, so negative or any other
	/// int values reach the native side as given.
	/// </summary>
	protected void InternalSetReverbMask(int mask) { SoundReverb_setReverbMask(self, mask); }
	protected int InternalGetReverbMask() { return SoundReverb_getReverbMask(self); }
	/// <summary>
	/// The get and set accessors route through the protected methods, which lets derived classes
	/// reach the same native calls without going through the property.
	/// </summary>
	public int ReverbMask { get => InternalGetReverbMask(); set => InternalSetReverbMask(value); }
	/// <summary>
	/// Like every float setter below, this forwards the value unchecked, so NaN, negative or
	/// out-of-range numbers are passed straight to the native side.
	/// </summary>
	protected void InternalSetRoomRolloff(float rolloff) { SoundReverb_setRoomRolloff(self, rolloff); }
	/// <summary>
	/// Reads the current native value on each call, so two reads can differ if native code changed
	/// the setting in between.
	/// </summary>
	protected float InternalGetRoomRolloff() { return SoundReverb_getRoomRolloff(self); }
	public float RoomRolloff { get => InternalGetRoomRolloff(); set => InternalSetRoomRolloff(value); }
	protected void InternalSetAirAbsorption(float absorption) { SoundReverb_setAirAbsorption(self, absorption); }
	protected float InternalGetAirAbsorption() { return SoundReverb_getAirAbsorption(self); }
	public float AirAbsorption { get => InternalGetAirAbsorption(); set => InternalSetAirAbsorption(value); }
	protected void InternalSetDecayHFRatio(float ratio) { SoundReverb_setDecayHFRatio(self, ratio); }
	protected float InternalGetDecayHFRatio() { return SoundReverb_getDecayHFRatio(self); }
	public float DecayHFRatio { get => InternalGetDecayHFRatio(); set => InternalSetDecayHFRatio(value); }
	protected void InternalSetDecayLFRatio(float ratio) { SoundReverb_setDecayLFRatio(self, ratio); }
	protected float InternalGetDecayLFRatio() { return SoundReverb_getDecayLFRatio(self); }
	public float DecayLFRatio { get => InternalGetDecayLFRatio(); set => InternalSetDecayLFRatio(value); }
	protected void InternalSetDecayTime(float time) { SoundReverb_setDecayTime(self, time); }
	protected float InternalGetDecayTime() { return SoundReverb_getDecayTime(self); }
	public float DecayTime { get => InternalGetDecayTime(); set => InternalSetDecayTime(value); }
	protected void InternalSetDensity(float density) { SoundReverb_setDensity(self, density); }
	protected float InternalGetDensity() { return SoundReverb_getDensity(self); }
	public float Density { get => InternalGetDensity(); set => InternalSetDensity(value); }
	protected void InternalSetDiffusion(float diffusion) { SoundReverb_setDiffusion(self, diffusion); }
	protected float InternalGetDiffusion() { return SoundReverb_getDiffusion(self); }
	public float Diffusion { get => InternalGetDiffusion(); set => InternalSetDiffusion(value); }
	protected void InternalSetEchoDepth(float depth) { SoundReverb_setEchoDepth(self, depth); }
	protected float InternalGetEchoDepth() { return SoundReverb_getEchoDepth(self); }
	public float EchoDepth { get => InternalGetEchoDepth(); set => InternalSetEchoDepth(value); }
	protected void InternalSetEchoTime(float time) { SoundReverb_setEchoTime(self, time); }
	protected float InternalGetEchoTime() { return SoundReverb_getEchoTime(self); }
	public float EchoTime { get => InternalGetEchoTime(); set => InternalSetEchoTime(value); }
	protected void InternalSetGain(float gain) { SoundReverb_setGain(self, gain); }
	protected float InternalGetGain() { return SoundReverb_getGain(self); }
	public float Gain { get => InternalGetGain(); set => InternalSetGain(value); }
	protected void InternalSetGainHF(float gainhf) { SoundReverb_setGainHF(self, gainhf); }
	protected float InternalGetGainHF() { return SoundReverb_getGainHF(self); }
	public float GainHF { get => InternalGetGainHF(); set => InternalSetGainHF(value); }
	protected void InternalSetGainLF(float gainlf) { SoundReverb_setGainLF(self, gainlf); }
	protected float InternalGetGainLF() { return SoundReverb_getGainLF(self); }
	public float GainLF { get => InternalGetGainLF(); set => InternalSetGainLF(value); }
	protected void InternalSetLateReverbDelay(float delay) { SoundReverb_setLateReverbDelay(self, delay); }
	protected float InternalGetLateReverbDelay() { return SoundReverb_getLateReverbDelay(self); }
	public float LateReverbDelay { get => InternalGetLateReverbDelay(); set => InternalSetLateReverbDelay(value); }
	protected void InternalSetLateReverbGain(float gain) { SoundReverb_setLateReverbGain(self, gain); }
	protected float InternalGetLateReverbGain() { return SoundReverb_getLateReverbGain(self); }
	public float LateReverbGain { get => InternalGetLateReverbGain(); set => InternalSetLateReverbGain(value); }
	protected void InternalSetModulationDepth(float depth) { SoundReverb_setModulationDepth(self, depth); }
	protected float InternalGetModulationDepth() { return SoundReverb_getModulationDepth(self); }
	public float ModulationDepth { get => InternalGetModulationDepth(); set => InternalSetModulationDepth(value); }
	protected void InternalSetModulationTime(float time) { SoundReverb_setModulationTime(self, time); }
	protected float InternalGetModulationTime() { return SoundReverb_getModulationTime(self); }
	public float ModulationTime { get => InternalGetModulationTime(); set => InternalSetModulationTime(value); }
	protected void InternalSetReflectionDelay(float delay) { SoundReverb_setReflectionDelay(self, delay); }
	protected float InternalGetReflectionDelay() { return SoundReverb_getReflectionDelay(self); }
	public float ReflectionDelay { get => InternalGetReflectionDelay(); set => InternalSetReflectionDelay(value); }
	protected void InternalSetReflectionGain(float gain) { SoundReverb_setReflectionGain(self, gain); }
	protected float InternalGetReflectionGain() { return SoundReverb_getReflectionGain(self); }
	public float ReflectionGain { get => InternalGetReflectionGain(); set => InternalSetReflectionGain(value); }
	/// <summary>
	/// The vector is passed by read-only reference, which matches the `in vec3` parameter of the
	/// import.
	/// </summary>
	protected void InternalSetSize(in Dravorix.vec3 size) { SoundReverb_setSize(self, in size); }
	/// <summary>
	/// The native call fills tmp through the out parameter before it is returned. The caller's copy
	/// is separate from the node, so changing it has no effect until it is assigned back through
	/// Size.
	/// </summary>
	protected Dravorix.vec3 InternalGetSize() { Dravorix.vec3 tmp; SoundReverb_getSize(self, out tmp); return tmp; }
	/// <summary>
	/// To change one component, read Size, change the component, then assign the whole vector back.
	/// The setter sends all components in one call.
	/// </summary>
	public Dravorix.vec3 Size { get => InternalGetSize(); set => InternalSetSize(in value); }
	protected void InternalSetThreshold(in Dravorix.vec3 threshold) { SoundReverb_setThreshold(self, in threshold); }
	/// <summary>
	/// Same read pattern as InternalGetSize: tmp is filled by the native out parameter and returned
	/// as a detached value.
	/// </summary>
	protected Dravorix.vec3 InternalGetThreshold() { Dravorix.vec3 tmp; SoundReverb_getThreshold(self, out tmp); return tmp; }
	public Dravorix.vec3 Threshold { get => InternalGetThreshold(); set => InternalSetThreshold(in value); }
	#endregion
}
