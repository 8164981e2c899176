using System;
using System.Runtime.InteropServices;

namespace Dravorix.Plugins.FMOD
{
	/// <summary><para>A SoundGroup is a group that sounds can be assigned to so that the system can control the playback of a group of sounds.</para>
	/// <para>SoundGroups allow you to altering the attributes of a group of sounds.</para>
	/// <para>SoundGroup objects are created using System::createSoundGroup and given names so that they are easy to recognise in the profiler.</para>
	/// <para>Every sound must be created with the FMOD_CREATESAMPLE flag.</para>
	/// </summary>
	public partial class SoundGroup
	{
		/// <summary>
		/// Zero handle returned by GetSelf for a null SoundGroup, so native callees get a null
		/// pointer.
		/// </summary>
		internal static HandleRef empty_self = new(null, IntPtr.Zero);
		internal HandleRef self;

		internal SoundGroup(IntPtr ptr) : base() => self = new(this, ptr);

		internal static HandleRef GetSelf(SoundGroup obj) => (obj == null) ? SoundGroup.empty_self : obj.self;

		public virtual IntPtr GetPtr() => this.self.Handle;

		public virtual bool IsNullPtr => (this.self.Handle == IntPtr.Zero);

		public bool IsValidPtr => (this.self.Handle != IntPtr.Zero);

		/// <summary>
		/// Equality is native pointer identity, not reference identity. Null equals only null.
		/// </summary>
		public static bool operator ==(SoundGroup left, SoundGroup right) => (left is null) ? (right is null) : left.Equals(right);

		public static bool operator !=(SoundGroup left, SoundGroup right) => !(left == right);

		/// <summary>
		/// A wrapper converts to true only when it is non-null and IsValidPtr holds.
		/// </summary>
		public static implicit operator bool(SoundGroup obj) => (obj is not null) && obj.IsValidPtr;

		public bool Equals(SoundGroup other) => (other is not null) && (this.self.Handle == other.self.Handle);

		public override bool Equals(object obj) => Equals(obj as SoundGroup);

		public override int GetHashCode() => this.self.Handle.GetHashCode();
	}
}
