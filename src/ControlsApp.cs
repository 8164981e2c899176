/*
 * Exposes one process-wide native controls configuration through static members only: each public
 * property or method calls an internal extern import, with an internal static Internal helper
 * between each property and its import. No handle is passed, so all callers in the program read
 * and change the same native state. The members cover the configuration path, autosave flag, load
 * and save, mouse settings and deltas, a per-state value table, the key and mouse button bound to
 * each state index, and name and info strings per state.
 */
using System.Runtime.InteropServices;

namespace Dravorix
{
	/// <summary>
	/// Has no fields or instance members; a ControlsApp instance would carry no state of its own.
	/// </summary>
	public class ControlsApp
	{
		/// <summary>
		/// The path travels to the native side as UTF-8 through the custom marshaler.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void ControlsApp_setPath([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")] string path);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		unsafe internal static extern string ControlsApp_getPath();

		/// <summary>
		/// Each bool argument is marshaled as one byte (U1) to match the native parameter width.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void ControlsApp_setAutosave([MarshalAs(UnmanagedType.U1)]bool autosave);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		unsafe internal static extern bool ControlsApp_isAutosave();

		/// <summary>
		/// Load and Save hand back the native int result unchanged; no managed code here interprets
		/// it.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern int ControlsApp_load();

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern int ControlsApp_save();

		// Interface methods
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void ControlsApp_setEnabled([MarshalAs(UnmanagedType.U1)]bool enabled);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		unsafe internal static extern bool ControlsApp_isEnabled();

		/// <summary>
		/// AlwaysRun is an int on both sides, so any integer value passes through, not just 0 and
		/// 1.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void ControlsApp_setAlwaysRun(int run);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern int ControlsApp_getAlwaysRun();

		/// <summary>
		/// MOUSE_HANDLE crosses as the enum's underlying integer value.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void ControlsApp_setMouseHandle(Input.MOUSE_HANDLE handle);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern Input.MOUSE_HANDLE ControlsApp_getMouseHandle();

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void ControlsApp_setMouseEnabled([MarshalAs(UnmanagedType.U1)]bool enabled);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		unsafe internal static extern bool ControlsApp_isMouseEnabled();

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void ControlsApp_setMouseInverse([MarshalAs(UnmanagedType.U1)]bool inverse);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		unsafe internal static extern bool ControlsApp_isMouseInverse();

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void ControlsApp_setMouseRawInput([MarshalAs(UnmanagedType.U1)]bool input);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		unsafe internal static extern bool ControlsApp_isMouseRawInput();

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void ControlsApp_setMouseSensitivity(float sensitivity);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern float ControlsApp_getMouseSensitivity();

		/// <summary>
		/// These mouse deltas are global and separate from the MouseDX and MouseDY of any Controls
		/// instance.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void ControlsApp_setMouseDX(float mousedx);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern float ControlsApp_getMouseDX();

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void ControlsApp_setMouseDY(float mousedy);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern float ControlsApp_getMouseDY();

		/// <summary>
		/// State arguments are plain int indices, as in Controls.SetState, and are passed through
		/// without range checks.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void ControlsApp_setState(int state, int val);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern int ControlsApp_getState(int state);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern int ControlsApp_clearState(int state);

		/// <summary>
		/// KEY values are sent as their underlying integer.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void ControlsApp_setRemoveGrabKey(Input.KEY key);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern Input.KEY ControlsApp_getRemoveGrabKey();

		/// <summary>
		/// Answers with an int, not a bool, for a given key; IsStateMouseButton does the same for
		/// buttons.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern int ControlsApp_isStateKey(Input.KEY key);

		/// <summary>
		/// Binds a key to a state index; GetStateKey reads the binding back from the native side.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void ControlsApp_setStateKey(int state, Input.KEY key);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern Input.KEY ControlsApp_getStateKey(int state);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern int ControlsApp_isStateMouseButton(Input.MOUSE_BUTTON button);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void ControlsApp_setStateMouseButton(int state, Input.MOUSE_BUTTON button);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern Input.MOUSE_BUTTON ControlsApp_getStateMouseButton(int state);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		unsafe internal static extern string ControlsApp_getStateName(int state);

