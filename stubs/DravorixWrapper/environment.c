/* Stand-in for the native engine library: water and clouds. ObjectWaterGlobal and
 * ObjectCloudLayer are nodes (node_new) that keep the values set on them (props: wind
 * direction, Beaufort, waves mode, the cloud layer's coverage offset). The global water's
 * level is the height of its world position. It keeps the waves added to it (length,
 * amplitude, steepness, direction angle in degrees, phase in radians); removing a wave
 * index it does not have does nothing. FetchHeight gives the level plus, in the manual
 * waves mode, each wave's amplitude * sin(2pi / length * distance along its direction +
 * phase), at animation time 0; waves of the other modes are not generated. Nothing is
 * drawn. */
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

float ObjectWaterGlobal_fetchHeight(Node *self, const dvec3 *position)
{
	double world[12];
	node_world_transform(self, world);
	double height = world[11];
	if (ObjectWaterGlobal_getWavesMode(self) != WAVES_MANUAL)
		return (float)height;
	Waves *w = waves(self);
	for (int i = 0; i < w->num; i++)
	{
		Wave *wave = &w->wave[i];
		if (wave->length <= 0.0f)
			continue;
		double angle = wave->direction_angle * M_PI / 180.0;
		double distance = position->v[0] * cos(angle) + position->v[1] * sin(angle);
		height += wave->amplitude * sin(2.0 * M_PI / wave->length * distance + wave->phase);
	}
	return (float)height;
}

/* ObjectCloudLayer */
void *ObjectCloudLayer_create(void) { return node_new(OBJECT_CLOUD_LAYER, "ObjectCloudLayer"); }
STUB_STRUCT(ObjectCloudLayer, AnimationCoverageOffset, vec4)
