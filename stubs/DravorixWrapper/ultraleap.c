/* Stand-in for the native engine library: the Ultraleap plugin. Its devices are the ones
 * the run connects through ultraleap_connect_device (the tracking service's side,
 * numbered in that order); each device has a left and a right hand, visible once the run
 * describes it through ultraleap_set_hand (the hand model of leapmotion.h, which gives the
 * pinch and grab too); its visible time counts the microseconds since then. A hand's
 * stabilized palm position is its palm position (nothing is smoothed). A hand's arm,
 * fingers and bones are parts of it, each knowing what it belongs to. */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>
#include "leapmotion.h"

struct UltraleapHand;
struct UltraleapFinger;

typedef struct UltraleapBone
{
	struct UltraleapFinger *finger;
	int type;
} UltraleapBone;

typedef struct UltraleapFinger
{
	struct UltraleapHand *hand;
	int type;
	UltraleapBone bones[4];
} UltraleapFinger;

typedef struct UltraleapArm
{
	struct UltraleapHand *hand;
} UltraleapArm;

typedef struct UltraleapHand
{
	int type, visible;
	long long visible_since; /* microseconds */
	TrackedHand data;
	UltraleapArm arm;
	UltraleapFinger fingers[5];
} UltraleapHand;

typedef struct UltraleapDevice
{
	Handle handle;
	char *serial;
	UltraleapHand hands[2];
} UltraleapDevice;

typedef struct Ultraleap
{
	Handle handle;
	UltraleapDevice **devices;
	int num_devices;
} Ultraleap;

static Ultraleap *plugin;

void *Ultraleap_Ultraleap_get(void)
{
	if (plugin == NULL)
		plugin = handle_new(sizeof(Ultraleap), 0, "Ultraleap");
	return plugin;
}

int Ultraleap_Ultraleap_getNumDevices(Ultraleap *self) { return self->num_devices; }

void *Ultraleap_Ultraleap_getDevice(Ultraleap *self, int device_id)
{
	return device_id >= 0 && device_id < self->num_devices ? self->devices[device_id] : NULL;
}

/* The service's side: a device comes in, its hands not seen yet. */
void *ultraleap_connect_device(const char *serial)
{
	Ultraleap *self = Ultraleap_Ultraleap_get();
	UltraleapDevice **devices = realloc(self->devices, (self->num_devices + 1) * sizeof(*devices));
	if (devices == NULL)
		abort();
	self->devices = devices;
	UltraleapDevice *device = handle_new(sizeof(UltraleapDevice), 0, "UltraleapDevice");
	device->serial = str_dup(serial);
	for (int t = 0; t < 2; t++)
	{
		UltraleapHand *hand = &device->hands[t];
		hand->type = t;
		hand->arm.hand = hand;
		for (int i = 0; i < 5; i++)
		{
			hand->fingers[i].hand = hand;
			hand->fingers[i].type = i;
			for (int k = 0; k < 4; k++)
				hand->fingers[i].bones[k] = (UltraleapBone){ &hand->fingers[i], k };
		}
	}
	devices[self->num_devices++] = device;
	return device;
}

/* The service's side: the device sees its hand of the type (0 left, 1 right) as the
 * TRACKED_HAND_FLOATS values describe it. */
static long long now(void)
{
	struct timespec t;
	clock_gettime(CLOCK_MONOTONIC, &t);
	return t.tv_sec * 1000000LL + t.tv_nsec / 1000;
}

void ultraleap_set_hand(UltraleapDevice *device, int type, const float *values)
{
	UltraleapHand *hand = &device->hands[type];
	tracked_hand_set(&hand->data, 0, type, values);
	if (!hand->visible)
		hand->visible_since = now();
	hand->visible = 1;
}

char *Ultraleap_UltraleapDevice_getSerial(UltraleapDevice *self) { return str_dup(self->serial); }
void *Ultraleap_UltraleapDevice_getLeftHand(UltraleapDevice *self) { return &self->hands[0]; }
void *Ultraleap_UltraleapDevice_getRightHand(UltraleapDevice *self) { return &self->hands[1]; }

static dvec3 d3(vec3 v) { return (dvec3){ { v.v[0], v.v[1], v.v[2] } }; }

