namespace Dravorix
{
	public partial class InputEvent
	{
		/// <summary>
		/// Members take their values from their order, so reordering them changes every value
		/// passed to and from the native layer.
		/// </summary>
		public enum TYPE
		{
			/// Input event (does not perform any action though).
			INPUT_EVENT,
			/// Mouse button input event.
			INPUT_EVENT_MOUSE_BUTTON,
			/// Mouse scroll wheel input event.
			INPUT_EVENT_MOUSE_WHEEL,
			/// Mouse cursor motion input event.
			INPUT_EVENT_MOUSE_MOTION,
			/// Keyboard button input event.
			INPUT_EVENT_KEYBOARD,
			/// Text input event.
			INPUT_EVENT_TEXT,
			/// Touch input event.
			INPUT_EVENT_TOUCH,
			/// Joystick device input event.
			INPUT_EVENT_JOY_DEVICE,
			/// Joystick button input event.
			INPUT_EVENT_JOY_BUTTON,
			/// Joystick axis motion input event.
			INPUT_EVENT_JOY_AXIS_MOTION,
			/// Joystick POV motion input event.
			INPUT_EVENT_JOY_POV_MOTION,
			/// Gamepad device input event.
			INPUT_EVENT_PAD_DEVICE,
			/// Gamepad button input event.
			INPUT_EVENT_PAD_BUTTON,
			/// Gamepad axis motion input event.
			INPUT_EVENT_PAD_AXIS_MOTION,
			/// System input event (such as minimize / maximize window).
			INPUT_EVENT_SYSTEM,
			/// The number of available events.
			NUM_INPUT_EVENTS,
		}

	}
}
