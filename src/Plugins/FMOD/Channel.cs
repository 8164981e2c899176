using System;
using System.Runtime.InteropServices;
using Dravorix;

#pragma warning disable 1591

namespace Dravorix.Plugins.FMOD
{
	/// <summary>
	/// Channel is a class to play audio using a sound object.
	/// </summary>
	public partial class Channel {
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		private static extern void FMOD_Channel_setPaused(HandleRef self,[MarshalAs(UnmanagedType.U1)] bool paused);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		private static extern bool FMOD_Channel_isPaused(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		private static extern void FMOD_Channel_setVolume(HandleRef self,float volume);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		private static extern float FMOD_Channel_getVolume(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		private static extern void FMOD_Channel_setVolumeRamp(HandleRef self,[MarshalAs(UnmanagedType.U1)] bool ramp);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		private static extern bool FMOD_Channel_isVolumeRamp(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		private static extern void FMOD_Channel_setMute(HandleRef self,[MarshalAs(UnmanagedType.U1)] bool mute);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		private static extern bool FMOD_Channel_isMute(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		private static extern bool FMOD_Channel_isPlaying(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		private static extern void FMOD_Channel_stop(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		private static extern void FMOD_Channel_setMinMaxDistance(HandleRef self,float min,float max);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		private static extern void FMOD_Channel_setPosition(HandleRef self,in Dravorix.dvec3 position);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		private static extern void FMOD_Channel_setPositionTimeLine(HandleRef self,uint position,FMODEnums.TIME_UNIT time_unit);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		private static extern void FMOD_Channel_getPositionTimeLine(HandleRef self,out uint position,FMODEnums.TIME_UNIT time_unit);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		private static extern void FMOD_Channel_release(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		private static extern void FMOD_Channel_setVelocity(HandleRef self,in Dravorix.dvec3 velocity);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		private static extern IntPtr FMOD_Channel_addDSP(HandleRef self,int index,DSPType.TYPE dsp_type);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		private static extern void FMOD_Channel_removeDSP(HandleRef self,int index);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		private static extern IntPtr FMOD_Channel_getDSP(HandleRef self,int index);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		private static extern void FMOD_Channel_setFrequency(HandleRef self,float frequency);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		private static extern float FMOD_Channel_getFrequency(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		private static extern void FMOD_Channel_setPitch(HandleRef self,float pitch);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		private static extern float FMOD_Channel_getPitch(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		private static extern void FMOD_Channel_setPriority(HandleRef self,int priority);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		private static extern int FMOD_Channel_getPriority(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		private static extern void FMOD_Channel_setLoopCount(HandleRef self,int count);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		private static extern int FMOD_Channel_getLoopCount(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		private static extern float FMOD_Channel_getAudibility(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		private static extern void FMOD_Channel_setPan(HandleRef self,float pan);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		private static extern bool FMOD_Channel_isVirtual(HandleRef self);
		
		internal HandleRef self;

		// internal constructor
		internal Channel(IntPtr ptr) {
			// Equality, hashing and the bool conversion all depend on the pointer stored here, so
			// it must not change after construction.
			self = new HandleRef(this, ptr);
		}

		/// <exclude/>
		internal static HandleRef empty_self = new HandleRef();
		/// <exclude/>
		internal static HandleRef GetSelf(Channel obj) {
			// Lets a null Channel be passed to native functions such as ChannelGroup.AddChannel as
			// a zero pointer.
			return obj == null ? empty_self : obj.self;
		}

		/// <summary>
		/// Returns wrapped object pointer.
		/// </summary>
		///
		public virtual IntPtr GetPtr() {
			return self.Handle;
		}

		public virtual bool IsNullPtr { get { return self.Handle == IntPtr.Zero; } }
		public bool IsValidPtr { get { return self.Handle != IntPtr.Zero; } }

		public static bool operator ==(Channel left, Channel right)
		{
			// The casts to object stop this check from calling the overloaded operator again.
			if (((object)left) == null)
				if (((object)right) == null) return true;
				else return false;
			return left.Equals(right);
		}
		public static bool operator !=(Channel left, Channel right) { return !(left == right);	}
		
		/// \cond HIDDEN
		public static implicit operator bool(Channel obj)
		{
			// False for a null reference, otherwise the result of IsValidPtr on the wrapper.
			return obj != null && obj.IsValidPtr;
		}
		/// \endcond
		public bool Equals(Channel other) {
			if (((object)other) == null) return false;
			// Identity is the native pointer, so two Channel objects for the same native channel
			// compare equal.
			return self.Handle == other.self.Handle;
		}
		public override bool Equals(object obj){
			return Equals(obj as Channel);
		}
		public override int GetHashCode() {
			return self.Handle.GetHashCode();
		}

		/// <summary>
		/// This function sets the pause state for the channel.
		/// </summary>
		protected void InternalSetPaused(bool paused){
			// Each property below only forwards to a protected Internal method, so its value is
			// read from and written to the native side on every access and is never cached here.
			FMOD_Channel_setPaused(self,paused);
		}
		/// <summary>
		/// This function checks if a channel is paused.
		/// </summary>
		/// <returns><b>true</b> if a channel is paused, otherwise it returns <b>false</b>.</returns>
		protected bool InternalIsPaused(){
			return FMOD_Channel_isPaused(self);
		}
		/// <summary>
		/// This function sets the pause state for the channel.
		/// </summary>
		public bool Paused {
			// Every get calls into native code, so reading this inside a loop costs one interop
			// call per read.
			get => InternalIsPaused();
			set => InternalSetPaused(value);
		}
		/// <summary>
		/// This function sets the channel's volume.
		/// </summary>
		protected void InternalSetVolume(float volume){
			// The wrapper passes the value on as is and does not clamp it to the 0.0 to 1.0 range
			// the getter reports.
			FMOD_Channel_setVolume(self,volume);
		}
		/// <summary>
		/// This function gets the channel's volume.
		/// </summary>
		/// <returns>The current volume level in a range from 0.0 to 1.0.</returns>
		protected float InternalGetVolume(){
			return FMOD_Channel_getVolume(self);
		}
		/// <summary>
		/// This function sets the channel's volume.
		/// </summary>
		public float Volume {
			get => InternalGetVolume();
			set => InternalSetVolume(value);
		}
		/// <summary>
		/// This function sets the state of the volume ramping.
		/// </summary>
		/// <param name="ramp"> State of the volume ramping.</param>
		protected void InternalSetVolumeRamp(bool ramp){
			FMOD_Channel_setVolumeRamp(self,ramp);
		}
		/// <summary>
		/// This function checks if a channel's volume is ramping.
		/// </summary>
		/// <returns><b>true</b> if a channel's volume is ramping, otherwise it returns <b>false</b>.</returns>
		protected bool InternalIsVolumeRamp(){
			return FMOD_Channel_isVolumeRamp(self);
		}
		/// <summary>
		/// This function checks if a channel's volume is ramping.
		/// </summary>
		public bool VolumeRamp {
			get => InternalIsVolumeRamp();
			set => InternalSetVolumeRamp(value);
		}
		/// <summary>
		/// This function mutes a channel.
		/// </summary>
		/// <param name="mute"> Mute a channel.</param>
		protected void InternalSetMute(bool mute){
			FMOD_Channel_setMute(self,mute);
		}
		/// <summary>
		/// This function checks if a channel is muted.
		/// </summary>
		/// <returns><b>true</b> if a channel is muted, otherwise it returns <b>false</b>.</returns>
		protected bool InternalIsMute(){
			return FMOD_Channel_isMute(self);
		}
		/// <summary>
		/// This function checks if a channel is muted.
		/// </summary>
		public bool Mute {
			get => InternalIsMute();
			set => InternalSetMute(value);
		}
		/// <summary>
		/// This function checks if a channel is playing.
		/// </summary>
		/// <returns><b>true</b> if a channel is playing, otherwise it returns <b>false</b>.</returns>
		protected bool InternalIsPlaying(){
			return FMOD_Channel_isPlaying(self);
		}
		/// <summary>
		/// This function checks if a channel is playing.
		/// </summary>
		public bool IsPlaying {
			// Read-only property: there is no setter, and playback ends through Stop.
			get => InternalIsPlaying();
		}
		/// <summary>
		/// This function stops a channel.
		/// </summary>
		public void Stop(){
			FMOD_Channel_stop(self);
		}
		/// <summary>
		/// This function sets minimum and maximum range of a channel.
		/// </summary>
		/// <param name="min"> Minimum range.</param>
		/// <param name="max"> Maximum range.</param>
		public void SetMinMaxDistance(float min,float max){
			// Both values go to native code unchecked, so any ordering of min and max is up to the
			// caller.
			FMOD_Channel_setMinMaxDistance(self,min,max);
		}
		/// <summary>
		/// This function sets 3D position of a channel.
		/// </summary>
		/// <param name="position">3D position coordinates.</param>
		public void SetPosition(in dvec3 position){
			// The vector is passed by reference with "in", so the caller's dvec3 is not copied at
			// the managed boundary.
			FMOD_Channel_setPosition(self,position);
		}
		/// <summary>
		/// This function sets the time position.
		/// </summary>
		/// <param name="position"> Time position.</param>
		/// <param name="time_unit"> Time unit.</param>
		public void SetPositionTimeLine(uint position,FMODEnums.TIME_UNIT time_unit){
			// The position is read in the given time unit, so the same number means different
			// points for different units.
			FMOD_Channel_setPositionTimeLine(self,position,time_unit);
		}
		/// <summary>
		/// This function gets the time position of a channel.
		/// </summary>
		/// <param name="position"> Time position.</param>
		/// <param name="time_unit"> Time unit.</param>
		public void GetPositionTimeLine(out uint position,FMODEnums.TIME_UNIT time_unit){
			// The returned value is in the unit passed in, which must match the unit used when it
			// is compared with Sound.GetLength.
			FMOD_Channel_getPositionTimeLine(self,out position,time_unit);
		}
		/// <summary>
		/// This function frees memory of a channel and makes it invalid.
		/// </summary>
		public void Release(){
			// The handle is not cleared after release, so this wrapper must not be used again.
			FMOD_Channel_release(self);
		}
		/// <summary>
		/// This function sets a channel's velocity.
		/// </summary>
		/// <param name="velocity">Channel velocity.</param>
		public void SetVelocity(in dvec3 velocity){
			FMOD_Channel_setVelocity(self,velocity);
		}
		/// <summary>
		/// This function adds a DSP unit to the chain.
		/// </summary>
		/// <param name="index"> Position in the chain.</param>
		/// <param name="dsp_type"> DSP type.</param>
		/// <returns>The added DSP unit.</returns>
		public DSP AddDSP(int index,DSPType.TYPE dsp_type){
			return new DSP(FMOD_Channel_addDSP(self,index,dsp_type));
		}
		/// <summary>
		/// This function gets a DSP unit in the chain.
		/// </summary>
		/// <param name="index"> DSP unit index.</param>
		/// <returns>The DSP unit.</returns>
		public DSP GetDSP(int index){
			return new DSP(FMOD_Channel_getDSP(self,index));
		}
		/// <summary>
		/// This function removes DSP unis in the chain.
		/// </summary>
		/// <param name="index"> DSP unit index.</param>
		public void RemoveDSP(int index){
			// The index counts positions in the channel's DSP chain, and this wrapper does not
			// check its range.
			FMOD_Channel_removeDSP(self,index);
		}
		/// <summary>
		/// This function sets a frequency of a channel.
		/// </summary>
		/// <param name="frequency"> Frequency (Hz).</param>
		protected void InternalSetFrequency(float frequency){
			FMOD_Channel_setFrequency(self,frequency);
		}
		/// <summary>
		/// This function gets current frequency of a channel.
		/// </summary>
		/// <returns>Current frequency.</returns>
		protected float InternalGetFrequency(){
			return FMOD_Channel_getFrequency(self);
		}
		/// <summary>
		/// This function sets a frequency of a channel.
		/// </summary>
		public float Frequency {
			get => InternalGetFrequency();
			set => InternalSetFrequency(value);
		}
		/// <summary>
		/// This function sets pitch of a channel.
		/// </summary>
		/// <param name="pitch"> Pitch value.</param>
		protected void InternalSetPitch(float pitch){
			FMOD_Channel_setPitch(self,pitch);
		}
		/// <summary>
		/// This function gets the current pitch value of a channel.
		/// </summary>
		/// <returns> Current pitch of a channel.</returns>
		protected float InternalGetPitch(){
			return FMOD_Channel_getPitch(self);
		}
		/// <summary>
		/// This function sets pitch of a channel.
		/// </summary>
		public float Pitch {
			get => InternalGetPitch();
			set => InternalSetPitch(value);
		}
		/// <summary>
		/// This function sets channel's priority to be virtualized or audible.
		/// </summary>
		/// <param name="priority"> Priority level, 0 - 256.</param>
		protected void InternalSetPriority(int priority){
			FMOD_Channel_setPriority(self,priority);
		}
		/// <summary>
		/// This channel gets the channel's current priority.
		/// </summary>
		/// <returns> Priority level.</returns>
		protected int InternalGetPriority(){
			return FMOD_Channel_getPriority(self);
		}
		/// <summary>
		/// This function sets channel's priority to be virtualized or audible.
		/// </summary>
		public int Priority {
			get => InternalGetPriority();
			set => InternalSetPriority(value);
		}
		/// <summary>
		/// This function sets the number of times a channel repeats.
		/// </summary>
		/// <param name="count"> Number of times, -1...n, -1 - for endless loop, playback flags should be set to LOOP_NORMAL.</param>
		protected void InternalSetLoopCount(int count){
			// Per the parameter docs, -1 means endless looping, which only takes effect when the
			// loop mode flags allow looping.
			FMOD_Channel_setLoopCount(self,count);
		}
		/// <summary>
		/// This function gets the number of times a channel repeats.
		/// </summary>
		/// <returns> Number of times (-1 for endless loop).</returns>
		protected int InternalGetLoopCount(){
			return FMOD_Channel_getLoopCount(self);
		}
		/// <summary>
		/// This function sets the number of times a channel repeats.
		/// </summary>
		public int LoopCount {
			get => InternalGetLoopCount();
			// Per the docs, the value ranges from -1 (endless) up to n repeats.
			set => InternalSetLoopCount(value);
		}
		/// <summary>
		/// This function gets audibility of a channel.
		/// </summary>
		/// <returns> A channel's audibility.</returns>
		protected float InternalGetAudibility(){
			return FMOD_Channel_getAudibility(self);
		}
		/// <summary>
		/// This function gets audibility of a channel.
		/// </summary>
		public float Audibility {
			get => InternalGetAudibility();
		}
		/// <summary>
		/// This function sets pan for a channel.
		/// </summary>
		/// <param name="pan"> Amount to pan left or right, from -1.0 to 1.0.</param>
		public void SetPan(float pan){
			// The pan value goes to native code without a check; the documented range is -1.0 for
			// full left to 1.0 for full right.
			FMOD_Channel_setPan(self,pan);
		}
		/// <summary>
		/// This function checks if a channel is virtual.
		/// </summary>
		/// <returns><b>true</b> if a channel is virtual channel, otherwise it returns <b>false</b>.</returns>
		protected bool InternalIsVirtual(){
			return FMOD_Channel_isVirtual(self);
		}
		/// <summary>
		/// This function checks if a channel is virtual.
		/// </summary>
		public bool IsVirtual {
			// Read-only property, updated on the native side, so it may change between reads
			// without any call from managed code.
			get => InternalIsVirtual();
		}
	}
}