int Ultraleap_UltraleapHand_getType(UltraleapHand *self) { return self->type; }
unsigned char Ultraleap_UltraleapHand_isVisible(UltraleapHand *self) { return self->visible != 0; }
double Ultraleap_UltraleapHand_getPalmWidth(UltraleapHand *self) { return self->data.palm_width; }
void Ultraleap_UltraleapHand_getPalmPosition(UltraleapHand *self, dvec3 *ret) { *ret = d3(self->data.palm_position); }
void Ultraleap_UltraleapHand_getPalmNormal(UltraleapHand *self, vec3 *ret) { *ret = self->data.palm_normal; }
void Ultraleap_UltraleapHand_getDirection(UltraleapHand *self, vec3 *ret) { *ret = self->data.direction; }
void Ultraleap_UltraleapHand_getPalmStabilizedPosition(UltraleapHand *self, dvec3 *ret) { *ret = d3(self->data.palm_position); }
void Ultraleap_UltraleapHand_getPalmVelocity(UltraleapHand *self, dvec3 *ret) { *ret = d3(self->data.palm_velocity); }
long long Ultraleap_UltraleapHand_getVisibleTime(UltraleapHand *self) { return self->visible ? now() - self->visible_since : 0; }
float Ultraleap_UltraleapHand_getPinchDistance(UltraleapHand *self) { return self->data.pinch_distance; }
float Ultraleap_UltraleapHand_getPinchStrength(UltraleapHand *self) { return self->data.pinch_strength; }
float Ultraleap_UltraleapHand_getGrabAngle(UltraleapHand *self) { return self->data.grab_angle; }
float Ultraleap_UltraleapHand_getGrabStrength(UltraleapHand *self) { return self->data.grab_strength; }
void *Ultraleap_UltraleapHand_getArm(UltraleapHand *self) { return &self->arm; }
void *Ultraleap_UltraleapHand_getFingerThumb(UltraleapHand *self) { return &self->fingers[0]; }
void *Ultraleap_UltraleapHand_getFingerIndex(UltraleapHand *self) { return &self->fingers[1]; }
void *Ultraleap_UltraleapHand_getFingerMiddle(UltraleapHand *self) { return &self->fingers[2]; }
void *Ultraleap_UltraleapHand_getFingerRing(UltraleapHand *self) { return &self->fingers[3]; }
void *Ultraleap_UltraleapHand_getFingerPinky(UltraleapHand *self) { return &self->fingers[4]; }

double Ultraleap_UltraleapArm_getWidth(UltraleapArm *self) { return self->hand->data.arm_width; }
void Ultraleap_UltraleapArm_getDirection(UltraleapArm *self, vec3 *ret) { *ret = self->hand->data.arm_direction; }
void Ultraleap_UltraleapArm_getPositionElbow(UltraleapArm *self, dvec3 *ret) { *ret = d3(self->hand->data.elbow_position); }
void Ultraleap_UltraleapArm_getPositionWrist(UltraleapArm *self, dvec3 *ret) { *ret = d3(self->hand->data.wrist_position); }
void Ultraleap_UltraleapArm_getCenter(UltraleapArm *self, dvec3 *ret) { *ret = d3(self->hand->data.arm_center); }
void *Ultraleap_UltraleapArm_getHand(UltraleapArm *self) { return self->hand; }

static const TrackedFinger *finger_data(UltraleapFinger *self) { return &self->hand->data.fingers[self->type]; }

int Ultraleap_UltraleapFinger_getType(UltraleapFinger *self) { return self->type; }
unsigned char Ultraleap_UltraleapFinger_isExtended(UltraleapFinger *self) { return finger_data(self)->is_extended != 0; }
double Ultraleap_UltraleapFinger_getLength(UltraleapFinger *self) { return finger_data(self)->length; }
void *Ultraleap_UltraleapFinger_getHand(UltraleapFinger *self) { return self->hand; }
void *Ultraleap_UltraleapFinger_getBoneMetacarpal(UltraleapFinger *self) { return &self->bones[0]; }
void *Ultraleap_UltraleapFinger_getBoneProximal(UltraleapFinger *self) { return &self->bones[1]; }
void *Ultraleap_UltraleapFinger_getBoneIntermediate(UltraleapFinger *self) { return &self->bones[2]; }
void *Ultraleap_UltraleapFinger_getBoneDistal(UltraleapFinger *self) { return &self->bones[3]; }

static const TrackedBone *bone_data(UltraleapBone *self) { return &finger_data(self->finger)->bones[self->type]; }

void *Ultraleap_UltraleapBone_getFinger(UltraleapBone *self) { return self->finger; }
int Ultraleap_UltraleapBone_getType(UltraleapBone *self) { return self->type; }
double Ultraleap_UltraleapBone_getLength(UltraleapBone *self) { return bone_data(self)->length; }
double Ultraleap_UltraleapBone_getWidth(UltraleapBone *self) { return bone_data(self)->width; }
void Ultraleap_UltraleapBone_getJointBeginPosition(UltraleapBone *self, dvec3 *ret) { *ret = d3(bone_data(self)->prev_joint); }
void Ultraleap_UltraleapBone_getJointEndPosition(UltraleapBone *self, dvec3 *ret) { *ret = d3(bone_data(self)->next_joint); }
void Ultraleap_UltraleapBone_getCenter(UltraleapBone *self, dvec3 *ret) { *ret = d3(bone_data(self)->center); }
void Ultraleap_UltraleapBone_getDirection(UltraleapBone *self, vec3 *ret) { *ret = bone_data(self)->direction; }
