/* Stand-in for the native engine library: the VR headset plugins OpenVR, Oculus and Varjo.
 * No headset is attached. Each plugin is one object keeping its settings as plain state
 * (props) and what its headset reports, which the run plays through the vr_set_* calls
 * below: the devices connected in the NUM_DEVICES slots with their type (the plugin's
 * DEVICE) and transform, the buttons pressed on each, its axes, and Varjo's markers. A
 * device number outside the slots is not connected and reads as zeros. OpenVR and Varjo
 * number the buttons (BUTTON n is bit n of a device's mask); Oculus's BUTTON values are
 * masks themselves, pressed on any of its devices. Varjo sees its markers only while
 * marker tracking is enabled; setMarkerFlags sets the flags of those of them whose ids it
 * is given. */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include "stub.h"

enum { NUM_DEVICES = 16, NUM_AXES = 6 };
enum { OPENVR, OCULUS, VARJO, NUM_HEADSETS };

typedef struct Device
{
	int connected, type;
	mat4 transform;
	uint64_t pressed;
	vec2 axes[NUM_AXES];
} Device;

/* Varjo.MarkerObject as C# lays it out. */
typedef struct Marker
{
	dmat4 transform;
	dvec3 size, velocity, angular_velocity, acceleration;
	uint64_t timestamp;
	double confidence;
	int pose_flags, flags, id;
} Marker;

typedef struct Headset
{
	Handle handle;
	Device devices[NUM_DEVICES];
	Marker *markers;
	int num_markers;
} Headset;

static const char *names[NUM_HEADSETS] = { "OpenVR", "Oculus", "Varjo" };
static Headset *headsets[NUM_HEADSETS];
static const Device none;

static Headset *headset(int num)
{
	if (headsets[num] == NULL)
		headsets[num] = handle_new(sizeof(Headset), 0, names[num]);
	return headsets[num];
}

static Headset *headset_named(const char *name)
{
	for (int i = 0; i < NUM_HEADSETS; i++)
		if (name != NULL && strcmp(name, names[i]) == 0)
			return headset(i);
	return NULL;
}

static const Device *device(Headset *self, int num)
{
	return num >= 0 && num < NUM_DEVICES ? &self->devices[num] : &none;
}

static void axis(Headset *self, int num, int axis, vec2 *ret)
{
	*ret = axis >= 0 && axis < NUM_AXES ? device(self, num)->axes[axis] : (vec2){ { 0.0f, 0.0f } };
}

static unsigned char button_pressed(Headset *self, int num, int button)
{
	return button >= 0 && button < 64 && (device(self, num)->pressed >> button & 1);
}

/* The headset's side, played by the run. */
void vr_set_device(const char *plugin, int num, int connected, int type, const mat4 *transform)
{
	Headset *h = headset_named(plugin);
	if (h == NULL || num < 0 || num >= NUM_DEVICES)
		return;
	h->devices[num].connected = connected;
	h->devices[num].type = type;
	h->devices[num].transform = *transform;
}

void vr_set_buttons(const char *plugin, int num, uint64_t pressed)
{
	Headset *h = headset_named(plugin);
	if (h != NULL && num >= 0 && num < NUM_DEVICES)
		h->devices[num].pressed = pressed;
}

void vr_set_axis(const char *plugin, int num, int axis, const vec2 *value)
{
	Headset *h = headset_named(plugin);
	if (h != NULL && num >= 0 && num < NUM_DEVICES && axis >= 0 && axis < NUM_AXES)
		h->devices[num].axes[axis] = *value;
}

void vr_set_markers(const Marker *markers, int num)
{
	Headset *h = headset(VARJO);
	free(h->markers);
	h->markers = malloc(sizeof(Marker) * (num > 0 ? num : 1));
	memcpy(h->markers, markers, sizeof(Marker) * (num > 0 ? num : 0));
	h->num_markers = num > 0 ? num : 0;
}

