/* Stand-in for the native engine library: cameras. A camera keeps the projection (mat4)
 * and modelview (dmat4) set on it, an identity modelview at first; its inverse modelview is
 * worked out from the modelview, and its position is the inverse modelview's. Its lens
 * (Fov, vertical and in degrees, ZNear and ZFar) and its projection agree: a projection set
 * on it gives the lens it has (a perspective one all three, an orthographic one its planes,
 * fov 0), and setting a lens value makes the projection the perspective one of the lens,
 * with the aspect the projection had (1 when none). A player keeps its lens the same way
 * (lens_*). The empty camera that C# passes for null is a null pointer. Wrappers share the
 * camera, so a dtor leaves it alone. */
#include <math.h>
#include <string.h>
#include "render.h"

static const double identity[12] = { 1, 0, 0, 0, 1, 0, 0, 0, 1, 0, 0, 0 };

/* the lens, in props: "Projection" (column by column), "Fov", "ZNear", "ZFar" */

float lens_get(const void *owner, const char *name)
{
	float value;
	prop_get(owner, name, &value, sizeof(value));
	return value;
}

void lens_set_projection(const void *owner, const mat4 *projection)
{
	const float *m = projection->m;
	float fov = 0, znear = 0, zfar = 0;
	if (m[11] == -1.0f) /* perspective */
	{
		if (m[5] > 0)
			fov = 2.0f * atanf(1.0f / m[5]) * 180.0f / (float)M_PI;
		if (m[10] != 1.0f && m[10] != -1.0f)
			znear = m[14] / (m[10] - 1.0f), zfar = m[14] / (m[10] + 1.0f);
	}
	else if (m[10] != 0) /* orthographic */
		znear = (m[14] + 1.0f) / m[10], zfar = (m[14] - 1.0f) / m[10];
	prop_set(owner, "Projection", projection, sizeof(mat4));
	prop_set(owner, "Fov", &fov, sizeof(fov));
	prop_set(owner, "ZNear", &znear, sizeof(znear));
	prop_set(owner, "ZFar", &zfar, sizeof(zfar));
}

void lens_set(const void *owner, const char *name, float value)
{
	mat4 p;
	prop_set(owner, name, &value, sizeof(value));
	float fov = lens_get(owner, "Fov"), znear = lens_get(owner, "ZNear"), zfar = lens_get(owner, "ZFar");
	prop_get(owner, "Projection", &p, sizeof(p));
	float ratio = p.m[5] != 0 ? p.m[0] / p.m[5] : 1.0f; /* m00 / m11: 1 / the aspect */
	memset(&p, 0, sizeof(p));
	if (fov > 0 && fov < 180)
		p.m[5] = 1.0f / tanf(fov * (float)M_PI / 360.0f), p.m[0] = p.m[5] * ratio;
	if (zfar != znear)
		p.m[10] = -(zfar + znear) / (zfar - znear), p.m[14] = -2.0f * zfar * znear / (zfar - znear);
	p.m[11] = -1.0f;
	prop_set(owner, "Projection", &p, sizeof(p));
}

void lens_copy(const void *from, const void *to)
{
	mat4 p;
	prop_get(from, "Projection", &p, sizeof(p));
	prop_set(to, "Projection", &p, sizeof(p));
	static const char *const names[] = { "Fov", "ZNear", "ZFar" };
	for (int i = 0; i < 3; i++)
	{
		float value = lens_get(from, names[i]);
		prop_set(to, names[i], &value, sizeof(value));
	}
}

/* Camera */

void *camera_new(void)
{
	void *camera = handle_new(sizeof(Handle), 0, "Camera");
	prop_set(camera, "Modelview", identity, sizeof(identity));
	return camera;
}

void *Camera_create(void) { return camera_new(); }
void *Camera_createEmptyPtr(void) { return NULL; }
void Camera_dtor(void *self) {}
void *Camera_getPtr(void *self) { return self; }
unsigned char Camera_isValidPtr(void *self) { return self != NULL; }

STUB_STRUCT(Camera, Modelview, dmat4)

void Camera_setProjection(void *self, const mat4 *projection) { lens_set_projection(self, projection); }
void Camera_getProjection(void *self, mat4 *ret) { prop_get(self, "Projection", ret, sizeof(mat4)); }
void Camera_setFov(void *self, float fov) { lens_set(self, "Fov", fov); }
float Camera_getFov(void *self) { return lens_get(self, "Fov"); }
void Camera_setZNear(void *self, float znear) { lens_set(self, "ZNear", znear); }
float Camera_getZNear(void *self) { return lens_get(self, "ZNear"); }
void Camera_setZFar(void *self, float zfar) { lens_set(self, "ZFar", zfar); }
float Camera_getZFar(void *self) { return lens_get(self, "ZFar"); }

void Camera_getIModelview(void *self, dmat4 *ret)
{
	Camera_getModelview(self, ret);
	mat_inverse(ret->m, ret->m);
}

/* The position is the inverse modelview's: setting it moves the camera, turned as it was. */
void Camera_getPosition(void *self, dvec3 *ret)
{
	dmat4 transform;
	Camera_getIModelview(self, &transform);
	memcpy(ret->v, &transform.m[9], sizeof(ret->v));
}

void Camera_setPosition(void *self, const dvec3 *position)
{
	dmat4 transform;
	Camera_getIModelview(self, &transform);
	memcpy(&transform.m[9], position->v, sizeof(position->v));
	mat_inverse(transform.m, transform.m);
	Camera_setModelview(self, &transform);
}
