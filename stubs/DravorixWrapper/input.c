/* Stand-in for the native engine library: input. An input event is a plain object of its
 * InputEvent.TYPE keeping its timestamp, mouse position and the values of it that the input reads.
 * Input_sendEvent takes the event as it is (no copy): the events filter may drop it; else it keeps
 * it in the events buffer under the frame being run (where the events of a frame, or of a key, mouse
 * button or touch slot in this frame, are read back), applies it to the state of the keys, mouse
 * buttons, mouse position, wheel, touches, gamepads and joysticks, and calls the input callbacks of
 * its kind (with the event, or its button, key, wheel or character as the callback takes) and those
 * of IMMEDIATE_INPUT. A key or button is down in the frame it went down in, pressed until it goes
 * up, and up in the frame it went up in; the mouse delta and wheel add up over a frame. A touch
 * takes the first free slot (its index) when it goes down and keeps its touch id until it goes up.
 * Gamepads and joysticks take the first free slot when their device connects (their number) and
 * keep their connection id; the state bindings of ControlsApp (controls.c) follow the keys and mouse
 * buttons. Key and
 * mouse button names are the names of Input.KEY and Input.MOUSE_BUTTON. Characters of keys and
 * modifiers come from a custom system proxy with the KEYBOARD feature (none without one). Nothing
 * is read from a real device. */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include "stub.h"

/* InputEvent.TYPE */
enum { INPUT_EVENT, MOUSE_BUTTON, MOUSE_WHEEL, MOUSE_MOTION, KEYBOARD, TEXT, TOUCH, JOY_DEVICE, JOY_BUTTON,
	JOY_AXIS_MOTION, JOY_POV_MOTION, PAD_DEVICE, PAD_BUTTON, PAD_AXIS_MOTION, SYSTEM };
/* Input.CALLBACK_INDEX */
enum { CB_MOUSE_DOWN, CB_MOUSE_UP, CB_MOUSE_WHEEL, CB_MOUSE_WHEEL_HORIZONTAL, CB_MOUSE_MOTION, CB_KEY_DOWN,
	CB_KEY_UP, CB_KEY_REPEAT, CB_TEXT_PRESS, CB_TOUCH_DOWN, CB_TOUCH_UP, CB_TOUCH_MOTION, CB_IMMEDIATE_INPUT,
	NUM_CALLBACKS };
/* Input.NUM_KEYS, MOUSE_NUM_BUTTONS, NUM_TOUCHES, NUM_GAME_PADS, NUM_JOYSTICKS; InputGamePad.NUM_BUTTONS; the
 * axes a joystick keeps */
enum { NUM_KEYS = 134, NUM_MOUSE_BUTTONS = 9, NUM_TOUCHES = 16, NUM_GAME_PADS = 4, NUM_JOYSTICKS = 16,
	NUM_PAD_BUTTONS = 14, NUM_JOY_AXES = 32 };
/* The ACTION of keyboard events (DOWN, REPEAT, UP) and of touch events (DOWN, MOTION, UP); the other events'
 * DOWN/CONNECTED is 0, UP/DISCONNECTED 1. */
enum { KEY_DOWN, KEY_REPEAT, KEY_UP };
enum { TOUCH_DOWN, TOUCH_MOTION, TOUCH_UP };
/* CustomSystemProxy.SYSTEM_PROXY_FEATURES.KEYBOARD and the places of its callbacks. */
enum { FEATURE_KEYBOARD = 1 << 2 };
enum { IS_KEYBOARD_MODIFIER_ENABLED = 41, KEY_TO_UNICODE, UNICODE_TO_KEY };

/* For the frames: the number of the frame being run; the custom system proxy's callbacks (engine.c). */
long long engine_frame(void);
void *engine_proxy_callback(int features, int index);
/* ControlsApp (controls.c): the states bound to a key or mouse button follow it. */
void controls_app_key(int key, int pressed);
void controls_app_mouse_button(int button, int pressed);

