using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Collections.Generic;
using Dravorix;

namespace Dravorix
{
	namespace Plugins
	{
		/// <summary>
		/// Main Steam API class for retrieving Steam user information.
		/// </summary>
		public class Steam	{
			/// <summary>
			/// Handle to the native plugin object, fetched lazily by GetPlugin and passed as the
			/// first argument of every Steam_* call. It stays IntPtr.Zero until the first member
			/// that calls GetPlugin runs.
			/// </summary>
			internal static IntPtr self = IntPtr.Zero;
			/// <summary>
			/// Set after the first GetPlugin call so the native getter is invoked only once; the
			/// handle it returned is kept even if it was IntPtr.Zero.
			/// </summary>
			internal static bool loaded = false;

			/// <summary>
			/// All entry points live in the same native library and use Cdecl, which must match the
			/// exported functions or the stack is corrupted on return.
			/// </summary>
			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			internal static extern IntPtr Steam_Steam_get();

			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			internal static extern int Steam_Steam_getAppID(IntPtr self);

			/// <summary>
			/// Native bools are returned as one byte, so U1 is required; the default four-byte
			/// marshaling would read garbage from the upper bytes.
			/// </summary>
			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			[return: MarshalAsAttribute(UnmanagedType.U1)]
			internal static extern bool Steam_Steam_isSubscribed(IntPtr self);

			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			[return: MarshalAsAttribute(UnmanagedType.U1)]
			internal static extern bool Steam_Steam_isLowViolence(IntPtr self);

			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			[return: MarshalAsAttribute(UnmanagedType.U1)]
			internal static extern bool Steam_Steam_isCybercafe(IntPtr self);

			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			[return: MarshalAsAttribute(UnmanagedType.U1)]
			internal static extern bool Steam_Steam_isVACBanned(IntPtr self);