		/// <summary>
		/// Both the state name and the state info come back as UTF-8 strings converted by the
		/// custom marshaler.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "Dravorix.Wrapper+UTF8Marshaler")]
		unsafe internal static extern string ControlsApp_getStateInfo(int state);

		/// <summary>
		/// Takes a state index and returns nothing, so GetStateEvent gives its caller no value.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void ControlsApp_getStateEvent(int state);

		/// <summary>
		/// Takes no arguments and returns the native int as is.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern int ControlsApp_isStateEvent();

		/// <summary>
		/// The Internal helpers are internal static, so other code in this assembly can reach each
		/// setting without going through the public property.
		/// </summary>
		internal static unsafe void InternalSetPath(string path)
		{
			ControlsApp_setPath(path);
		}

		internal static unsafe string InternalGetPath()
		{
			return ControlsApp_getPath();
		}

		/// <summary>
		/// Every read calls the native getter again and returns a new managed string.
		/// </summary>
		public static string Path
		{
			get { return InternalGetPath(); }
			set { InternalSetPath(value); }
		}

		internal static unsafe void InternalSetAutosave(bool autosave)
		{
			ControlsApp_setAutosave(autosave);
		}

		internal static unsafe bool InternalIsAutosave()
		{
			return ControlsApp_isAutosave();
		}

		public static bool Autosave
		{
			get { return InternalIsAutosave(); }
			set { InternalSetAutosave(value); }
		}

		public static int Load()
		{
			return ControlsApp_load();
		}

		public static int Save()
		{
			return ControlsApp_save();
		}

		internal static unsafe void InternalSetEnabled(bool enabled)
		{
			ControlsApp_setEnabled(enabled);
		}

		internal static unsafe bool InternalIsEnabled()
		{
			return ControlsApp_isEnabled();
		}

		/// <summary>
		/// Enabled changes the one native configuration shared by the whole program, so every other
		/// caller sees the change at once.
		/// </summary>
		public static bool Enabled
		{
			get { return InternalIsEnabled(); }
			set { InternalSetEnabled(value); }
		}

		internal static unsafe void InternalSetAlwaysRun(int run)
		{
			ControlsApp_setAlwaysRun(run);
		}

		internal static unsafe int InternalGetAlwaysRun()
		{
			return ControlsApp_getAlwaysRun();
		}

		public static int AlwaysRun
		{
			get { return InternalGetAlwaysRun(); }
			set { InternalSetAlwaysRun(value); }
		}

		internal static unsafe void InternalSetMouseHandle(Input.MOUSE_HANDLE handle)
		{
			ControlsApp_setMouseHandle(handle);
		}

		internal static unsafe Input.MOUSE_HANDLE InternalGetMouseHandle()
		{
			return ControlsApp_getMouseHandle();
		}

		public static Input.MOUSE_HANDLE MouseHandle
		{
			get { return InternalGetMouseHandle(); }
			set { InternalSetMouseHandle(value); }
		}

		internal static unsafe void InternalSetMouseEnabled(bool enabled)
		{
			ControlsApp_setMouseEnabled(enabled);
		}

		internal static unsafe bool InternalIsMouseEnabled()
		{
			return ControlsApp_isMouseEnabled();
		}

		public static bool MouseEnabled
		{
			get { return InternalIsMouseEnabled(); }
			set { InternalSetMouseEnabled(value); }
		}

		internal static unsafe void InternalSetMouseInverse(bool inverse)
		{
			ControlsApp_setMouseInverse(inverse);
		}

		internal static unsafe bool InternalIsMouseInverse()
		{
			return ControlsApp_isMouseInverse();
		}

		public static bool MouseInverse
		{
			get { return InternalIsMouseInverse(); }
			set { InternalSetMouseInverse(value); }
		}

		internal static unsafe void InternalSetMouseRawInput(bool input)
		{
			ControlsApp_setMouseRawInput(input);
		}

		internal static unsafe bool InternalIsMouseRawInput()
		{
			return ControlsApp_isMouseRawInput();
		}