/* The names of Input.KEY and Input.MOUSE_BUTTON. */
static const char *key_names[NUM_KEYS] = {
	"UNKNOWN", "ESC", "F1", "F2", "F3", "F4", "F5", "F6", "F7", "F8", "F9", "F10", "F11", "F12", "PRINTSCREEN",
	"SCROLL_LOCK", "PAUSE", "BACK_QUOTE", "DIGIT_1", "DIGIT_2", "DIGIT_3", "DIGIT_4", "DIGIT_5", "DIGIT_6",
	"DIGIT_7", "DIGIT_8", "DIGIT_9", "DIGIT_0", "MINUS", "EQUALS", "BACKSPACE", "TAB", "Q", "W", "E", "R", "T",
	"Y", "U", "I", "O", "P", "LEFT_BRACKET", "RIGHT_BRACKET", "ENTER", "CAPS_LOCK", "A", "S", "D", "F", "G",
	"H", "J", "K", "L", "SEMICOLON", "QUOTE", "BACK_SLASH", "LEFT_SHIFT", "LESS", "Z", "X", "C", "V", "B", "N",
	"M", "COMMA", "DOT", "SLASH", "RIGHT_SHIFT", "LEFT_CTRL", "LEFT_CMD", "LEFT_ALT", "SPACE", "RIGHT_ALT",
	"RIGHT_CMD", "MENU", "RIGHT_CTRL", "INSERT", "DELETE", "HOME", "END", "PGUP", "PGDOWN", "UP", "LEFT",
	"DOWN", "RIGHT", "NUM_LOCK", "NUMPAD_DIVIDE", "NUMPAD_MULTIPLY", "NUMPAD_MINUS", "NUMPAD_DIGIT_7",
	"NUMPAD_DIGIT_8", "NUMPAD_DIGIT_9", "NUMPAD_PLUS", "NUMPAD_DIGIT_4", "NUMPAD_DIGIT_5", "NUMPAD_DIGIT_6",
	"NUMPAD_DIGIT_1", "NUMPAD_DIGIT_2", "NUMPAD_DIGIT_3", "NUMPAD_ENTER", "NUMPAD_DIGIT_0", "NUMPAD_DOT",
	"ANY_SHIFT", "ANY_CTRL", "ANY_ALT", "ANY_CMD", "ANY_UP", "ANY_LEFT", "ANY_DOWN", "ANY_RIGHT", "ANY_ENTER",
	"ANY_DELETE", "ANY_INSERT", "ANY_HOME", "ANY_END", "ANY_PGUP", "ANY_PGDOWN", "ANY_DIGIT_1", "ANY_DIGIT_2",
	"ANY_DIGIT_3", "ANY_DIGIT_4", "ANY_DIGIT_5", "ANY_DIGIT_6", "ANY_DIGIT_7", "ANY_DIGIT_8", "ANY_DIGIT_9",
	"ANY_DIGIT_0", "ANY_MINUS", "ANY_EQUALS", "ANY_DOT",
};
static const char *mouse_button_names[NUM_MOUSE_BUTTONS] = {
	"UNKNOWN", "LEFT", "MIDDLE", "RIGHT", "DCLICK", "AUX_0", "AUX_1", "AUX_2", "AUX_3",
};

/* A key or a button; the frames are stored plus one, so 0 means never. */
typedef struct Button
{
	int pressed;
	long long down_frame;
	long long up_frame;
} Button;

typedef struct Touch
{
	Button button;
	long long id; /* the touch id of the event that put it down */
	ivec2 position;
	ivec2 delta;
} Touch;

typedef struct GamePad
{
	Handle handle; /* the InputGamePad given to C# */
	int available;
	int connection_id;
	Button buttons[NUM_PAD_BUTTONS];
} GamePad;

typedef struct Joystick
{
	int available;
	int connection_id;
	float axes[NUM_JOY_AXES];
} Joystick;

/* args: what the callback takes (the number of Input.CallbackNDelegate: 0 a button, 1 two ints, 2 a key,
 * 3 a character, 4 the event). */
typedef struct Callback
{
	void *func;
	void *gchandle;
	intptr_t id;
	int args;
} Callback;

static struct
{
	Button keys[NUM_KEYS];
	Button mouse_buttons[NUM_MOUSE_BUTTONS];
	ivec2 mouse_position;
	ivec2 mouse_delta;
	long long mouse_delta_frame;
	int wheel;
	int wheel_h;
	long long wheel_frame;
	Touch touches[NUM_TOUCHES];
	GamePad *pads[NUM_GAME_PADS];
	Joystick joysticks[NUM_JOYSTICKS];
	void **events; /* every event sent, with its frame */
	long long *event_frames;
	int num_events;
	Callback *callbacks[NUM_CALLBACKS];
	int num_callbacks[NUM_CALLBACKS];
	intptr_t last_callback_id;
	int (*events_filter)(void *event);
} input;

static long long frame(void) { return engine_frame() + 1; }

static void button_set(Button *button, int pressed)
{
	if (pressed && !button->pressed)
		button->down_frame = frame();
	if (!pressed && button->pressed)
		button->up_frame = frame();
	button->pressed = pressed;
}

static int event_int(void *event, const char *name)
{
	int value;
	prop_get(event, name, &value, sizeof(value));
	return value;
}

