/*
 * Static front end over the native editor. Every public member forwards to a Cdecl entry point in
 * the wrapper library and keeps no state of its own, so each read goes to the native side. Managed
 * wrappers go out as HandleRef values from their GetSelf helpers. Native node pointers come back
 * through CreateUtils.GetNodeFromPtr, and strings cross in both directions through
 * Wrapper.UTF8Marshaler. The frustum query differs from the rest: it copies a native pointer array
 * into a caller-supplied collection and frees that array in a finally block.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;


using System.Linq;
using System.Collections;

namespace Dravorix {
	public class Editor {

		#region Extern functions

		/// <summary>
		/// Bool results are marshaled as I1, so one native byte is read instead of the default
		/// four-byte Win32 BOOL; the same applies to bool parameters.
		/// </summary>
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return : MarshalAs(UnmanagedType.I1)]
		extern static bool Editor_isLoaded();

		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static void Editor_setEnabled([MarshalAs(UnmanagedType.I1)]  bool enabled);

		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return : MarshalAs(UnmanagedType.I1)]
		extern static bool Editor_isEnabled();
		
		/// <summary>
		/// The UTF8Marshaler is marked In only, so the string is converted for the call and no
		/// changes come back to managed code.
		/// </summary>
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static void Editor_setData([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler)), In] string data);
		
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return : MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))]
		extern static string Editor_getData();

		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static void Editor_load([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler)), In] string script);

		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static void Editor_quit();

		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static void Editor_reload();

		/// <summary>
		/// The native side returns an int rather than a bool, and NeedReload passes it through
		/// unchanged, so callers see the raw count or flag.
		/// </summary>
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static int Editor_needReload();

		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static void Editor_setPlayer(HandleRef player);
		
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static IntPtr Editor_getPlayer();

		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static void Editor_addEditorPlayer(HandleRef player);

		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static void Editor_removeEditorPlayer(HandleRef player);

		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return : MarshalAs(UnmanagedType.I1)]
		extern static bool Editor_isEditorPlayer(HandleRef player);
		
		/// <summary>
		/// The in modifier passes each dvec3 by readonly reference, so the native function receives
		/// pointers to the caller's two points instead of copies on the stack.
		/// </summary>
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static IntPtr Editor_getIntersection(in dvec3 p0, in dvec3 p1);

		/// <summary>
		/// Overloads _1 to _3 have identical signatures and differ only in the native entry point;
		/// the managed GetIntersection overload selects one by the static type of its intersection
		/// argument.
		/// </summary>
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static IntPtr Editor_getIntersection_1(in dvec3 p0, in dvec3 p1, HandleRef intersection);

		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static IntPtr Editor_getIntersection_2(in dvec3 p0, in dvec3 p1, HandleRef intersection);
		
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static IntPtr Editor_getIntersection_3(in dvec3 p0, in dvec3 p1, HandleRef intersection);
		
		/// <summary>
		/// The exclude list crosses as a raw pointer array with an explicit length, because a plain
		/// IntPtr[] carries no size to the native side.
		/// </summary>
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static IntPtr Editor_getIntersection_4(in dvec3 p0, in dvec3 p1, IntPtr[] exclude, int exclude_length);
		
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static IntPtr Editor_getIntersection_5(in dvec3 p0, in dvec3 p1, IntPtr[] exclude, int exclude_length, HandleRef intersection);

		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static IntPtr Editor_getIntersection_6(in dvec3 p0, in dvec3 p1, IntPtr[] exclude, int exclude_length, HandleRef intersection);

		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		extern static IntPtr Editor_getIntersection_7(in dvec3 p0, in dvec3 p1, IntPtr[] exclude, int exclude_length, HandleRef intersection);
		
		/// <summary>
		/// The native side allocates the nodes array and reports its length through nodes_size; the
		/// caller must release it with DeleteUtils.delete_Node_array.
		/// </summary>
		[DllImport ("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return : MarshalAs(UnmanagedType.I1)]
		extern static bool Editor_getIntersection_8(in WorldBoundFrustum bs, out IntPtr nodes, out int nodes_size, [MarshalAs(UnmanagedType.I1)]  bool use_handlers);
		
		#endregion

		#region Internal functions

		/// <summary>
		/// The Internal* methods are thin forwarders; the public properties below are built on
		/// them.
		/// </summary>
		static internal bool InternalIsLoaded() {
			bool _result = Editor_isLoaded();
			return _result;
		}
		static public bool IsLoaded
		{
			get { return InternalIsLoaded(); }
		}
		
		static internal void InternalSetEnabled(bool enabled) {
			Editor_setEnabled(enabled);
		}	
		
		static internal bool InternalIsEnabled() {
			bool _result = Editor_isEnabled();
			return _result;
		}
		static public bool Enabled
		{
			get { return InternalIsEnabled(); }
			set { InternalSetEnabled(value); }
		}
		
		static internal void InternalSetData(string data) {
			Editor_setData(data);
		}
		
		static internal string InternalGetData() {
			string _result = Editor_getData();
			return _result;
		}
		static public string Data
		{
			get { return InternalGetData(); }
			set { InternalSetData(value); }
		}
		static public void Load(string script) {
			Editor_load(script);
		}

		static public void Quit() {
			Editor_quit();
		}

		static public void Reload() {
			Editor_reload();
		}

		static public int NeedReload() {
			int _result = Editor_needReload();
			return _result;
		}
		
		static internal void InternalSetPlayer(Dravorix.Player player) {
			Editor_setPlayer(Node.GetSelf(player));
		}
		
		static internal Dravorix.Player InternalGetPlayer() {
			// The as cast yields null instead of throwing when the returned node is not a Player.
			Dravorix.Player _result = CreateUtils.GetNodeFromPtr(Editor_getPlayer()) as Dravorix.Player;
			return _result;
		}
		static public Dravorix.Player Player
		{
			get { return InternalGetPlayer(); }
			set { InternalSetPlayer(value); }
		}
		static public void AddEditorPlayer(Dravorix.Player player) {
			Editor_addEditorPlayer(Node.GetSelf(player));
		}

		static public void RemoveEditorPlayer(Dravorix.Player player) {
			Editor_removeEditorPlayer(Node.GetSelf(player));
		}

		static public bool IsEditorPlayer(Dravorix.Player player) {
			bool _result = Editor_isEditorPlayer(Node.GetSelf(player));
			return _result;
		}
		static public Dravorix.Node GetIntersection(in dvec3 p0, in dvec3 p1) {
			Dravorix.Node _result = CreateUtils.GetNodeFromPtr(Editor_getIntersection(in p0, in p1));
			return _result;
		}

		static public Dravorix.Node GetIntersection(in dvec3 p0, in dvec3 p1, Dravorix.WorldIntersection intersection) {
			// The three typed intersection overloads all pass their argument through
			// WorldIntersection.GetSelf, so each derived result type travels as the same handle
			// type.
			Dravorix.Node _result = CreateUtils.GetNodeFromPtr(Editor_getIntersection_1(in p0, in p1, WorldIntersection.GetSelf(intersection)));
			return _result;
		}

		static public Dravorix.Node GetIntersection(in dvec3 p0, in dvec3 p1, Dravorix.WorldIntersectionNormal intersection) {
			Dravorix.Node _result = CreateUtils.GetNodeFromPtr(Editor_getIntersection_2(in p0, in p1, WorldIntersection.GetSelf(intersection)));
			return _result;
		}

		static public Dravorix.Node GetIntersection(in dvec3 p0, in dvec3 p1, Dravorix.WorldIntersectionTexCoord intersection) {
			Dravorix.Node _result = CreateUtils.GetNodeFromPtr(Editor_getIntersection_3(in p0, in p1, WorldIntersection.GetSelf(intersection)));
			return _result;
		}
		
		static public Dravorix.Node GetIntersection(in dvec3 p0, in dvec3 p1, Dravorix.Node[] exclude) {
			// Each excluded node is reduced to its bare Handle; a null exclude array throws
			// ArgumentNullException from Select before any native call, and an empty one sends
			// length 0.
			Dravorix.Node _result = CreateUtils.GetNodeFromPtr(Editor_getIntersection_4(in p0, in p1, exclude.Select(x => Node.GetSelf(x).Handle).ToArray(), exclude.Length));
			return _result;
		}
		
		static public Dravorix.Node GetIntersection(in dvec3 p0, in dvec3 p1, Dravorix.Node[] exclude, Dravorix.WorldIntersection intersection) {
			Dravorix.Node _result = CreateUtils.GetNodeFromPtr(Editor_getIntersection_5(in p0, in p1, exclude.Select(x => Node.GetSelf(x).Handle).ToArray(), exclude.Length, WorldIntersection.GetSelf(intersection)));
			return _result;
		}
		
		static public Dravorix.Node GetIntersection(in dvec3 p0, in dvec3 p1, Dravorix.Node[] exclude, Dravorix.WorldIntersectionNormal intersection) {
			Dravorix.Node _result = CreateUtils.GetNodeFromPtr(Editor_getIntersection_6(in p0, in p1, exclude.Select(x => Node.GetSelf(x).Handle).ToArray(), exclude.Length, WorldIntersection.GetSelf(intersection)));
			return _result;
		}
		
		static public Dravorix.Node GetIntersection(in dvec3 p0, in dvec3 p1, Dravorix.Node[] exclude, Dravorix.WorldIntersectionTexCoord intersection) {
			Dravorix.Node _result = CreateUtils.GetNodeFromPtr(Editor_getIntersection_7(in p0, in p1, exclude.Select(x => Node.GetSelf(x).Handle).ToArray(), exclude.Length, WorldIntersection.GetSelf(intersection)));
			return _result;
		}

		/// <summary>
		/// The collection is cleared first, so after the call it holds only this query's results; a
		/// null collection throws at Clear.
		/// </summary>
		static public bool GetIntersection(in WorldBoundFrustum bs, ICollection<Dravorix.Node> nodes, bool use_handlers) {
			nodes.Clear();
			// Starting from IntPtr.Zero means the finally block always receives a defined value,
			// even if the native call throws before assigning it.
			IntPtr nodes_ptr = IntPtr.Zero;
			int nodes_size = 0;
			try
			{
				bool _result = Editor_getIntersection_8(in bs, out nodes_ptr, out nodes_size, use_handlers);
				
				// Element i sits i pointer-sizes past the start; with 8-byte pointers, element 3
				// is read at offset 24.
				for (int i = 0; i < nodes_size; i++)
				{
					IntPtr ptr = IntPtr.Add(nodes_ptr, i * Marshal.SizeOf(typeof(IntPtr)));
					// PtrToStructure with typeof(IntPtr) reads one pointer-sized value at that
					// address, which is the native node pointer to wrap.
					IntPtr native_ptr = (IntPtr)Marshal.PtrToStructure(ptr, typeof(IntPtr));
					nodes.Add(CreateUtils.GetNodeFromPtr(native_ptr));
				}
				// The collection is filled from nodes_size whatever the returned flag is, so a
				// false result can still come with entries.
				return _result;
			}
			finally {
				// The native array buffer is released even if wrapping or adding a node throws
				// partway through the loop.
				DeleteUtils.delete_Node_array(nodes_ptr);
			}
		}
		#endregion
	}
}