		public static bool MouseRawInput
		{
			get { return InternalIsMouseRawInput(); }
			set { InternalSetMouseRawInput(value); }
		}

		internal static unsafe void InternalSetMouseSensitivity(float sensitivity)
		{
			ControlsApp_setMouseSensitivity(sensitivity);
		}

		internal static unsafe float InternalGetMouseSensitivity()
		{
			return ControlsApp_getMouseSensitivity();
		}

		/// <summary>
		/// The sensitivity float is passed unchanged; no clamping happens in this wrapper.
		/// </summary>
		public static float MouseSensitivity
		{
			get { return InternalGetMouseSensitivity(); }
			set { InternalSetMouseSensitivity(value); }
		}

		internal static unsafe void InternalSetMouseDX(float mousedx)
		{
			ControlsApp_setMouseDX(mousedx);
		}

		internal static unsafe float InternalGetMouseDX()
		{
			return ControlsApp_getMouseDX();
		}

		public static float MouseDX
		{
			get { return InternalGetMouseDX(); }
			set { InternalSetMouseDX(value); }
		}

		internal static unsafe void InternalSetMouseDY(float mousedy)
		{
			ControlsApp_setMouseDY(mousedy);
		}

		internal static unsafe float InternalGetMouseDY()
		{
			return ControlsApp_getMouseDY();
		}

		public static float MouseDY
		{
			get { return InternalGetMouseDY(); }
			set { InternalSetMouseDY(value); }
		}

		/// <summary>
		/// Unlike Controls.SetState, there is no instance to pick, so every caller shares one set
		/// of state values.
		/// </summary>
		public static void SetState(int state, int val)
		{
			ControlsApp_setState(state, val);
		}

		public static int GetState(int state)
		{
			return ControlsApp_getState(state);
		}

		/// <summary>
		/// Returns the native int result unchanged.
		/// </summary>
		public static int ClearState(int state)
		{
			return ControlsApp_clearState(state);
		}

		internal static unsafe void InternalSetRemoveGrabKey(Input.KEY key)
		{
			ControlsApp_setRemoveGrabKey(key);
		}

		internal static unsafe Input.KEY InternalGetRemoveGrabKey()
		{
			return ControlsApp_getRemoveGrabKey();
		}

		/// <summary>
		/// Both accessors go through the Internal helpers, like the other settings.
		/// </summary>
		public static Input.KEY RemoveGrabKey
		{
			get { return InternalGetRemoveGrabKey(); }
			set { InternalSetRemoveGrabKey(value); }
		}

		public static int IsStateKey(Input.KEY key)
		{
			return ControlsApp_isStateKey(key);
		}

		/// <summary>
		/// The wrapper passes the state and key as given and does no duplicate check.
		/// </summary>
		public static void SetStateKey(int state, Input.KEY key)
		{
			ControlsApp_setStateKey(state, key);
		}

		public static Input.KEY GetStateKey(int state)
		{
			return ControlsApp_getStateKey(state);
		}

		public static int IsStateMouseButton(Input.MOUSE_BUTTON button)
		{
			return ControlsApp_isStateMouseButton(button);
		}

		/// <summary>
		/// Mouse-button counterpart of SetStateKey, read back by GetStateMouseButton.
		/// </summary>
		public static void SetStateMouseButton(int state, Input.MOUSE_BUTTON button)
		{
			ControlsApp_setStateMouseButton(state, button);
		}

		public static Input.MOUSE_BUTTON GetStateMouseButton(int state)
		{
			return ControlsApp_getStateMouseButton(state);
		}

		/// <summary>
		/// Unlike Controls.GetStateName, this takes no instance; the name comes from the global
		/// native configuration.
		/// </summary>
		public static string GetStateName(int state)
		{
			return ControlsApp_getStateName(state);
		}

		public static string GetStateInfo(int state)
		{
			return ControlsApp_getStateInfo(state);
		}

		public static void GetStateEvent(int state)
		{
			ControlsApp_getStateEvent(state);
		}

		/// <summary>
		/// Takes no state argument, unlike GetStateEvent, and returns the native int as is.
		/// </summary>
		public static int IsStateEvent()
		{
			return ControlsApp_isStateEvent();
		}

	}
}
