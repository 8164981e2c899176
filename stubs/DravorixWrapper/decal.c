/* Stand-in for the native engine library: decals. A DecalProj is a node (node_new)
 * that keeps the values set on it (props: material path, radius, opacity, fov, aspect,
 * znear). It projects along its local -Z axis: a point in the decal's local space is
 * inside when its depth lies between znear and the radius and it is within the fov
 * (degrees, vertical; the width is the height times the aspect) at that depth. Nothing
 * is drawn and no material is loaded. */
#include <math.h>
#include "stub.h"

enum { DECAL_PROJ = 27 }; /* Node.TYPE */

static float value(void *self, const char *name)
{
	float v;
	prop_get(self, name, &v, sizeof(v));
	return v;
}

/* Decal */
STUB_STRING(Decal, MaterialPath)
STUB_VALUE(Decal, Radius, float)
STUB_VALUE(Decal, Opacity, float)

int Decal_inside(void *self, const vec3 *p)
{
	if (handle_type(self) != DECAL_PROJ)
		return 0;
	float depth = -p->v[2];
	if (depth < value(self, "ZNear") || depth > value(self, "Radius"))
		return 0;
	float height = depth * tanf(value(self, "Fov") * (float)M_PI / 360.0f);
	return fabsf(p->v[1]) <= height && fabsf(p->v[0]) <= height * value(self, "Aspect");
}

/* DecalProj */
void *DecalProj_create(void) { return node_new(DECAL_PROJ, "DecalProj"); }
STUB_VALUE(DecalProj, Fov, float)
STUB_VALUE(DecalProj, Aspect, float)
STUB_VALUE(DecalProj, ZNear, float)
