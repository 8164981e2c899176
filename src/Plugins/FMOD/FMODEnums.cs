using System;
using System.Runtime.InteropServices;

namespace Dravorix.Plugins.FMOD
{
	/// <summary>
	/// FMOD Plugin Enums
	/// </summary>
	///
	public partial class FMODEnums
	{
		/// <summary>
		/// Shared null handle used when GetSelf receives a null FMODEnums.
		/// </summary>
		internal static HandleRef empty_self = new(null, IntPtr.Zero);
		internal HandleRef self;

		internal FMODEnums(IntPtr ptr) : base() => self = new(this, ptr);

		internal static HandleRef GetSelf(FMODEnums obj) => (obj == null) ? FMODEnums.empty_self : obj.self;

		public virtual IntPtr GetPtr() => this.self.Handle;

		public virtual bool IsNullPtr => (this.self.Handle == IntPtr.Zero);

		public bool IsValidPtr => (this.self.Handle != IntPtr.Zero);

		/// <summary>
		/// Compares by native pointer. Null equals only null.
		/// </summary>
		public static bool operator ==(FMODEnums left, FMODEnums right) => (left is null) ? (right is null) : left.Equals(right);

		public static bool operator !=(FMODEnums left, FMODEnums right) => !(left == right);

		/// <summary>
		/// An instance converts to true only when it is non-null and IsValidPtr holds.
		/// </summary>
		public static implicit operator bool(FMODEnums obj) => (obj is not null) && obj.IsValidPtr;

		public bool Equals(FMODEnums other) => (other is not null) && (this.self.Handle == other.self.Handle);

		public override bool Equals(object obj) => Equals(obj as FMODEnums);

