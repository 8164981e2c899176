using System;
using System.Runtime.InteropServices;

namespace Dravorix.Plugins.FMOD
{
	/// <summary><para>Base class for FMOD::Channel and FMOD::ChannelGroup.</para>
	/// <para>Unifies them into one so that the programmer doesn't need to necessarily know whether there is a Channel or ChannelGroup, it can just be a ChannelControl.</para>
	/// <para>All functions that take a Channel or ChannelGroup can now take a ChannelControl.</para>
	/// <para>Internally these functions are now base class functions / ChannelControl functions, that just do a type check that casts to a Channel and if not the function is a channelgroup, it casts to a channelgroup.</para>
	/// </summary>
	public partial class ChannelControl
	{
		/// <summary>
		/// Zero handle returned by GetSelf for a null ChannelControl.
		/// </summary>
		internal static HandleRef empty_self = new(null, IntPtr.Zero);
		internal HandleRef self;

		internal ChannelControl(IntPtr ptr) : base() => self = new(this, ptr);

		internal static HandleRef GetSelf(ChannelControl obj) => (obj == null) ? ChannelControl.empty_self : obj.self;

		public virtual IntPtr GetPtr() => this.self.Handle;

		public virtual bool IsNullPtr => (this.self.Handle == IntPtr.Zero);

		public bool IsValidPtr => (this.self.Handle != IntPtr.Zero);

		/// <summary>
		/// Wrappers are equal when their native pointers match. Null equals only null.
		/// </summary>
		public static bool operator ==(ChannelControl left, ChannelControl right) => (left is null) ? (right is null) : left.Equals(right);

		public static bool operator !=(ChannelControl left, ChannelControl right) => !(left == right);

		/// <summary>
		/// Converts to true only when the wrapper is non-null and IsValidPtr holds.
		/// </summary>
		public static implicit operator bool(ChannelControl obj) => (obj is not null) && obj.IsValidPtr;

		public bool Equals(ChannelControl other) => (other is not null) && (this.self.Handle == other.self.Handle);

		public override bool Equals(object obj) => Equals(obj as ChannelControl);

		public override int GetHashCode() => this.self.Handle.GetHashCode();
	}
}
