/* Stand-in for the native engine library: decals. A DecalProj and a DecalOrtho are
 * nodes (node_new) that keep the values set on them (props: material path, radius,
 * opacity, and fov, aspect and znear, or width, height and znear). They project along
 * their local -Z axis: a point in the decal's local space is inside when its depth lies
 * between znear and the radius and it is within the fov (degrees, vertical; the width is
 * the height times the aspect) at that depth, or within the width and height about the
 * axis. Their projection is the perspective or orthographic one of that volume. A decal
 * keeps the material set on it (material.c), also when set by its GUID (a GUID no material
 * has sets nothing), and gives that material's GUID; its inherited material is a child of
 * that material, made the first time it is asked for and set in its place. Nothing is
 * drawn and no material is loaded. */
#include <math.h>
#include <stdint.h>
#include <string.h>
#include "stub.h"

typedef struct { uint64_t value[3]; char str[48]; } UGUID; /* as uguid.c keeps it */
/* material.c */
void Material_getGUID(void *self, UGUID *ret);
void *material_by_guid(const UGUID *guid);
void *material_inherit(void *material, const void *owner);
int material_inherited(void *material, const void *owner);

enum { DECAL_PROJ = 27, DECAL_ORTHO = 28 }; /* Node.TYPE */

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
STUB_VALUE(Decal, Material, void *)

void Decal_setMaterialGUID(void *self, const UGUID *guid)
{
	if (material_by_guid(guid) != NULL)
		Decal_setMaterial(self, material_by_guid(guid));
}

void Decal_getMaterialGUID(void *self, UGUID *ret)
{
	void *material = Decal_getMaterial(self);
	if (material != NULL)
		Material_getGUID(material, ret);
	else
		memset(ret, 0, sizeof(*ret));
}

void *Decal_getMaterialInherit(void *self)
{
	void *material = material_inherit(Decal_getMaterial(self), self);
	Decal_setMaterial(self, material);
	return material;
}

int Decal_isMaterialInherited(void *self) { return material_inherited(Decal_getMaterial(self), self); }

int Decal_inside(void *self, const vec3 *p)
{
	int type = handle_type(self);
	float depth = -p->v[2];
	if ((type != DECAL_PROJ && type != DECAL_ORTHO) || depth < value(self, "ZNear") || depth > value(self, "Radius"))
		return 0;
	if (type == DECAL_ORTHO)
		return fabsf(p->v[0]) <= value(self, "Width") / 2 && fabsf(p->v[1]) <= value(self, "Height") / 2;
	float height = depth * tanf(value(self, "Fov") * (float)M_PI / 360.0f);
	return fabsf(p->v[1]) <= height && fabsf(p->v[0]) <= height * value(self, "Aspect");
}

/* DecalProj */
void *DecalProj_create(void) { return node_new(DECAL_PROJ, "DecalProj"); }
STUB_VALUE(DecalProj, Fov, float)
STUB_VALUE(DecalProj, Aspect, float)
STUB_VALUE(DecalProj, ZNear, float)

/* Column by column, as MathLib.Perspective makes it (nothing of a zero fov or aspect, or
 * of an empty depth range). */
void DecalProj_getProjection(void *self, mat4 *ret)
{
	float n = value(self, "ZNear"), f = value(self, "Radius"), fov = value(self, "Fov"), aspect = value(self, "Aspect");
	memset(ret, 0, sizeof(*ret));
	if (fov > 0 && fov < 180 && aspect != 0)
		ret->m[5] = 1.0f / tanf(fov * (float)M_PI / 360.0f), ret->m[0] = ret->m[5] / aspect;
	if (f != n)
		ret->m[10] = -(f + n) / (f - n), ret->m[14] = -2.0f * f * n / (f - n);
	ret->m[11] = -1.0f;
}

/* DecalOrtho */
void *DecalOrtho_create(void) { return node_new(DECAL_ORTHO, "DecalOrtho"); }
STUB_VALUE(DecalOrtho, Width, float)
STUB_VALUE(DecalOrtho, Height, float)
STUB_VALUE(DecalOrtho, ZNear, float)

/* As MathLib.Ortho makes it, centred on the axis (nothing of a zero size or depth range). */
void DecalOrtho_getProjection(void *self, mat4 *ret)
{
	float n = value(self, "ZNear"), f = value(self, "Radius"), width = value(self, "Width"), height = value(self, "Height");
	memset(ret, 0, sizeof(*ret));
	if (width != 0 && height != 0)
		ret->m[0] = 2.0f / width, ret->m[5] = 2.0f / height;
	if (f != n)
		ret->m[10] = -2.0f / (f - n), ret->m[14] = -(f + n) / (f - n);
	ret->m[15] = 1.0f;
}
