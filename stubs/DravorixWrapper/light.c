/* Stand-in for the native engine library: lights. LightOmni, LightProj and LightWorld
 * are nodes (node_new) made with the colour, attenuation distance, fov and name they
 * are given; each keeps the values set on it under the property's name (props), so the
 * Light_* setters and the kinds' own getters share them. An omni light keeps a shadow
 * flag for each of its six cube sides; another side index is ignored and reads 0. A
 * voxel probe's resolution is the voxels its box holds along each axis (the box size over
 * the voxel size, rounded up; zeros without a voxel size). Nothing is lit or baked. */
#include <math.h>
#include "node.h"

enum { LIGHT_VOXEL_PROBE = 21, LIGHT_OMNI = 24, LIGHT_PROJ = 25, LIGHT_WORLD = 26 }; /* Node.TYPE */

static void *light_new(int type, const char *type_name, const vec4 *color, const char *name)
{
	Node *node = node_new(type, type_name);
	prop_set(node, "Color", color, sizeof(vec4));
	str_set(&node->name, name);
	return node;
}

/* Light (bools are one byte) */
STUB_STRUCT(Light, Color, vec4)
STUB_VALUE(Light, Intensity, float)
STUB_VALUE(Light, Shadow, unsigned char)
STUB_VALUE(Light, ShadowResolution, int)
STUB_VALUE(Light, ShadowBias, float)

/* LightOmni */
void *LightOmni_create(const vec4 *color, float attenuation_distance, const char *name)
{
	void *self = light_new(LIGHT_OMNI, "LightOmni", color, name);
	prop_set(self, "AttenuationDistance", &attenuation_distance, sizeof(float));
	return self;
}
STUB_VALUE(LightOmni, AttenuationDistance, float)
STUB_VALUE(LightOmni, ShapeRadius, float)

void LightOmni_setShadowSideEnabled(void *self, int side, int enable)
{
	int sides[6];
	prop_get(self, "ShadowSides", sides, sizeof(sides));
	if (side < 0 || side >= 6)
		return;
	sides[side] = enable;
	prop_set(self, "ShadowSides", sides, sizeof(sides));
}

int LightOmni_isShadowSideEnabled(void *self, int side)
{
	int sides[6];
	prop_get(self, "ShadowSides", sides, sizeof(sides));
	return side >= 0 && side < 6 ? sides[side] : 0;
}

/* LightProj */
void *LightProj_create(const vec4 *color, float attenuation_distance, float fov, const char *name)
{
	void *self = light_new(LIGHT_PROJ, "LightProj", color, name);
	prop_set(self, "AttenuationDistance", &attenuation_distance, sizeof(float));
	prop_set(self, "Fov", &fov, sizeof(float));
	return self;
}
STUB_VALUE(LightProj, AttenuationDistance, float)
STUB_VALUE(LightProj, ShapeRadius, float)
STUB_VALUE(LightProj, Fov, float)
STUB_VALUE(LightProj, Penumbra, float)

/* LightWorld: its direction is the node's (Node_getWorldDirection). */
void *LightWorld_create(const vec4 *color) { return light_new(LIGHT_WORLD, "LightWorld", color, ""); }

/* LightVoxelProbe */
void *LightVoxelProbe_create(void) { return node_new(LIGHT_VOXEL_PROBE, "LightVoxelProbe"); }
STUB_STRUCT(LightVoxelProbe, BoxSize, vec3)
STUB_VALUE(LightVoxelProbe, VoxelSize, float)

void LightVoxelProbe_getResolution(void *self, ivec3 *ret)
{
	vec3 box;
	float voxel = LightVoxelProbe_getVoxelSize(self);
	LightVoxelProbe_getBoxSize(self, &box);
	for (int i = 0; i < 3; i++)
		ret->v[i] = voxel > 0 ? (int)ceilf(box.v[i] / voxel) : 0;
}
