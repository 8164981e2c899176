/* Stand-in for the native engine library: controls. ControlsApp keeps a key bound to each
 * of its states; a state is 1 while its key is pressed (input.c tells the keys as they are
 * sent) and 0 after it goes up. A ControlsJoystick is a plain object of its Controls.TYPE
 * that keeps its number and reads the joystick in that slot of the input (input.c). */
#include "stub.h"

enum { CONTROLS_JOYSTICK = 3 }; /* Controls.TYPE */
enum { NUM_STATES = 32 }; /* Controls.NUM_STATES */

float input_joystick_axis(int num, int axis);

static int app_states[NUM_STATES];
static int app_state_keys[NUM_STATES]; /* Input.KEY */

static int valid_state(int state) { return state >= 0 && state < NUM_STATES; }

void ControlsApp_setStateKey(int state, int key)
{
	if (valid_state(state))
		app_state_keys[state] = key;
}
int ControlsApp_getStateKey(int state) { return valid_state(state) ? app_state_keys[state] : 0; }
int ControlsApp_getState(int state) { return valid_state(state) ? app_states[state] : 0; }

/* For input.c: a key went down (pressed) or up. */
void controls_app_key(int key, int pressed)
{
	for (int state = 0; state < NUM_STATES; state++)
		if (app_state_keys[state] == key)
			app_states[state] = pressed;
}

/* Controls: a wrapper's dtor releases nothing. */
void Controls_dtor(void *self) {}

void *ControlsJoystick_create(int num)
{
	void *self = handle_new(sizeof(Handle), CONTROLS_JOYSTICK, "ControlsJoystick");
	prop_set(self, "Number", &num, sizeof(num));
	return self;
}

float ControlsJoystick_getAxis(void *self, int axis)
{
	int num;
	prop_get(self, "Number", &num, sizeof(num));
	return input_joystick_axis(num, axis);
}
