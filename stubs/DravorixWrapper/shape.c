/* Stand-in for the native engine library: shapes. A shape remembers its kind and its body
 * and sits at the body's origin, in the body's axes (no shape transform is kept); its sizes
 * go in props (Size of a box, Radius, Height of a capsule's or a cylinder's part along its
 * z axis); a size set makes physics look for contacts again, and a capsule's caps are the
 * ends of its axis. Each shape has an ID, its number in the order made until one is set. A
 * disabled shape is not seen by physics. Physics sees a shape by its own geometry: a
 * sphere, a capsule, a cylinder or a box; a convex shape (no mesh here) is a point. Two
 * volumes overlap by the least distance one must move to clear the other: for a sphere or
 * a capsule found along its axis from the distance to the other volume, for boxes and
 * cylinders over the directions that part them (the boxes' faces and edges exactly, a
 * cylinder's rim by a search of the directions near them). A ray meets a volume where its
 * distance to it comes to zero. Wrappers share the shape, so a dtor releases nothing; the
 * empty shape that C# passes for null is a null pointer. */
#include <math.h>
#include <string.h>
#include "physics.h"

/* Every shape made, in the order made; a shape's ID is its number in that order until one is set. */
static Shape **shapes;
static int num_shapes;

void *shape_new(int type, const char *type_name)
{
	Shape *shape = handle_new(sizeof(Shape), type, type_name);
	shapes = array_grow(shapes, num_shapes, sizeof(Shape *));
	shapes[num_shapes++] = shape;
	shape->id = num_shapes;
	return shape;
}

Shape *shape_find(int id)
{
	for (int i = 0; i < num_shapes; i++)
		if (shapes[i]->id == id)
			return shapes[i];
	return NULL;
}

/* A shape is enabled until disabled (prop "Disabled"); physics sees it while its body is active too. */
void Shape_setEnabled(Shape *self, unsigned char enable)
{
	unsigned char disabled = !enable;
	prop_set(self, "Disabled", &disabled, sizeof(disabled));
	physics_update();
}

unsigned char Shape_isEnabledSelf(Shape *self)
{
	unsigned char disabled;
	prop_get(self, "Disabled", &disabled, sizeof(disabled));
	return !disabled;
}

int shape_active(const Shape *shape) { return Shape_isEnabledSelf((Shape *)shape) && shape->body != NULL && body_active(shape->body); }
unsigned char Shape_isEnabled(Shape *self) { return shape_active(self); }

void Shape_setID(Shape *self, int id) { self->id = id; }
int Shape_getID(Shape *self) { return self->id; }

static float get_float(const Shape *shape, const char *name)
{
	float value;
	prop_get(shape, name, &value, sizeof(value));
	return value;
}

static double dot(const double *a, const double *b) { return a[0] * b[0] + a[1] * b[1] + a[2] * b[2]; }

static void normalize(double *v)
{
	double length = sqrt(dot(v, v));
	for (int i = 0; length > 0 && i < 3; i++)
		v[i] /= length;
}

static void cross(const double *a, const double *b, double *ret)
{
	ret[0] = a[1] * b[2] - a[2] * b[1];
	ret[1] = a[2] * b[0] - a[0] * b[2];
	ret[2] = a[0] * b[1] - a[1] * b[0];
}

void shape_geometry(const Shape *shape, Geometry *g)
{
	static const double identity[12] = { 1, 0, 0, 0, 1, 0, 0, 0, 1, 0, 0, 0 };
	double m[12];
	vec3 size;
	if (shape->body != NULL)
		body_transform(shape->body, m);
	else
		memcpy(m, identity, sizeof(m));
	memcpy(g->axes, m, sizeof(g->axes));
	for (int i = 0; i < 3; i++)
		normalize(&g->axes[i * 3]);
	memcpy(g->center, &m[9], sizeof(g->center));
	prop_get(shape, "Size", &size, sizeof(size));
	for (int i = 0; i < 3; i++)
		g->half[i] = size.v[i] / 2;
	g->type = handle_type(shape);
	g->radius = g->type == SHAPE_CONVEX ? 0 : get_float(shape, "Radius");
	g->half_height = get_float(shape, "Height") / 2;
	if (g->type == SHAPE_CONVEX)
		g->type = SHAPE_SPHERE;
}