		public override int GetHashCode() => this.self.Handle.GetHashCode();
		/// <summary>Defines a connection type between two connected DSP units.</summary>
		/// <param names="STANDARD">A standard connection. Audio from the output is mixed into the input.</param>
		/// <param names="CONNECTION_TYPE_SIDECHAIN">A sidechain connection. This is a special connection that is not mixed with the standard input to the unit, rather it is routed to a side chain input on the unit. An example use case is speaker protection in PS3.</param>
		/// <param names="SEND">A send connection. Audio is mixed into the input of the final destination in addition to the output of the source.</param>
		/// <param names="SEND_SIDECHAIN">A send connection that goes into the final destination's sidechain.</param>
		/// <param names="CONNECTION_TYPE_MAX">Maximum number of DSP connection type definitions.</param>
		public enum DSP_CONNECTION_TYPE
		{
			/// <summary>
			/// Values are implicit, starting at 0 and counting up in declaration order. The order
			/// must match the native enum.
			/// </summary>
			STANDARD,
			CONNECTION_TYPE_SIDECHAIN,
			SEND,
			SEND_SIDECHAIN,
			/// <summary>
			/// CONNECTION_TYPE_MAX is the count, 4, and is never a real connection type.
			/// </summary>
			CONNECTION_TYPE_MAX
		}
		/// <summary>List of the different error types that may be returned from FMOD functions. On success, FMOD_OK is returned.</summary>
		/// <param names="OK">No errors. All operations complete successfully.</param>
		/// <param names="ERR_BADCOMMAND">Tried to call a function on a data type that does not allow that type of function.</param>
		/// <param names="ERR_CHANNEL_ALLOC">Error trying to allocate a channel.</param>
		/// <param names="ERR_CHANNEL_STOLEN">The specified channel has been reused to play another sound.</param>
		/// <param names="ERR_DMA">DMA Failure.  See debug output for more information.</param>
		/// <param names="ERR_DSP_CONNECTION">DSP connection error. Connection possibly caused a cyclic dependency or connected dsps with incompatible buffer counts.</param>
		/// <param names="ERR_DSP_DONTPROCESS">DSP return code from a DSP process query callback. Tells mixer not to call the process callback and therefore not consume CPU.  Use this to optimize the DSP graph.</param>
		/// <param names="ERR_DSP_FORMAT">DSP Format error.  A DSP unit may have attempted to connect to this network with the wrong format.</param>
		/// <param names="ERR_DSP_INUSE">DSP is already in the mixer's DSP network. It must be removed before being reinserted or released.</param>
		/// <param names="ERR_DSP_NOTFOUND">DSP connection error. Couldn't find the DSP unit specified.</param>
		/// <param names="ERR_DSP_RESERVED">DSP operation error. Cannot perform operation on this DSP as it is reserved by the system.</param>
		/// <param names="ERR_DSP_SILENCE">DSP return code from a DSP process query callback. Tells mixer silence would be produced from read, so go idle and not consume CPU.  Use this to optimize the DSP graph.</param>
		/// <param names="ERR_DSP_TYPE">DSP operation cannot be performed on a DSP of this type.</param>
		/// <param names="ERR_FILE_BAD">Error loading file.</param>
		/// <param names="ERR_FILE_COULDNOTSEEK">Couldn't perform seek operation.  This is a limitation of the medium (ie netstreams) or the file format.</param>
		/// <param names="ERR_FILE_DISKEJECTED">Media was ejected while reading.  See debug output for more information.</param>
		/// <param names="ERR_FILE_EOF">End of file unexpectedly reached while trying to read essential data (truncated data?).</param>
		/// <param names="ERR_FILE_ENDOFDATA">End of current chunk reached while trying to read data.</param>
		/// <param names="ERR_FILE_NOTFOUND">File not found.</param>
		/// <param names="ERR_FORMAT">Unsupported file or audio format. See debug output for more information.</param>
		/// <param names="ERR_HEADER_MISMATCH">There is a version mismatch between the FMOD header and either the FMOD Studio library or the FMOD Low Level library.</param>
		/// <param names="ERR_HTTP">A HTTP error occurred. See debug output for more information.</param>
		/// <param names="ERR_HTTP_ACCESS">The specified resource requires authentication or is forbidden, eg invalid HTTP access username or password: pass as file path username:password@path.</param>
		/// <param names="ERR_HTTP_PROXY_AUTH">Proxy authentication is required to access the specified resource, eg invalid proxy HTTP user or password: set separately from HTTP user and pass, using System::setNetworkProxy.</param>
		/// <param names="ERR_HTTP_SERVER_ERROR">A HTTP server error occurred.</param>
		/// <param names="ERR_HTTP_TIMEOUT">The HTTP request timed out.</param>
		/// <param names="ERR_INITIALIZATION">FMOD was not initialized correctly to support this function. See debug output for more information.</param>
		/// <param names="ERR_INITIALIZED">Cannot call this command after System::init.</param>
		/// <param names="ERR_INTERNAL">An error occurred that wasn't supposed to. Contact support.</param>
		/// <param names="ERR_INVALID_FLOAT">Value passed in was a NaN, Inf or denormalized float.</param>
		/// <param names="ERR_INVALID_HANDLE">An invalid object handle was used.</param>
		/// <param names="ERR_INVALID_PARAM">An invalid parameter was passed to this function.</param>
		/// <param names="ERR_INVALID_POSITION">An invalid seek position was passed to this function.</param>
		/// <param names="ERR_INVALID_SPEAKER">An invalid speaker was passed to this function based on the current speaker mode.</param>
		/// <param names="ERR_INVALID_SYNCPOINT">The syncpoint did not come from this sound handle.</param>
		/// <param names="ERR_INVALID_THREAD">Tried to call a function on a thread that is not supported.</param>
		/// <param names="ERR_INVALID_VECTOR">The vectors passed in are not unit length, or perpendicular.</param>
		/// <param names="ERR_MAXAUDIBLE">Reached maximum audible playback count for this sound's soundgroup.</param>
		/// <param names="ERR_MEMORY">Not enough memory or resources.</param>
		/// <param names="ERR_MEMORY_CANTPOINT">Can't use FMOD_OPENMEMORY_POINT on non PCM source data, or non mp3/xma/adpcm data if FMOD_CREATECOMPRESSEDSAMPLE was used.</param>
		/// <param names="ERR_NEEDS3D">Tried to call a command on a 2D sound when the command was meant for 3D sound.</param>
		/// <param names="ERR_NEEDSHARDWARE">Tried to use a feature that requires hardware support.</param>
		/// <param names="ERR_NET_CONNECT">Couldn't connect to the specified host.</param>
		/// <param names="ERR_NET_SOCKET_ERROR">A socket error occurred.  This is a catch-all for socket-related errors not listed elsewhere.</param>
		/// <param names="ERR_NET_URL">The specified URL couldn't be resolved.</param>
		/// <param names="ERR_NET_WOULD_BLOCK">Operation on a non-blocking socket could not complete immediately.</param>
		/// <param names="ERR_NOTREADY">Operation could not be performed because specified sound/DSP connection is not ready.</param>
		/// <param names="ERR_OUTPUT_ALLOCATED">Error initializing output device, but more specifically, the output device is already in use and cannot be reused.</param>
		/// <param names="ERR_OUTPUT_CREATEBUFFER">Error creating hardware sound buffer.</param>
		/// <param names="ERR_OUTPUT_DRIVERCALL">A call to a standard soundcard driver failed, which could possibly mean a bug in the driver or resources were missing or exhausted.</param>
		/// <param names="ERR_OUTPUT_FORMAT">Soundcard does not support the minimum features needed for this soundsystem (16bit stereo output).</param>
		/// <param names="ERR_OUTPUT_INIT">Error initializing output device.</param>
		/// <param names="ERR_OUTPUT_NODRIVERS">The output device has no drivers installed.  If FMOD_OUTPUT_NOSOUND is selected as the output mode the output device will be disabled.</param>
		/// <param names="ERR_PLUGIN">An unspecified error has been returned from a plug-in.</param>
		/// <param names="ERR_PLUGIN_MISSING">A requested output, dsp unit type or codec was not available.</param>
		/// <param names="ERR_PLUGIN_RESOURCE">A resource that the plug-in requires cannot be found. (ie the DLS file for MIDI playback)</param>
		/// <param names="ERR_PLUGIN_VERSION">A plug-in was built with an unsupported SDK version.</param>
		/// <param names="ERR_RECORD">An error occurred trying to initialize the recording device.</param>
		/// <param names="ERR_REVERB_CHANNELGROUP">Reverb properties cannot be set on this channel because a parent channelgroup owns the reverb connection.</param>
		/// <param names="ERR_REVERB_INSTANCE">Specified instance in FMOD_REVERB_PROPERTIES couldn't be set. Most likely because it is an invalid instance number or the reverb doesn't exist.</param>
		/// <param names="ERR_SUBSOUNDS">The error occurred because the sound referenced contains subsounds when it shouldn't have, or it doesn't contain subsounds when it should have. The operation may also not be able to be performed on a parent sound.</param>
		/// <param names="ERR_SUBSOUND_ALLOCATED">This subsound is already being used by another sound, you cannot have more than one parent to a sound. Null out the other parent's entry first.</param>
		/// <param names="ERR_SUBSOUND_CANTMOVE">Shared subsounds cannot be replaced or moved from their parent stream, such as when the parent stream is an FSB file.</param>
		/// <param names="ERR_TAGNOTFOUND">The specified tag could not be found or there are no tags.</param>
		/// <param names="ERR_TOOMANYCHANNELS">The sound created exceeds the allowable input channel count.  This can be increased using the 'maxinputchannels' parameter in System::setSoftwareFormat.</param>
		/// <param names="ERR_TRUNCATED">The retrieved string is too long to fit in the supplied buffer and has been truncated.</param>
		/// <param names="ERR_UNIMPLEMENTED">Something in FMOD hasn't been implemented when it should be. Contact support.</param>
		/// <param names="ERR_UNINITIALIZED">This command failed because System::init or System::setDriver was not called.</param>
		/// <param names="ERR_UNSUPPORTED">A command issued was not supported by this object.  Possibly a plug-in without certain callbacks specified.</param>
		/// <param names="ERR_VERSION">The version number of this file format is not supported.</param>
		/// <param names="ERR_EVENT_ALREADY_LOADED">The specified bank has already been loaded.</param>
		/// <param names="ERR_EVENT_LIVEUPDATE_BUSY">The live update connection failed due to the game already being connected.</param>
		/// <param names="ERR_EVENT_LIVEUPDATE_MISMATCH">The live update connection failed due to the game data being out of sync with the tool.</param>
		/// <param names="ERR_EVENT_LIVEUPDATE_TIMEOUT">The live update connection timed out.</param>
		/// <param names="ERR_EVENT_NOTFOUND">The requested event, bus or vca could not be found.</param>
		/// <param names="ERR_STUDIO_UNINITIALIZED">The Studio::System object is not yet initialized.</param>
		/// <param names="ERR_STUDIO_NOT_LOADED">The specified resource is not loaded, so it can't be unloaded.</param>
		/// <param names="ERR_INVALID_STRING">An invalid string was passed to this function.</param>
		/// <param names="ERR_ALREADY_LOCKED">The specified resource is already locked.</param>
		/// <param names="ERR_NOT_LOCKED">The specified resource is not locked, so it can't be unlocked.</param>
		/// <param names="ERR_RECORD_DISCONNECTED">The specified recording driver has been disconnected.</param>
		/// <param names="ERR_TOOMANYSAMPLES">The length provided exceeds the allowable limit.</param>
		/// <param names="RESULT_FORCEINT">Makes sure this enum is signed 32bit.</param>
		public enum ERROR_TYPE
		{
			/// <summary>
			/// OK is 0 and the errors follow in order from 1. Inserting an entry would shift every
			/// later code.
			/// </summary>
			OK,
			ERR_BADCOMMAND,
			ERR_CHANNEL_ALLOC,
			ERR_CHANNEL_STOLEN,
			ERR_DMA,
			ERR_DSP_CONNECTION,
			ERR_DSP_DONTPROCESS,
			ERR_DSP_FORMAT,
			ERR_DSP_INUSE,
			ERR_DSP_NOTFOUND,
			ERR_DSP_RESERVED,
			ERR_DSP_SILENCE,
			ERR_DSP_TYPE,
			ERR_FILE_BAD,
			ERR_FILE_COULDNOTSEEK,
			ERR_FILE_DISKEJECTED,
			ERR_FILE_EOF,
			ERR_FILE_ENDOFDATA,
			ERR_FILE_NOTFOUND,
			ERR_FORMAT,
			ERR_HEADER_MISMATCH,
			ERR_HTTP,
			ERR_HTTP_ACCESS,
			ERR_HTTP_PROXY_AUTH,
			ERR_HTTP_SERVER_ERROR,
			ERR_HTTP_TIMEOUT,
			ERR_INITIALIZATION,
			ERR_INITIALIZED,
			ERR_INTERNAL,
			ERR_INVALID_FLOAT,
			ERR_INVALID_HANDLE,
			ERR_INVALID_PARAM,
			ERR_INVALID_POSITION,
			ERR_INVALID_SPEAKER,
			ERR_INVALID_SYNCPOINT,
			ERR_INVALID_THREAD,
			ERR_INVALID_VECTOR,
			ERR_MAXAUDIBLE,
			ERR_MEMORY,
			ERR_MEMORY_CANTPOINT,
			ERR_NEEDS3D,
			ERR_NEEDSHARDWARE,
			ERR_NET_CONNECT,
			ERR_NET_SOCKET_ERROR,
			ERR_NET_URL,
			ERR_NET_WOULD_BLOCK,
			ERR_NOTREADY,
			ERR_OUTPUT_ALLOCATED,
			ERR_OUTPUT_CREATEBUFFER,
			ERR_OUTPUT_DRIVERCALL,
			ERR_OUTPUT_FORMAT,
			ERR_OUTPUT_INIT,
			ERR_OUTPUT_NODRIVERS,
			ERR_PLUGIN,
			ERR_PLUGIN_MISSING,
			ERR_PLUGIN_RESOURCE,
			ERR_PLUGIN_VERSION,
			ERR_RECORD,
			ERR_REVERB_CHANNELGROUP,
			ERR_REVERB_INSTANCE,
			ERR_SUBSOUNDS,
			ERR_SUBSOUND_ALLOCATED,
			ERR_SUBSOUND_CANTMOVE,
			ERR_TAGNOTFOUND,
			ERR_TOOMANYCHANNELS,
			ERR_TRUNCATED,
			ERR_UNIMPLEMENTED,
			ERR_UNINITIALIZED,
			ERR_UNSUPPORTED,
			ERR_VERSION,
			ERR_EVENT_ALREADY_LOADED,
			ERR_EVENT_LIVEUPDATE_BUSY,
			ERR_EVENT_LIVEUPDATE_MISMATCH,
			ERR_EVENT_LIVEUPDATE_TIMEOUT,
			ERR_EVENT_NOTFOUND,
			ERR_STUDIO_UNINITIALIZED,
			ERR_STUDIO_NOT_LOADED,
			ERR_INVALID_STRING,
			ERR_ALREADY_LOCKED,
			ERR_NOT_LOCKED,
			ERR_RECORD_DISCONNECTED,
			ERR_TOOMANYSAMPLES,
			/// <summary>
			/// 65536 is set explicitly only to force a 32-bit signed underlying size. It is not a
			/// real error.
			/// </summary>
			RESULT_FORCEINT = 65536
		}
		/// <summary>These definitions describe the properties for a FMOD::Channel.</summary>
		///
		/// <note>The default sound mode is FMOD_LOOP_OFF.  FMOD_2D is default for creating software buffer based sounds.  If you are using FMOD_HARDWARE, then FMOD_3D will be the default due to the iniitalization values of DSound and XAudio 2. You can override this by specifying either FMOD_2D or FMOD_3D</note>
		/// <param names="DEFAULT">Defaults.</param>
		/// <param names="LOOP_OFF">For non looping sounds. (DEFAULT). Overrides FMOD_LOOP_NORMAL / FMOD_LOOP_BIDI.</param>
		/// <param names="LOOP_NORMAL">For forward looping sounds.</param>
		/// <param names="LOOP_BIDI">For bidirectional looping sounds. (only works on software mixed static sounds).</param>
		///
		/// <param names="_2D">Ignores any 3d processing. (DEFAULT).</param>
		/// <param names="_3D">Makes the sound positionable in 3D. Overrides FMOD_2D.</param>
		///
		/// <param names="CREATESTREAM">Decompress at runtime, streaming from the source provided (ie from disk). Overrides FMOD_CREATESAMPLE and FMOD_CREATECOMPRESSEDSAMPLE. Note if open flags are omitted when using System::createStream or FMOD_CREATESTREAM, FMOD_LOOP_NORMAL is also applied.  If you do not want loop flags provide FMOD_LOOP_OFF or FMOD_LOOP_BIDI.</param>
		/// <param names="CREATESAMPLE">Decompress at loadtime, decompress and decode the whole file into memory as the regular uncompressed.  format.  Overrides FMOD_CREATESTREAM and FMOD_CREATECOMPRESSEDSAMPLE.</param>
		/// <param names="CREATECOMPRESSEDSAMPLE">Load MP2/MP3/IMAADPCM/XMA/Vorbis/AT9 or GCADPCM/FADPCM/ATRAC9 compressed audio and leave it compressed in memory during playback. Overrides FMOD_CREATESTREAM and FMOD_CREATESAMPLE. Xbox 360 XMA files will be forced to FMOD_CREATESAMPLE if the source is not a RIFF XMA source or the channel count is greater than 1.</param>
		///
		/// <param names="OPENUSER">The name here is open user, but it is really 'user_create_sound' or 'user_open_source'.  It means you are opening the sound differently - with user created data.  See System::createSound and System::createUserSound examples for more.</param>
		/// <param names="OPENMEMORY">'name_or_data' will be interpreted as a pointer to memory instead of a filename.</param>
		/// <param names="OPENMEMORY_POINT">'name_or_data' will be interpreted as a pointer to memory instead of a filename for CreateSound.  Specify a zero length in FMOD_CREATESOUNDEXINFO or System::createSound will return FMOD_ERR_MEMORY_CANTPOINT.  Will be copied if FMOD_OPENREADONLY is not used. Mutually exclusive with FMOD_OPENMEMORY_BOX</param>
		/// <param names="OPENRAW">'name_or_data' will be interpreted as a pointer to a custom audio buffer.</param>
		/// <param names="OPENONLY">Opens a stream without prebuffering or starting playback.  The user can call FMOD::Channel::setPosition() to initialize the playback position, or FMOD::Channel::getPosition() to query the duration, then play the stream.</param>
		///
		/// <param names="ACCURATETIME">For System::createSound - for accurate FMOD::Sound::getLength / FMOD::Channel::setPosition on VBR MP3, and MOD/S3M/XM/IT/MIDI files.  Scans file first, so takes longer to open. FMOD_OPENONLY does not affect this.</param>
		/// <param names="MPEGSEARCH">For corrupted / bad MP3 files.  This will search all the way through the file until it hits a valid MPEG header.  Normally only searches for 4k.</param>
		/// <param names="NONBLOCKING">For opening sounds and getting streamed subsounds (seeking) asyncronously.  Use System::getOpenState to poll the state of the sound as it opens or retrieves the subsound in the background.</param>
		/// <param names="UNIQUE">Unique sound, can only be played one at a time</param>
		/// <param names="_3D_HEADRELATIVE">Make the sound's position, velocity and orientation relative to the listener.</param>
		/// <param names="_3D_WORLDRELATIVE">Make the sound's position, velocity and orientation absolute (relative to the world). (DEFAULT)</param>
		/// <param names="_3D_INVERSEROLLOFF">This sound will follow the inverse rolloff model where mindistance = full volume, maxdistance = where sound stops attenuating, and rolloff is fixed according to the global rolloff factor.  (DEFAULT)</param>
		/// <param names="_3D_LINEARROLLOFF">This sound will follow a linear rolloff model where mindistance = full volume, maxdistance = silence.</param>
		/// <param names="_3D_LINEARSQUAREROLLOFF">This sound will follow a linear-square rolloff model where mindistance = full volume, maxdistance = silence.</param>
		/// <param names="_3D_INVERSETAPEREDROLLOFF">This sound will follow the inverse rolloff model at distances close to mindistance and a linear-square rolloff close to maxdistance.</param>
		/// <param names="_3D_CUSTOMROLLOFF">This sound will follow a rolloff model defined By Channel::set3DCustomRolloff / Channel::get3DCustomRolloff.</param>
		/// <param names="_3D_IGNOREGEOMETRY">Is not affected by geometry occlusion.  If not specified in Sound::setMode, or Channel::setMode, the flag is cleared and it is affected by geometry again.</param>
		///
		/// <param names="IGNORETAGS">Skips id3v2/asf/etc tag checks when opening a sound, to reduce seek/read overhead when opening files (helps with CD performance).</param>
		/// <param names="LOWMEM">Removes some features from samples to give a lower memory overhead, like Sound::getName. See remarks.</param>
		public enum FMOD_MODE
		{
			/// <summary>
			/// These are bit flags meant to be ORed together. DEFAULT is 0, so it adds nothing to a
			/// combination.
			/// </summary>
			DEFAULT = 0x00000000,
			LOOP_OFF = 0x00000001,
			LOOP_NORMAL = 0x00000002,
			LOOP_BIDI = 0x00000004,
			_2D = 0x00000008,
			_3D = 0x00000010,
			CREATESTREAM = 0x00000080,
			CREATESAMPLE = 0x00000100,
			CREATECOMPRESSEDSAMPLE = 0x00000200,
			OPENUSER = 0x00000400,
			OPENMEMORY = 0x00000800,
			/// <summary>
			/// OPENMEMORY_POINT uses a high bit outside the ascending sequence, so it cannot be
			/// placed by position.
			/// </summary>
			OPENMEMORY_POINT = 0x10000000,
			OPENRAW = 0x00001000,
			OPENONLY = 0x00002000,
			ACCURATETIME = 0x00004000,
			MPEGSEARCH = 0x00008000,
			NONBLOCKING = 0x00010000,
			UNIQUE = 0x00020000,
			_3D_HEADRELATIVE = 0x00040000,
			_3D_WORLDRELATIVE = 0x00080000,
			_3D_INVERSEROLLOFF = 0x00100000,
			_3D_LINEARROLLOFF = 0x00200000,
			_3D_LINEARSQUAREROLLOFF = 0x00400000,
			_3D_INVERSETAPEREDROLLOFF = 0x00800000,
			/// <summary>
			/// The rolloff and geometry flags are not contiguous. For example, _3D_CUSTOMROLLOFF is
			/// 0x04000000, above IGNORETAGS at 0x02000000.
			/// </summary>
			_3D_CUSTOMROLLOFF = 0x04000000,
			_3D_IGNOREGEOMETRY = 0x40000000,
			IGNORETAGS = 0x02000000,
			LOWMEM = 0x08000000,
		}
		/// <summary>System initialization flags.</summary>
		///
		/// <param names="NORMAL">Initialize normally.</param>
		/// <param names="STREAM_FROM_UPDATE">No stream thread is created internally.  Streams are driven from FMOD::System::update.  Mainly used with non-realtime outputs.</param>
		/// <param names="MIX_FROM_UPDATE">Win/Wii/PS3/Xbox/Xbox 360 Only - FMOD Mixer thread is woken up to do a mix when FMOD::System::update is called rather than waking periodically on its own timer.</param>
		/// <param names="_3D_RIGHTHANDED">FMOD uses a right handed coordinate system.</param>
		/// <param names="CHANNEL_LOWPASS">All FMOD_3D based voices will add a software lowpass filter effect into the DSP chain which is automatically used when Channel::set3DOcclusion is used or the geometry API.</param>
		/// <param names="CHANNEL_DISTANCEFILTER">All FMOD_3D based voices will add a software lowpass and highpass filter effect into the DSP chain which is automatically used when Channel::set3DOcclusion is used or the geometry API.  This also causes sounds to sound duller when the sound goes behind the listener, as a fake HRTF style effect.  Use System::setAdvancedSettings to disable or adjust cutoff frequency for this feature.</param>
		/// <param names="PROFILE_ENABLE">Enable TCP/IP based host which allows FMOD Designer or FMOD Profiler to connect to it, and view memory, CPU and the DSP network graph in real-time.</param>
		/// <param names="VOL0_BECOMES_VIRTUAL">Any sounds that are 0 volume will go virtual and not be processed except for having their positions updated virtually.  Use System::setAdvancedSettings to adjust what volume besides zero to switch to virtual at.</param>
		/// <param names="GEOMETRY_USECLOSEST">With the geometry engine, only process the closest polygon rather than accumulating all polygons the sound to listener line intersects.</param>
		/// <param names="PREFER_DOLBY_DOWNMIX">When using FMOD_SPEAKERMODE_5POINT1 with a stereo output device, use the Dolby Pro Logic II downmix algorithm instead of the SRS Circle Surround algorithm.</param>
		/// <param names="THREAD_UNSAFE">Disables thread safety for API calls. Only use this if FMOD is being called from a single thread, and if Studio API is not being used!</param>
		/// <param names="PROFILE_METER_ALL">Used in conjunction with INIT_PROFILE_ENABLE to show the cost of each FMOD_DSP unit in the DSP network in profiling tools like FMOD System Monitor.</param>
		/// <param names="MEMORY_TRACKING">Enables memory tracking with per-allocation reporting, which can then be queried with System::getMemoryInfo.  Minor performance impact due to stack walk per allocation.</param>
		public enum INIT_FLAGS
		{
			/// <summary>
			/// These are bit flags as well. NORMAL is 0, so an empty combination means initialize
			/// normally.
			/// </summary>
			NORMAL = 0x00000000,
			STREAM_FROM_UPDATE = 0x00000001,
			MIX_FROM_UPDATE = 0x00000002,
			_3D_RIGHTHANDED = 0x00000004,
			CHANNEL_LOWPASS = 0x00000100,
			CHANNEL_DISTANCEFILTER = 0x00000200,
			PROFILE_ENABLE = 0x00010000,
			VOL0_BECOMES_VIRTUAL = 0x00020000,
			GEOMETRY_USECLOSEST = 0x00040000,
			PREFER_DOLBY_DOWNMIX = 0x00080000,
			THREAD_UNSAFE = 0x00100000,
			PROFILE_METER_ALL = 0x00200000,
			MEMORY_TRACKING = 0x00400000
		}
		/// <summary>Predefined values for Special DSP parameters</summary>
		/// <param names="DATA_TYPE_USER">Userdata, unmodified</param>
		/// <param names="OVERALLGAIN">FMOD_DSP_PARAMETER_OVERALLGAIN</param>
		/// <param names="3DATTRIBUTES">FMOD_DSP_PARAMETER_3DATTRIBUTES</param>
		/// <param names="SIDECHAIN">unused</param>
		/// <param names="FFT">FMOD_DSP_PARAMETER_FFT</param>
		/// <param names="3DATTRIBUTES_MULTI">FMOD_DSP_PARAMETER_3DATTRIBUTES_MULTI</param>
		/// <param names="3DATTRIBUTES_ATTENUATIONRANGE">FMOD_DSP_PARAMETER_3DATTRIBUTES_MULTI</param>
		public enum PARAMETER_DATA_TYPE
		{
			/// <summary>
			/// Special parameter types are negative. 0 marks user data, and each following kind
			/// counts down by one.
			/// </summary>
			DATA_TYPE_USER = 0,
			OVERALLGAIN = -1,
			_3DATTRIBUTES = -2,
			SIDECHAIN = -3,
			FFT = -4,
			_3DATTRIBUTES_MULTI = -5,
			/// <summary>
			/// In the docs this value is named 3DATTRIBUTES_ATTENUATIONRANGE, but the member here
			/// is ATTENUATION_RANGE, with value -6.
			/// </summary>
			ATTENUATION_RANGE = -6
		}
		/// <summary>Recognized sound formats.  To be used with System::createSound</summary>
		///
		/// <param names="NONE">Unitialized / unknown.</param>
		/// <param names="PCM8">8bit integer PCM data.</param>
		/// <param names="PCM16">16bit integer PCM data.</param>
		/// <param names="PCM24">24bit integer PCM data.</param>
		/// <param names="PCM32">32bit integer PCM data.</param>
		/// <param names="PCMFLOAT">32bit floating point PCM data.</param>
		/// <param names="BITSTREAM">Sound data is in its native compressed format.</param>
		/// <param names="FORMAT_MAX">Maximum number of sound formats supported.</param>
		public enum SOUND_FORMAT
		{
			/// <summary>
			/// Values are implicit from 0 up. FORMAT_MAX, equal to 7, is the count and not a
			/// format.
			/// </summary>
			NONE,
			PCM8,
			PCM16,
			PCM24,
			PCM32,
			PCMFLOAT,
			BITSTREAM,
			FORMAT_MAX
		}
		/// <summary>List of recognized file types.  They are also used for describing the contents of a FMOD::Sound.</summary>
		///
		/// <param names="UNKNOWN">3rd party / unknown plugin format.</param>
		/// <param names="AIFF">AIFF.</param>
		/// <param names="ASF">Advanced Streaming Format.</param>
		/// <param names="DLS">Downloadable Sounds.</param>
		/// <param names="FLAC">FLAC lossless codec.</param>
		/// <param names="FSB">FMOD Sample Bank.</param>
		/// <param names="IT">Impulse Tracker.</param>
		/// <param names="MIDI">MIDI.</param>
		/// <param names="MOD">Protracker / Fasttracker MOD.</param>
		/// <param names="MPEG">MP2/MP3 MPEG.</param>
		/// <param names="OGGVORBIS">Ogg vorbis.</param>
		/// <param names="PLAYLIST">Information only from ASX/PLS/M3U/WAX playlists.</param>
		/// <param names="RAW">Raw PCM data.</param>
		/// <param names="S3M">ScreamTracker 3.</param>
		/// <param names="USER">User created sound.</param>
		/// <param names="WAV">Microsoft WAV.</param>
		/// <param names="XM">FastTracker 2 XM.</param>
		/// <param names="XMA">Xbox360 XMA.</param>
		/// <param names="AUDIOQUEUE">iPhone hardware decoder, supports AAC, ALAC and MP3.</param>
		/// <param names="AT9">PS4 / PSVita ATRAC 9 codec.</param>
		/// <param names="VORBIS">Vorbis.</param>
		/// <param names="MEDIA_FOUNDATION">Windows Store Application built in system codecs.</param>
		/// <param names="MEDIACODEC">Android MediaCodec.</param>
		/// <param names="FADPCM">FMOD Adaptive Differential Pulse Code Modulation. </param>
		/// <param names="OPUS">Opus Codec</param>
		/// <param names="MAX">  Maximum number of sound types supported.</param>
		public enum SOUND_TYPE
		{
			/// <summary>
			/// Values are implicit from 0. Order must match the native list, and MAX is the count,
			/// 25.
			/// </summary>
			UNKNOWN,
			AIFF,
			ASF,
			DLS,
			FLAC,
			FSB,
			IT,
			MIDI,
			MOD,
			MPEG,
			OGGVORBIS,
			PLAYLIST,
			RAW,
			S3M,
			USER,
			WAV,
			XM,
			XMA,
			AUDIOQUEUE,
			AT9,
			VORBIS,
			MEDIA_FOUNDATION,
			MEDIACODEC,
			FADPCM,
			OPUS,
			MAX
		}
		/// <summary>Values for Sound::getLength and Channel::setPosition / Channel::getPosition.</summary>
		/// <param names="MS">Milliseconds.</param>
		/// <param names="PCM">PCM samples. Format can be found by calling FMOD::Sound::getFormat, FMOD::Channel::getFormat, or FMOD::ChannelGroup::getFormat </param>
		/// <param names="PCMBYTES">Bytes.</param>
		/// <param names="RAWBYTES">Raw file bytes of (compressed) sound data (does not include headers).  Only used by FMOD_Sound_GetLength and FMOD_Channel_GetPosition</param>
		/// <param names="PCMFRACTION">Fractions of 1 PCM unit (65535 = 0.99998).  Used for fine grained seeking.  Used by FMOD_Channel_SetPosition and Channel::getPosition</param>
		/// <param names="MODORDER">Order in a mod /s3m/xm/it file.  For use with FMOD_Channel_SetPosition/FMOD_Channel_GetPosition and FMOD_Sound_GetLength</param>
		/// <param names="MODROW">Current row in a mod /s3m/xm/it file.  For use with FMOD_Channel_SetPosition/FMOD_Channel_GetPosition and FMOD_Sound_GetLength </param>
		/// <param names="MODPATTERN">Current pattern in a mod /s3m/xm/it file.  For use with FMOD_Channel_SetPosition/FMOD_Channel_GetPosition </param>
		public enum TIME_UNIT
		{
			/// <summary>
			/// Each unit is a distinct bit. There is a gap between 0x10 and 0x100, so new values
			/// cannot be taken from position.
			/// </summary>
			MS = 0x00000001,
			PCM = 0x00000002,
			PCMBYTES = 0x00000004,
			RAWBYTES = 0x00000008,
			PCMFRACTION = 0x00000010,
			MODORDER = 0x00000100,
			MODROW = 0x00000200,
			MODPATTERN = 0x00000400
		}
	}
}