/* OpenVR */
void *OpenVR_OpenVR_get(void) { return headset(OPENVR); }
STUB_VALUE(OpenVR_OpenVR, ViewportMode, int)
int OpenVR_OpenVR_getMaxTrackedDeviceCount(Headset *self) { return NUM_DEVICES; }
unsigned char OpenVR_OpenVR_isDeviceConnected(Headset *self, int num) { return device(self, num)->connected; }
int OpenVR_OpenVR_getDeviceType(Headset *self, int num) { return device(self, num)->type; }
void OpenVR_OpenVR_getDeviceTransform(Headset *self, int num, mat4 *ret) { *ret = device(self, num)->transform; }
unsigned char OpenVR_OpenVR_getControllerButtonPressed(Headset *self, int num, int button) { return button_pressed(self, num, button); }
void OpenVR_OpenVR_getControllerAxis(Headset *self, int num, int axis_num, vec2 *ret) { axis(self, num, axis_num, ret); }

/* Oculus: the device is its DEVICE (HMD, CONTROLLER_LEFT, CONTROLLER_RIGHT). */
void *Oculus_Oculus_get(void) { return headset(OCULUS); }
STUB_VALUE(Oculus_Oculus, ViewportMode, int)
unsigned char Oculus_Oculus_isDeviceConnected(Headset *self, int num) { return device(self, num)->connected; }
void Oculus_Oculus_getDevicePose(Headset *self, int num, mat4 *ret) { *ret = device(self, num)->transform; }
void Oculus_Oculus_getControllerAxis(Headset *self, int num, int axis_num, vec2 *ret) { axis(self, num, axis_num, ret); }

unsigned char Oculus_Oculus_getControllerButtonPressed(Headset *self, int button)
{
	uint64_t pressed = 0;
	for (int i = 0; i < NUM_DEVICES; i++)
		pressed |= self->devices[i].pressed;
	return (pressed & (uint32_t)button) != 0;
}

/* Varjo */
void *Varjo_Varjo_get(void) { return headset(VARJO); }
STUB_VALUE(Varjo_Varjo, ViewportMode, int)
unsigned char Varjo_Varjo_isDeviceConnected(Headset *self, int num) { return device(self, num)->connected; }
int Varjo_Varjo_getDeviceType(Headset *self, int num) { return device(self, num)->type; }
void Varjo_Varjo_getDevicePose(Headset *self, int num, mat4 *ret) { *ret = device(self, num)->transform; }
unsigned char Varjo_Varjo_getControllerButtonPressed(Headset *self, int num, int button) { return button_pressed(self, num, button); }
void Varjo_Varjo_getControllerAxis(Headset *self, int num, int axis_num, vec2 *ret) { axis(self, num, axis_num, ret); }
STUB_FLAG(Varjo_Varjo, MarkerTrackingEnabled, unsigned char)

int Varjo_Varjo_getMarkerObjectNum(Headset *self) { return Varjo_Varjo_isMarkerTrackingEnabled(self) ? self->num_markers : 0; }

void Varjo_Varjo_getMarkerObject(Headset *self, int index, Marker *ret)
{
	if (index >= 0 && index < Varjo_Varjo_getMarkerObjectNum(self))
		*ret = self->markers[index];
	else
		memset(ret, 0, sizeof(Marker));
}

void Varjo_Varjo_setMarkerFlags_1(Headset *self, int flags, uint64_t marker_id)
{
	for (int i = 0; i < Varjo_Varjo_getMarkerObjectNum(self); i++)
		if ((uint64_t)self->markers[i].id == marker_id)
			self->markers[i].flags = flags;
}

void Varjo_Varjo_setMarkerFlags(Headset *self, int flags, const uint64_t *marker_ids, int marker_ids_size)
{
	for (int i = 0; i < marker_ids_size; i++)
		Varjo_Varjo_setMarkerFlags_1(self, flags, marker_ids[i]);
}
