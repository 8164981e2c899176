/* Stand-in for the native engine library: controls. ControlsApp keeps its states and a key and a
 * mouse button bound to each (isStateKey/isStateMouseButton tell whether a state is bound to one);
 * a state is 1 while its key or button is pressed (input.c tells them as they are sent) and 0 after
 * it goes up, unless set or cleared meanwhile; clearing a state gives its value. A ControlsJoystick
 * is a plain object of its Controls.TYPE that keeps its number and reads the joystick in that slot
 * of the input (input.c). */
#include "stub.h"

enum { CONTROLS_JOYSTICK = 3 }; /* Controls.TYPE */
enum { NUM_STATES = 32 }; /* Controls.NUM_STATES */

int input_joystick_available(int num);
float input_joystick_axis(int num, int axis);

static int app_states[NUM_STATES];
static int app_state_keys[NUM_STATES]; /* Input.KEY */
static int app_state_buttons[NUM_STATES]; /* Input.MOUSE_BUTTON */

static int valid_state(int state) { return state >= 0 && state < NUM_STATES; }

void ControlsApp_setStateKey(int state, int key)
{
	if (valid_state(state))
		app_state_keys[state] = key;
}
int ControlsApp_getStateKey(int state) { return valid_state(state) ? app_state_keys[state] : 0; }
void ControlsApp_setStateMouseButton(int state, int button)
{
	if (valid_state(state))
		app_state_buttons[state] = button;
}
int ControlsApp_getStateMouseButton(int state) { return valid_state(state) ? app_state_buttons[state] : 0; }

/* Whether a state is bound to the key or mouse button (the unknown one, 0, is bound to none). */
static int bound(const int *codes, int code)
{
	for (int state = 0; state < NUM_STATES; state++)
		if (code != 0 && codes[state] == code)
			return 1;
	return 0;
}
int ControlsApp_isStateKey(int key) { return bound(app_state_keys, key); }
int ControlsApp_isStateMouseButton(int button) { return bound(app_state_buttons, button); }

void ControlsApp_setState(int state, int value)
{
	if (valid_state(state))
		app_states[state] = value;
}
int ControlsApp_getState(int state) { return valid_state(state) ? app_states[state] : 0; }

int ControlsApp_clearState(int state)
{
	int value = ControlsApp_getState(state);
	ControlsApp_setState(state, 0);
	return value;
}

/* For input.c: a key or a mouse button went down (pressed) or up; the unknown one (0) is bound to none. */
static void follow(const int *bound, int code, int pressed)
{
	for (int state = 0; state < NUM_STATES; state++)
		if (code != 0 && bound[state] == code)
			app_states[state] = pressed;
}
void controls_app_key(int key, int pressed) { follow(app_state_keys, key, pressed); }
void controls_app_mouse_button(int button, int pressed) { follow(app_state_buttons, button, pressed); }

/* Controls: a wrapper's dtor releases nothing. */
void Controls_dtor(void *self) {}

void *ControlsJoystick_create(int num)
{
	void *self = handle_new(sizeof(Handle), CONTROLS_JOYSTICK, "ControlsJoystick");
	prop_set(self, "Number", &num, sizeof(num));
	return self;
}

static int joystick_number(void *self)
{
	int num;
	prop_get(self, "Number", &num, sizeof(num));
	return num;
}

unsigned char ControlsJoystick_isAvailable(void *self) { return input_joystick_available(joystick_number(self)); }
float ControlsJoystick_getAxis(void *self, int axis) { return input_joystick_axis(joystick_number(self), axis); }