static void to_local(const Geometry *g, const double *p, double *ret)
{
	double d[3] = { p[0] - g->center[0], p[1] - g->center[1], p[2] - g->center[2] };
	for (int i = 0; i < 3; i++)
		ret[i] = dot(&g->axes[i * 3], d);
}

/* The signed distance from p to g: negative inside. */
static double distance(const Geometry *g, const double *p)
{
	double l[3], q[3] = { -INFINITY, -INFINITY, -INFINITY }, outside = 0, inside = -INFINITY;
	to_local(g, p, l);
	switch (g->type)
	{
	case SHAPE_CAPSULE:
		l[2] -= fmax(-g->half_height, fmin(g->half_height, l[2]));
		/* fall through */
	case SHAPE_SPHERE:
		return sqrt(dot(l, l)) - g->radius;
	case SHAPE_CYLINDER:
		q[0] = sqrt(l[0] * l[0] + l[1] * l[1]) - g->radius;
		q[1] = fabs(l[2]) - g->half_height;
		break;
	case SHAPE_BOX:
		for (int i = 0; i < 3; i++)
			q[i] = fabs(l[i]) - g->half[i];
		break;
	}
	for (int i = 0; i < 3; i++)
	{
		outside += fmax(q[i], 0) * fmax(q[i], 0);
		inside = fmax(inside, q[i]);
	}
	return sqrt(outside) + fmin(inside, 0);
}

/* The outward normal of g at p: the way its distance grows. */
static void gradient(const Geometry *g, const double *p, vec3 *ret)
{
	double n[3];
	for (int i = 0; i < 3; i++)
	{
		double a[3] = { p[0], p[1], p[2] }, b[3] = { p[0], p[1], p[2] };
		a[i] += 1e-7;
		b[i] -= 1e-7;
		n[i] = distance(g, a) - distance(g, b);
	}
	normalize(n);
	for (int i = 0; i < 3; i++)
		ret->v[i] = (float)n[i];
}

/* The point of g farthest along the unit n. */
static void support(const Geometry *g, const double *n, double *ret)
{
	double l[3] = { dot(&g->axes[0], n), dot(&g->axes[3], n), dot(&g->axes[6], n) }, radial[3];
	double side = l[2] < 0 ? -1 : 1;
	memcpy(ret, g->center, sizeof(double) * 3);
	for (int k = 0; k < 3; k++)
		radial[k] = n[k] - g->axes[6 + k] * l[2];
	normalize(radial);
	for (int k = 0; k < 3; k++)
		switch (g->type)
		{
		case SHAPE_SPHERE: ret[k] += g->radius * n[k]; break;
		case SHAPE_CAPSULE: ret[k] += g->half_height * side * g->axes[6 + k] + g->radius * n[k]; break;
		case SHAPE_CYLINDER: ret[k] += g->half_height * side * g->axes[6 + k] + g->radius * radial[k]; break;
		case SHAPE_BOX:
			for (int i = 0; i < 3; i++)
				ret[k] += g->half[i] * (l[i] < 0 ? -1 : 1) * g->axes[i * 3 + k];
			break;
		}
}

/* How far b must move along the unit n to clear a. */
static double overlap(const Geometry *a, const Geometry *b, const double *n)
{
	double pa[3], pb[3], m[3] = { -n[0], -n[1], -n[2] };
	support(a, n, pa);
	support(b, m, pb);
	return dot(pa, n) - dot(pb, n);
}

/* A sphere or a capsule: the point of its axis at t (0 to 1), which its radius is around. */
static void axis_point(const Geometry *g, double t, double *ret)
{
	double z = g->type == SHAPE_CAPSULE ? (2 * t - 1) * g->half_height : 0;
	for (int k = 0; k < 3; k++)
		ret[k] = g->center[k] + g->axes[6 + k] * z;
}

