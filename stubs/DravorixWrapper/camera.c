/* Stand-in for the native engine library: cameras. A camera keeps the projection (mat4)
 * and modelview (dmat4) set on it, an identity modelview at first; its inverse modelview is
 * worked out from the modelview. The empty camera that C# passes for null is a null
 * pointer. Wrappers share the camera, so a dtor leaves it alone. */
#include "render.h"

static const double identity[12] = { 1, 0, 0, 0, 1, 0, 0, 0, 1, 0, 0, 0 };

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

STUB_STRUCT(Camera, Projection, mat4)
STUB_STRUCT(Camera, Modelview, dmat4)

void Camera_getIModelview(void *self, dmat4 *ret)
{
	Camera_getModelview(self, ret);
	mat_inverse(ret->m, ret->m);
}