static void *event_new(int type, const char *type_name, unsigned long long timestamp, const ivec2 *mouse_pos)
{
	void *event = handle_new(sizeof(Handle), type, type_name);
	prop_set(event, "Timestamp", &timestamp, sizeof(timestamp));
	if (mouse_pos != NULL)
		prop_set(event, "MousePosition", mouse_pos, sizeof(ivec2));
	return event;
}

/* InputEvent: what every kind shares. The stand-in's events are never freed (an event sent
 * stays in the events buffer), so a wrapper's dtor releases nothing. */
int InputEvent_getType(void *self) { return handle_type(self); }
void *InputEvent_getPtr(void *self) { return self; }
void InputEvent_dtor(void *self) {}

/* The kinds' constructors keep the fields the input reads (not the player index or model). */
void *InputEventKeyboard_create_2(unsigned long long timestamp, const ivec2 *mouse_pos, int action, int key)
{
	void *event = event_new(KEYBOARD, "InputEventKeyboard", timestamp, mouse_pos);
	prop_set(event, "Action", &action, sizeof(action));
	prop_set(event, "Key", &key, sizeof(key));
	return event;
}
STUB_VALUE(InputEventKeyboard, Key, int)

void *InputEventMouseButton_create_2(unsigned long long timestamp, const ivec2 *mouse_pos, int action, int button)
{
	void *event = event_new(MOUSE_BUTTON, "InputEventMouseButton", timestamp, mouse_pos);
	prop_set(event, "Action", &action, sizeof(action));
	prop_set(event, "Button", &button, sizeof(button));
	return event;
}
STUB_VALUE(InputEventMouseButton, Button, int)

void *InputEventMouseWheel_create_2(unsigned long long timestamp, const ivec2 *mouse_pos, int wheel, int wheel_h)
{
	void *event = event_new(MOUSE_WHEEL, "InputEventMouseWheel", timestamp, mouse_pos);
	prop_set(event, "Wheel", &wheel, sizeof(wheel));
	prop_set(event, "WheelHorizontal", &wheel_h, sizeof(wheel_h));
	return event;
}
STUB_VALUE(InputEventMouseWheel, Wheel, int)

void *InputEventMouseMotion_create_2(unsigned long long timestamp, const ivec2 *mouse_pos, const ivec2 *delta)
{
	void *event = event_new(MOUSE_MOTION, "InputEventMouseMotion", timestamp, mouse_pos);
	prop_set(event, "Delta", delta, sizeof(ivec2));
	return event;
}

void *InputEventText_create_2(unsigned long long timestamp, const ivec2 *mouse_pos, unsigned int unicode)
{
	void *event = event_new(TEXT, "InputEventText", timestamp, mouse_pos);
	prop_set(event, "Unicode", &unicode, sizeof(unicode));
	return event;
}

void *InputEventTouch_create_2(unsigned long long timestamp, const ivec2 *mouse_pos, int action, long long device_id,
	long long touch_id)
{
	void *event = event_new(TOUCH, "InputEventTouch", timestamp, mouse_pos);
	prop_set(event, "Action", &action, sizeof(action));
	prop_set(event, "DeviceID", &device_id, sizeof(device_id));
	prop_set(event, "TouchID", &touch_id, sizeof(touch_id));
	return event;
}

void *InputEventTouch_create_3(unsigned long long timestamp, const ivec2 *mouse_pos, int action, long long device_id,
	long long touch_id, const ivec2 *position, const ivec2 *delta, float pressure)
{
	void *event = InputEventTouch_create_2(timestamp, mouse_pos, action, device_id, touch_id);
	prop_set(event, "Position", position, sizeof(ivec2));
	prop_set(event, "Delta", delta, sizeof(ivec2));
	prop_set(event, "Pressure", &pressure, sizeof(pressure));
	return event;
}

static void *device_event(int type, const char *type_name, unsigned long long timestamp, const ivec2 *mouse_pos, int action,
	int connection_id)
{
	void *event = event_new(type, type_name, timestamp, mouse_pos);
	prop_set(event, "Action", &action, sizeof(action));
	prop_set(event, "ConnectionID", &connection_id, sizeof(connection_id));
	return event;
}

void *InputEventPadDevice_create_2(unsigned long long timestamp, const ivec2 *mouse_pos, int action, int connection_id,
	int player_index, const char *model_guid)
{
	return device_event(PAD_DEVICE, "InputEventPadDevice", timestamp, mouse_pos, action, connection_id);
}

void *InputEventJoyDevice_create_2(unsigned long long timestamp, const ivec2 *mouse_pos, int action, int connection_id,
	int player_index, const char *model_guid)
{
	return device_event(JOY_DEVICE, "InputEventJoyDevice", timestamp, mouse_pos, action, connection_id);
}

