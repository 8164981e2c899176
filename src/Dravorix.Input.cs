/*
 * Exposes the engine's native input system to C# through static members, each forwarding to a
 * Cdecl entry point in the native wrapper library and converting the result. Apart from the
 * events-filter handle, no input state is kept on the managed side. Key, mouse, touch, modifier,
 * clipboard and cursor queries return their values directly. The event-list methods clear the
 * caller's collection, receive a native array of pointers, wrap each element, then hand the array
 * back to DeleteUtils. Callbacks and the events filter pin their managed delegates with GCHandle
 * so the function pointers given to native code point at live delegates, and every enum crosses
 * the boundary as its underlying integer.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Dravorix
{
	/// <summary>
	/// Every member is static, so callers use the class name and never need an instance.
	/// </summary>
	public class Input
	{
		/// <summary>
		/// Fixed counts published for callers; nothing in this class compares an index or number
		/// against them before passing it to native code.
		/// </summary>
		public const int NUM_GAME_PADS = 4;
		public const int NUM_TOUCHES = 16;
		public const int NUM_JOYSTICKS = 16;

		#region Nested types
		/// <summary>
		/// Selects which native callback list AddCallback, RemoveCallback and ClearCallbacks act
		/// on, passed as its int value. NUM_CALLBACKS (13) equals the count of entries before it
		/// and is a bound, not a callback.
		/// </summary>
		public enum CALLBACK_INDEX : int
		{
			MOUSE_DOWN = 0,
			MOUSE_UP = 1,
			MOUSE_WHEEL = 2,
			MOUSE_WHEEL_HORIZONTAL = 3,
			MOUSE_MOTION = 4,
			KEY_DOWN = 5,
			KEY_UP = 6,
			KEY_REPEAT = 7,
			TEXT_PRESS = 8,
			TOUCH_DOWN = 9,
			TOUCH_UP = 10,
			TOUCH_MOTION = 11,
			IMMEDIATE_INPUT = 12,
			NUM_CALLBACKS = 13,
		}

		/// <summary>
		/// Cdecl delegate shapes for native callbacks, each paired with the AddCallback overload of
		/// the same number (Callback0Delegate with Input_addCallback0 and so on). Nothing here
		/// checks that the chosen CALLBACK_INDEX suits the delegate shape.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void Callback0Delegate(MOUSE_BUTTON button);

		/// <summary>
		/// The parameters are declared dy first, then dx, and native code fills them in that order.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void Callback1Delegate(int dy, int dx);

		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void Callback2Delegate(KEY key);

		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void Callback3Delegate(uint c);

		/// <summary>
		/// Native code passes an event that InputEventMarshaler converts to a managed InputEvent
		/// before the handler body runs.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate void Callback4Delegate([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.InputEventMarshaler))] InputEvent e);

		/// <summary>
		/// Int-backed; the values run 0 to 8 with no count entry at the end.
		/// </summary>
		public enum DEVICE_TYPE : int
		{
			UNKNOWN = 0,
			GAME_CONTROLLER = 1,
			WHEEL = 2,
			ARCADE_STICK = 3,
			FLIGHT_STICK = 4,
			DANCE_PAD = 5,
			GUITAR = 6,
			DRUM_KIT = 7,
			THROTTLE = 8
		}

		/// <summary>
		/// Shape of the filter installed by SetEventsFilter; it receives an event through
		/// InputEventMarshaler and returns an int to native code.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate int EventsFilterCallback([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.InputEventMarshaler))] InputEvent e);

		/// <summary>
		/// Codes run from 0 (UNKNOWN) to 133 with no gaps, so NUM_KEYS (134) can size an array
		/// indexed by key. Each value reaches native code as its uint, so renumbering an entry
		/// changes which key native code sees.
		/// </summary>
		public enum KEY : uint
		{
			UNKNOWN = 0,
			ESC = 1,
			F1 = 2,
			F2 = 3,
			F3 = 4,
			F4 = 5,
			F5 = 6,
			F6 = 7,
			F7 = 8,
			F8 = 9,
			F9 = 10,
			F10 = 11,
			F11 = 12,
			F12 = 13,
			PRINTSCREEN = 14,
			SCROLL_LOCK = 15,
			PAUSE = 16,
			BACK_QUOTE = 17,
			DIGIT_1 = 18,
			DIGIT_2 = 19,
			DIGIT_3 = 20,
			DIGIT_4 = 21,
			DIGIT_5 = 22,
			DIGIT_6 = 23,
			DIGIT_7 = 24,
			DIGIT_8 = 25,
			DIGIT_9 = 26,
			DIGIT_0 = 27,
			MINUS = 28,
			EQUALS = 29,
			BACKSPACE = 30,
			TAB = 31,
			Q = 32,
			W = 33,
			E = 34,
			R = 35,
			T = 36,
			Y = 37,
			U = 38,
			I = 39,
			O = 40,
			P = 41,
			LEFT_BRACKET = 42,
			RIGHT_BRACKET = 43,
			ENTER = 44,
			CAPS_LOCK = 45,
			A = 46,
			S = 47,
			D = 48,
			F = 49,
			G = 50,
			H = 51,
			J = 52,
			K = 53,
			L = 54,
			SEMICOLON = 55,
			QUOTE = 56,
			BACK_SLASH = 57,
			LEFT_SHIFT = 58,
			LESS = 59,
			Z = 60,
			X = 61,
			C = 62,
			V = 63,
			B = 64,
			N = 65,
			M = 66,
			COMMA = 67,
			DOT = 68,
			SLASH = 69,
			RIGHT_SHIFT = 70,
			LEFT_CTRL = 71,
			LEFT_CMD = 72,
			LEFT_ALT = 73,
			SPACE = 74,
			RIGHT_ALT = 75,
			RIGHT_CMD = 76,
			MENU = 77,
			RIGHT_CTRL = 78,
			INSERT = 79,
			DELETE = 80,
			HOME = 81,
			END = 82,
			PGUP = 83,
			PGDOWN = 84,
			UP = 85,
			LEFT = 86,
			DOWN = 87,
			RIGHT = 88,
			NUM_LOCK = 89,
			NUMPAD_DIVIDE = 90,
			NUMPAD_MULTIPLY = 91,
			NUMPAD_MINUS = 92,
			NUMPAD_DIGIT_7 = 93,
			NUMPAD_DIGIT_8 = 94,
			NUMPAD_DIGIT_9 = 95,
			NUMPAD_PLUS = 96,
			NUMPAD_DIGIT_4 = 97,
			NUMPAD_DIGIT_5 = 98,
			NUMPAD_DIGIT_6 = 99,
			NUMPAD_DIGIT_1 = 100,
			NUMPAD_DIGIT_2 = 101,
			NUMPAD_DIGIT_3 = 102,
			NUMPAD_ENTER = 103,
			NUMPAD_DIGIT_0 = 104,
			NUMPAD_DOT = 105,
			ANY_SHIFT = 106,
			ANY_CTRL = 107,
			ANY_ALT = 108,
			ANY_CMD = 109,
			ANY_UP = 110,
			ANY_LEFT = 111,
			ANY_DOWN = 112,
			ANY_RIGHT = 113,
			ANY_ENTER = 114,
			ANY_DELETE = 115,
			ANY_INSERT = 116,
			ANY_HOME = 117,
			ANY_END = 118,
			ANY_PGUP = 119,
			ANY_PGDOWN = 120,
			ANY_DIGIT_1 = 121,
			ANY_DIGIT_2 = 122,
			ANY_DIGIT_3 = 123,
			ANY_DIGIT_4 = 124,
			ANY_DIGIT_5 = 125,
			ANY_DIGIT_6 = 126,
			ANY_DIGIT_7 = 127,
			ANY_DIGIT_8 = 128,
			ANY_DIGIT_9 = 129,
			ANY_DIGIT_0 = 130,
			ANY_MINUS = 131,
			ANY_EQUALS = 132,
			ANY_DOT = 133,
			NUM_KEYS = 134,
		}

		/// <summary>
		/// NONE (16) sits just below NUM_MODIFIERS (17), so a loop from 0 to NUM_MODIFIERS visits
		/// NONE as well as the real modifiers.
		/// </summary>
		public enum MODIFIER : int
		{
			LEFT_SHIFT = 0,
			RIGHT_SHIFT = 1,
			LEFT_CTRL = 2,
			RIGHT_CTRL = 3,
			LEFT_ALT = 4,
			RIGHT_ALT = 5,
			LEFT_CMD = 6,
			RIGHT_CMD = 7,
			NUM_LOCK = 8,
			CAPS_LOCK = 9,
			SCROLL_LOCK = 10,
			ALT_GR = 11,
			ANY_SHIFT = 12,
			ANY_CTRL = 13,
			ANY_ALT = 14,
			ANY_CMD = 15,
			NONE = 16,
			NUM_MODIFIERS = 17
		}

		/// <summary>
		/// MOUSE_NUM_BUTTONS (9) counts every entry before it, UNKNOWN and DCLICK included.
		/// </summary>
		public enum MOUSE_BUTTON : int
		{
			UNKNOWN = 0,
			LEFT = 1,
			MIDDLE = 2,
			RIGHT = 3,
			DCLICK = 4,
			AUX_0 = 5,
			AUX_1 = 6,
			AUX_2 = 7,
			AUX_3 = 8,
			MOUSE_NUM_BUTTONS = 9
		}

		/// <summary>
		/// Read and written only through the MouseHandle property in this class.
		/// </summary>
		public enum MOUSE_HANDLE : int
		{
			GRAB = 0,
			SOFT = 1,
			USER = 2
		}
		#endregion
		/// <summary>
		/// Receives a raw function pointer, or IntPtr.Zero when SetEventsFilter is given null.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void Input_setEventsFilter(IntPtr func);

		/// <summary>
		/// Installs func as the native events filter. GCHandle.Alloc keeps the delegate reachable,
		/// because the collector cannot see the function pointer held by native code and could
		/// otherwise collect the delegate while native code still calls it. A null func still gets
		/// a handle, and native code receives IntPtr.Zero.
		/// </summary>
		public static void SetEventsFilter(EventsFilterCallback func)
		{
			eventsFilterHandle = GCHandle.Alloc(func);
			Input_setEventsFilter(func == null ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(func));
		}

		/// <summary>
		/// Holds the handle for the filter most recently passed to SetEventsFilter, the only place
		/// that assigns it.
		/// </summary>
		static GCHandle eventsFilterHandle;

		/// <summary>
		/// MarshalAs U1 reads the return as a one-byte bool; default bool marshaling would read
		/// four bytes. Every bool crossing in this class, parameter or return, uses U1.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		unsafe internal static extern bool Input_isModifierEnabled(MODIFIER modifier);

		public static bool IsModifierEnabled(MODIFIER modifier)
		{
			return Input_isModifierEnabled(modifier);
		}

		/// <summary>
		/// The returned native string is converted by Wrapper.UTF8Marshaler, the marshaler used for
		/// every string parameter and return in this class.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))]
		unsafe internal static extern string Input_getModifierName(MODIFIER modifier);

		public static string GetModifierName(MODIFIER modifier)
		{
			return Input_getModifierName(modifier);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern MODIFIER Input_getModifierByName([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))] string name);

		public static MODIFIER GetModifierByName(string name)
		{
			return Input_getModifierByName(name);
		}

		/// <summary>
		/// The key queries below pass KEY as its uint and differ only in which native state
		/// function they call.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		unsafe internal static extern bool Input_isKeyPressed(KEY key);

		public static bool IsKeyPressed(KEY key)
		{
			return Input_isKeyPressed(key);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		unsafe internal static extern bool Input_isKeyDown(KEY key);

		public static bool IsKeyDown(KEY key)
		{
			return Input_isKeyDown(key);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		unsafe internal static extern bool Input_isKeyUp(KEY key);

		public static bool IsKeyUp(KEY key)
		{
			return Input_isKeyUp(key);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		unsafe internal static extern bool Input_isKeyText(KEY key);

		public static bool IsKeyText(KEY key)
		{
			return Input_isKeyText(key);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern IntPtr Input_getKeyEvent(KEY key);

		/// <summary>
		/// Native code writes the address of a pointer array to events and its length to
		/// events_size; the int return is passed on unchanged by GetKeyEvents.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern int Input_getKeyEvents(KEY key, out IntPtr events, out int events_size);

		/// <summary>
		/// Replaces the contents of events with wrappers for the key's native events and returns
		/// the native int result. events must be non-null, because Clear runs before any native
		/// call.
		/// </summary>
		public static int GetKeyEvents(KEY key, ICollection<InputEventKeyboard> events)
		{
			// Cleared first so earlier contents never mix with the newly read events.
			events.Clear();
			// Starts at Zero so the finally block has a defined value if the native call throws
			// before assigning it.
			var events_ptr = IntPtr.Zero;
			int events_size = 0;
			try
			{
				var ret_val = Input_getKeyEvents(key, out events_ptr, out events_size);
				// events_size bounds the loop; a size of 0 adds nothing and still reaches the free
				// in finally.
				for (var i = 0; i < events_size; i++)
				{
					// Each slot is one pointer wide: Marshal.SizeOf(typeof(IntPtr)) is 8 in a
					// 64-bit process, so with events_size 3 the loop reads offsets 0, 8 and 16.
					var element_ptr = IntPtr.Add(events_ptr, i * Marshal.SizeOf(typeof(IntPtr)));
					// Reads the pointer stored in the slot; this element pointer, not the array
					// address, is what the wrapper receives.
					var element_self = (IntPtr)Marshal.PtrToStructure(element_ptr, typeof(IntPtr));
					events.Add(new InputEventKeyboard(element_self));
				}
				return ret_val;
			}
			finally
			{
				// Runs on success and on exception, and only after every element pointer has been
				// read out of the array.
				DeleteUtils.delete_InputEventKeyboard_array(events_ptr);
			}
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))]
		unsafe internal static extern string Input_getKeyLocalName(KEY key);

		public static string GetKeyLocalName(KEY key)
		{
			return Input_getKeyLocalName(key);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))]
		unsafe internal static extern string Input_getKeyName(KEY key);

		public static string GetKeyName(KEY key)
		{
			return Input_getKeyName(key);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern KEY Input_getKeyByName([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))] string name);

		public static KEY GetKeyByName(string name)
		{
			return Input_getKeyByName(name);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern uint Input_keyToUnicode(KEY key);

		public static uint KeyToUnicode(KEY key)
		{
			return Input_keyToUnicode(key);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern KEY Input_unicodeToKey(uint unicode);

		public static KEY UnicodeToKey(uint unicode)
		{
			return Input_unicodeToKey(unicode);
		}

		/// <summary>
		/// The mouse-button queries pass MOUSE_BUTTON as its int and differ only in which native
		/// state function they call.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		unsafe internal static extern bool Input_isMouseButtonDown(MOUSE_BUTTON button);

		public static bool IsMouseButtonDown(MOUSE_BUTTON button)
		{
			return Input_isMouseButtonDown(button);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		unsafe internal static extern bool Input_isMouseButtonPressed(MOUSE_BUTTON button);

		public static bool IsMouseButtonPressed(MOUSE_BUTTON button)
		{
			return Input_isMouseButtonPressed(button);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		unsafe internal static extern bool Input_isMouseButtonUp(MOUSE_BUTTON button);

		public static bool IsMouseButtonUp(MOUSE_BUTTON button)
		{
			return Input_isMouseButtonUp(button);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern IntPtr Input_getMouseButtonEvent(MOUSE_BUTTON button);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern int Input_getMouseButtonEvents(MOUSE_BUTTON button, out IntPtr events, out int events_size);

		/// <summary>
		/// Same clear, read and free sequence as GetKeyEvents, building InputEventMouseButton
		/// wrappers and freeing through delete_InputEventMouseButton_array.
		/// </summary>
		public static int GetMouseButtonEvents(MOUSE_BUTTON button, ICollection<InputEventMouseButton> events)
		{
			events.Clear();
			var events_ptr = IntPtr.Zero;
			int events_size = 0;
			try
			{
				var ret_val = Input_getMouseButtonEvents(button, out events_ptr, out events_size);
				for (var i = 0; i < events_size; i++)
				{
					var element_ptr = IntPtr.Add(events_ptr, i * Marshal.SizeOf(typeof(IntPtr)));
					var element_self = (IntPtr)Marshal.PtrToStructure(element_ptr, typeof(IntPtr));
					events.Add(new InputEventMouseButton(element_self));
				}
				return ret_val;
			}
			finally
			{
				DeleteUtils.delete_InputEventMouseButton_array(events_ptr);
			}
		}

		/// <summary>
		/// Native code writes the vector through the out reference; the wrapper returns that local
		/// by value.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void Input_getForceMousePosition(out ivec2 ret);

		public static ivec2 GetForceMousePosition()
		{
			ivec2 native_bindings_return_;
			Input_getForceMousePosition(out native_bindings_return_);
			return native_bindings_return_;
		}

		/// <summary>
		/// Called by the MousePosition setter, which passes its value by read-only reference.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void Input_setMousePosition(in ivec2 position);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void Input_getMousePosition(out ivec2 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void Input_getMouseDeltaPosition(out ivec2 ret);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void Input_getMouseDeltaRaw(out ivec2 ret);

		/// <summary>
		/// Both wheel readings are plain ints returned on each call; MouseWheel and
		/// MouseWheelHorizontal call these on every access.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern int Input_getMouseWheel();

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern int Input_getMouseWheelHorizontal();

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))]
		unsafe internal static extern string Input_getMouseButtonName(MOUSE_BUTTON button);

		public static string GetMouseButtonName(MOUSE_BUTTON button)
		{
			return Input_getMouseButtonName(button);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern MOUSE_BUTTON Input_getMouseButtonByName([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))] string name);

		public static MOUSE_BUTTON GetMouseButtonByName(string name)
		{
			return Input_getMouseButtonByName(name);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void Input_setMouseHandle(MOUSE_HANDLE handle);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern MOUSE_HANDLE Input_getMouseHandle();

		/// <summary>
		/// index is passed to native code unchanged for all touch queries; it is not compared with
		/// NUM_TOUCHES here.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		unsafe internal static extern bool Input_isTouchDown(int index);

		public static bool IsTouchDown(int index)
		{
			return Input_isTouchDown(index);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		unsafe internal static extern bool Input_isTouchPressed(int index);

		public static bool IsTouchPressed(int index)
		{
			return Input_isTouchPressed(index);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		unsafe internal static extern bool Input_isTouchUp(int index);

		public static bool IsTouchUp(int index)
		{
			return Input_isTouchUp(index);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void Input_getTouchPosition(int index, out ivec2 ret);

		public static ivec2 GetTouchPosition(int index)
		{
			ivec2 native_bindings_return_;
			Input_getTouchPosition(index, out native_bindings_return_);
			return native_bindings_return_;
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void Input_getTouchDelta(int index, out ivec2 ret);

		public static ivec2 GetTouchDelta(int index)
		{
			ivec2 native_bindings_return_;
			Input_getTouchDelta(index, out native_bindings_return_);
			return native_bindings_return_;
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern IntPtr Input_getTouchEvent(int index);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern int Input_getTouchEvents(int index, out IntPtr events, out int events_size);

		/// <summary>
		/// Same clear, read and free sequence as GetKeyEvents, keyed by touch index, building
		/// InputEventTouch wrappers and freeing through delete_InputEventTouch_array.
		/// </summary>
		public static int GetTouchEvents(int index, ICollection<InputEventTouch> events)
		{
			events.Clear();
			var events_ptr = IntPtr.Zero;
			int events_size = 0;
			try
			{
				var ret_val = Input_getTouchEvents(index, out events_ptr, out events_size);
				for (var i = 0; i < events_size; i++)
				{
					var element_ptr = IntPtr.Add(events_ptr, i * Marshal.SizeOf(typeof(IntPtr)));
					var element_self = (IntPtr)Marshal.PtrToStructure(element_ptr, typeof(IntPtr));
					events.Add(new InputEventTouch(element_self));
				}
				return ret_val;
			}
			finally
			{
				DeleteUtils.delete_InputEventTouch_array(events_ptr);
			}
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern int Input_getCountGamePads();

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern IntPtr Input_getGamePad(int num);

		/// <summary>
		/// The gamepad numbered num, below CountGamePads; null where the engine has none.
		/// </summary>
		public static InputGamePad GetGamePad(int num)
		{
			// num is passed unchanged; this method does not compare it with CountGamePads.
			IntPtr ptr = Input_getGamePad(num);
			// Each call builds a new InputGamePad around the returned pointer, so two calls with
			// the same num give distinct wrapper objects.
			return ptr == IntPtr.Zero ? null : new InputGamePad(ptr);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern int Input_getCountActiveGamePads();

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern IntPtr Input_getActiveGamePad(int num);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		unsafe internal static extern bool Input_isEmptyClipboard();

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void Input_setClipboard([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))] string clipboard);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(Wrapper.UTF8Marshaler))]
		unsafe internal static extern string Input_getClipboard();

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void Input_setMouseGrab([MarshalAs(UnmanagedType.U1)] bool grab);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		unsafe internal static extern bool Input_isMouseGrab();

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void Input_setMouseCursorHide([MarshalAs(UnmanagedType.U1)] bool hide);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		unsafe internal static extern bool Input_isMouseCursorHide();

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void Input_setMouseCursorSystem([MarshalAs(UnmanagedType.U1)] bool system);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		unsafe internal static extern bool Input_isMouseCursorSystem();

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void Input_setMouseCursorNeedUpdate([MarshalAs(UnmanagedType.U1)] bool update);

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		unsafe internal static extern bool Input_isMouseCursorNeedUpdate();

		/// <summary>
		/// HandleRef pairs the native pointer with its managed owner, so the Image stays reachable
		/// until the native call returns.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void Input_setMouseCursorSkinCustom(HandleRef image);

		public static void SetMouseCursorSkinCustom(Image image)
		{
			Input_setMouseCursorSkinCustom(Image.GetSelf(image));
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void Input_setMouseCursorSkinSystem();

		public static void SetMouseCursorSkinSystem()
		{
			Input_setMouseCursorSkinSystem();
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void Input_setMouseCursorSkinDefault();

		public static void SetMouseCursorSkinDefault()
		{
			Input_setMouseCursorSkinDefault();
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void Input_setMouseCursorCustom(HandleRef image, int x, int y);

		/// <summary>
		/// x and y default to 0 and are passed to native code unchanged alongside the image.
		/// </summary>
		public static void SetMouseCursorCustom(Image image, int x = 0, int y = 0)
		{
			Input_setMouseCursorCustom(Image.GetSelf(image), x, y);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void Input_clearMouseCursorCustom();

		public static void ClearMouseCursorCustom()
		{
			Input_clearMouseCursorCustom();
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void Input_updateMouseCursor();

		public static void UpdateMouseCursor()
		{
			Input_updateMouseCursor();
		}

		/// <summary>
		/// func is the delegate's raw function pointer and handle is its GCHandle cast to IntPtr;
		/// the IntPtr returned is handed back to the AddCallback caller, with Zero read as failure.
		/// </summary>
		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern IntPtr Input_addCallback0(CALLBACK_INDEX callback, IntPtr func, IntPtr handle);

		/// <summary>
		/// Registers func under callback and returns the native result. A null func registers
		/// nothing and returns IntPtr.Zero, the same value a failed registration gives, so a caller
		/// cannot tell the two apart from the result.
		/// </summary>
		public static IntPtr AddCallback(CALLBACK_INDEX callback, Callback0Delegate func)
		{
			if(func == null)	return IntPtr.Zero;
			
			// The GCHandle keeps the delegate alive while native code holds its function pointer,
			// and the handle is itself passed across with the registration.
			var func_handle = GCHandle.Alloc(func);
			var g_ret = Input_addCallback0(callback, Marshal.GetFunctionPointerForDelegate(func), (IntPtr) func_handle);
			// On a Zero result the handle is released here; on any other result it stays
			// allocated, and this class keeps no copy of it.
			if(g_ret == IntPtr.Zero) func_handle.Free();
			
			return g_ret;
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern IntPtr Input_addCallback1(CALLBACK_INDEX callback, IntPtr func, IntPtr handle);

		/// <summary>
		/// Same registration steps as the Callback0Delegate overload, through Input_addCallback1.
		/// </summary>
		public static IntPtr AddCallback(CALLBACK_INDEX callback, Callback1Delegate func)
		{
			if(func == null)	return IntPtr.Zero;
			
			var func_handle = GCHandle.Alloc(func);
			var g_ret = Input_addCallback1(callback, Marshal.GetFunctionPointerForDelegate(func), (IntPtr) func_handle);
			if(g_ret == IntPtr.Zero) func_handle.Free();
			
			return g_ret;
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern IntPtr Input_addCallback2(CALLBACK_INDEX callback, IntPtr func, IntPtr handle);

		/// <summary>
		/// Same registration steps as the Callback0Delegate overload, through Input_addCallback2.
		/// </summary>
		public static IntPtr AddCallback(CALLBACK_INDEX callback, Callback2Delegate func)
		{
			if(func == null)	return IntPtr.Zero;
			
			var func_handle = GCHandle.Alloc(func);
			var g_ret = Input_addCallback2(callback, Marshal.GetFunctionPointerForDelegate(func), (IntPtr) func_handle);
			if(g_ret == IntPtr.Zero) func_handle.Free();
			
			return g_ret;
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern IntPtr Input_addCallback3(CALLBACK_INDEX callback, IntPtr func, IntPtr handle);

		/// <summary>
		/// Same registration steps as the Callback0Delegate overload, through Input_addCallback3.
		/// </summary>
		public static IntPtr AddCallback(CALLBACK_INDEX callback, Callback3Delegate func)
		{
			if(func == null)	return IntPtr.Zero;
			
			var func_handle = GCHandle.Alloc(func);
			var g_ret = Input_addCallback3(callback, Marshal.GetFunctionPointerForDelegate(func), (IntPtr) func_handle);
			if(g_ret == IntPtr.Zero) func_handle.Free();
			
			return g_ret;
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern IntPtr Input_addCallback4(CALLBACK_INDEX callback, IntPtr func, IntPtr handle);

		/// <summary>
		/// Same registration steps as the Callback0Delegate overload, through Input_addCallback4,
		/// for handlers that take an InputEvent.
		/// </summary>
		public static IntPtr AddCallback(CALLBACK_INDEX callback, Callback4Delegate func)
		{
			if(func == null)	return IntPtr.Zero;
			
			var func_handle = GCHandle.Alloc(func);
			var g_ret = Input_addCallback4(callback, Marshal.GetFunctionPointerForDelegate(func), (IntPtr) func_handle);
			if(g_ret == IntPtr.Zero) func_handle.Free();
			
			return g_ret;
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		[return: MarshalAs(UnmanagedType.U1)]
		unsafe internal static extern bool Input_removeCallback(CALLBACK_INDEX callback, IntPtr id);

		/// <summary>
		/// Forwards callback and id to native code and returns its one-byte bool; no managed
		/// GCHandle is touched here.
		/// </summary>
		public static bool RemoveCallback(CALLBACK_INDEX callback, IntPtr id)
		{
			return Input_removeCallback(callback, id);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void Input_clearCallbacks(CALLBACK_INDEX callback);

		/// <summary>
		/// Like RemoveCallback, only calls native code, here for the whole list selected by
		/// callback.
		/// </summary>
		public static void ClearCallbacks(CALLBACK_INDEX callback)
		{
			Input_clearCallbacks(callback);
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern int Input_getEventsBuffer(int frame, out IntPtr events, out int events_size);

		/// <summary>
		/// Same clear, read and free sequence as GetKeyEvents for the buffer of frame, but each
		/// element goes through CreateUtils.GetInputEventFromPtr instead of one fixed wrapper
		/// constructor, which lets a single collection of base InputEvent hold them all.
		/// </summary>
		public static int GetEventsBuffer(int frame, ICollection<InputEvent> events)
		{
			events.Clear();
			var events_ptr = IntPtr.Zero;
			int events_size = 0;
			try
			{
				var ret_val = Input_getEventsBuffer(frame, out events_ptr, out events_size);
				for (var i = 0; i < events_size; i++)
				{
					var element_ptr = IntPtr.Add(events_ptr, i * Marshal.SizeOf(typeof(IntPtr)));
					var element_self = (IntPtr)Marshal.PtrToStructure(element_ptr, typeof(IntPtr));
					events.Add(CreateUtils.GetInputEventFromPtr(element_self));
				}
				return ret_val;
			}
			finally
			{
				// Frees through delete_InputEvent_array after every element pointer has been read,
				// whether or not an exception occurred.
				DeleteUtils.delete_InputEvent_array(events_ptr);
			}
		}

		[DllImport("DravorixWrapper_double_x64d", CallingConvention = CallingConvention.Cdecl)]
		unsafe internal static extern void Input_sendEvent(HandleRef e);

		public static void SendEvent(InputEvent e)
		{
			// GetSelf yields a HandleRef, so e stays reachable for the length of the native call.
			Input_sendEvent(InputEvent.GetSelf(e));
		}

		/// <summary>
		/// This and every property below call native code on each access and cache nothing, so two
		/// reads in a row can differ if engine state changes between them.
		/// </summary>
		public static int CountGamePads => InternalGetCountGamePads();
		internal static int InternalGetCountGamePads()
		{
			return Input_getCountGamePads();
		}

		public static int CountActiveGamePads => InternalGetCountActiveGamePads();
		internal static int InternalGetCountActiveGamePads()
		{
			return Input_getCountActiveGamePads();
		}

		public static bool IsEmptyClipboard => InternalIsEmptyClipboard();
		internal static bool InternalIsEmptyClipboard()
		{
			return Input_isEmptyClipboard();
		}

		/// <summary>
		/// Both the getter and setter go through the Internal methods, whose imports use
		/// UTF8Marshaler.
		/// </summary>
		public static string Clipboard
		{
			get => InternalGetClipboard();
			set => InternalSetClipboard(value);
		}
		internal static void InternalSetClipboard(string clipboard)
		{
			Input_setClipboard(clipboard);
		}
		internal static string InternalGetClipboard()
		{
			return Input_getClipboard();
		}

		/// <summary>
		/// The getter and setter map to separate native functions; setting and then reading returns
		/// whatever native code now reports.
		/// </summary>
		public static bool MouseGrab
		{
			get => InternalIsMouseGrab();
			set => InternalSetMouseGrab(value);
		}
		internal static void InternalSetMouseGrab(bool grab)
		{
			Input_setMouseGrab(grab);
		}
		internal static bool InternalIsMouseGrab()
		{
			return Input_isMouseGrab();
		}

		public static bool MouseCursorHide
		{
			get => InternalIsMouseCursorHide();
			set => InternalSetMouseCursorHide(value);
		}
		internal static void InternalSetMouseCursorHide(bool hide)
		{
			Input_setMouseCursorHide(hide);
		}
		internal static bool InternalIsMouseCursorHide()
		{
			return Input_isMouseCursorHide();
		}

		public static bool MouseCursorSystem
		{
			get => InternalIsMouseCursorSystem();
			set => InternalSetMouseCursorSystem(value);
		}
		internal static void InternalSetMouseCursorSystem(bool system)
		{
			Input_setMouseCursorSystem(system);
		}
		internal static bool InternalIsMouseCursorSystem()
		{
			return Input_isMouseCursorSystem();
		}

		public static bool MouseCursorNeedUpdate
		{
			get => InternalIsMouseCursorNeedUpdate();
			set => InternalSetMouseCursorNeedUpdate(value);
		}
		internal static void InternalSetMouseCursorNeedUpdate(bool update)
		{
			Input_setMouseCursorNeedUpdate(update);
		}
		internal static bool InternalIsMouseCursorNeedUpdate()
		{
			return Input_isMouseCursorNeedUpdate();
		}
		/// <summary>
		/// The setter passes value by read-only reference to Input_setMousePosition; the getter
		/// asks native code again rather than returning the last value set.
		/// </summary>
		public static ivec2 MousePosition
		{
			get => InternalGetMousePosition();
			set => InternalSetMousePosition(value);
		}
		internal static void InternalSetMousePosition(in ivec2 position)
		{
			Input_setMousePosition(position);
		}
		internal static ivec2 InternalGetMousePosition()
		{
			ivec2 native_bindings_return_;
			Input_getMousePosition(out native_bindings_return_);
			return native_bindings_return_;
		}
		/// <summary>
		/// Reads a separate native value from MouseDeltaRaw; both are fetched through an out
		/// parameter and returned by value.
		/// </summary>
		public static ivec2 MouseDeltaPosition => InternalGetMouseDeltaPosition();
		internal static ivec2 InternalGetMouseDeltaPosition()
		{
			ivec2 native_bindings_return_;
			Input_getMouseDeltaPosition(out native_bindings_return_);
			return native_bindings_return_;
		}

		public static ivec2 MouseDeltaRaw => InternalGetMouseDeltaRaw();
		internal static ivec2 InternalGetMouseDeltaRaw()
		{
			ivec2 native_bindings_return_;
			Input_getMouseDeltaRaw(out native_bindings_return_);
			return native_bindings_return_;
		}

		public static int MouseWheel => InternalGetMouseWheel();
		internal static int InternalGetMouseWheel()
		{
			return Input_getMouseWheel();
		}

		public static int MouseWheelHorizontal => InternalGetMouseWheelHorizontal();
		internal static int InternalGetMouseWheelHorizontal()
		{
			return Input_getMouseWheelHorizontal();
		}

		/// <summary>
		/// Get and set each cross to native code, passing MOUSE_HANDLE as its int value.
		/// </summary>
		public static MOUSE_HANDLE MouseHandle
		{
			get => InternalGetMouseHandle();
			set => InternalSetMouseHandle(value);
		}
		internal static void InternalSetMouseHandle(MOUSE_HANDLE handle)
		{
			Input_setMouseHandle(handle);
		}
		internal static MOUSE_HANDLE InternalGetMouseHandle()
		{
			return Input_getMouseHandle();
		}
	}
}