static int rounded(const Geometry *g) { return g->type == SHAPE_SPHERE || g->type == SHAPE_CAPSULE; }

double geometry_depth(const Geometry *a, const Geometry *b, ContactPlace *place)
{
	double n[3], best = INFINITY, p[3];
	if (rounded(a) || rounded(b))
	{
		const Geometry *r = rounded(a) ? a : b, *other = rounded(a) ? b : a;
		double lo = 0, hi = 1, p0[3], p1[3];
		/* the distance to a convex volume is convex along the axis */
		for (int i = 0; i < 100; i++)
		{
			axis_point(r, lo + (hi - lo) / 3, p0);
			axis_point(r, hi - (hi - lo) / 3, p1);
			if (distance(other, p0) < distance(other, p1))
				hi = hi - (hi - lo) / 3;
			else
				lo = lo + (hi - lo) / 3;
		}
		axis_point(r, (lo + hi) / 2, p);
		double d = distance(other, p);
		gradient(other, p, &place->normal);
		for (int k = 0; k < 3; k++)
		{
			place->point.v[k] = p[k] - place->normal.v[k] * d;
			if (r == a)
				place->normal.v[k] = -place->normal.v[k];
		}
		return r->radius - d;
	}
	/* the directions that may part two boxes or cylinders: their axes, the axes' crossings,
	 * the line of their centres; then a search near the best */
	double dirs[16][3];
	int num = 0;
	for (int i = 0; i < 3; i++)
	{
		memcpy(dirs[num++], &a->axes[i * 3], sizeof(n));
		memcpy(dirs[num++], &b->axes[i * 3], sizeof(n));
		for (int j = 0; j < 3; j++)
			cross(&a->axes[i * 3], &b->axes[j * 3], dirs[num++]);
	}
	for (int k = 0; k < 3; k++)
		dirs[num][k] = b->center[k] - a->center[k];
	num++;
	for (int i = 0; i < num * 2; i++)
	{
		double d[3];
		for (int k = 0; k < 3; k++)
			d[k] = dirs[i / 2][k] * (i % 2 ? -1 : 1);
		normalize(d);
		double o = dot(d, d) > 0.5 ? overlap(a, b, d) : INFINITY;
		if (o < best)
			best = o, memcpy(n, d, sizeof(n));
	}
	for (double step = 0.5; step > 1e-9 && best > 0; step /= 2)
		for (int improved = 1; improved;)
		{
			double t1[3], t2[3], up[3] = { fabs(n[0]) < 0.9, fabs(n[0]) >= 0.9, 0 };
			cross(n, up, t1);
			normalize(t1);
			cross(n, t1, t2);
			improved = 0;
			for (int j = 0; j < 8; j++)
			{
				double d[3], c = cos(j * M_PI / 4), s = sin(j * M_PI / 4);
				for (int k = 0; k < 3; k++)
					d[k] = n[k] + step * (c * t1[k] + s * t2[k]);
				normalize(d);
				double o = overlap(a, b, d);
				if (o < best - 1e-12)
					best = o, memcpy(n, d, sizeof(n)), improved = 1;
			}
		}
	double m[3] = { -n[0], -n[1], -n[2] };
	support(b, m, p);
	for (int k = 0; k < 3; k++)
		place->point.v[k] = p[k], place->normal.v[k] = (float)n[k];
	return best;
}

double geometry_ray(const Geometry *g, const double *p0, const double *d, vec3 *normal)
{
	double length = sqrt(dot(d, d)), t = 0;
	for (int i = 0; i < 10000 && length > 0 && t <= length; i++)
	{
		double p[3] = { p0[0] + d[0] * t / length, p0[1] + d[1] * t / length, p0[2] + d[2] * t / length };
		double s = distance(g, p);
		if (s < 1e-9)
		{
			gradient(g, p, normal);
			return t / length;
		}
		t += s;
	}
	return -1;
}