void *InputEventPadButton_create_2(unsigned long long timestamp, const ivec2 *mouse_pos, int action, int connection_id, int button)
{
	void *event = device_event(PAD_BUTTON, "InputEventPadButton", timestamp, mouse_pos, action, connection_id);
	prop_set(event, "Button", &button, sizeof(button));
	return event;
}

void *InputEventJoyAxisMotion_create_2(unsigned long long timestamp, const ivec2 *mouse_pos, int connection_id, int axis, float value)
{
	void *event = event_new(JOY_AXIS_MOTION, "InputEventJoyAxisMotion", timestamp, mouse_pos);
	prop_set(event, "ConnectionID", &connection_id, sizeof(connection_id));
	prop_set(event, "Axis", &axis, sizeof(axis));
	prop_set(event, "Value", &value, sizeof(value));
	return event;
}

/* Every kind made empty by its default constructor, or with only its timestamp and mouse position. */
#define EVENT_CREATE(Class, type) \
	void *Class##_create(void) { return event_new(type, #Class, 0, NULL); } \
	void *Class##_create_1(unsigned long long timestamp, const ivec2 *mouse_pos) { return event_new(type, #Class, timestamp, mouse_pos); }
EVENT_CREATE(InputEventMouseButton, MOUSE_BUTTON)
EVENT_CREATE(InputEventMouseWheel, MOUSE_WHEEL)
EVENT_CREATE(InputEventMouseMotion, MOUSE_MOTION)
EVENT_CREATE(InputEventKeyboard, KEYBOARD)
EVENT_CREATE(InputEventText, TEXT)
EVENT_CREATE(InputEventTouch, TOUCH)
EVENT_CREATE(InputEventJoyDevice, JOY_DEVICE)
EVENT_CREATE(InputEventJoyButton, JOY_BUTTON)
EVENT_CREATE(InputEventJoyAxisMotion, JOY_AXIS_MOTION)
EVENT_CREATE(InputEventJoyPovMotion, JOY_POV_MOTION)
EVENT_CREATE(InputEventPadDevice, PAD_DEVICE)
EVENT_CREATE(InputEventPadButton, PAD_BUTTON)
EVENT_CREATE(InputEventPadAxisMotion, PAD_AXIS_MOTION)
void *InputEventSystem_create(void) { return event_new(SYSTEM, "InputEventSystem", 0, NULL); }
void *InputEventSystem_create_1(unsigned int timestamp, const ivec2 *mouse_pos) { return event_new(SYSTEM, "InputEventSystem", timestamp, mouse_pos); }

void *InputEventSystem_create_2(unsigned int timestamp, const ivec2 *mouse_pos, int action)
{
	void *event = InputEventSystem_create_1(timestamp, mouse_pos);
	prop_set(event, "Action", &action, sizeof(action));
	return event;
}

void *InputEventJoyButton_create_2(unsigned long long timestamp, const ivec2 *mouse_pos, int action, int connection_id, int button)
{
	void *event = device_event(JOY_BUTTON, "InputEventJoyButton", timestamp, mouse_pos, action, connection_id);
	prop_set(event, "Button", &button, sizeof(button));
	return event;
}

/* A pov, or a gamepad's axis, and its value. */
static void *motion_event(int type, const char *type_name, unsigned long long timestamp, const ivec2 *mouse_pos, int connection_id,
	const char *name, int num, const void *value, size_t size)
{
	void *event = event_new(type, type_name, timestamp, mouse_pos);
	prop_set(event, "ConnectionID", &connection_id, sizeof(connection_id));
	prop_set(event, name, &num, sizeof(num));
	prop_set(event, "Value", value, size);
	return event;
}

void *InputEventJoyPovMotion_create_2(unsigned long long timestamp, const ivec2 *mouse_pos, int connection_id, int pov, int value)
{
	return motion_event(JOY_POV_MOTION, "InputEventJoyPovMotion", timestamp, mouse_pos, connection_id, "Pov", pov, &value, sizeof(value));
}

void *InputEventPadAxisMotion_create_2(unsigned long long timestamp, const ivec2 *mouse_pos, int connection_id, int axis, float value)
{
	return motion_event(PAD_AXIS_MOTION, "InputEventPadAxisMotion", timestamp, mouse_pos, connection_id, "Axis", axis, &value, sizeof(value));
}

/* Gamepads and joysticks: the slot of a connection id, or -1. */
static int pad_slot(int connection_id)
{
	for (int i = 0; i < NUM_GAME_PADS; i++)
		if (input.pads[i] != NULL && input.pads[i]->available && input.pads[i]->connection_id == connection_id)
			return i;
	return -1;
}

static int joystick_slot(int connection_id)
{
	for (int i = 0; i < NUM_JOYSTICKS; i++)
		if (input.joysticks[i].available && input.joysticks[i].connection_id == connection_id)
			return i;
	return -1;
}

