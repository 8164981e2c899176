using System;
using System.Runtime.InteropServices;

namespace Dravorix.Plugins.FMOD
{
	/// <summary>A list of DSP plug-in sources.</summary>
	/// <seealso cref="FMODEnums">FMOD Plugin Enums</seealso>
	public partial class DSPType
	{
		/// <summary>
		/// Shared zero handle returned by GetSelf for a null wrapper, so native calls receive a
		/// null pointer instead of throwing.
		/// </summary>
		internal static HandleRef empty_self = new(null, IntPtr.Zero);
		internal HandleRef self;

		/// <summary>
		/// The HandleRef wrapper references this object, so it stays alive during any native call
		/// that takes the handle.
		/// </summary>
		internal DSPType(IntPtr ptr) : base() => self = new(this, ptr);

		/// <summary>
		/// A null object maps to empty_self, which native code sees as a null pointer.
		/// </summary>
		internal static HandleRef GetSelf(DSPType obj) => (obj == null) ? DSPType.empty_self : obj.self;

		public virtual IntPtr GetPtr() => this.self.Handle;

		public virtual bool IsNullPtr => (this.self.Handle == IntPtr.Zero);

		public bool IsValidPtr => (this.self.Handle != IntPtr.Zero);

		/// <summary>
		/// Equality compares native pointers. Two different wrappers around the same pointer count
		/// as equal, and two nulls are equal.
		/// </summary>
		public static bool operator ==(DSPType left, DSPType right) => (left is null) ? (right is null) : left.Equals(right);

		public static bool operator !=(DSPType left, DSPType right) => !(left == right);

		/// <summary>
		/// Truthiness means the reference is non-null and IsValidPtr holds. IsValidPtr is defined
		/// in another part of this partial class.
		/// </summary>
		public static implicit operator bool(DSPType obj) => (obj is not null) && obj.IsValidPtr;

		public bool Equals(DSPType other) => (other is not null) && (this.self.Handle == other.self.Handle);

		public override bool Equals(object obj) => Equals(obj as DSPType);

