using System;
using System.Runtime.InteropServices;
using System.Numerics;

namespace Dravorix
{
	/// <summary>
	/// A source of ambient sound that is non-directional, placed into the environment and emits sound in all directions at the same time. <b>AmbientSource</b> class represents an ambient sound. Its radius of audibility is not limited, it depends only on which attenuation parameter was set for the player or environment.
	/// </summary>
	public partial class AmbientSource
	{
		/// <summary>
		/// All entry points use the same library and the Cdecl convention. A mismatch with the
		/// native export would corrupt the stack at the call.
		/// </summary>
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr AmbientSource_createEmptyPtr();
		
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr AmbientSource_getPtr(HandleRef self);
		
		/// <summary>
		/// The native side returns a one-byte bool. I1 is required because the default bool
		/// marshaling reads four bytes and could pick up garbage in the upper bytes.
		/// </summary>
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool AmbientSource_isValidPtr(HandleRef self);
		
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool AmbientSource_isNullPtr(HandleRef self);
		
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void AmbientSource_deleteLaterPtr(HandleRef self);
		
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool AmbientSource_isDeletedPtr(HandleRef self);
		
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void AmbientSource_deleteForcePtr(HandleRef self);
		
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void AmbientSource_dtor(HandleRef self);
		
		/// <summary>
		/// The name is passed as UTF-8 through the custom marshaler, so non-ASCII file names reach
		/// the native side unchanged. The native side treats stream as 0 or 1.
		/// </summary>
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern IntPtr AmbientSource_create([MarshalAs (UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))]string name, int stream);
		
		/// <summary>
		/// Gain is passed through to the native side unchanged, with no range check on this side.
		/// </summary>
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void AmbientSource_setGain(HandleRef self, float gain);
		
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float AmbientSource_getGain(HandleRef self);
		
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float AmbientSource_getLength(HandleRef self);
		
		/// <summary>
		/// Loop is an int flag: 0 disables looping and any other value enables it.
		/// </summary>
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void AmbientSource_setLoop(HandleRef self, int loop);
		
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int AmbientSource_getLoop(HandleRef self);
		
