/* Stand-in for the native engine library: input. An input event is a plain object of its
 * InputEvent.TYPE keeping the values of it that the input reads. Input_sendEvent takes the event as
 * it is (no copy): it keeps it in the events buffer under the frame being run, applies it
 * to the state of the keys, mouse buttons, wheel, gamepads and joysticks, and calls the
 * input callbacks of its kind and those of IMMEDIATE_INPUT. A key or button is down in
 * the frame it went down in and pressed until it goes up. Gamepads and joysticks take the
 * first free slot when their device connects (their number) and keep their connection id;
 * the state bindings of ControlsApp (controls.c) follow the keys. Nothing is read from a
 * real device. */
#include <stdint.h>
#include <stdlib.h>
#include "stub.h"

/* InputEvent.TYPE */
enum { INPUT_EVENT, MOUSE_BUTTON, MOUSE_WHEEL, MOUSE_MOTION, KEYBOARD, TEXT, TOUCH, JOY_DEVICE, JOY_BUTTON,
	JOY_AXIS_MOTION, JOY_POV_MOTION, PAD_DEVICE, PAD_BUTTON, PAD_AXIS_MOTION, SYSTEM };
/* Input.CALLBACK_INDEX */
enum { CB_MOUSE_DOWN, CB_MOUSE_UP, CB_MOUSE_WHEEL, CB_MOUSE_WHEEL_HORIZONTAL, CB_MOUSE_MOTION, CB_KEY_DOWN,
	CB_KEY_UP, CB_KEY_REPEAT, CB_TEXT_PRESS, CB_TOUCH_DOWN, CB_TOUCH_UP, CB_TOUCH_MOTION, CB_IMMEDIATE_INPUT,
	NUM_CALLBACKS };
/* Input.NUM_KEYS, MOUSE_NUM_BUTTONS, NUM_GAME_PADS, NUM_JOYSTICKS; InputGamePad.NUM_BUTTONS; the axes a joystick keeps */
enum { NUM_KEYS = 134, NUM_MOUSE_BUTTONS = 9, NUM_GAME_PADS = 4, NUM_JOYSTICKS = 16, NUM_PAD_BUTTONS = 14,
	NUM_JOY_AXES = 32 };
/* The ACTION of keyboard events (DOWN, REPEAT, UP); the other events' DOWN/CONNECTED is 0, UP/DISCONNECTED 1. */
enum { KEY_DOWN, KEY_REPEAT, KEY_UP };

/* For the frames: the number of the frame being run (engine.c). */
long long engine_frame(void);
/* ControlsApp (controls.c): the states bound to a key follow it. */
void controls_app_key(int key, int pressed);

/* A key or a button; the frame is stored plus one, so 0 means never. */
typedef struct Button
{
	int pressed;
	long long down_frame;
} Button;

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

typedef struct Callback
{
	void (*func)(void *event);
	void *gchandle;
	intptr_t id;
} Callback;

static struct
{
	Button keys[NUM_KEYS];
	Button mouse_buttons[NUM_MOUSE_BUTTONS];
	int wheel;
	long long wheel_frame;
	GamePad *pads[NUM_GAME_PADS];
	Joystick joysticks[NUM_JOYSTICKS];
	void **events; /* every event sent, with its frame */
	long long *event_frames;
	int num_events;
	Callback *callbacks[NUM_CALLBACKS];
	int num_callbacks[NUM_CALLBACKS];
	intptr_t last_callback_id;
} input;

static long long frame(void) { return engine_frame() + 1; }

static void button_set(Button *button, int pressed)
{
	if (pressed && !button->pressed)
		button->down_frame = frame();
	button->pressed = pressed;
}

static int event_int(void *event, const char *name)
{
	int value;
	prop_get(event, name, &value, sizeof(value));
	return value;
}

static void *event_new(int type, const char *type_name) { return handle_new(sizeof(Handle), type, type_name); }

/* InputEvent: what every kind shares. The stand-in's events are never freed (an event sent
 * stays in the events buffer), so a wrapper's dtor releases nothing. */
int InputEvent_getType(void *self) { return handle_type(self); }
void *InputEvent_getPtr(void *self) { return self; }
void InputEvent_dtor(void *self) {}

/* The mouse, the keyboard and the devices: their create_2 keeps the fields the input reads
 * (not the timestamp, mouse position, horizontal wheel, player index or model). */
void *InputEventKeyboard_create_2(unsigned long long timestamp, const ivec2 *mouse_pos, int action, int key)
{
	void *event = event_new(KEYBOARD, "InputEventKeyboard");
	prop_set(event, "Action", &action, sizeof(action));
	prop_set(event, "Key", &key, sizeof(key));
	return event;
}
STUB_VALUE(InputEventKeyboard, Key, int)

void *InputEventMouseButton_create_2(unsigned long long timestamp, const ivec2 *mouse_pos, int action, int button)
{
	void *event = event_new(MOUSE_BUTTON, "InputEventMouseButton");
	prop_set(event, "Action", &action, sizeof(action));
	prop_set(event, "Button", &button, sizeof(button));
	return event;
}
STUB_VALUE(InputEventMouseButton, Button, int)

void *InputEventMouseWheel_create_2(unsigned long long timestamp, const ivec2 *mouse_pos, int wheel, int wheel_h)
{
	void *event = event_new(MOUSE_WHEEL, "InputEventMouseWheel");
	prop_set(event, "Wheel", &wheel, sizeof(wheel));
	return event;
}
STUB_VALUE(InputEventMouseWheel, Wheel, int)