			/// <summary>
			/// Returned strings go through the UTF-8 custom marshaler named by its type string;
			/// renaming or moving Dravorix.Wrapper.UTF8Marshaler breaks these calls at run time,
			/// not at compile time.
			/// </summary>
			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			[return: MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
			internal static extern string Steam_Steam_getCurrentGameLanguage(IntPtr self);

			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			[return: MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
			internal static extern string Steam_Steam_getAvailableGameLanguages(IntPtr self);

			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			[return: MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
			internal static extern string Steam_Steam_getUserDataFolder(IntPtr self);

			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			internal static extern void Steam_Steam_showOverlay(IntPtr self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string dialog);

			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			internal static extern void Steam_Steam_showOverlayToWebPage(IntPtr self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string url, Steam.OVERLAY_TO_WEB_PAGE_MODE mode);

			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			internal static extern void Steam_Steam_showOverlayToUser(IntPtr self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string dialog, UInt64 steam_id);

			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			internal static extern void Steam_Steam_showOverlayToStore(IntPtr self, int app_id, Steam.OVERLAY_TO_STORE store_flag);

			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			internal static extern void Steam_Steam_showOverlayInviteDialog(IntPtr self, UInt64 steam_id_lobby);

			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			internal static extern void Steam_Steam_setOverlayNotificationPosition(IntPtr self, Steam.OVERLAY_POSITION position);

			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			[return: MarshalAsAttribute(UnmanagedType.U1)]
			internal static extern bool Steam_Steam_isOverlayShown(IntPtr self);

			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			internal static extern UInt64 Steam_Steam_getMyUserID(IntPtr self);

			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			[return: MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
			internal static extern string Steam_Steam_getMyName(IntPtr self);

			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			internal static extern Steam.PERSONA_STATE Steam_Steam_getMyState(IntPtr self);

			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			[return: MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
			internal static extern string Steam_Steam_getUserName(IntPtr self, UInt64 steam_id_friend);

			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			internal static extern int Steam_Steam_getNumFriends(IntPtr self, int friend_flags);

			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			internal static extern UInt64 Steam_Steam_getFriendByIndex(IntPtr self, int ifriend, int ifriend_flags);

			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			internal static extern Steam.FRIEND_RELATIONSHIP Steam_Steam_getUserRelationship(IntPtr self, UInt64 steam_id_friend);

			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			internal static extern Steam.PERSONA_STATE Steam_Steam_getUserPersonaState(IntPtr self, UInt64 steam_id_friend);

			/// <summary>
			/// The avatar is written into the native object behind the HandleRef passed as ret, not
			/// returned; the HandleRef keeps the managed Variable alive for the duration of the
			/// call.
			/// </summary>
			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			internal static extern void Steam_Steam_getUserAvatarSmall(IntPtr self, HandleRef ret, UInt64 id);

			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			internal static extern void Steam_Steam_getUserAvatarMedium(IntPtr self, HandleRef ret, UInt64 id);

			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			internal static extern void Steam_Steam_getUserAvatarLarge(IntPtr self, HandleRef ret, UInt64 id);

			/// <summary>
			/// One import per delegate shape, because the native side must call back with the
			/// matching argument list; func is the unmanaged thunk and handle is the GCHandle that
			/// keeps the delegate alive.
			/// </summary>
			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			internal static extern IntPtr Steam_addCallback0(IntPtr self, CALLBACK_INDEX callback, IntPtr func, IntPtr handle);

			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			internal static extern IntPtr Steam_addCallback1(IntPtr self, CALLBACK_INDEX callback, IntPtr func, IntPtr handle);

			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			internal static extern IntPtr Steam_addCallback2(IntPtr self, CALLBACK_INDEX callback, IntPtr func, IntPtr handle);

			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			internal static extern IntPtr Steam_addCallback3(IntPtr self, CALLBACK_INDEX callback, IntPtr func, IntPtr handle);

			/// <summary>
			/// Returns whether the native side found the id; the GCHandle allocated in AddCallback
			/// is not freed here.
			/// </summary>
			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			[return: MarshalAsAttribute(UnmanagedType.U1)]
			internal static extern bool Steam_removeCallback(IntPtr self, CALLBACK_INDEX callback, IntPtr id);

			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			internal static extern void Steam_clearCallbacks(IntPtr self, CALLBACK_INDEX callback);

			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			internal static extern IntPtr Steam_Steam_createLeaderboard(IntPtr self, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);

			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			internal static extern IntPtr Steam_Steam_getLeaderboard(IntPtr self, int id);

			[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
			internal static extern void Steam_Steam_deleteLeaderboard(IntPtr self, HandleRef leaderboard);

			/// <summary>
			/// Every public Steam member must call this before touching self. It is not
			/// synchronized, so two threads racing on first use may both call the native getter.
			/// </summary>
			internal static void GetPlugin() {
				if(!loaded) self = Steam_Steam_get();
				loaded = true;
			}

			/// <summary>
			/// Each property forwards to one of these protected methods, so every read is a fresh
			/// native call and nothing is cached on the managed side.
			/// </summary>
			protected static int InternalGetAppID() {
				GetPlugin();
				return Steam_Steam_getAppID(self);
			}

			/// <summary>
			/// Native application ID of the game.
			/// </summary>
			public static int AppID {
				get { return InternalGetAppID(); }
			}

			protected static bool InternalIsSubscribed() {
				GetPlugin();
				return Steam_Steam_isSubscribed(self);
			}

			/// <summary>
			/// Flag indicating whether the user has a valid license for the game.
			/// </summary>
			public static bool IsSubscribed {
				get { return InternalIsSubscribed(); }
			}


			protected static bool InternalIsLowViolence() {
				GetPlugin();
				return Steam_Steam_isLowViolence(self);
			}

			/// <summary>
			/// Flag indicating whether the user is running with restricted parental controls.
			/// </summary>
			public static bool IsLowViolence {
				get { return InternalIsLowViolence(); }
			}


			protected static bool InternalIsCybercafe() {
				GetPlugin();
				return Steam_Steam_isCybercafe(self);
			}

			/// <summary>
			/// Flag indicating whether the user's account is from a cybercafe to apply the appropriate play experience.
			/// </summary>
			public static bool IsCybercafe {
				get { return InternalIsCybercafe(); }
			}


			protected static bool InternalIsVACBanned() {
				GetPlugin();
				return Steam_Steam_isVACBanned(self);
			}

			/// <summary>
			/// Flag indicating whether the user has been banned from Valve Anti-Cheat from playing the game.
			/// </summary>
			public static bool IsVACBanned {
				get { return InternalIsVACBanned(); }
			}


			protected static string InternalGetCurrentGameLanguage() {
				GetPlugin();
				return Steam_Steam_getCurrentGameLanguage(self);
			}

			/// <summary>
			/// Current game language (e.g. "english", "french").
			/// </summary>
			public static string CurrentGameLanguage {
				get { return InternalGetCurrentGameLanguage(); }
			}

			protected static string InternalGetAvailableGameLanguages() {
				GetPlugin();
				return Steam_Steam_getAvailableGameLanguages(self);
			}

			/// <summary>
			/// List of available game languages (comma-separated e.g. "english, french, german").
			/// </summary>
			public static string AvailableGameLanguages {
				get { return InternalGetAvailableGameLanguages(); }
			}


			protected static string InternalGetUserDataFolder() {
				GetPlugin();
				return Steam_Steam_getUserDataFolder(self);
			}

			/// <summary>
			/// Path to user data folder for a game.
			/// </summary>
			public static string UserDataFolder {
				get { return InternalGetUserDataFolder(); }
			}

			/// <summary>
			/// Activates Steam Overlay, with optional dialog to open.
			///  @param dialog Valid dialog names: Friends, Community, Players, Settings, OfficialGameGroup, Stats, Achievements.
			/// </summary>
			public static void ShowOverlay(string dialog) {
				// A null dialog is passed to native code as it is; what that opens is decided by
				// the plugin.
				GetPlugin();
				Steam_Steam_showOverlay(self, dialog);
			}


			/// <summary>
			/// Activates Steam Overlay Web Browser, directed at the specified URL.
			/// @param url Web page URL
			/// @param mode 
			/// </summary>
			public static void ShowOverlayToWebPage(string url, Steam.OVERLAY_TO_WEB_PAGE_MODE mode) {
				GetPlugin();
				Steam_Steam_showOverlayToWebPage(self, url, mode);
			}


			/// <summary>
			/// Activates Steam Overlay, with the specified dialog open for this Steam ID.
			/// @param dialog Valid dialog names: chat, jointrade, stats, achievements, friendadd, friendremove, friendrequestaccept, friendrequestignore.
			/// </summary>
			public static void ShowOverlayToUser(string dialog, UInt64 steam_id) {
				GetPlugin();
				Steam_Steam_showOverlayToUser(self, dialog, steam_id);
			}


			/// <summary>
			/// Activates Steam Overlay to open the store page of the specified app. Optionally, it is possible to add a product to the user's cart or switch to it, if already there.
			/// </summary>
			public static void ShowOverlayToStore(int app_id, Steam.OVERLAY_TO_STORE store_flag) {
				GetPlugin();
				Steam_Steam_showOverlayToStore(self, app_id, store_flag);
			}


			/// <summary>
			/// Activates Steam Overlay with invite dialog for the specified lobby.
			/// </summary>
			public static void ShowOverlayInviteDialog(UInt64 steam_id_lobby) {
				GetPlugin();
				Steam_Steam_showOverlayInviteDialog(self, steam_id_lobby);
			}


			/// <summary>
			/// Sets the position on the screen where Steam Overlay notifications are displayed.
			/// </summary>
			public static void SetOverlayNotificationPosition(Steam.OVERLAY_POSITION position) {
				GetPlugin();
				Steam_Steam_setOverlayNotificationPosition(self, position);
			}


			protected static bool InternalIsOverlayShown() {
				GetPlugin();
				return Steam_Steam_isOverlayShown(self);
			}

			/// <summary>
			/// Flag indicating whether service overlay is displayed.
			/// </summary>
			public static bool IsOverlayShown {
				get { return InternalIsOverlayShown(); }
			}


			protected static UInt64 InternalGetMyUserID() {
				GetPlugin();
				return Steam_Steam_getMyUserID(self);
			}

			/// <summary>
			/// User Steam ID.
			/// </summary>
			public static UInt64 MyUserID {
				get { return InternalGetMyUserID(); }
			}

			protected static string InternalGetMyName() {
				GetPlugin();
				return Steam_Steam_getMyName(self);
			}

			/// <summary>
			/// User Steam screen name.
			/// </summary>
			public static string MyName {
				get { return InternalGetMyName(); }
			}

			protected static Steam.PERSONA_STATE InternalGetMyState() {
				GetPlugin();
				return Steam_Steam_getMyState(self);
			}

			/// <summary>
			/// User Steam status.
			/// </summary>
			public static Steam.PERSONA_STATE MyState {
				get { return InternalGetMyState(); }
			}


			/// <summary>
			/// Returns user name based on the specified Steam ID.
			/// </summary>
			public static string GetUserName(UInt64 steam_id_friend) {
				GetPlugin();
				return Steam_Steam_getUserName(self, steam_id_friend);
			}

			/// <summary>
			/// Returns number of friends belonging to the specified flags.
			/// </summary>
			public static int GetNumFriends(int friend_flags) {
				// friend_flags is a bit mask built from FRIEND_FLAG values, for example IMMEDIATE
				// | BLOCKED gives 5.
				GetPlugin();
				return Steam_Steam_getNumFriends(self, friend_flags);
			}


			/// <summary>
			/// Returns friend Steam ID based on the specified index and belonged to the specified flags.
			/// </summary>
			public static UInt64 GetFriendByIndex(int ifriend, int ifriend_flags) {
				// ifriend is expected to be below GetNumFriends for the same flags; both calls
				// must use the same mask for the index to mean anything.
				GetPlugin();
				return Steam_Steam_getFriendByIndex(self, ifriend, ifriend_flags);
			}


			/// <summary>
			/// Returns relationship to the specified Steam ID.
			/// </summary>
			public static Steam.FRIEND_RELATIONSHIP GetUserRelationship(UInt64 steam_id_friend) {
				GetPlugin();
				return Steam_Steam_getUserRelationship(self, steam_id_friend);
			}


			/// <summary>
			/// Returns current status for the user with the specified Steam ID.
			/// </summary>
			public static Steam.PERSONA_STATE GetUserPersonaState(UInt64 steam_id_friend) {
				GetPlugin();
				return Steam_Steam_getUserPersonaState(self, steam_id_friend);
			}


			/// <summary>
			/// Gets the player's 32x32 icon for the specified Steam ID.
			/// </summary>
			public static Variable GetUserAvatarSmall(UInt64 id) {
				Steam.GetPlugin();
				// A new Variable is created for each call and filled by native code, so the result
				// is owned by the caller and is never shared between calls.
				Variable ret = new Variable();
				Steam_Steam_getUserAvatarSmall(self, Variable.GetSelf(ret), id);
				return ret;
			}

			/// <summary>
			/// Gets the player's 64x64 icon for the specified Steam ID.
			/// </summary>
			public static Variable GetUserAvatarMedium(UInt64 id) {
				Steam.GetPlugin();
				Variable ret = new Variable();
				Steam_Steam_getUserAvatarMedium(self, Variable.GetSelf(ret), id);
				return ret;
			}

			/// <summary>
			/// Gets the player's 184x184 icon for the specified Steam ID.
			/// </summary>
			public static Variable GetUserAvatarLarge(UInt64 id) {
				Steam.GetPlugin();
				Variable ret = new Variable();
				Steam_Steam_getUserAvatarLarge(self, Variable.GetSelf(ret), id);
				return ret;
			}


			/// <summary>
			/// Steam callback indexes.
			/// </summary>
			public enum CALLBACK_INDEX {
				/// <summary>
				/// Numeric values must match the native callback table; the AddCallback overload
				/// chosen must match the argument list that the native side sends for this index.
				/// </summary>
				OVERLAY_SHOWN = 0,
				LEADERBOARD_FOUND = 1,
				LEADERBOARD_SCORES_UPLOADED = 2,
				LEADERBOARD_SCORES_DOWNLOADED = 3,
			};

			/// <summary>
			/// Steam callback function.
			/// </summary>
			[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
			public delegate void Callback0Delegate(byte arg1);

			/// <summary>
			/// Steam callback function.
			/// </summary>
			[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
			public delegate void Callback1Delegate(int arg1);

			/// <summary>
			/// Steam callback function.
			/// </summary>
			[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
			public delegate void Callback2Delegate(int arg1, int arg2, byte arg3);

			/// <summary>
			/// Steam callback function.
			/// </summary>
			[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
			public delegate void Callback3Delegate(int arg1, int arg2, int arg3);



			/// <summary>
			/// Adds a Steam callback.
			/// Use Steam.RemoveCallback() to remove the callback.
			/// </summary>
			public static IntPtr AddCallback(Steam.CALLBACK_INDEX callback, Steam.Callback0Delegate func) {
				GetPlugin();
				// A null delegate is reported the same way as a native failure, by returning
				// IntPtr.Zero.
				if(func == null) return IntPtr.Zero;
				// The GCHandle stops the delegate from being collected while native code holds its
				// function pointer; collecting it would leave native code calling freed memory.
				GCHandle gch = GCHandle.Alloc(func);
				IntPtr result = Steam_addCallback0(self, callback, Marshal.GetFunctionPointerForDelegate(func), GCHandle.ToIntPtr(gch));
				// When registration fails, nobody will ever release the handle, so it is freed at
				// once. On success, ownership passes to the native side together with the returned
				// id.
				if(result == IntPtr.Zero)
					gch.Free();
				return result;
			}

			/// <summary>
			/// Adds a Steam callback.
			/// Use Steam.RemoveCallback() to remove the callback.
			/// </summary>
			public static IntPtr AddCallback(Steam.CALLBACK_INDEX callback, Steam.Callback1Delegate func) {
				GetPlugin();
				if(func == null) return IntPtr.Zero;
				GCHandle gch = GCHandle.Alloc(func);
				IntPtr result = Steam_addCallback1(self, callback, Marshal.GetFunctionPointerForDelegate(func), GCHandle.ToIntPtr(gch));
				if(result == IntPtr.Zero)
					gch.Free();
				return result;
			}

			/// <summary>
			/// Adds a Steam callback.
			/// Use Steam.RemoveCallback() to remove the callback.
			/// </summary>
			public static IntPtr AddCallback(Steam.CALLBACK_INDEX callback, Steam.Callback2Delegate func) {
				GetPlugin();
				if(func == null) return IntPtr.Zero;
				GCHandle gch = GCHandle.Alloc(func);
				IntPtr result = Steam_addCallback2(self, callback, Marshal.GetFunctionPointerForDelegate(func), GCHandle.ToIntPtr(gch));
				if(result == IntPtr.Zero)
					gch.Free();
				return result;
			}

			/// <summary>
			/// Adds a Steam callback.
			/// Use Steam.RemoveCallback() to remove the callback.
			/// </summary>
			public static IntPtr AddCallback(Steam.CALLBACK_INDEX callback, Steam.Callback3Delegate func) {
				GetPlugin();
				if(func == null) return IntPtr.Zero;
				GCHandle gch = GCHandle.Alloc(func);
				IntPtr result = Steam_addCallback3(self, callback, Marshal.GetFunctionPointerForDelegate(func), GCHandle.ToIntPtr(gch));
				if(result == IntPtr.Zero)
					gch.Free();
				return result;
			}

			/// <summary>
			/// Removes a Steam callback. Returns true if the callback was found and removed; otherwise, returns false.
			/// </summary>
			public static bool RemoveCallback(Steam.CALLBACK_INDEX callback, IntPtr id) {
				GetPlugin();
				// id must be a value returned by AddCallback for this same index.
				return Steam_removeCallback(self, callback, id);
			}

			/// <summary>
			/// Removes all subscriber callbacks by the index.
			/// </summary>
			public static void ClearCallbacks(Steam.CALLBACK_INDEX callback) {
				GetPlugin();
				Steam_clearCallbacks(self, callback);
			}


			/// <summary>
			/// Creates a leaderboard object with the specified name; its Find or FindOrCreate looks the leaderboard up.
			/// </summary>
			public static SteamLeaderboard CreateLeaderboard(string name) {
				GetPlugin();
				IntPtr ptr = Steam_Steam_createLeaderboard(self, name);
				return ptr == IntPtr.Zero ? null : new SteamLeaderboard(ptr);
			}

			/// <summary>
			/// Returns the leaderboard with the specified ID (the ID passed to the leaderboard callbacks), or null.
			/// </summary>
			public static SteamLeaderboard GetLeaderboard(int id) {
				GetPlugin();
				IntPtr ptr = Steam_Steam_getLeaderboard(self, id);
				return ptr == IntPtr.Zero ? null : new SteamLeaderboard(ptr);
			}

			/// <summary>
			/// Deletes the specified leaderboard.
			/// </summary>
			public static void DeleteLeaderboard(SteamLeaderboard leaderboard) {
				GetPlugin();
				// A null leaderboard is passed as the empty handle from SteamLeaderboard.GetSelf.
				Steam_Steam_deleteLeaderboard(self, SteamLeaderboard.GetSelf(leaderboard));
			}

			/// <summary>
			/// Friend flags.
			/// </summary>
			public enum FRIEND_FLAG {
				NONE = 0,
				BLOCKED = 1,
				FRIENDSHIP_REQUESTED = 2,
				IMMEDIATE = 4,
				CLAN_MEMBER = 8,
				ON_GAME_SERVER = 16,
				REQUESTING_FRIENDSHIP = 128,
				REQUESTING_INFO = 256,
				IGNORED = 512,
				IGNORED_FRIEND = 1024,
				/// <summary>
				/// ALL sets the low 16 bits, which covers every flag listed above it.
				/// </summary>
				ALL = 65535,
			};

			/// <summary>
			/// Friend Relationships.
			/// </summary>
			public enum FRIEND_RELATIONSHIP {
				NONE = 0,
				BLOCKED = 1,
				REQUEST_RECIPIENT = 2,
				FRIEND = 3,
				REQUEST_INITIATOR = 4,
				IGNORED = 5,
				IGNORED_FRIEND = 6,
			};

			/// <summary>
			/// Steam Overlay position on the screen.
			/// </summary>
			public enum OVERLAY_POSITION {
				TOP_LEFT = 0,
				TOP_RIGHT = 1,
				BOTTOM_LEFT = 2,
				BOTTOM_RIGHT = 3,
			};

			/// <summary>
			/// Steam Overlay store page options.
			/// </summary>
			public enum OVERLAY_TO_STORE {
				FLAG_NONE = 0,
				ADD_TO_CART = 1,
				ADD_TO_CART_AND_SHOW = 2,
			};

			/// <summary>
			/// Steam Overlay Web Page options.
			/// </summary>
			public enum OVERLAY_TO_WEB_PAGE_MODE {
				DEFAULT = 0,
				MODAL = 1,
			};

			/// <summary>
			/// Steam user status.
			/// </summary>
			public enum PERSONA_STATE {
				OFFLINE = 0,
				ONLINE = 1,
				BUSY = 2,
				AWAY = 3,
				SNOOZE = 4,
				LOOKING_TO_TRADE = 5,
				LOOKING_TO_PLAY = 6,
			};

		}
	}
} /* namespace Dravorix */
