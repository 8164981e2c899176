using System;
using System.Runtime.InteropServices;

namespace Dravorix.Plugins.FMOD
{
	/// <summary><para>A reverb virtual object.</para>
	/// <para>This object is a sphere with a 3D position and a minimum and maximum distance, as opposed to the traditional hardware reverb functionality which is only one dimensional as it takes a preset type as its input.</para>
	/// <para>The properties of the reverb type object itself such as the FMOD_REVERB_PROPERTIES are also able to be set with the FMOD_Reverb3D_SetProperties function.</para>
	/// <para>This object is useful for reverb that is only localized in a certain area of the game world, simulating the sphere of influence of a reverberant space, e.g. a room, cave, outdoor forest clearing.</para>
	/// <para>The virtual reverb system will work with virtual channels, for example, as the listener enters the area of a reverb, it can load and read its reverb properties for that location from disk.</para>
	/// <para>Up to 4 Reverb3D's can be active at once and are prioritized by the system depending on the sphere of influence overlaps, with a 3D position and a user priority for each.</para>
	/// <para>The FMOD::Studio::EventInstance and FMOD::Channel functions provides the ability to manually set the instance gain of each reverb.</para>
	/// <para>Note that it is only possible to use 3 reverb system functions when using FMOD Studio integrated to FMOD Low Level API.</para>
	/// <para>FMOD::Studio::System::createEventInstance FMOD::Studio::System::setReverbAmbientProperties FMOD::Studio::EventInstance::setProperty</para>
	/// </summary>
	public partial class Reverb3D
	{
		/// <summary>
		/// Zero handle returned by GetSelf for a null Reverb3D. Native calls then receive a null
		/// pointer instead of the managed call throwing a NullReferenceException.
		/// </summary>
		internal static HandleRef empty_self = new(null, IntPtr.Zero);
		internal HandleRef self;

		internal Reverb3D(IntPtr ptr) : base() => self = new(this, ptr);

		internal static HandleRef GetSelf(Reverb3D obj) => (obj == null) ? Reverb3D.empty_self : obj.self;

		public virtual IntPtr GetPtr() => this.self.Handle;

		public virtual bool IsNullPtr => (this.self.Handle == IntPtr.Zero);

		public bool IsValidPtr => (this.self.Handle != IntPtr.Zero);

		/// <summary>
		/// Equality compares native pointers, so separate wrappers around one reverb object are
		/// equal. Null equals only null.
		/// </summary>
		public static bool operator ==(Reverb3D left, Reverb3D right) => (left is null) ? (right is null) : left.Equals(right);

		public static bool operator !=(Reverb3D left, Reverb3D right) => !(left == right);

		/// <summary>
		/// A null Reverb3D, or one whose IsValidPtr is false, converts to false.
		/// </summary>
		public static implicit operator bool(Reverb3D obj) => (obj is not null) && obj.IsValidPtr;

		public bool Equals(Reverb3D other) => (other is not null) && (this.self.Handle == other.self.Handle);

		public override bool Equals(object obj) => Equals(obj as Reverb3D);

		public override int GetHashCode() => this.self.Handle.GetHashCode();
	}
}
