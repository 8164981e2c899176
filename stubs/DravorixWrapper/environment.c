/* Stand-in for the native engine library: water and clouds. ObjectWaterGlobal and
 * ObjectCloudLayer are nodes (node_new) that keep the values set on them (props: wind
 * direction, Beaufort, waves mode, the cloud layer's coverage offset). The global water's
 * level (MeanLevel) is its world height. It keeps the waves added to it (length,
 * amplitude, steepness, direction angle in degrees, phase in radians), which the per-wave
 * getters and setters read and change; a wave index it does not have reads 0 and changes
 * nothing. FetchHeight gives the level plus, in the manual waves mode, each wave's
 * amplitude * sin(2pi / length * distance along its direction + phase), at animation time
 * 0; FetchNormal is the normal of that surface. Waves of the other modes are not
 * generated (a flat level, normal up). An ObjectWaterMesh keeps a copy of its mesh (set,
 * loaded from its mesh name or a path, copied out and saved) and 4 waves; its height is
 * its node's height plus each wave's height * sin(2pi / length * distance from the node
 * along the wave's angle), at time 0, and its normal that surface's. A BodyWater keeps
 * the heights and velocities added to its surface, one particle a unit square of x and y
 * (a position goes to the nearest whole x and y). Nothing is drawn. */
#include <math.h>
#include <stdio.h>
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

/* Adds to height and its slopes along x and y a wave of that amplitude and length, running
 * along angle (degrees) with that phase, at (x, y) from where its distance is counted. */
static void add_wave(double amplitude, double length, double angle, double phase, double x, double y, double *height, double *slope)
{
	double k = 2.0 * M_PI / length;
	angle = angle * M_PI / 180.0;
	double distance = x * cos(angle) + y * sin(angle);
	*height += amplitude * sin(k * distance + phase);
	slope[0] += amplitude * k * cos(k * distance + phase) * cos(angle);
	slope[1] += amplitude * k * cos(k * distance + phase) * sin(angle);
}

/* The unit normal of a surface of those slopes along x and y. */
static vec3 slope_normal(const double *slope)
{
	double length = sqrt(slope[0] * slope[0] + slope[1] * slope[1] + 1.0);
	return (vec3){ { (float)(-slope[0] / length), (float)(-slope[1] / length), (float)(1.0 / length) } };
}

/* The level the waves move about: the height of its world position. */
float ObjectWaterGlobal_getMeanLevel(Node *self)
{
	double world[12];
	node_world_transform(self, world);
	return (float)world[11];
}

