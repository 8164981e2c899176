using System.Runtime.InteropServices;

namespace Dravorix
{
	public partial class WidgetSpriteVideo : WidgetSprite
	{
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern System.IntPtr WidgetSpriteVideo_ctor(System.IntPtr self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetSpriteVideo_dtor(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern System.IntPtr WidgetSpriteVideo_getPtr(HandleRef self);
		/// <summary>
		/// The native bool is one byte, so U1 marshalling is needed; the default four-byte BOOL
		/// would read bytes beyond the value.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WidgetSpriteVideo_isValidPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WidgetSpriteVideo_isNullPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetSpriteVideo_deleteLaterPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WidgetSpriteVideo_isDeletedPtr(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetSpriteVideo_deleteForcePtr(HandleRef self);
		/// <summary>
		/// The name is marshalled as UTF-8 by the wrapper's custom marshaler, so non-ASCII file
		/// names reach the native side intact; a null name is passed through as the optional
		/// default.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern System.IntPtr WidgetSpriteVideo_create(HandleRef gui, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="Dravorix.Wrapper+UTF8Marshaler")]string name, int mode);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern System.IntPtr WidgetSpriteVideo_create_1([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="Dravorix.Wrapper+UTF8Marshaler")]string name, int mode);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetSpriteVideo_setLoop(HandleRef self, int loop);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WidgetSpriteVideo_getLoop(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetSpriteVideo_setYUV(HandleRef self, int yuv);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int WidgetSpriteVideo_getYUV(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetSpriteVideo_setVideoTime(HandleRef self, float time);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern float WidgetSpriteVideo_getVideoTime(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetSpriteVideo_setSoundSource(HandleRef self, HandleRef source);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern System.IntPtr WidgetSpriteVideo_getSoundSource(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetSpriteVideo_setAmbientSource(HandleRef self, HandleRef source);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern System.IntPtr WidgetSpriteVideo_getAmbientSource(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetSpriteVideo_play(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern void WidgetSpriteVideo_stop(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WidgetSpriteVideo_isPlaying(HandleRef self);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool WidgetSpriteVideo_isStopped(HandleRef self);
		bool disposed = false;
		/// <summary>
		/// Wraps a native widget pointer that the native side already returned; every member below
		/// forwards to it through the handle the base class keeps in self.
		/// </summary>
		internal WidgetSpriteVideo(System.IntPtr ptr) : base(ptr) {}
		public override System.IntPtr GetPtr()
		{
			return WidgetSpriteVideo_getPtr(self);
		}
		public override bool IsValidPtr
		{
			get { return WidgetSpriteVideo_isValidPtr(self); }
		}
		public override bool IsNullPtr
		{
			get { return WidgetSpriteVideo_isNullPtr(self); }
		}
		/// <summary>
		/// Only schedules native deletion; the wrapper still holds its handle, so check IsDeleted
		/// before using it afterwards.
		/// </summary>
		public override void DeleteLater()
		{
			WidgetSpriteVideo_deleteLaterPtr(self);
		}
		public override bool IsDeleted
		{
			get { return WidgetSpriteVideo_isDeletedPtr(self); }
		}
		/// <summary>
		/// Deletes the native widget at once; any other wrapper over the same pointer is left
		/// pointing at a freed object.
		/// </summary>
		public override void DeleteForce()
		{
			WidgetSpriteVideo_deleteForcePtr(self);
		}
		public bool Equals(WidgetSpriteVideo other)
		{
			// Two wrappers are equal when they point at the same native widget, so separate
			// managed objects over one widget compare equal; a null argument is never equal.
			if (other == null) return false;
			else return WidgetSpriteVideo_getPtr(self) == WidgetSpriteVideo_getPtr(other.self);
		}

		// WidgetSpriteVideo(Gui gui, string name = null, int mode = 1)
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="gui"> Pointer to the gui the widget belongs to.</param>
		/// <param name="name"> Video file name.</param>
		/// <param name="mode"> Playback mode.<ul><li><b>0</b> - video is played once;</li><li><b>1</b> - video is played repeatedly.</li></ul></param>
		public WidgetSpriteVideo(Gui gui, string name = null, int mode = 1) : this(WidgetSpriteVideo_create(Dravorix.Gui.GetSelf(gui),name,mode)) {}
		// WidgetSpriteVideo(string name = null, int mode = 1)
		/// <summary>
		/// Create video player sprite.
		/// </summary>
		/// <param name="name"> Video file name.</param>
		/// <param name="mode"> Playback mode.<ul><li><b>0</b> - video is played once and then the video is clamped to the last frame;</li><li><b>1</b> - video is played repeatedly.</li></ul></param>
		public WidgetSpriteVideo(string name = null, int mode = 1) : this(WidgetSpriteVideo_create_1(name,mode)) {}



		/// <param name="loop">
		/// Playback mode.
		/// <ul>
		/// <li> <b>0</b> - video is played once and then the video is clamped to the last frame;</li>
		/// <li> <b>1</b> - loop playback enabled.</li>
		/// </ul>
		/// </param>
		protected void InternalSetLoop(int loop) {
			WidgetSpriteVideo_setLoop(self, loop);
		}
		protected int InternalGetLoop() {
			return WidgetSpriteVideo_getLoop(self);
		}
		/// <summary>
		/// Playback mode.
		/// <ul>
		/// <li> <b>0</b> - video is played once and then the video is clamped to the last frame;</li>
		/// <li> <b>1</b> - loop playback enabled.</li>
		/// </ul>
		/// </summary>
		public int Loop {
			get { return InternalGetLoop(); }
			// Only 0 and 1 are described; other values go to the native side unchecked.
			set { InternalSetLoop(value); }
		}

		/// <param name="yuv">
		/// Video format.
		/// <ul>
		/// <li> <b>0</b> - video in the RGB format;</li>
		/// <li> <b>1</b> - video in the YUV format(all data are represented as 420 3 channels textures).</li>
		/// </ul>
		/// </param>
		protected void InternalSetYUV(int yuv) {
			WidgetSpriteVideo_setYUV(self, yuv);
		}
		protected int InternalGetYUV() {
			return WidgetSpriteVideo_getYUV(self);
		}
		/// <summary>
		/// Video format.
		/// <ul>
		/// <li> <b>0</b> - video in the RGB format;</li>
		/// <li> <b>1</b> - video in the YUV format(all data are represented as 420 3 channels textures).</li>
		/// </ul>
		/// </summary>
		public int YUV {
			get { return InternalGetYUV(); }
			// Only 0 (RGB) and 1 (YUV) are described; the value is passed through without range
			// checks.
			set { InternalSetYUV(value); }
		}

		/// <param name="time"> Time of video sprite in the player (in seconds).</param>
		protected void InternalSetVideoTime(float time) {
			WidgetSpriteVideo_setVideoTime(self, time);
		}
		protected float InternalGetVideoTime() {
			return WidgetSpriteVideo_getVideoTime(self);
		}
		/// <summary>
		/// Time of video sprite in the player (in seconds).
		/// </summary>
		public float VideoTime {
			get { return InternalGetVideoTime(); }
			// Seconds as a float; past a few hours of video its precision falls to about a
			// millisecond.
			set { InternalSetVideoTime(value); }
		}

		/// <param name="source"> Sound source node.</param>
		protected void InternalSetSoundSource(Dravorix.SoundSource source) {
			// A null source is accepted here and handed over through Node.GetSelf, so detaching
			// depends on how that helper treats null.
			WidgetSpriteVideo_setSoundSource(self, Dravorix.Node.GetSelf(source));
		}
		protected SoundSource InternalGetSoundSource() {
			// The native pointer is mapped back to a managed node and cast with as, so a node of
			// another type or a null pointer yields null rather than an exception.
			return CreateUtils.GetNodeFromPtr(WidgetSpriteVideo_getSoundSource(self)) as SoundSource;
		}
		/// <summary>
		/// Sound source node.
		/// </summary>
		public SoundSource SoundSource {
			get { return InternalGetSoundSource(); }
			set { InternalSetSoundSource(value); }
		}

		/// <param name="source"> Ambient source node.</param>
		protected void InternalSetAmbientSource(Dravorix.AmbientSource source) {
			// The ambient source handle comes from AmbientSource.GetSelf, not Node.GetSelf as the
			// sound source setter uses.
			WidgetSpriteVideo_setAmbientSource(self, Dravorix.AmbientSource.GetSelf(source));
		}
		protected AmbientSource InternalGetAmbientSource() {
			System.IntPtr ptr = WidgetSpriteVideo_getAmbientSource(self);
			return ptr == System.IntPtr.Zero ? null : new AmbientSource(ptr);
		}
		/// <summary>
		/// Ambient source node.
		/// </summary>
		public AmbientSource AmbientSource {
			get { return InternalGetAmbientSource(); }
			set { InternalSetAmbientSource(value); }
		}

		/// <summary>
		/// Starts playback.
		/// </summary>
		public void Play() {
			// Playing and stopped are read separately; IsPlaying false does not by itself prove
			// IsStopped true.
			WidgetSpriteVideo_play(self);
		}

		/// <summary>
		/// Stops playback.
		/// </summary>
		public void Stop() {
			WidgetSpriteVideo_stop(self);
		}

		/// <returns>
		/// <b>true</b> if video is in the "play" state; otherwise, <b>false</b>.
		/// </returns>
		protected bool InternalIsPlaying() {
			return WidgetSpriteVideo_isPlaying(self);
		}
		/// <summary>
		/// Asks the native side on every read, so the value can change between two reads while
		/// playback runs.
		/// </summary>
		public bool IsPlaying {
			get { return InternalIsPlaying(); }
		}

		/// <summary>
		/// Checks if video is in the "stop" state.
		/// </summary>
		/// <returns>
		/// <b>true</b> if video is in the "stop" state; otherwise, <b>false</b>.
		/// </returns>
		protected bool InternalIsStopped() {
			return WidgetSpriteVideo_isStopped(self);
		}
		/// <summary>
		/// Also queried natively on each read; nothing is cached in the wrapper.
		/// </summary>
		public bool IsStopped {
			get { return InternalIsStopped(); }
		}
	}
}
