/* Stand-in for the native engine library: water and clouds. ObjectWaterGlobal and
 * ObjectCloudLayer are nodes (node_new) that keep the values set on them (props: wind
 * direction, Beaufort, waves mode, the cloud layer's coverage offset). The global water's
 * level is the height of its world position. It keeps the waves added to it (length,
 * amplitude, steepness, direction angle in degrees, phase in radians), which the per-wave
 * getters and setters read and change; a wave index it does not have reads 0 and changes
 * nothing. FetchHeight gives the level plus, in the manual waves mode, each wave's
 * amplitude * sin(2pi / length * distance along its direction + phase), at animation time
 * 0; FetchNormal is the normal of that surface. Waves of the other modes are not
 * generated (a flat level, normal up). Nothing is drawn. */
#include <math.h>
#include "node.h"

enum { OBJECT_WATER_GLOBAL = 50, OBJECT_CLOUD_LAYER = 53 }; /* Node.TYPE */
enum { WAVES_MANUAL = 0, MAX_WAVES = 256 };

typedef struct Wave { float length, amplitude, steepness, direction_angle, phase; } Wave;
typedef struct Waves { int num; Wave wave[MAX_WAVES]; } Waves;

/* ObjectWaterGlobal */
void *ObjectWaterGlobal_create(void) { return node_new(OBJECT_WATER_GLOBAL, "ObjectWaterGlobal"); }
STUB_VALUE(ObjectWaterGlobal, WindDirectionAngle, float)
STUB_VALUE(ObjectWaterGlobal, Beaufort, float)
STUB_VALUE(ObjectWaterGlobal, WavesMode, int)

static Waves *waves(void *self)
{
	static Waves w;
	prop_get(self, "Waves", &w, sizeof(w));
	return &w;
}

int ObjectWaterGlobal_addWave(void *self, float length, float amplitude, float steepness, float direction_angle, float phase)
{
	Waves *w = waves(self);
	if (w->num == MAX_WAVES)
		return -1;
	w->wave[w->num] = (Wave){ length, amplitude, steepness, direction_angle, phase };
	w->num++;
	prop_set(self, "Waves", w, sizeof(*w));
	return w->num - 1;
}

void ObjectWaterGlobal_removeWave(void *self, int index)
{
	Waves *w = waves(self);
	if (index < 0 || index >= w->num)
		return;
	for (int i = index; i + 1 < w->num; i++)
		w->wave[i] = w->wave[i + 1];
	w->num--;
	prop_set(self, "Waves", w, sizeof(*w));
}

int ObjectWaterGlobal_getNumWaves(void *self) { return waves(self)->num; }

/* The getter and setter of a value of wave index. */
#define WAVE_VALUE(Name, field) \
	float ObjectWaterGlobal_getWave##Name(void *self, int index) { Waves *w = waves(self); return index >= 0 && index < w->num ? w->wave[index].field : 0.0f; } \
	void ObjectWaterGlobal_setWave##Name(void *self, int index, float value) \
	{ \
		Waves *w = waves(self); \
		if (index >= 0 && index < w->num) \
		{ \
			w->wave[index].field = value; \
			prop_set(self, "Waves", w, sizeof(*w)); \
		} \
	}
WAVE_VALUE(Length, length)
WAVE_VALUE(Amplitude, amplitude)
WAVE_VALUE(Steepness, steepness)
WAVE_VALUE(DirectionAngle, direction_angle)
WAVE_VALUE(PhaseOffset, phase)

/* The height of the surface at position and its slopes along x and y. */
static double surface(Node *self, const dvec3 *position, double *slope)
{
	double world[12];
	node_world_transform(self, world);
	double height = world[11];
	slope[0] = slope[1] = 0.0;
	if (ObjectWaterGlobal_getWavesMode(self) != WAVES_MANUAL)
		return height;
	Waves *w = waves(self);
	for (int i = 0; i < w->num; i++)
	{
		Wave *wave = &w->wave[i];
		if (wave->length <= 0.0f)
			continue;
		double angle = wave->direction_angle * M_PI / 180.0, k = 2.0 * M_PI / wave->length;
		double distance = position->v[0] * cos(angle) + position->v[1] * sin(angle);
		height += wave->amplitude * sin(k * distance + wave->phase);
		slope[0] += wave->amplitude * k * cos(k * distance + wave->phase) * cos(angle);
		slope[1] += wave->amplitude * k * cos(k * distance + wave->phase) * sin(angle);
	}
	return height;
}

float ObjectWaterGlobal_fetchHeight(Node *self, const dvec3 *position)
{
	double slope[2];
	return (float)surface(self, position, slope);
}

void ObjectWaterGlobal_fetchNormal(Node *self, const dvec3 *position, vec3 *ret)
{
	double slope[2];
	surface(self, position, slope);
	double length = sqrt(slope[0] * slope[0] + slope[1] * slope[1] + 1.0);
	*ret = (vec3){ { (float)(-slope[0] / length), (float)(-slope[1] / length), (float)(1.0 / length) } };
}

/* ObjectCloudLayer */
void *ObjectCloudLayer_create(void) { return node_new(OBJECT_CLOUD_LAYER, "ObjectCloudLayer"); }
STUB_STRUCT(ObjectCloudLayer, AnimationCoverageOffset, vec4)