/* The height of the surface at position and its slopes along x and y. */
static double surface(Node *self, const dvec3 *position, double *slope)
{
	double height = ObjectWaterGlobal_getMeanLevel(self);
	slope[0] = slope[1] = 0.0;
	if (ObjectWaterGlobal_getWavesMode(self) != WAVES_MANUAL)
		return height;
	Waves *w = waves(self);
	for (int i = 0; i < w->num; i++)
	{
		Wave *wave = &w->wave[i];
		if (wave->length <= 0.0f)
			continue;
		add_wave(wave->amplitude, wave->length, wave->direction_angle, wave->phase, position->v[0], position->v[1], &height, slope);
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
	*ret = slope_normal(slope);
}

/* ObjectWaterMesh: its mesh (a copy, prop "Mesh") and 4 waves, each (angle in degrees,
 * speed, length, height) */

enum { OBJECT_WATER_MESH = 51, MESH_WAVES = 4 };

/* mesh.c */
void *Mesh_create(void);
void Mesh_assignFrom(void *self, void *mesh);
int Mesh_load(void *self, const char *name);
int Mesh_save(void *self, const char *name);

static void *water_mesh(void *self)
{
	void *mesh = NULL;
	if (!prop_get(self, "Mesh", &mesh, sizeof(mesh)))
	{
		mesh = Mesh_create();
		prop_set(self, "Mesh", &mesh, sizeof(mesh));
	}
	return mesh;
}

int ObjectWaterMesh_setMesh(void *self, void *mesh)
{
	Mesh_assignFrom(water_mesh(self), mesh);
	return mesh != NULL;
}

int ObjectWaterMesh_getMesh(void *self, void *mesh)
{
	if (mesh == NULL)
		return 0;
	Mesh_assignFrom(mesh, water_mesh(self));
	return 1;
}

int ObjectWaterMesh_loadMesh(void *self, const char *path) { return Mesh_load(water_mesh(self), path); }
int ObjectWaterMesh_saveMesh(void *self, const char *path) { return Mesh_save(water_mesh(self), path); }

int ObjectWaterMesh_setMeshName(void *self, const char *path, unsigned char force_load)
{
	prop_set_string(self, "MeshName", path);
	return !force_load || ObjectWaterMesh_loadMesh(self, path);
}

char *ObjectWaterMesh_getMeshName(void *self) { return prop_get_string(self, "MeshName"); }
void *ObjectWaterMesh_create(void) { return node_new(OBJECT_WATER_MESH, "ObjectWaterMesh"); }

void *ObjectWaterMesh_create_1(void *mesh)
{
	void *self = ObjectWaterMesh_create();
	ObjectWaterMesh_setMesh(self, mesh);
	return self;
}

void *ObjectWaterMesh_create_2(const char *path)
{
	void *self = ObjectWaterMesh_create();
	ObjectWaterMesh_setMeshName(self, path, 1);
	return self;
}

void ObjectWaterMesh_setWave(void *self, int num, const vec4 *wave)
{
	vec4 w[MESH_WAVES];
	if (num < 0 || num >= MESH_WAVES)
		return;
	prop_get(self, "MeshWaves", w, sizeof(w));
	w[num] = *wave;
	prop_set(self, "MeshWaves", w, sizeof(w));
}

void ObjectWaterMesh_getWave(void *self, int num, vec4 *ret)
{
	vec4 w[MESH_WAVES];
	prop_get(self, "MeshWaves", w, sizeof(w));
	*ret = num >= 0 && num < MESH_WAVES ? w[num] : (vec4){ { 0, 0, 0, 0 } };
}

/* The getter and setter of one part of a wave. */
#define MESH_WAVE_VALUE(Name, part) \
	float ObjectWaterMesh_getWave##Name(void *self, int num) { vec4 w; ObjectWaterMesh_getWave(self, num, &w); return w.v[part]; } \
	void ObjectWaterMesh_setWave##Name(void *self, int num, float value) \
	{ \
		vec4 w; \
		ObjectWaterMesh_getWave(self, num, &w); \
		w.v[part] = value; \
		ObjectWaterMesh_setWave(self, num, &w); \
	}
MESH_WAVE_VALUE(Angle, 0)
MESH_WAVE_VALUE(Speed, 1)
MESH_WAVE_VALUE(Length, 2)
MESH_WAVE_VALUE(Height, 3)

/* The height of the mesh water at position (its node's height plus each wave's height *
 * sin(2pi / length * distance along its angle), at time 0) and its slopes along x and y. */
static double mesh_surface(Node *self, const dvec3 *position, double *slope)
{
	double world[12], height;
	vec4 w[MESH_WAVES];
	node_world_transform(self, world);
	height = world[11];
	slope[0] = slope[1] = 0.0;
	prop_get(self, "MeshWaves", w, sizeof(w));
	for (int i = 0; i < MESH_WAVES; i++)
	{
		if (w[i].v[2] <= 0.0f)
			continue;
		add_wave(w[i].v[3], w[i].v[2], w[i].v[0], 0.0, position->v[0] - world[9], position->v[1] - world[10], &height, slope);
	}
	return height;
}

float ObjectWaterMesh_getHeight(Node *self, const dvec3 *position)
{
	double slope[2];
	return (float)mesh_surface(self, position, slope);
}

void ObjectWaterMesh_getNormal(Node *self, const dvec3 *position, vec3 *ret)
{
	double slope[2];
	mesh_surface(self, position, slope);
	*ret = slope_normal(slope);
}

/* BodyWater: what was added to the surface's particles, one a unit square of x and y
 * (props "Particle x y" and "ParticleVelocity x y") */

static void particle_key(char *key, size_t size, const char *name, const vec3 *position)
{
	snprintf(key, size, "%s %.0f %.0f", name, floor(position->v[0] + 0.5), floor(position->v[1] + 0.5));
}

void BodyWater_addParticleHeight(void *self, const vec3 *position, float height)
{
	char key[128];
	float value;
	particle_key(key, sizeof(key), "Particle", position);
	prop_get(self, key, &value, sizeof(value));
	value += height;
	prop_set(self, key, &value, sizeof(value));
}

float BodyWater_getParticleHeight(void *self, const vec3 *position)
{
	char key[128];
	float value;
	particle_key(key, sizeof(key), "Particle", position);
	prop_get(self, key, &value, sizeof(value));
	return value;
}

void BodyWater_addParticleVelocity(void *self, const vec3 *position, const vec3 *velocity)
{
	char key[128];
	vec3 value;
	particle_key(key, sizeof(key), "ParticleVelocity", position);
	prop_get(self, key, &value, sizeof(value));
	for (int k = 0; k < 3; k++)
		value.v[k] += velocity->v[k];
	prop_set(self, key, &value, sizeof(value));
}

void BodyWater_getParticleVelocity(void *self, const vec3 *position, vec3 *ret)
{
	char key[128];
	particle_key(key, sizeof(key), "ParticleVelocity", position);
	prop_get(self, key, ret, sizeof(vec3));
}

/* ObjectCloudLayer */
void *ObjectCloudLayer_create(void) { return node_new(OBJECT_CLOUD_LAYER, "ObjectCloudLayer"); }
STUB_STRUCT(ObjectCloudLayer, AnimationCoverageOffset, vec4)