		/// <summary>
		/// Pitch is in octaves, so each step doubles or halves the frequency. For example, 1 plays
		/// at twice the rate and -1 at half.
		/// </summary>
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void AmbientSource_setPitch(HandleRef self, float pitch);
		
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float AmbientSource_getPitch(HandleRef self);
		
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void AmbientSource_setSampleName(HandleRef self, [MarshalAs (UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))]string name);
		
		/// <summary>
		/// The returned UTF-8 string is converted to a managed string by the same custom marshaler.
		/// </summary>
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs (UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))]
		internal static extern string AmbientSource_getSampleName(HandleRef self);
		
		/// <summary>
		/// The mask is compared bitwise with other sources. A source is heard only when at least
		/// one bit is shared; for example, 0b0101 and 0b0100 match, while 0b0101 and 0b0010 do not.
		/// </summary>
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void AmbientSource_setSourceMask(HandleRef self, int mask);
		
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int AmbientSource_getSourceMask(HandleRef self);
		
		/// <summary>
		/// Time is in seconds and sets the position playback starts from.
		/// </summary>
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void AmbientSource_setTime(HandleRef self, float time);
		
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float AmbientSource_getTime(HandleRef self);
		
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool AmbientSource_isPlaying(HandleRef self);
		
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.I1)]
		internal static extern bool AmbientSource_isStopped(HandleRef self);
		
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void AmbientSource_play(HandleRef self);
		
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void AmbientSource_stop(HandleRef self);
		
		private bool disposed = false;

		protected virtual void DeleteNativeObject() {
			if (!disposed) {
				AmbientSource_dtor(self);
				disposed = true;
			}
		}

		internal HandleRef self;
		internal AmbientSource(IntPtr ptr) {
			// HandleRef ties the pointer to this wrapper, so the wrapper stays reachable until a
			// native call that receives it returns. Its finalizer therefore cannot run in the
			// middle of such a call.
			self = new HandleRef(this, ptr);
		}
		
		internal static HandleRef GetSelf(AmbientSource obj) {
			// A null wrapper is mapped to one shared empty native handle, not to IntPtr.Zero, so
			// every native entry point always receives a handle it can inspect.
			return (obj == null) ? EmptyPtr : obj.self;
		}
		
		private static AmbientSource empty_class;
		
		private static HandleRef EmptyPtr {
			get {
				// The empty instance is created lazily on the first null conversion and is then
				// reused for all later ones, so only one empty native object is ever requested
				// through this path.
				if(empty_class == null) {
					// The pointer returned here backs every null wrapper passed to native calls.
					IntPtr ptr = AmbientSource_createEmptyPtr();
					empty_class = new AmbientSource(ptr);
				}
				return empty_class.self;
			}
		}
		
		/// <summary>
		/// Gets internal pointer to the native object.
		/// </summary>
		/// <returns>Pointer to the native object.</returns>
		public virtual IntPtr GetPtr() {
			// The result is the raw native address, which Equals and GetHashCode also use for
			// identity.
			return AmbientSource_getPtr(self);
		}
		
		/// <summary>
		/// Checks if the reference to the native object is valid.
		/// </summary>
		/// <returns><b>true</b> if the reference is valid; otherwise, <b>false</b>.</returns>
		public virtual bool IsValidPtr {
			// Validity is decided by the native side for the handle this wrapper holds.
			get { return AmbientSource_isValidPtr(self); }
		}
		
		/// <summary>
		/// Checks if the pointer is a null reference.
		/// </summary>
		/// <returns><b>true</b> if the pointer is a null reference; otherwise, <b>false</b>.</returns>
		public virtual bool IsNullPtr {
			// This checks whether the handle refers to no object, which is the state of the shared
			// empty instance.
			get { return AmbientSource_isNullPtr(self); }
		}
		
		/// <summary>
		/// Marks an object for deletion. The object will be deleted at the end of the current update cycle.
		/// </summary>
		public virtual void DeleteLater() {
			// Deferred deletion: the native object stays usable until the end of the current
			// update cycle, and this wrapper keeps its handle after that.
			AmbientSource_deleteLaterPtr(self);
		}
		
		/// <summary>
		/// It signals that this object has been deleted, it is equivalent to !IsValidPtr.
		/// </summary>
		public virtual bool IsDeleted {
			// This reflects the native object's state, not whether the wrapper has been collected.
			get { return AmbientSource_isDeletedPtr(self); }
		}
		
		/// <summary>
		/// Forces this object to delete. It is not recommended to use this operation, since an error may occur when working with pointers to this object. It is better to use the function <b>DeleteLater()</b>; in such case the object will be safely removed at the end of the current cycle.
		/// </summary>
		public virtual void DeleteForce() {
			// Immediate deletion. Any other wrapper holding the same pointer refers to a deleted
			// object from this point on.
			AmbientSource_deleteForcePtr(self);
		}
		
		/// @cond NEVER_IN_MANUAL
		~AmbientSource() {
			// The finalizer runs on the garbage collector's thread at an unspecified time after
			// the last reference is dropped.
			DeleteNativeObject();
		}
		/// @endcond
		
		/// <summary>
		/// Compares with another object.
		/// </summary>
		/// <param name="left">An object to compare with.</param>
		/// <param name="right">An object to compare with.</param>
		/// <returns><b>true</b> if both objects refer to the same native object; otherwise, <b>false</b>.</returns>
		public static bool operator == (AmbientSource left, AmbientSource right) {
			// The casts to object avoid calling this operator again, which would recurse without
			// end. Two nulls are equal, and null is never equal to a non-null wrapper.
			if((object) left == null) {
				if((object) right == null) return true;
				else return false;
			}
			// Here left is known to be non-null, so Equals handles a null right and returns false.
			return left.Equals(right);
		}
		
		/// <summary>
		/// Compares with another object.
		/// </summary>
		/// <param name="left">An object to compare with.</param>
		/// <param name="right">An object to compare with.</param>
		/// <returns><b>true</b> if objects refer to different native objects; otherwise, <b>false</b>.</returns>
		public static bool operator != (AmbientSource left, AmbientSource right) {
			// This is defined through == so the two operators can never disagree.
			return !(left == right);
		}
		
		/// <summary>
		/// Checks if the reference to the native object is valid.
		/// </summary>
		/// <param name="obj">Object to validate.</param>
		/// <returns><b>true</b> if the reference is valid; otherwise, <b>false</b>.</returns>
		/// @cond NEVER_IN_MANUAL
		public static implicit operator bool(AmbientSource obj) {
			// The overloaded != handles null without a native call. A non-null wrapper is still
			// false when the native side reports the reference as invalid, for example after
			// deletion.
			return obj != null && obj.IsValidPtr;
		}
		/// @endcond
		
		/// <summary>
		/// Compares with another object.
		/// </summary>
		/// <param name="other">An object to compare with.</param>
		/// <returns><b>true</b> if both objects refer to the same native object; otherwise, <b>false</b>.</returns>
		public bool Equals(AmbientSource other) {
			// The null check comes first because other.self would throw on a null reference.
			if((object) other == null) return false;
			// Identity is the native pointer, not the managed reference, so two separate wrappers
			// around the same native object compare equal. Both sides cost a native call.
			return AmbientSource_getPtr(self) == AmbientSource_getPtr(other.self);
		}
		
		/// @cond NEVER_IN_MANUAL
		public override bool Equals(object obj) {
			// A non-AmbientSource argument becomes null through "as" and so compares unequal.
			return Equals(obj as AmbientSource);
		}
		/// @endcond
		
		/// <summary>
		/// Gets hash code.
		/// </summary>
		/// <returns>Pointer to the native object.</returns>
		public override int GetHashCode() {
			// The hash comes from the same native pointer that Equals compares, so wrappers that
			// are equal also hash alike in dictionaries and sets.
			return AmbientSource_getPtr(self).GetHashCode();
		}
		
		
		/// <summary>
		/// Constructor. Creates an ambient sound source with the specified parameters.
		/// </summary>
		/// <param name="name">Sound sample file name.</param>
		/// <param name="stream">0 - non-streamed file, 1 - streamed file.</param>
		/// This parameter defines whether the sound sample is to be fully loaded into memory from the very beginning or is to be played in streaming mode. Can be 0 or 1. Default value is <b>0</b>.<br>
		public AmbientSource(string name, int stream = 0) : this(AmbientSource_create(name, stream)) {
		}
		
		/// <summary>
		/// Sets whether a sound should simultaneously play while changing volume dynamically and how this should be done.
		/// </summary>
		/// <param name="gain">Gain value. Variants:<ul><li>0 - represents a case when gain = 0dB.</li><li>1 - represents a case when gain = 1dB.</li><li>-1 - represents a case when gain = -1dB.</li></ul>
		protected void InternalSetGain(float gain) {
			AmbientSource_setGain(self, gain);
		}
		
		/// <summary>
		/// Gets whether a sound should simultaneously play while changing volume dynamically and how this should be done.
		/// </summary>
		/// <returns>Gain value. Variants:<ul><li>0 - represents a case when gain = 0dB.</li><li>1 - represents a case when gain = 1dB.</li><li>-1 - represents a case when gain = -1dB.</li></ul>
		protected float InternalGetGain() {
			return AmbientSource_getGain(self);
		}
		
		/// <summary>
		/// Gets whether a sound should simultaneously play while changing volume dynamically and how this should be done.
		/// <br>
		/// Gain value. Variants:<ul><li>0 - represents a case when gain = 0dB.</li><li>1 - represents a case when gain = 1dB.</li><li>-1 - represents a case when gain = -1dB.</li></ul>
		/// </summary>
		public float Gain {
			// Each property access is a native call and no value is cached, so reads always
			// reflect the current native state.
			get { return InternalGetGain();}
			set { InternalSetGain(value);}
		}
		
		/// <summary>
		/// Returns length of the sound, in seconds
		/// </summary>
		/// <returns>Sound length, in seconds.</returns>
		protected float InternalGetLength() {
			return AmbientSource_getLength(self);
		}
		
		/// <summary>
		/// Returns length of the sound, in seconds
		/// </summary>
		public float Length {
			// Length is read-only and given in seconds.
			get { return InternalGetLength();}
		}
		
		/// <summary>
		/// Sets whether the sound should be looped (value greater than 0) or not.
		/// </summary>
		/// <param name="loop">Looping setting. Possible values:<ul><li>If 0 - the sound is not looped.</li><li> All the other values mean that the sound is looped (Used to check whether the sound is looped or not: if returns 0 - not looped, otherwise - looped)</li></ul>
		protected void InternalSetLoop(int loop) {
			AmbientSource_setLoop(self, loop);
		}
		
		/// <summary>
		/// Gets whether the sound should be looped (value greater than 0) or not.
		/// </summary>
		/// <returns>Looping setting. Possible values:<ul><li>If 0 - the sound is not looped.</li><li> All the other values mean that the sound is looped. (Used to check whether the sound is looped or not: if returns 0 - not looped, otherwise - looped)</li></ul>
		protected int InternalGetLoop() {
			return AmbientSource_getLoop(self);
		}
		
		/// <summary>
		/// Gets whether the sound should be looped (value greater than 0) or not.
		/// <br>
		/// Looping setting. Possible values:<ul><li>If 0 - the sound is not looped.</li><li> All the other values mean that the sound is looped (Used to check whether the sound is looped or not: if returns 0 - not looped, otherwise - looped)</li></ul>
		/// </summary>
		public int Loop {
			get { return InternalGetLoop();}
			set { InternalSetLoop(value);}
		}
		
		/// <summary>
		/// Sets the playback frequency.
		/// </summary>
		/// <param name="pitch">Frequency shift in octaves. Variants:<ul><li>0 - the sound is played without change.</li><li>1 - the sound is played with an octave up change.</li><li>-1 - the sound is played with an octave down change.</li></ul>
		protected void InternalSetPitch(float pitch) {
			AmbientSource_setPitch(self, pitch);
		}
		
		/// <summary>
		/// Gets the playback frequency.
		/// </summary>
		/// <returns>Frequency shift in octaves. Variants:<ul><li>0 - the sound is played without change.</li><li>1 - the sound is played with an octave up change.</li><li>-1 - the sound is played with an octave down change.</li></ul>
		protected float InternalGetPitch() {
			return AmbientSource_getPitch(self);
		}
		
		/// <summary>
		/// Gets the playback frequency.
		/// <br>
		/// Frequency shift in octaves. Variants:<ul><li><b>0</b> - the sound is played without change.</li><li><b>1</b> - the sound is played with an octave up change.</li><li><b>-1</b> - the sound is played with an octave down change.</li></ul>
		/// </summary>
		public float Pitch {
			get { return InternalGetPitch();}
			set { InternalSetPitch(value);}
		}
		
		/// <summary>
		/// Sets a name of the sound sample file intended to emit a sound.
		/// </summary>
		/// <param name="name">Sound sample file name.</param>
		protected void InternalSetSampleName(string name) {
			AmbientSource_setSampleName(self, name);
		}
		
		/// <returns>String value indicating the sound sample name.</returns>
		protected string InternalGetSampleName() {
			return AmbientSource_getSampleName(self);
		}
		
		/// <seealso cref="InternalGetSampleName()"/>
		/// <seealso cref="InternalSetSampleName(string name)"/>
		public string SampleName {
			// Every get crosses the native boundary and builds a new managed string.
			get { return InternalGetSampleName();}
			set { InternalSetSampleName(value);}
		}
		
		/// <summary>
		/// Sets a mask defining a set of sources that can be heard by the current source — only sources that have any matching bit (logic AND) with the mask will generate a sound for the source.
		/// </summary>
		/// <param name="mask">Source mask. It can be a value from <b>0</b> to <b>31</b>.</param>
		protected void InternalSetSourceMask(int mask) {
			AmbientSource_setSourceMask(self, mask);
		}
		
		/// <summary>
		/// Gets a mask defining a set of sources that can be heard by the current source — only sources that have any matching bit (logic AND) with the mask will generate a sound for the source.
		/// </summary>
		/// <returns>Source mask. It can be a value from <b>0</b> to <b>31</b>.</returns>
		protected int InternalGetSourceMask() {
			return AmbientSource_getSourceMask(self);
		}
		
		/// <summary>
		/// Gets a mask defining a set of sources that can be heard by the current source — only sources that have any matching bit (logic AND) with the mask will generate a sound for the source.
		/// <br>
		/// Source mask. It can be a value from <b>0</b> to <b>31</b>.
		/// </summary>
		public int SourceMask {
			get { return InternalGetSourceMask();}
			set { InternalSetSourceMask(value);}
		}
		
		/// <summary>
		/// Sets a new sound playback start time.
		/// </summary>
		/// <param name="time">Time (in seconds) from which the sound playback is to be started.</param>
		protected void InternalSetTime(float time) {
			AmbientSource_setTime(self, time);
		}
		
		/// <summary>
		/// Gets a sound playback start time.
		/// </summary>
		/// <returns>Time (in seconds) from which the sound playback is to be started.</returns>
		protected float InternalGetTime() {
			return AmbientSource_getTime(self);
		}
		
		/// <summary>
		/// Gets a sound playback start time.
		/// <br>
		/// Time (in seconds) from which the sound playback is to be started.
		/// </summary>
		public float Time {
			get { return InternalGetTime();}
			set { InternalSetTime(value);}
		}
		
		/// <summary>
		/// Indicates if the sound source is playing.
		/// </summary>
		/// <returns><b>True</b> if the sound source is playing; otherwise, <b>false</b>.</returns>
		protected bool InternalIsPlaying() {
			return AmbientSource_isPlaying(self);
		}
		
		/// <summary>
		/// Indicates if the sound source is playing.
		/// <br>
		/// <b>True</b> if the sound source is playing; otherwise, <b>false</b>.
		/// </summary>
		public bool IsPlaying {
			// IsPlaying and IsStopped are separate native queries, so callers should not assume
			// that one is always the negation of the other.
			get { return InternalIsPlaying();}
		}
		
		/// <summary>
		/// Indicates if the sound source is stopped.
		/// </summary>
		/// <returns><b>True</b> if the sound source is stopped; otherwise, <b>false</b>.</returns>
		protected bool InternalIsStopped() {
			return AmbientSource_isStopped(self);
		}
		
		/// <summary>
		/// Indicates if the sound source is stopped.
		/// <br>
		/// <b>True</b> if the sound source is stopped; otherwise, <b>false</b>.
		/// </summary>
		public bool IsStopped {
			get { return InternalIsStopped();}
		}
		
		/// <summary>
		/// Starts sound playback.
		/// </summary>
		public void Play() {
			// Playback starts from the position set through Time.
			AmbientSource_play(self);
		}
		
		
		/// <summary>
		/// Stops sound playback.
		/// </summary>
		public void Stop() {
			AmbientSource_stop(self);
		}
		
	}
}