static GamePad *pad_get(int num)
{
	if (input.pads[num] == NULL)
		input.pads[num] = handle_new(sizeof(GamePad), 0, "InputGamePad");
	return input.pads[num];
}

static void pad_device(void *event)
{
	int connection_id = event_int(event, "ConnectionID");
	int slot = pad_slot(connection_id);
	if (event_int(event, "Action") != 0)
	{
		if (slot >= 0)
			input.pads[slot]->available = 0;
		return;
	}
	for (int i = 0; slot < 0 && i < NUM_GAME_PADS; i++)
		if (!pad_get(i)->available)
		{
			GamePad *pad = input.pads[i];
			*pad = (GamePad){ .handle = pad->handle, .available = 1, .connection_id = connection_id };
			slot = i;
		}
}

static void joystick_device(void *event)
{
	int connection_id = event_int(event, "ConnectionID");
	int slot = joystick_slot(connection_id);
	if (event_int(event, "Action") != 0)
	{
		if (slot >= 0)
			input.joysticks[slot].available = 0;
		return;
	}
	for (int i = 0; slot < 0 && i < NUM_JOYSTICKS; i++)
		if (!input.joysticks[i].available)
		{
			input.joysticks[i] = (Joystick){ .available = 1, .connection_id = connection_id };
			slot = i;
		}
}

/* Touches: the slot of a touch id that is down, or -1; a new touch takes the first free slot. */
static int touch_slot(long long id, int down)
{
	for (int i = 0; i < NUM_TOUCHES; i++)
		if (input.touches[i].button.pressed && input.touches[i].id == id)
			return i;
	for (int i = 0; down && i < NUM_TOUCHES; i++)
		if (!input.touches[i].button.pressed)
		{
			input.touches[i].id = id;
			return i;
		}
	return -1;
}

static int touch(void *event, int action)
{
	long long id;
	prop_get(event, "TouchID", &id, sizeof(id));
	int slot = touch_slot(id, action == TOUCH_DOWN);
	prop_set(event, "Slot", &slot, sizeof(slot));
	if (slot < 0)
		return -1;
	Touch *t = &input.touches[slot];
	prop_get(event, "Position", &t->position, sizeof(ivec2));
	prop_get(event, "Delta", &t->delta, sizeof(ivec2));
	button_set(&t->button, action != TOUCH_UP);
	return action == TOUCH_DOWN ? CB_TOUCH_DOWN : action == TOUCH_UP ? CB_TOUCH_UP : CB_TOUCH_MOTION;
}

/* Applies an event to the state; returns the callback index of its kind, or -1. */
static int apply(void *event)
{
	int slot, code, action = event_int(event, "Action");
	ivec2 delta;
	switch (handle_type(event))
	{
	case KEYBOARD:
		code = event_int(event, "Key");
		if (code < 0 || code >= NUM_KEYS)
			return -1;
		if (action != KEY_REPEAT)
		{
			button_set(&input.keys[code], action == KEY_DOWN);
			controls_app_key(code, action == KEY_DOWN);
		}
		return action == KEY_DOWN ? CB_KEY_DOWN : action == KEY_UP ? CB_KEY_UP : CB_KEY_REPEAT;
	case MOUSE_BUTTON:
		code = event_int(event, "Button");
		if (code < 0 || code >= NUM_MOUSE_BUTTONS)
			return -1;
		button_set(&input.mouse_buttons[code], action == 0);
		controls_app_mouse_button(code, action == 0);
		return action == 0 ? CB_MOUSE_DOWN : CB_MOUSE_UP;
	case MOUSE_MOTION:
		if (input.mouse_delta_frame != frame())
			input.mouse_delta = (ivec2){ { 0, 0 } };
		prop_get(event, "MousePosition", &input.mouse_position, sizeof(ivec2));
		prop_get(event, "Delta", &delta, sizeof(ivec2));
		input.mouse_delta.v[0] += delta.v[0];
		input.mouse_delta.v[1] += delta.v[1];
		input.mouse_delta_frame = frame();
		return CB_MOUSE_MOTION;
	case MOUSE_WHEEL:
		if (input.wheel_frame != frame())
			input.wheel = input.wheel_h = 0;
		input.wheel += event_int(event, "Wheel");
		input.wheel_h += event_int(event, "WheelHorizontal");
		input.wheel_frame = frame();
		return event_int(event, "Wheel") == 0 && event_int(event, "WheelHorizontal") != 0 ? CB_MOUSE_WHEEL_HORIZONTAL : CB_MOUSE_WHEEL;
	case TEXT: return CB_TEXT_PRESS;
	case TOUCH: return touch(event, action);
	case PAD_DEVICE: pad_device(event); return -1;
	case JOY_DEVICE: joystick_device(event); return -1;
	case PAD_BUTTON:
		slot = pad_slot(event_int(event, "ConnectionID"));
		code = event_int(event, "Button");
		if (slot >= 0 && code >= 0 && code < NUM_PAD_BUTTONS)
			button_set(&input.pads[slot]->buttons[code], action == 0);
		return -1;
	case JOY_AXIS_MOTION:
		slot = joystick_slot(event_int(event, "ConnectionID"));
		code = event_int(event, "Axis");
		if (slot >= 0 && code >= 0 && code < NUM_JOY_AXES)
			prop_get(event, "Value", &input.joysticks[slot].axes[code], sizeof(float));
		return -1;
	}
	return -1;
}

