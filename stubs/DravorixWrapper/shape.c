/* Stand-in for the native engine library: shapes. A shape remembers its kind and its body
 * and sits at the body's origin (no shape transform is kept); its sizes go in props (Size
 * of a box, Radius, Height). Physics sees a shape as its bounding sphere: a sphere's
 * radius, half a box's diagonal, a capsule's radius plus half its height, a cylinder's
 * corner; a convex shape (no mesh here) is a point. Wrappers share the shape, so a dtor
 * releases nothing; the empty shape that C# passes for null is a null pointer. */
#include <math.h>
#include "physics.h"

static Shape *shape_new(int type, const char *type_name, Body *body)
{
	Shape *shape = handle_new(sizeof(Shape), type, type_name);
	if (body != NULL)
		body_add_shape(body, shape);
	return shape;
}

static float get_float(const Shape *shape, const char *name)
{
	float value;
	prop_get(shape, name, &value, sizeof(value));
	return value;
}

double shape_bounds(const Shape *shape, double *center)
{
	double m[12];
	if (shape->body != NULL)
		body_transform(shape->body, m);
	for (int i = 0; i < 3; i++)
		center[i] = shape->body != NULL ? m[9 + i] : 0;
	double radius = get_float(shape, "Radius"), half_height = get_float(shape, "Height") / 2;
	vec3 size;
	switch (handle_type(shape))
	{
	case SHAPE_SPHERE: return radius;
	case SHAPE_CAPSULE: return radius + half_height;
	case SHAPE_CYLINDER: return sqrt(radius * radius + half_height * half_height);
	case SHAPE_BOX:
		prop_get(shape, "Size", &size, sizeof(size));
		return sqrt(size.v[0] * size.v[0] + size.v[1] * size.v[1] + size.v[2] * size.v[2]) / 2;
	}
	return 0;
}

/* A new shape in the body, with a size: contacts are looked for again. */
static Shape *shape_sized(int type, const char *type_name, Body *body, float radius, float height)
{
	Shape *shape = shape_new(type, type_name, body);
	prop_set(shape, "Radius", &radius, sizeof(radius));
	prop_set(shape, "Height", &height, sizeof(height));
	physics_update();
	return shape;
}

void *Shape_createEmptyPtr(void) { return NULL; }
int Shape_getType(Shape *self) { return handle_type(self); }
void *Shape_getBody(Shape *self) { return self->body; }
void Shape_dtor(Shape *self) {}

void *ShapeSphere_getPtr(Shape *self) { return self; }

void *ShapeSphere_create_2(Body *body, float radius) { return shape_sized(SHAPE_SPHERE, "ShapeSphere", body, radius, 0); }
void *ShapeCapsule_create_2(Body *body, float radius, float height) { return shape_sized(SHAPE_CAPSULE, "ShapeCapsule", body, radius, height); }
void *ShapeCylinder_create_2(Body *body, float radius, float height) { return shape_sized(SHAPE_CYLINDER, "ShapeCylinder", body, radius, height); }
void *ShapeConvex_create_2(Body *body, Node *obj, int surface) { return shape_sized(SHAPE_CONVEX, "ShapeConvex", body, 0, 0); }

void *ShapeBox_create_2(Body *body, const vec3 *size)
{
	Shape *shape = shape_new(SHAPE_BOX, "ShapeBox", body);
	prop_set(shape, "Size", size, sizeof(vec3));
	physics_update();
	return shape;
}

float ShapeSphere_getRadius(Shape *self) { return get_float(self, "Radius"); }
void ShapeBox_getSize(Shape *self, vec3 *ret) { prop_get(self, "Size", ret, sizeof(vec3)); }
