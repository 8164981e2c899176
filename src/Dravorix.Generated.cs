/*
 * Exposes native engine state, random and noise helpers, ray intersection queries and profiler
 * calls to C# by forwarding each call through P/Invoke into one native wrapper library using the
 * cdecl convention. Every property getter or setter goes through an internal helper that calls one
 * extern entry point, so nothing is cached on the managed side and every read reaches native
 * state. Strings cross the boundary through a UTF-8 custom marshaler and booleans as single bytes.
 * Node objects go out as handles and come back as pointers that are mapped to managed wrappers.
 * Array results arrive as a native pointer plus a count, which the caller walks and then frees.
 * Warning 1591 (missing XML documentation) is suppressed until the closing restore.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace Dravorix
{
	/// <summary>
	/// Every member shown is static, so this class acts as a global facade over the native game
	/// state rather than as an object with per-instance data.
	/// </summary>
	public class Game
	{
		/// <summary>
		/// The U1 marshalling makes the bool cross as one byte instead of the default four-byte
		/// Win32 BOOL, so the native side must take a one-byte bool.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
		extern internal static void Game_setEnabled([MarshalAs(UnmanagedType.U1)] bool enabled);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
		[return: MarshalAs(UnmanagedType.U1)]
		extern internal static bool Game_isEnabled();

		internal static void InternalSetEnabled(bool enabled)
		{
			Game_setEnabled(enabled);
		}
		internal static bool InternalIsEnabled()
		{
			return Game_isEnabled();
		}

		/// <exclude/>
		public static bool Enabled {
			// Each read calls into native code, so two reads in a row can differ if native code
			// changed the value in between.
			get { return Game.InternalIsEnabled(); }
			set { Game.InternalSetEnabled(value); }
		}

		/// <summary>
		/// The MarshalType string names the nested type UTF8Marshaler inside the Dravorix.Wrapper
		/// class (the "+" is the nested-type separator), which converts the managed string to and
		/// from UTF-8 bytes.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
		extern internal static void Game_setData([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string data);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		extern internal static string Game_getData();

		internal static void InternalSetData(string data)
		{
			Game_setData(data);
		}
		internal static string InternalGetData()
		{
			return Game_getData();
		}

		/// <exclude/>
		public static string Data {
			// Each get returns a newly marshalled string, so comparing two reads by reference is
			// meaningless and they must be compared by value.
			get { return Game.InternalGetData(); }
			set { Game.InternalSetData(value); }
		}

		/// <summary>
		/// Frame, IFps, Scale, Time and Seed below all follow the same shape: an extern setter and
		/// getter, internal helpers and a public property with no managed-side checks or range
		/// limits.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
		extern internal static void Game_setFrame(System.Int32 frame);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
		extern internal static System.Int32 Game_getFrame();

		internal static void InternalSetFrame(System.Int32 frame)
		{
			Game_setFrame(frame);
		}
		internal static System.Int32 InternalGetFrame()
		{
			return Game_getFrame();
		}

		/// <exclude/>
		public static System.Int32 Frame {
			get { return Game.InternalGetFrame(); }
			set { Game.InternalSetFrame(value); }
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
		extern internal static void Game_setIFps(System.Single ifps);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
		extern internal static System.Single Game_getIFps();

		internal static void InternalSetIFps(System.Single ifps)
		{
			Game_setIFps(ifps);
		}
		internal static System.Single InternalGetIFps()
		{
			return Game_getIFps();
		}

		/// <exclude/>
		public static System.Single IFps {
			get { return Game.InternalGetIFps(); }
			set { Game.InternalSetIFps(value); }
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
		extern internal static void Game_setScale(System.Single scale);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
		extern internal static System.Single Game_getScale();

		internal static void InternalSetScale(System.Single scale)
		{
			Game_setScale(scale);
		}
		internal static System.Single InternalGetScale()
		{
			return Game_getScale();
		}

		/// <exclude/>
		public static System.Single Scale {
			get { return Game.InternalGetScale(); }
			set { Game.InternalSetScale(value); }
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
		extern internal static void Game_setTime(System.Single time);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
		extern internal static System.Single Game_getTime();

		internal static void InternalSetTime(System.Single time)
		{
			Game_setTime(time);
		}
		internal static System.Single InternalGetTime()
		{
			return Game_getTime();
		}

		/// <exclude/>
		public static System.Single Time {
			get { return Game.InternalGetTime(); }
			set { Game.InternalSetTime(value); }
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
		extern internal static void Game_setSeed(System.Int32 seed);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
		extern internal static System.Int32 Game_getSeed();

		internal static void InternalSetSeed(System.Int32 seed)
		{
			Game_setSeed(seed);
		}
		internal static System.Int32 InternalGetSeed()
		{
			return Game_getSeed();
		}

		/// <exclude/>
		public static System.Int32 Seed {
			get { return Game.InternalGetSeed(); }
			set { Game.InternalSetSeed(value); }
		}

		/// <summary>
		/// HandleRef keeps the managed wrapper reachable until the native call returns, so the
		/// wrapper cannot be collected while native code is using its pointer.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
		extern internal static void Game_setPlayer(HandleRef player);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
		extern internal static IntPtr Game_getPlayer();

		internal static void InternalSetPlayer(Dravorix.Player player)
		{
			Game_setPlayer(Node.GetSelf(player));
		}
		internal static Dravorix.Player InternalGetPlayer()
		{
			// GetNodeFromPtr maps the native pointer back to a managed node, and the as cast
			// yields null rather than throwing when that node is not a Player.
			return CreateUtils.GetNodeFromPtr(Game_getPlayer()) as Dravorix.Player;
		}

		/// <exclude/>
		public static Dravorix.Player Player {
			get { return Game.InternalGetPlayer(); }
			set { Game.InternalSetPlayer(value); }
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
		extern internal static void Game_setPlayerListener(HandleRef listener);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
		extern internal static IntPtr Game_getPlayerListener();

		internal static void InternalSetPlayerListener(Dravorix.Player listener)
		{
			Game_setPlayerListener(Node.GetSelf(listener));
		}
		internal static Dravorix.Player InternalGetPlayerListener()
		{
			// The getter uses the same pointer-to-node lookup as Player, so it returns null
			// whenever the native listener is not a Player.
			return CreateUtils.GetNodeFromPtr(Game_getPlayerListener()) as Dravorix.Player;
		}

		/// <exclude/>
		public static Dravorix.Player PlayerListener {
			get { return Game.InternalGetPlayerListener(); }
			set { Game.InternalSetPlayerListener(value); }
		}

		/// <summary>
		/// The native side fills an array of node pointers and reports its length through the two
		/// out parameters, and the managed side owns the array until it frees it.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
		extern internal static void Game_getMainPlayers(out System.IntPtr players, out System.Int32 players_size);

		/// <exclude/>
		public static void GetMainPlayers(System.Collections.Generic.ICollection<Dravorix.Player> players)
		{
			// Starting at Zero means the finally block passes a null pointer to the delete call if
			// the native call throws before assigning the array, and it also gives the compiler a
			// definitely assigned value to use there.
			IntPtr _players = IntPtr.Zero;
			int _players_size = 0;
			// The collection is emptied before the native call, so callers end up with an empty
			// collection even if the call fails.
			players.Clear();
			try
			{
			Game_getMainPlayers(out _players, out _players_size);
				// Each element is one pointer wide; on a 64-bit process
				// Marshal.SizeOf(typeof(IntPtr)) is 8, so element 3 is read from byte offset 24.
				for (int i = 0; i < _players_size; i++)
				{
					IntPtr _current = IntPtr.Add(_players, i * Marshal.SizeOf(typeof(IntPtr)));
					// PtrToStructure with typeof(IntPtr) reads one pointer-sized value from the
					// slot, the same value Marshal.ReadIntPtr would return.
					IntPtr _tmp = (IntPtr)Marshal.PtrToStructure(_current, typeof(IntPtr));
					// Entries that do not map to a Player are added as null, so the collection can
					// hold null elements and its count still equals the native count.
					players.Add(CreateUtils.GetNodeFromPtr(_tmp) as Dravorix.Player);
				}
			}
			finally
			{
				// The array is freed in finally so the native buffer is released even when mapping
				// an element throws partway through the loop.
				DeleteUtils.delete_Player_array(_players);
			}
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
		extern internal static void Game_getListeners(out System.IntPtr players, out System.Int32 players_size);

		/// <exclude/>
		public static void GetListeners(System.Collections.Generic.ICollection<Dravorix.Player> players)
		{
			IntPtr _players = IntPtr.Zero;
			int _players_size = 0;
			players.Clear();
			try
			{
			// Same pattern as GetMainPlayers: clear, fetch a pointer array with its count, map
			// each slot to a Player and always free the buffer.
			Game_getListeners(out _players, out _players_size);
				for (int i = 0; i < _players_size; i++)
				{
					IntPtr _current = IntPtr.Add(_players, i * Marshal.SizeOf(typeof(IntPtr)));
					IntPtr _tmp = (IntPtr)Marshal.PtrToStructure(_current, typeof(IntPtr));
					players.Add(CreateUtils.GetNodeFromPtr(_tmp) as Dravorix.Player);
				}
			}
			finally
			{
				DeleteUtils.delete_Player_array(_players);
			}
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
		extern internal static System.UInt32 Game_getRandom();

		internal static System.UInt32 InternalGetRandom()
		{
			return Game_getRandom();
		}

		/// <exclude/>
		public static System.UInt32 Random {
			// Read-only, and every access makes a fresh native call rather than returning a stored
			// value.
			get { return Game.InternalGetRandom(); }
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
		extern internal static void Game_getRandomColor(out Dravorix.vec4 ret);

		/// <exclude/>
		internal static Dravorix.vec4 InternalGetRandomColor()
		{
			// The out parameter makes the native side fill the whole struct, so the uninitialised
			// local is definitely assigned before it is returned.
			Dravorix.vec4 result;
			Game_getRandomColor(out result);
			return result;
		}

		/// <exclude/>
		public static Dravorix.vec4 RandomColor {
			get { return Game.InternalGetRandomColor(); }
		}
		/// <summary>
		/// The from and to bounds pass through unchanged, and the native code decides whether the
		/// range is inclusive and how reversed bounds are handled.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
		extern internal static System.Int32 Game_getRandomInt(System.Int32 from, System.Int32 to);
		/// <exclude/>
		public static System.Int32 GetRandomInt(System.Int32 from, System.Int32 to) {
			return Game_getRandomInt(from, to);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
		extern internal static System.Single Game_getRandomFloat(System.Single from, System.Single to);
		/// <exclude/>
		public static System.Single GetRandomFloat(System.Single from, System.Single to) {
			return Game_getRandomFloat(from, to);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
		extern internal static System.Double Game_getRandomDouble(System.Double from, System.Double to);
		/// <exclude/>
		public static System.Double GetRandomDouble(System.Double from, System.Double to) {
			return Game_getRandomDouble(from, to);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
		extern internal static System.Single Game_getNoise1(System.Single pos, System.Single size, System.Int32 frequency);
		/// <exclude/>
		public static System.Single GetNoise1(System.Single pos, System.Single size, System.Int32 frequency) {
			return Game_getNoise1(pos, size, frequency);
		}
		/// <summary>
		/// The in modifier passes each vector by read-only reference, so the native function
		/// receives a pointer to the caller's struct rather than a copy.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
		extern internal static System.Single Game_getNoise2(in Dravorix.vec2 pos, in Dravorix.vec2 size, System.Int32 frequency);
		/// <exclude/>
		public static System.Single GetNoise2(in Dravorix.vec2 pos, in Dravorix.vec2 size, System.Int32 frequency) {
			return Game_getNoise2(pos, size, frequency);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
		extern internal static System.Single Game_getNoise3(in Dravorix.vec3 pos, in Dravorix.vec3 size, System.Int32 frequency);
		/// <exclude/>
		public static System.Single GetNoise3(in Dravorix.vec3 pos, in Dravorix.vec3 size, System.Int32 frequency) {
			return Game_getNoise3(pos, size, frequency);
		}

		/// <summary>
		/// The exclude list travels as a raw pointer array with a separate length argument, because
		/// the native side cannot read a managed array's length.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
		extern internal static System.IntPtr Game_getIntersection(in Dravorix.dvec3 p0, in Dravorix.dvec3 p1, System.Single radius, System.Int32 mask, System.IntPtr[] exclude, System.Int32 exclude_length, Dravorix.dvec3[] intersection);
		/// <exclude/>
		public static Dravorix.Obstacle GetIntersection(in Dravorix.dvec3 p0, in Dravorix.dvec3 p1, System.Single radius, System.Int32 mask, Dravorix.Node[] exclude, Dravorix.dvec3[] intersection) {
			// Each excluded node is turned into its raw handle before the call, so two excluded
			// nodes give an IntPtr[2] with length 2. A null exclude array makes Select throw
			// ArgumentNullException before any native call, and the result is null if no Obstacle
			// is returned.
			return CreateUtils.GetNodeFromPtr(Game_getIntersection(p0, p1, radius, mask, exclude.Select(x => Dravorix.Node.GetSelf(x).Handle).ToArray(), exclude.Length, intersection)) as Dravorix.Obstacle;
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
		extern internal static System.IntPtr Game_getIntersection_1(in Dravorix.dvec3 p0, in Dravorix.dvec3 p1, System.Single radius, System.Int32 mask, HandleRef intersection);
		/// <exclude/>
		public static Dravorix.Obstacle GetIntersection(in Dravorix.dvec3 p0, in Dravorix.dvec3 p1, System.Single radius, System.Int32 mask, Dravorix.GameIntersection intersection) {
			// This overload reports hit details through a GameIntersection object passed as a
			// handle instead of an array of points.
			return CreateUtils.GetNodeFromPtr(Game_getIntersection_1(p0, p1, radius, mask, Dravorix.GameIntersection.GetSelf(intersection))) as Dravorix.Obstacle;
		}
	}

	public partial class Profiler
	{
		/// <summary>
		/// Profiler mirrors the Game pattern, but its state is the native profiler's own, read and
		/// written through the same style of wrappers.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
		extern internal static void Profiler_setEnabled([MarshalAs(UnmanagedType.U1)] bool enabled);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
		[return: MarshalAs(UnmanagedType.U1)]
		extern internal static bool Profiler_isEnabled();

		internal static void InternalSetEnabled(bool enabled)
		{
			Profiler_setEnabled(enabled);
		}
		internal static bool InternalIsEnabled()
		{
			return Profiler_isEnabled();
		}

		/// <exclude/>
		public static bool Enabled {
			get { return Profiler.InternalIsEnabled(); }
			set { Profiler.InternalSetEnabled(value); }
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
		extern internal static void Profiler_begin([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
		/// <summary>
		/// The second Begin overload also passes a color by read-only reference for the section
		/// being opened.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
		extern internal static void Profiler_begin_1([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, in Dravorix.vec4 color);
		/// <exclude/>
		public static void Begin(System.String name) {
			Profiler_begin(name);
		}
		/// <exclude/>
		public static void Begin(System.String name, in Dravorix.vec4 color) {
			Profiler_begin_1(name, color);
		}
		/// <summary>
		/// End takes no name or id, so which section it closes is decided on the native side, and
		/// callers must pair it with a preceding Begin.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
		extern internal static System.Single Profiler_end();
		/// <exclude/>
		public static System.Single End() {
			return Profiler_end();
		}
		/// <summary>
		/// BeginMicro returns an id that must be handed back to EndMicro, and gpu defaults to false
		/// when the argument is left out.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
		extern internal static System.Int32 Profiler_beginMicro([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, [MarshalAs(UnmanagedType.U1)] bool gpu);
		/// <exclude/>
		public static System.Int32 BeginMicro(System.String name, System.Boolean gpu = false) {
			return Profiler_beginMicro(name, gpu);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
		extern internal static void Profiler_endMicro(System.Int32 id);
		/// <exclude/>
		public static void EndMicro(System.Int32 id) {
			Profiler_endMicro(id);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
		extern internal static System.Single Profiler_getValue([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name);
		/// <exclude/>
		public static System.Single GetValue(System.String name) {
			return Profiler_getValue(name);
		}
		/// <summary>
		/// The two SetValue overloads differ only in numeric type, so overload resolution picks the
		/// native entry: SetValue("x", "ms", 3, 10, arr) reaches the Int32 version, while 3f and
		/// 10f reach the Single version.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
		extern internal static void Profiler_setValue([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string units, System.Int32 val, System.Int32 max_value, System.Single[] arg5);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
		extern internal static void Profiler_setValue_1([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string name, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string units, System.Single val, System.Single max_value, System.Single[] arg5);
		/// <exclude/>
		public static void SetValue(System.String name, System.String units, System.Int32 val, System.Int32 max_value, System.Single[] arg5) {
			Profiler_setValue(name, units, val, max_value, arg5);
		}
		/// <exclude/>
		public static void SetValue(System.String name, System.String units, System.Single val, System.Single max_value, System.Single[] arg5) {
			Profiler_setValue_1(name, units, val, max_value, arg5);
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		extern internal static string Profiler_getMicroprofileUrl();

		/// <summary>
		/// Read-only string property whose value comes fresh from native code and is decoded from
		/// UTF-8 on every access.
		/// </summary>
		internal static System.String InternalGetMicroprofileUrl()
		{
			return Profiler_getMicroprofileUrl();
		}

		/// <exclude/>
		public static System.String MicroprofileUrl {
			get { return Profiler.InternalGetMicroprofileUrl(); }
		}
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
		extern internal static void Profiler_setGui(HandleRef gui);
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
		extern internal static IntPtr Profiler_getGui();

		internal static void InternalSetGui(Dravorix.Gui gui)
		{
			// Gui.GetSelf turns the managed Gui into a HandleRef in the same way Node.GetSelf does
			// for players.
			Profiler_setGui(Dravorix.Gui.GetSelf(gui));
		}

		/// <summary>
		/// Unlike the Player getters, this one wraps the pointer in a new Gui on every call instead
		/// of looking up an existing managed object, so two reads give different instances, and a
		/// Zero pointer gives null.
		/// </summary>
		internal static Dravorix.Gui InternalGetGui()
		{
			IntPtr ptr = Profiler_getGui();
			return ptr == IntPtr.Zero ? null : new Dravorix.Gui(ptr);
		}

		/// <exclude/>
		public static Dravorix.Gui Gui {
			get { return Profiler.InternalGetGui(); }
			set { Profiler.InternalSetGui(value); }
		}

	}
}
#pragma warning restore 1591