/* Calls a callback with what it takes from the event. */
static void callback_call(const Callback *c, void *event)
{
	ivec2 delta;
	switch (c->args)
	{
	case 0: ((void (*)(int))c->func)(event_int(event, "Button")); break;
	case 1:
		if (handle_type(event) == MOUSE_MOTION)
		{
			prop_get(event, "Delta", &delta, sizeof(ivec2));
			((void (*)(int, int))c->func)(delta.v[1], delta.v[0]);
		}
		else
			((void (*)(int, int))c->func)(event_int(event, "Wheel"), event_int(event, "WheelHorizontal"));
		break;
	case 2: ((void (*)(unsigned int))c->func)(event_int(event, "Key")); break;
	case 3: ((void (*)(unsigned int))c->func)(event_int(event, "Unicode")); break;
	default: ((void (*)(void *))c->func)(event);
	}
}

static void callbacks_call(int index, void *event)
{
	for (int i = 0; index >= 0 && i < input.num_callbacks[index]; i++)
		callback_call(&input.callbacks[index][i], event);
}

/* The filter (Input.SetEventsFilter) drops an event it returns 0 for. */
void Input_setEventsFilter(int (*func)(void *event)) { input.events_filter = func; }

void Input_sendEvent(void *event)
{
	if (input.events_filter != NULL && !input.events_filter(event))
		return;
	input.events = realloc(input.events, (input.num_events + 1) * sizeof(void *));
	input.event_frames = realloc(input.event_frames, (input.num_events + 1) * sizeof(long long));
	if (input.events == NULL || input.event_frames == NULL)
		abort();
	unsigned long long sent = engine_frame();
	prop_set(event, "Frame", &sent, sizeof(sent));
	input.events[input.num_events] = event;
	input.event_frames[input.num_events++] = engine_frame();
	callbacks_call(apply(event), event);
	callbacks_call(CB_IMMEDIATE_INPUT, event);
}

/* CustomSystemProxy.invokeInputEvent: the system's events go in as sent ones. */
void CustomSystemProxyWrapper_invokeInputEvent(void *system_proxy, void *event) { Input_sendEvent(event); }

/* The events sent during a frame, in the order sent, in an array freed by wrapper_delete_InputEvent_array. */
int Input_getEventsBuffer(int frame_num, void ***events, int *num)
{
	*events = malloc((input.num_events + 1) * sizeof(void *));
	if (*events == NULL)
		abort();
	*num = 0;
	for (int i = 0; i < input.num_events; i++)
		if (input.event_frames[i] == frame_num)
			(*events)[(*num)++] = input.events[i];
	return *num;
}

void wrapper_delete_InputEvent_array(void **events) { free(events); }

/* The events of a kind sent during this frame whose value of that name is code (a touch's: its slot), in the
 * order sent, in an array C# frees (wrapper_delete_<kind>_array); and the last of them, or none. */
static int frame_events(int type, const char *name, int code, void ***events, int *num)
{
	*events = malloc((input.num_events + 1) * sizeof(void *));
	if (*events == NULL)
		abort();
	*num = 0;
	for (int i = 0; i < input.num_events; i++)
		if (input.event_frames[i] == engine_frame() && handle_type(input.events[i]) == type && event_int(input.events[i], name) == code)
			(*events)[(*num)++] = input.events[i];
	return *num;
}

static void *frame_event(int type, const char *name, int code)
{
	void **events, *last;
	int num;
	frame_events(type, name, code, &events, &num);
	last = num > 0 ? events[num - 1] : NULL;
	free(events);
	return last;
}

int Input_getKeyEvents(int key, void ***events, int *num) { return frame_events(KEYBOARD, "Key", key, events, num); }
void *Input_getKeyEvent(int key) { return frame_event(KEYBOARD, "Key", key); }
int Input_getMouseButtonEvents(int button, void ***events, int *num) { return frame_events(MOUSE_BUTTON, "Button", button, events, num); }
void *Input_getMouseButtonEvent(int button) { return frame_event(MOUSE_BUTTON, "Button", button); }
int Input_getTouchEvents(int index, void ***events, int *num) { return frame_events(TOUCH, "Slot", index, events, num); }
void *Input_getTouchEvent(int index) { return frame_event(TOUCH, "Slot", index); }

