using System;
using System.Runtime.InteropServices;
using Dravorix;

namespace Dravorix.Plugins
{
	#pragma warning disable 1591

	public partial class SteamLeaderboard
	{
		/// <summary>
		/// Wraps a native leaderboard object; requests are asynchronous and their state is polled
		/// through the Is* properties.
		/// </summary>
		internal HandleRef self;

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Steam_SteamLeaderboard_getID(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))]
		internal static extern string Steam_SteamLeaderboard_getName(HandleRef self);

		/// <summary>
		/// U1 marshaling matches a one-byte native bool; the default four-byte bool would read
		/// garbage in the upper bytes.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Steam_SteamLeaderboard_isFound(HandleRef self);

		/// <summary>
		/// The result reports whether the request was started; whether the board was found is read
		/// later from IsFound.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Steam_SteamLeaderboard_find(HandleRef self);

		/// <summary>
		/// Sort and display settings only apply if the board is created; an existing board keeps
		/// its own settings.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Steam_SteamLeaderboard_findOrCreate(HandleRef self, SORT_METHOD sort_method, DISPLAY_TYPE display_type);

		/// <summary>
		/// The forced flag is passed as a single byte to match the native signature.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Steam_SteamLeaderboard_uploadScore(HandleRef self, int score, [MarshalAs(UnmanagedType.U1)] bool forced);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Steam_SteamLeaderboard_downloadScores(HandleRef self, DATA_REQUEST request, int num_before, int num_after);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Steam_SteamLeaderboard_isUploading(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Steam_SteamLeaderboard_isDownloading(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Steam_SteamLeaderboard_isLastUploadFailed(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		internal static extern bool Steam_SteamLeaderboard_isLastDownloadFailed(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern DATA_REQUEST Steam_SteamLeaderboard_getLastDataRequest(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Steam_SteamLeaderboard_getEntryCount(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern SORT_METHOD Steam_SteamLeaderboard_getSortMethod(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern DISPLAY_TYPE Steam_SteamLeaderboard_getDisplayType(HandleRef self);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Steam_SteamLeaderboard_getNumEntries(HandleRef self);

		/// <summary>
		/// Steam user IDs are 64-bit, so this returns ulong while ranks and scores are int.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern ulong Steam_SteamLeaderboard_getEntryUserID(HandleRef self, int num);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Steam_SteamLeaderboard_getEntryRank(HandleRef self, int num);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		internal static extern int Steam_SteamLeaderboard_getEntryScore(HandleRef self, int num);

		/// <summary>
		/// Wrappers are built only from native pointers; ownership stays on the native side.
		/// </summary>
		internal SteamLeaderboard(IntPtr ptr) { self = new HandleRef(this, ptr); }

		internal static HandleRef empty_self = new HandleRef();

		/// <summary>
		/// A null wrapper maps to an empty HandleRef, so native code receives a zero pointer.
		/// </summary>
		internal static HandleRef GetSelf(SteamLeaderboard obj) { return obj == null ? empty_self : obj.self; }

		public virtual IntPtr GetPtr() { return self.Handle; }
		public virtual bool IsNullPtr { get { return self.Handle == IntPtr.Zero; } }
		public bool IsValidPtr { get { return self.Handle != IntPtr.Zero; } }

		/// <summary>
		/// The casts to object force reference comparison, so the null checks do not recurse into
		/// this operator.
		/// </summary>
		public static bool operator == (SteamLeaderboard left, SteamLeaderboard right) {
			if ((object)left == null)
			{
				if ((object)right == null)
					return true;
				else return false;
			}
			else return left.Equals(right);
		}

		public static bool operator !=(SteamLeaderboard left, SteamLeaderboard right) {
			return !(left == right);
		}

		/// <summary>
		/// True only for a non-null wrapper holding a valid pointer.
		/// </summary>
		public static implicit operator bool(SteamLeaderboard obj) {
			return ((object)obj != null) && obj.IsValidPtr;
		}

		/// <summary>
		/// Equality is by native handle, so separate wrappers around one pointer compare equal.
		/// </summary>
		public bool Equals(SteamLeaderboard other) {
			if ((object)other == null) return false;
			return (this.self.Handle == other.self.Handle);
		}

		public override bool Equals(object obj) {
			return Equals(obj as SteamLeaderboard);
		}

		/// <summary>
		/// Hash comes from the native handle alone, so it agrees with
		/// Equals.
		/// </summary>
		public override int GetHashCode() {
			return self.Handle.GetHashCode();
		}

		/// <summary>ID of the leaderboard.</summary>
		protected int InternalGetID() {
			return Steam_SteamLeaderboard_getID(self);
		}
		/// <summary>ID of the leaderboard.</summary>
		public int ID {
			get => InternalGetID();
		}

		/// <summary>Name of the leaderboard.</summary>
		protected string InternalGetName() {
			return Steam_SteamLeaderboard_getName(self);
		}
		/// <summary>Name of the leaderboard.</summary>
		public string Name {
			get => InternalGetName();
		}

		/// <summary>Returns 1 if the requested leaderboard was found; otherwise, returns 0.</summary>
		protected bool InternalIsFound() {
			return Steam_SteamLeaderboard_isFound(self);
		}
		/// <summary>Returns 1 if the requested leaderboard was found; otherwise, returns 0.</summary>
		public bool IsFound {
			// Meaningful only after Find or FindOrCreate has completed.
			get => InternalIsFound();
		}

		public bool Find() {
			return Steam_SteamLeaderboard_find(self);
		}

		public bool FindOrCreate(SORT_METHOD sort_method, DISPLAY_TYPE display_type) {
			return Steam_SteamLeaderboard_findOrCreate(self, sort_method, display_type);
		}

		/// <summary>
		/// Only one upload is tracked; check IsUploading before starting another and
		/// IsLastUploadFailed afterward.
		/// </summary>
		public bool UploadScore(int score, bool forced = false) {
			return Steam_SteamLeaderboard_uploadScore(self, score, forced);
		}

		/// <summary>
		/// num_before and num_after set the range around the anchor chosen by the request type; for
		/// example, GLOBAL_AROUND_USER with 5 and 5 asks for up to 11 entries including the user.
		/// </summary>
		public bool DownloadScores(DATA_REQUEST request, int num_before, int num_after) {
			return Steam_SteamLeaderboard_downloadScores(self, request, num_before, num_after);
		}

		/// <summary>Returns 1 if an upload is currently downloading; otherwise, returns 0.</summary>
		protected bool InternalIsUploading() {
			return Steam_SteamLeaderboard_isUploading(self);
		}
		/// <summary>Returns 1 if an upload is currently downloading; otherwise, returns 0.</summary>
		public bool IsUploading {
			// Despite the summary wording, this reports an upload in progress.
			get => InternalIsUploading();
		}

		/// <summary>Returns 1 if a download is currently downloading; otherwise, returns 0.</summary>
		protected bool InternalIsDownloading() {
			return Steam_SteamLeaderboard_isDownloading(self);
		}
		/// <summary>Returns 1 if a download is currently downloading; otherwise, returns 0.</summary>
		public bool IsDownloading {
			get => InternalIsDownloading();
		}

		/// <summary>Returns 1 if the last score upload failed; otherwise, returns 0. Use this method to determine whether an error occurred on the server side.</summary>
		protected bool InternalIsLastUploadFailed() {
			return Steam_SteamLeaderboard_isLastUploadFailed(self);
		}
		/// <summary>Returns 1 if the last score upload failed; otherwise, returns 0. Use this method to determine whether an error occurred on the server side.</summary>
		public bool IsLastUploadFailed {
			get => InternalIsLastUploadFailed();
		}

		/// <summary>Returns 1 if the last score download failed; otherwise, returns 0. Use this method to determine whether an error occurred on the server side.</summary>
		protected bool InternalIsLastDownloadFailed() {
			return Steam_SteamLeaderboard_isLastDownloadFailed(self);
		}
		/// <summary>Returns 1 if the last score download failed; otherwise, returns 0. Use this method to determine whether an error occurred on the server side.</summary>
		public bool IsLastDownloadFailed {
			get => InternalIsLastDownloadFailed();
		}

		/// <summary>Returns the type of the last score download request.</summary>
		protected DATA_REQUEST InternalGetLastDataRequest() {
			return Steam_SteamLeaderboard_getLastDataRequest(self);
		}
		/// <summary>Returns the type of the last score download request.</summary>
		public DATA_REQUEST LastDataRequest {
			// Tells which request kind produced the entries currently readable through GetEntry*.
			get => InternalGetLastDataRequest();
		}

		/// <summary>Returns the number of logged scores.</summary>
		protected int InternalGetEntryCount() {
			return Steam_SteamLeaderboard_getEntryCount(self);
		}
		/// <summary>Returns the number of logged scores.</summary>
		public int EntryCount {
			// Total scores on the board, unlike NumEntries, which counts only the downloaded
			// section.
			get => InternalGetEntryCount();
		}

		/// <summary>Returns the method used to sort the leaderboard.<br /><br />SORT_METHOD.None No sorting.<br />SORT_METHOD.Ascending Ascending sorting method (0th entry has the lowest score).<br />SORT_METHOD.Descending Descending sorting method (0th entry has the highest score).</summary>
		protected SORT_METHOD InternalGetSortMethod() {
			return Steam_SteamLeaderboard_getSortMethod(self);
		}
		/// <summary>Returns the method used to sort the leaderboard.<br /><br />SORT_METHOD.None No sorting.<br />SORT_METHOD.Ascending Ascending sorting method (0th entry has the lowest score).<br />SORT_METHOD.Descending Descending sorting method (0th entry has the highest score).</summary>
		public SORT_METHOD SortMethod {
			get => InternalGetSortMethod();
		}

		/// <summary>Returns the display type of the score (for example, as time in milliseconds, time in seconds or a plain score).<br /><br />DISPLAY_TYPE.None No type.<br />DISPLAY_TYPE.Numeric Numeric type.<br />DISPLAY_TYPE.Time_Seconds Time (in seconds).<br />DISPLAY_TYPE.Time_Milliseconds Time (in milliseconds).</summary>
		protected DISPLAY_TYPE InternalGetDisplayType() {
			return Steam_SteamLeaderboard_getDisplayType(self);
		}
		/// <summary>Returns the display type of the score (for example, as time in milliseconds, time in seconds or a plain score).<br /><br />DISPLAY_TYPE.None No type.<br />DISPLAY_TYPE.Numeric Numeric type.<br />DISPLAY_TYPE.Time_Seconds Time (in seconds).<br />DISPLAY_TYPE.Time_Milliseconds Time (in milliseconds).</summary>
		public DISPLAY_TYPE DisplayType {
			get => InternalGetDisplayType();
		}

		/// <summary>Returns the number of entries in the requested section of the leaderboard.</summary>
		protected int InternalGetNumEntries() {
			return Steam_SteamLeaderboard_getNumEntries(self);
		}
		/// <summary>Returns the number of entries in the requested section of the leaderboard.</summary>
		public int NumEntries {
			// Valid entry numbers for GetEntry* are 0 to NumEntries - 1.
			get => InternalGetNumEntries();
		}

		/// <summary>Returns the Steam ID of the user whose score is in the entry with the specified number.</summary>
		public ulong GetEntryUserID(int num) {
			// num indexes the downloaded section, not the global rank; read GetEntryRank for the
			// rank.
			return Steam_SteamLeaderboard_getEntryUserID(self, num);
		}

		/// <summary>Returns the rank of the entry with the specified number.</summary>
		public int GetEntryRank(int num) {
			return Steam_SteamLeaderboard_getEntryRank(self, num);
		}

		/// <summary>Returns the numerical score for the entry with the specified number.</summary>
		public int GetEntryScore(int num) {
			return Steam_SteamLeaderboard_getEntryScore(self, num);
		}

		/// <summary>
		/// Values are passed to native code as int, so their numbers must match the native side.
		/// </summary>
		public enum DATA_REQUEST
		{
			GLOBAL = 0, // get a global list of scores
			GLOBAL_AROUND_USER = 1, // get all the scores around the current user
			FRIENDS = 2, // get all the scores from the current user's friends
			USERS = 3, // get a set of scores from users by their Steam ID
		};

		public enum DISPLAY_TYPE
		{
			NONE = 0, // no display type
			NUMERIC = 1, // numeric type
			TIME_SECONDS = 2, // time in seconds
			TIME_MILLISECONDS = 3, // time in milliseconds
		};

		/// <summary>
		/// The order decides what entry 0 holds; NONE gives no ordering guarantee.
		/// </summary>
		public enum SORT_METHOD
		{
			NONE = 0, // no sorting
			ASCENDING = 1, // ascending sorting method (0th entry has the lowest score)
			DESCENDING = 2, // descending sorting method (0th entry has the highest score)
		};
	}

	#pragma warning restore 1591
}
