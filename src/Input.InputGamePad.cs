/*
 * Names gamepad axes, buttons and controller models; NUM_AXES and NUM_BUTTONS come last, so their
 * values (6 and 14) count the members before them.
 */
namespace Dravorix
{
	public partial class InputGamePad
	{
		public enum AXIS
		{
			LEFT_X,
			LEFT_Y,
			RIGHT_X,
			RIGHT_Y,
			LEFT_TRIGGER,
			RIGHT_TRIGGER,
			NUM_AXES,
		}

		public enum BUTTON
		{
			A,
			B,
			X,
			Y,
			BACK,
			START,
			DPAD_UP,
			DPAD_DOWN,
			DPAD_LEFT,
			DPAD_RIGHT,
			THUMB_LEFT,
			THUMB_RIGHT,
			SHOULDER_LEFT,
			SHOULDER_RIGHT,
			NUM_BUTTONS,
		}

		public enum MODEL_TYPE
		{
			/// <summary>
			/// UNKNOWN has value 0, so an unset MODEL_TYPE defaults to it.
			/// </summary>
			UNKNOWN,
			XBOX_360,
			XBOX_ONE,
			PS3,
			PS4,
			PS5,
		}

	}
}