/* Keys, the mouse and touches (bools are one byte). */
static int valid(int num, int code) { return code >= 0 && code < num; }
static unsigned char is_down(const Button *b) { return b->pressed && b->down_frame == frame(); }
static unsigned char is_up(const Button *b) { return !b->pressed && b->up_frame == frame(); }
unsigned char Input_isKeyDown(int key) { return valid(NUM_KEYS, key) && is_down(&input.keys[key]); }
unsigned char Input_isKeyPressed(int key) { return valid(NUM_KEYS, key) && input.keys[key].pressed; }
unsigned char Input_isKeyUp(int key) { return valid(NUM_KEYS, key) && is_up(&input.keys[key]); }
unsigned char Input_isMouseButtonDown(int button) { return valid(NUM_MOUSE_BUTTONS, button) && is_down(&input.mouse_buttons[button]); }
unsigned char Input_isMouseButtonPressed(int button) { return valid(NUM_MOUSE_BUTTONS, button) && input.mouse_buttons[button].pressed; }
unsigned char Input_isMouseButtonUp(int button) { return valid(NUM_MOUSE_BUTTONS, button) && is_up(&input.mouse_buttons[button]); }
unsigned char Input_isTouchDown(int index) { return valid(NUM_TOUCHES, index) && is_down(&input.touches[index].button); }
unsigned char Input_isTouchPressed(int index) { return valid(NUM_TOUCHES, index) && input.touches[index].button.pressed; }
unsigned char Input_isTouchUp(int index) { return valid(NUM_TOUCHES, index) && is_up(&input.touches[index].button); }

void Input_getTouchPosition(int index, ivec2 *ret) { *ret = valid(NUM_TOUCHES, index) ? input.touches[index].position : (ivec2){ { 0, 0 } }; }
void Input_getTouchDelta(int index, ivec2 *ret) { *ret = valid(NUM_TOUCHES, index) ? input.touches[index].delta : (ivec2){ { 0, 0 } }; }
void Input_setMousePosition(const ivec2 *position) { input.mouse_position = *position; }
void Input_getMousePosition(ivec2 *ret) { *ret = input.mouse_position; }
void Input_getMouseDeltaPosition(ivec2 *ret) { *ret = input.mouse_delta_frame == frame() ? input.mouse_delta : (ivec2){ { 0, 0 } }; }
int Input_getMouseWheel(void) { return input.wheel_frame == frame() ? input.wheel : 0; }
int Input_getMouseWheelHorizontal(void) { return input.wheel_frame == frame() ? input.wheel_h : 0; }

/* Names: an unknown name gives the UNKNOWN key or button (0), a code out of range "". */
static int by_name(const char **names, int num, const char *name)
{
	for (int i = 0; name != NULL && i < num; i++)
		if (strcasecmp(names[i], name) == 0)
			return i;
	return 0;
}
char *Input_getKeyName(int key) { return str_dup(valid(NUM_KEYS, key) ? key_names[key] : ""); }
int Input_getKeyByName(const char *name) { return by_name(key_names, NUM_KEYS, name); }
char *Input_getMouseButtonName(int button) { return str_dup(valid(NUM_MOUSE_BUTTONS, button) ? mouse_button_names[button] : ""); }
int Input_getMouseButtonByName(const char *name) { return by_name(mouse_button_names, NUM_MOUSE_BUTTONS, name); }

/* What a custom system proxy supports of the input: its SYSTEM_PROXY_FEATURES. */
int CustomSystemProxyWrapper_getFeatures(void *system_proxy); /* engine.c */
int CustomSystemProxyWrapper_isMouseSupported(void *system_proxy) { return (CustomSystemProxyWrapper_getFeatures(system_proxy) & 1 << 1) != 0; }
int CustomSystemProxyWrapper_isTouchesSupported(void *system_proxy) { return (CustomSystemProxyWrapper_getFeatures(system_proxy) & 1 << 3) != 0; }
int CustomSystemProxyWrapper_isJoysticksSupported(void *system_proxy) { return (CustomSystemProxyWrapper_getFeatures(system_proxy) & 1 << 5) != 0; }
int CustomSystemProxyWrapper_isGamepadsSupported(void *system_proxy) { return (CustomSystemProxyWrapper_getFeatures(system_proxy) & 1 << 6) != 0; }