/* A shape made with its sizes, added to the body when there is one: contacts are looked for again. */
static Shape *shape_made(Shape *shape, Body *body)
{
	if (body != NULL)
		body_add_shape(body, shape);
	physics_update();
	return shape;
}

static Shape *shape_sized(int type, const char *type_name, float radius, float height)
{
	Shape *shape = shape_new(type, type_name);
	prop_set(shape, "Radius", &radius, sizeof(radius));
	prop_set(shape, "Height", &height, sizeof(height));
	return shape;
}

void *Shape_createEmptyPtr(void) { return NULL; }
int Shape_getType(Shape *self) { return handle_type(self); }
void *Shape_getBody(Shape *self) { return self->body; }

void Body_removeShape(Body *self, Shape *shape, unsigned char destroy);
void Shape_setBody(Shape *self, Body *body)
{
	if (self->body != NULL)
		Body_removeShape(self->body, self, 0);
	if (body != NULL)
		body_add_shape(body, self);
	physics_update();
}
void Shape_dtor(Shape *self) {}

void *ShapeSphere_getPtr(Shape *self) { return self; }

void *ShapeSphere_create_2(Body *body, float radius) { return shape_made(shape_sized(SHAPE_SPHERE, "ShapeSphere", radius, 0), body); }
void *ShapeCapsule_create_2(Body *body, float radius, float height) { return shape_made(shape_sized(SHAPE_CAPSULE, "ShapeCapsule", radius, height), body); }
void *ShapeCylinder_create_2(Body *body, float radius, float height) { return shape_made(shape_sized(SHAPE_CYLINDER, "ShapeCylinder", radius, height), body); }
void *ShapeConvex_create_2(Body *body, Node *obj, int surface) { return shape_made(shape_new(SHAPE_CONVEX, "ShapeConvex"), body); }

void *ShapeBox_create_2(Body *body, const vec3 *size)
{
	Shape *shape = shape_new(SHAPE_BOX, "ShapeBox");
	prop_set(shape, "Size", size, sizeof(vec3));
	return shape_made(shape, body);
}

/* A size set changes the shape's geometry: contacts are looked for again. */
static void set_float(Shape *shape, const char *name, float value)
{
	prop_set(shape, name, &value, sizeof(value));
	physics_update();
}

void ShapeSphere_setRadius(Shape *self, float radius) { set_float(self, "Radius", radius); }
float ShapeSphere_getRadius(Shape *self) { return get_float(self, "Radius"); }
void ShapeCapsule_setRadius(Shape *self, float radius) { set_float(self, "Radius", radius); }
float ShapeCapsule_getRadius(Shape *self) { return get_float(self, "Radius"); }
void ShapeCapsule_setHeight(Shape *self, float height) { set_float(self, "Height", height); }
float ShapeCapsule_getHeight(Shape *self) { return get_float(self, "Height"); }
void ShapeCylinder_setRadius(Shape *self, float radius) { set_float(self, "Radius", radius); }
float ShapeCylinder_getRadius(Shape *self) { return get_float(self, "Radius"); }
void ShapeCylinder_setHeight(Shape *self, float height) { set_float(self, "Height", height); }
float ShapeCylinder_getHeight(Shape *self) { return get_float(self, "Height"); }

void ShapeBox_setSize(Shape *self, const vec3 *size)
{
	prop_set(self, "Size", size, sizeof(vec3));
	physics_update();
}
void ShapeBox_getSize(Shape *self, vec3 *ret) { prop_get(self, "Size", ret, sizeof(vec3)); }

/* The centres of a capsule's caps: the ends of its axis in the world. */
static void cap(Shape *shape, double side, dvec3 *ret)
{
	Geometry g;
	shape_geometry(shape, &g);
	for (int k = 0; k < 3; k++)
		ret->v[k] = g.center[k] + side * g.half_height * g.axes[6 + k];
}

void ShapeCapsule_getBottomCap(Shape *self, dvec3 *ret) { cap(self, -1, ret); }
void ShapeCapsule_getTopCap(Shape *self, dvec3 *ret) { cap(self, 1, ret); }