static void *device_event(int type, const char *type_name, int action, int connection_id)
{
	void *event = event_new(type, type_name);
	prop_set(event, "Action", &action, sizeof(action));
	prop_set(event, "ConnectionID", &connection_id, sizeof(connection_id));
	return event;
}

void *InputEventPadDevice_create_2(unsigned long long timestamp, const ivec2 *mouse_pos, int action, int connection_id,
	int player_index, const char *model_guid)
{
	return device_event(PAD_DEVICE, "InputEventPadDevice", action, connection_id);
}

void *InputEventJoyDevice_create_2(unsigned long long timestamp, const ivec2 *mouse_pos, int action, int connection_id,
	int player_index, const char *model_guid)
{
	return device_event(JOY_DEVICE, "InputEventJoyDevice", action, connection_id);
}

void *InputEventPadButton_create_2(unsigned long long timestamp, const ivec2 *mouse_pos, int action, int connection_id, int button)
{
	void *event = device_event(PAD_BUTTON, "InputEventPadButton", action, connection_id);
	prop_set(event, "Button", &button, sizeof(button));
	return event;
}

void *InputEventJoyAxisMotion_create_2(unsigned long long timestamp, const ivec2 *mouse_pos, int connection_id, int axis, float value)
{
	void *event = event_new(JOY_AXIS_MOTION, "InputEventJoyAxisMotion");
	prop_set(event, "ConnectionID", &connection_id, sizeof(connection_id));
	prop_set(event, "Axis", &axis, sizeof(axis));
	prop_set(event, "Value", &value, sizeof(value));
	return event;
}

/* Every other kind, made empty by its default constructor. */
#define EVENT_CREATE(Class, type) \
	void *Class##_create(void) { return event_new(type, #Class); }
EVENT_CREATE(InputEventMouseMotion, MOUSE_MOTION)
EVENT_CREATE(InputEventText, TEXT)
EVENT_CREATE(InputEventTouch, TOUCH)
EVENT_CREATE(InputEventJoyButton, JOY_BUTTON)
EVENT_CREATE(InputEventJoyPovMotion, JOY_POV_MOTION)
EVENT_CREATE(InputEventPadAxisMotion, PAD_AXIS_MOTION)
EVENT_CREATE(InputEventSystem, SYSTEM)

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

/* Applies an event to the state; returns the callback index of its kind, or -1. */
static int apply(void *event)
{
	int slot, code, action = event_int(event, "Action");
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
		return action == 0 ? CB_MOUSE_DOWN : CB_MOUSE_UP;
	case MOUSE_WHEEL:
		if (input.wheel_frame != frame())
			input.wheel = 0;
		input.wheel += event_int(event, "Wheel");
		input.wheel_frame = frame();
		return CB_MOUSE_WHEEL;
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

static void callbacks_call(int index, void *event)
{
	for (int i = 0; index >= 0 && i < input.num_callbacks[index]; i++)
		input.callbacks[index][i].func(event);
}

void Input_sendEvent(void *event)
{
	input.events = realloc(input.events, (input.num_events + 1) * sizeof(void *));
	input.event_frames = realloc(input.event_frames, (input.num_events + 1) * sizeof(long long));
	if (input.events == NULL || input.event_frames == NULL)
		abort();
	input.events[input.num_events] = event;
	input.event_frames[input.num_events++] = engine_frame();
	callbacks_call(apply(event), event);
	callbacks_call(CB_IMMEDIATE_INPUT, event);
}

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

/* Keys and the mouse (bools are one byte). */
static unsigned char is_down(const Button *buttons, int num, int code)
{
	return code >= 0 && code < num && buttons[code].pressed && buttons[code].down_frame == frame();
}
unsigned char Input_isKeyDown(int key) { return is_down(input.keys, NUM_KEYS, key); }
unsigned char Input_isMouseButtonDown(int button) { return is_down(input.mouse_buttons, NUM_MOUSE_BUTTONS, button); }
int Input_getMouseWheel(void) { return input.wheel_frame == frame() ? input.wheel : 0; }

/* Callbacks taking the event (Input.Callback4Delegate); the id is never 0. */
void *Input_addCallback4(int index, void (*func)(void *event), void *gchandle)
{
	if (index < 0 || index >= NUM_CALLBACKS || func == NULL)
		return NULL;
	Callback *list = realloc(input.callbacks[index], (input.num_callbacks[index] + 1) * sizeof(Callback));
	if (list == NULL)
		abort();
	input.callbacks[index] = list;
	list[input.num_callbacks[index]] = (Callback){ func, gchandle, ++input.last_callback_id };
	return (void *)list[input.num_callbacks[index]++].id;
}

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
unsigned char InputGamePad_isButtonDown(GamePad *self, int button) { return is_down(self->buttons, NUM_PAD_BUTTONS, button); }

/* For controls.c: an axis of the joystick in slot num (0 when there is none). */
float input_joystick_axis(int num, int axis)
{
	if (num < 0 || num >= NUM_JOYSTICKS || axis < 0 || axis >= NUM_JOY_AXES || !input.joysticks[num].available)
		return 0.0f;
	return input.joysticks[num].axes[axis];
}