/* The keyboard's layout and modifiers, from the proxy (its bool is 4 bytes). */
unsigned int Input_keyToUnicode(unsigned int key)
{
	unsigned int (*func)(unsigned int) = engine_proxy_callback(FEATURE_KEYBOARD, KEY_TO_UNICODE);
	return func != NULL ? func(key) : 0;
}

unsigned int Input_unicodeToKey(unsigned int unicode)
{
	unsigned int (*func)(unsigned int) = engine_proxy_callback(FEATURE_KEYBOARD, UNICODE_TO_KEY);
	return func != NULL ? func(unicode) : 0;
}

unsigned char Input_isModifierEnabled(int modifier)
{
	int (*func)(int) = engine_proxy_callback(FEATURE_KEYBOARD, IS_KEYBOARD_MODIFIER_ENABLED);
	return func != NULL && func(modifier);
}

unsigned char Input_isEmptyClipboard(void)
{
	char *clipboard = prop_get_string(class_owner("Input"), "Clipboard");
	unsigned char empty = clipboard[0] == '\0';
	free(clipboard);
	return empty;
}

/* Callbacks (Input.CallbackNDelegate, N = args); the id is never 0. */
static void *callback_add(int index, int args, void *func, void *gchandle)
{
	if (index < 0 || index >= NUM_CALLBACKS || func == NULL)
		return NULL;
	Callback *list = realloc(input.callbacks[index], (input.num_callbacks[index] + 1) * sizeof(Callback));
	if (list == NULL)
		abort();
	input.callbacks[index] = list;
	list[input.num_callbacks[index]] = (Callback){ func, gchandle, ++input.last_callback_id, args };
	return (void *)list[input.num_callbacks[index]++].id;
}

void *Input_addCallback0(int index, void *func, void *gchandle) { return callback_add(index, 0, func, gchandle); }
void *Input_addCallback1(int index, void *func, void *gchandle) { return callback_add(index, 1, func, gchandle); }
void *Input_addCallback2(int index, void *func, void *gchandle) { return callback_add(index, 2, func, gchandle); }
void *Input_addCallback3(int index, void *func, void *gchandle) { return callback_add(index, 3, func, gchandle); }
void *Input_addCallback4(int index, void *func, void *gchandle) { return callback_add(index, 4, func, gchandle); }

unsigned char Input_removeCallback(int index, void *id)
{
	for (int i = 0; index >= 0 && index < NUM_CALLBACKS && i < input.num_callbacks[index]; i++)
		if (input.callbacks[index][i].id == (intptr_t)id)
		{
			if (wrapper_free_handle != NULL)
				wrapper_free_handle(input.callbacks[index][i].gchandle);
			input.callbacks[index][i] = input.callbacks[index][--input.num_callbacks[index]];
			return 1;
		}
	return 0;
}

void Input_clearCallbacks(int index)
{
	while (index >= 0 && index < NUM_CALLBACKS && input.num_callbacks[index] > 0)
		Input_removeCallback(index, (void *)input.callbacks[index][0].id);
}

/* Gamepads: the slots, whether a device is in them or not; NULL outside them. */
int Input_getCountGamePads(void) { return NUM_GAME_PADS; }
int Input_getCountActiveGamePads(void)
{
	int num = 0;
	for (int i = 0; i < NUM_GAME_PADS; i++)
		num += input.pads[i] != NULL && input.pads[i]->available;
	return num;
}
void *Input_getGamePad(int num) { return num >= 0 && num < NUM_GAME_PADS ? pad_get(num) : NULL; }

void InputGamePad_dtor(GamePad *self) {}
unsigned char InputGamePad_isAvailable(GamePad *self) { return self->available; }

int InputGamePad_getNumber(GamePad *self)
{
	for (int i = 0; i < NUM_GAME_PADS; i++)
		if (input.pads[i] == self)
			return i;
	return -1;
}
unsigned char InputGamePad_isButtonDown(GamePad *self, int button) { return valid(NUM_PAD_BUTTONS, button) && is_down(&self->buttons[button]); }
unsigned char InputGamePad_isButtonPressed(GamePad *self, int button) { return valid(NUM_PAD_BUTTONS, button) && self->buttons[button].pressed; }
unsigned char InputGamePad_isButtonUp(GamePad *self, int button) { return valid(NUM_PAD_BUTTONS, button) && is_up(&self->buttons[button]); }

/* For controls.c: whether a joystick is in slot num, and an axis of it (0 when there is none). */
int input_joystick_available(int num) { return num >= 0 && num < NUM_JOYSTICKS && input.joysticks[num].available; }

float input_joystick_axis(int num, int axis)
{
	if (!input_joystick_available(num) || axis < 0 || axis >= NUM_JOY_AXES)
		return 0.0f;
	return input.joysticks[num].axes[axis];
}
