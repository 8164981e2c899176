using System;
using System.Runtime.InteropServices;
using Dravorix;

#pragma warning disable 1591

namespace Dravorix.Plugins.FMOD
{
	/// <summary>
	/// Channel's group.
	/// </summary>
	public partial class ChannelGroup {
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		private static extern IntPtr FMOD_ChannelGroup_getChannel(HandleRef self,int id);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		private static extern int FMOD_ChannelGroup_getChannelCount(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		private static extern void FMOD_ChannelGroup_setVolume(HandleRef self,float volume);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		private static extern void FMOD_ChannelGroup_addChannel(HandleRef self,HandleRef channel);
		
		internal HandleRef self;

		// internal constructor
		internal ChannelGroup(IntPtr ptr) {
			// The stored pointer is what equality and hashing use.
			self = new HandleRef(this, ptr);
		}

		/// <exclude/>
		internal static HandleRef empty_self = new HandleRef();
		/// <exclude/>
		internal static HandleRef GetSelf(ChannelGroup obj) {
			// A null group becomes a zero pointer when passed to native code.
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

		public static bool operator ==(ChannelGroup left, ChannelGroup right)
		{
			// Going through object avoids calling this overloaded operator recursively.
			if (((object)left) == null)
				if (((object)right) == null) return true;
				else return false;
			return left.Equals(right);
		}
		public static bool operator !=(ChannelGroup left, ChannelGroup right) { return !(left == right);	}
		
		/// \cond HIDDEN
		public static implicit operator bool(ChannelGroup obj)
		{
			// False for null, otherwise the result of IsValidPtr.
			return obj != null && obj.IsValidPtr;
		}
		/// \endcond
		public bool Equals(ChannelGroup other) {
			if (((object)other) == null) return false;
			// Groups are equal when they wrap the same native pointer.
			return self.Handle == other.self.Handle;
		}
		public override bool Equals(object obj){
			return Equals(obj as ChannelGroup);
		}
		public override int GetHashCode() {
			return self.Handle.GetHashCode();
		}

		/// <summary>
		/// This function gets the number of the channels in a channel group.
		/// </summary>
		/// <returns> Number of the channels.</returns>
		public int GetChannelCount(){
			// This is a live count from native code, so it can change between calls as channels
			// are added or finish.
			return FMOD_ChannelGroup_getChannelCount(self);
		}
		/// <summary>
		/// This function sets the master volume for all of the channels.
		/// </summary>
		/// <param name="volume"> Volume level.</param>
		public void SetVolume(float volume){
			FMOD_ChannelGroup_setVolume(self,volume);
		}
		/// <summary>
		/// This function adds a channel to a channel group.
		/// </summary>
		/// <param name="channel"> A channel object.</param>
		public void AddChannel(Channel channel){
			// A null channel is passed as a zero pointer through Channel.GetSelf instead of
			// throwing in managed code.
			FMOD_ChannelGroup_addChannel(self,Channel.GetSelf(channel));
		}
	}
}