		/// <summary>
		/// Hashes only the native pointer, matching Equals.
		/// </summary>
		public override int GetHashCode() => this.self.Handle.GetHashCode();
		/// <summary>Defines available DSP types.</summary>
		/// <param names="UNKNOWN">This unit was created via a non FMOD plug-in so has an unknown purpose.</param>
		/// <param names="MIXER">This unit does nothing but take inputs and mix them together then feed the result to the soundcard unit.</param>
		/// <param names="OSCILLATOR">This unit generates sine/square/saw/triangle or noise tones.</param>
		/// <param names="LOWPASS">This unit filters sound using a high quality, resonant lowpass filter algorithm but consumes more CPU time.</param>
		/// <param names="ITLOWPASS">This unit filters sound using a resonant lowpass filter algorithm that is used in Impulse Tracker, but with limited cutoff range (0 to 8060hz).</param>
		/// <param names="HIGHPASS">This unit filters sound using a resonant highpass filter algorithm.</param>
		/// <param names="ECHO">This unit produces an echo on the sound and fades out at the desired rate.</param>
		/// <param names="FADER">FMOD_DSP_TYPE_FADER is a fader unit. Passing data through this unit will apply a volume change.</param>
		/// <param names="FLANGE">This unit produces a flange effect on the sound.</param>
		/// <param names="DISTORTION">This unit distorts the sound (overdrive / fuzz / aliasing / lo-fi effects).</param>
		/// <param names="NORMALIZE">This unit normalizes or amplifies the sound to a certain level. More recently this has proven very useful to allow the main code to call channel::setLevels() to visualize the output of sounds for software vumeters.</param>
		/// <param names="LIMITER">This unit limits the sound to a certain level. The limiter has several threshold options, all of which are in decibels. If the input signal goes below the threshold, the limiter circuit is switched off for less CPU usage. Another option is whether to link each channel limiter so all channels are limited by the same amount, or whether channels are processed completely independent. The limiter has a super flat frequency response, so it is suitable for mastering.</param>
		/// <param names="PARAMEQ">This unit is a very simple 3 band parametric EQ (equalizer).</param>
		/// <param names="PITCHSHIFT">This unit implements pitch shifting by using FFT based overlap-add and resampling.</param>
		/// <param names="CHORUS">This unit produces a chorus effect on the sound.</param>
		/// <param names="VSTPLUGIN">This unit allows the use of VST effect plug-ins to be hosted in real-time.</param>
		/// <param names="WINAMPPLUGIN">This unit allows the use of WINAMP Digital Signal Processor effect plug-ins to be hosted in real-time with DirectX only.</param>
		/// <param names="ITECHO">This unit produces an echo on the sound using an algorithm directly from Impulse Tracker.</param>
		/// <param names="COMPRESSOR">This unit implements dynamic compression (linked or unlinked multichannel, wideband).</param>
		/// <param names="SFXREVERB">This unit implements SFX reverb to apply 3D esque reverb / ambiance / environmental effects on the signal.</param>
		/// <param names="LOWPASS_SIMPLE">This unit filters sound using a simple lowpass with no resonance, but has flexible cutoff and is fast.</param>
		/// <param names="DELAY">This unit produces different delays on individual channels of the sound.</param>
		/// <param names="TREMOLO">This unit produces a tremolo / chopper effect on the sound.</param>
		/// <param names="LADSPAPLUGIN">This unit allows the use of Linux LADSPA effect plug-ins to be hosted in real-time.</param>
		/// <param names="SEND">This unit sends a copy of the signal to a return.</param>
		/// <param names="RETURN">This unit receives signals from sends.</param>
		/// <param names="HIGHPASS_SIMPLE">This unit filters sound using a simple highpass with no resonance, but has flexible cutoff and is fast.</param>
		/// <param names="PAN">This unit pans and scales the volume of a unit.</param>
		/// <param names="THREE_EQ">This unit is a three-band equalizer.</param>
		/// <param names="FFT">This unit outputs FFT spectral information. Use it to get the spectrum of what the DSP unit is 'listening' to.</param>
		/// <param names="LOUDNESS_METER">This unit analyzes the loudness and true peak of the audio passing through it.</param>
		/// <param names="ENVELOPEFOLLOWER">This unit tracks input amplitude based on attack & release time constants.</param>
		/// <param names="CONVOLUTIONREVERB">This unit convolves the input signal with an impulse response.</param>
		/// <param names="CHANNELMIX">This unit provides a number of common fixed channel conversions, eg 5.1 to stereo... This unit provides a number of common fixed channel conversions, eg 5.1 to stereo...</param>
		/// <param names="TRANSCEIVER">This unit is a transceiver that can transmit signals to another transceiver.</param>
		/// <param names="OBJECTPAN">This unit pans a signal to a multichannel speaker arrangement.</param>
		/// <param names="MULTIBAND_EQ">This unit is a 3 band Equalizer in which all characteristics except the gains are fixed.</param>
		/// <param names="MAX">Maximum number of pre-defined DSP type definitions.</param>
		public enum TYPE
		{
			/// <summary>
			/// The explicit numbers are passed straight through to native code, so entries must not
			/// be reordered or renumbered.
			/// </summary>
			UNKNOWN = 0,
			MIXER = 1,
			OSCILLATOR = 2,
			LOWPASS = 3,
			ITLOWPASS = 4,
			HIGHPASS = 5,
			ECHO = 6,
			FADER = 7,
			FLANGE = 8,
			DISTORTION = 9,
			NORMALIZE = 10,
			LIMITER = 11,
			PARAMEQ = 12,
			PITCHSHIFT = 13,
			CHORUS = 14,
			VSTPLUGIN = 15,
			WINAMPPLUGIN = 16,
			ITECHO = 17,
			COMPRESSOR = 18,
			SFXREVERB = 19,
			LOWPASS_SIMPLE = 20,
			DELAY = 21,
			TREMOLO = 22,
			LADSPAPLUGIN = 23,
			SEND = 24,
			RETURN = 25,
			HIGHPASS_SIMPLE = 26,
			PAN = 27,
			THREE_EQ = 28,
			FFT = 29,
			LOUDNESS_METER = 30,
			ENVELOPEFOLLOWER = 31,
			CONVOLUTIONREVERB = 32,
			CHANNELMIX = 33,
			TRANSCEIVER = 34,
			OBJECTPAN = 35,
			MULTIBAND_EQ = 36,
			/// <summary>
			/// MAX is a count of entries and not a real DSP type. It must stay one past the last
			/// value.
			/// </summary>
			MAX = 37
		}
	}
}
