using System;
using System.Runtime.InteropServices;
using Dravorix;

#pragma warning disable 1591

namespace Dravorix.Plugins.FMOD
{
	/// <summary>
	/// FMODCore is a main class to work with FMOD sound system.
	/// </summary>
	public partial class FMODCore {
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		private static extern void FMOD_FMODCore_close(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		private static extern void FMOD_FMODCore_release(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		private static extern void FMOD_FMODCore_update(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		private static extern void FMOD_FMODCore_initCore(HandleRef self,int max_channels,FMODEnums.INIT_FLAGS flags);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		private static extern IntPtr FMOD_FMODCore_createSound(HandleRef self,[MarshalAs(UnmanagedType.CustomMarshaler, MarshalType ="Dravorix.Wrapper+UTF8Marshaler")] string name_of_data,FMODEnums.FMOD_MODE mode);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		private static extern IntPtr FMOD_FMODCore_createStream(HandleRef self,[MarshalAs(UnmanagedType.CustomMarshaler, MarshalType ="Dravorix.Wrapper+UTF8Marshaler")] string url);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		private static extern IntPtr FMOD_FMODCore_playSound(HandleRef self,HandleRef sound,HandleRef channel_group,[MarshalAs(UnmanagedType.U1)] bool paused);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		private static extern void FMOD_FMODCore_setListener3DAttributes(HandleRef self,int listener,in Dravorix.dvec3 position,in Dravorix.dvec3 up,in Dravorix.dvec3 forward,in Dravorix.dvec3 velocity);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		private static extern void FMOD_FMODCore_getListener3DAttributes(HandleRef self,int listener,out Dravorix.dvec3 position,out Dravorix.dvec3 up,out Dravorix.dvec3 forward,out Dravorix.dvec3 velocity);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		private static extern IntPtr FMOD_FMODCore_getChannel(HandleRef self,int index);
		
		internal HandleRef self;

		// internal constructor
		internal FMODCore(IntPtr ptr) {
			// The stored pointer is what equality and hashing compare.
			self = new HandleRef(this, ptr);
		}

		/// <exclude/>
		internal static HandleRef empty_self = new HandleRef();
		/// <exclude/>
		internal static HandleRef GetSelf(FMODCore obj) {
			// A null core becomes a zero pointer when passed to native code.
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

		public static bool operator ==(FMODCore left, FMODCore right)
		{
			// Going through object avoids recursing into this operator.
			if (((object)left) == null)
				if (((object)right) == null) return true;
				else return false;
			return left.Equals(right);
		}
		public static bool operator !=(FMODCore left, FMODCore right) { return !(left == right);	}
		
		/// \cond HIDDEN
		public static implicit operator bool(FMODCore obj)
		{
			// False for null, otherwise the result of IsValidPtr.
			return obj != null && obj.IsValidPtr;
		}
		/// \endcond
		public bool Equals(FMODCore other) {
			if (((object)other) == null) return false;
			// Equal when both wrappers hold the same native system pointer.
			return self.Handle == other.self.Handle;
		}
		public override bool Equals(object obj){
			return Equals(obj as FMODCore);
		}
		public override int GetHashCode() {
			return self.Handle.GetHashCode();
		}

		/// <summary>
		/// This function closes FMOD and frees memory.
		/// </summary>
		public void Close(){
			// Close and Release are separate native calls; this class does not enforce any order
			// between them or track which one has run.
			FMOD_FMODCore_close(self);
		}
		/// <summary>
		/// This function frees FMOD sound system object and makes it invalid.
		/// </summary>
		public void Release(){
			FMOD_FMODCore_release(self);
		}
		/// <summary>
		/// This function properly updates the FMOD module every frame, and should be called once per update when working with the soft system.
		/// </summary>
		public void Update(){
			// Per its summary, this must be called once per update, or per-frame native work is
			// not carried out.
			FMOD_FMODCore_update(self);
		}
		/// <summary>
		/// This function initializes the FMOD system.
		/// </summary>
		/// <param name="max_channels"> The maximum number of playable channels using this object.</param>
		/// <param name="flags"> Flags for playback (<b>INIT_NORMAL</b> - initializes with default settings) (<b>INIT_3D_RIGHTHANDED</b> - specifies the preferred FMOD 3D coordinate system) (<b>INIT_CHANNEL_LOWPASS</b> - applies filtering at the channel's head) (<b>INIT_CHANNEL_DISTANCEFILTER</b> - specifies the 3D distance from the listener) (<b>INIT_PROFILE_ENABLE</b> - initializes the profiler) (<b>INIT_VOL0_BECOMES_VIRTUAL</b> - every channel that approaches an audible range) (<b>INIT_GEOMETRY_USECLOSEST</b> - specifies the 3D geometry engine) (<b>INIT_DONOTCLIP</b> - disables clipping from summing channel outputs above 0 dB) (<b>INIT_MEMORY_TRACKING</b> - enables memory tracking)</param>
		public void InitCore(int max_channels,FMODEnums.INIT_FLAGS flags){
			// Per the flags documentation, the flags set the coordinate system and channel
			// behaviour.
			FMOD_FMODCore_initCore(self,max_channels,flags);
		}
		/// <summary>
		/// This function creates a sound from a file.
		/// </summary>
		/// <param name="name_of_data"> Path to the sound file.</param>
		/// <param name="mode"> Playback mode flags.</param>
		/// <returns>The sound; its pointer is null when the sound could not be created.</returns>
		public Sound CreateSound(string name_of_data,FMODEnums.FMOD_MODE mode){
			return new Sound(FMOD_FMODCore_createSound(self,name_of_data,mode));
		}
		/// <summary>
		/// This function plays a sound on a new channel.
		/// </summary>
		/// <param name="sound"> The sound to play.</param>
		/// <param name="channel_group"> The channel group to play in, or null.</param>
		/// <param name="paused"> Whether the channel starts paused.</param>
		/// <returns>The channel playing the sound.</returns>
		public Channel PlaySound(Sound sound,ChannelGroup channel_group,bool paused){
			return new Channel(FMOD_FMODCore_playSound(self,Sound.GetSelf(sound),ChannelGroup.GetSelf(channel_group),paused));
		}
		/// <summary>
		/// This function sets listener 3D attributes.
		/// </summary>
		/// <param name="listener"> Index of listener.</param>
		/// <param name="position"> Listener position.</param>
		/// <param name="up"> Up direction of a listener.</param>
		/// <param name="forward"> Forward direction of a listener.</param>
		/// <param name="velocity"> Common velocity for every audio channel playable at a listener.</param>
		public void SetListener3DAttributes(int listener,in dvec3 position,in dvec3 up,in dvec3 forward,in dvec3 velocity){
			// All four vectors are passed by reference with "in", so none of them is copied at the
			// call.
			FMOD_FMODCore_setListener3DAttributes(self,listener,position,up,forward,velocity);
		}
		/// <summary>
		/// This function gets listener 3D attributes.
		/// </summary>
		/// <param name="listener"> A listener index.</param>
		/// <param name="position"> Listener position.</param>
		/// <param name="up"> Up direction of a listener.</param>
		/// <param name="forward"> Forward direction of a listener.</param>
		/// <param name="velocity"> Common velocity for every audio channel playable at a listener.</param>
		public void GetListener3DAttributes(int listener,out dvec3 position,out dvec3 up,out dvec3 forward,out dvec3 velocity){
			// All four values are written by native code.
			FMOD_FMODCore_getListener3DAttributes(self,listener,out position,out up,out forward,out velocity);
		}
	}
}
