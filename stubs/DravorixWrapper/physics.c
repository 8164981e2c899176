/* Stand-in for the native engine library: the physics settings, frames, contacts and ray
 * queries. Physics is enabled when the library loads, with a frame of 1/60 s (IFps) and no
 * gravity until one is set. Each frame of the engine loop (physics_step, at BEGIN_PHYSICS)
 * moves every body by body_step (body.c) while physics is enabled; nothing collides or
 * bounces. Contacts are looked for after every frame and at once whenever a body, a shape
 * or a physical trigger changes through the physics calls: two shapes of different enabled
 * bodies touch when their volumes overlap (shape.c); the depth is the overlap. Each body
 * keeps its contacts and calls its contact-enter callbacks for those new since the last
 * look, after every body's contacts are found. A ray hits the nearest shape volume it
 * meets, skipping the objects excluded; the object is the shape's body's object. The mask
 * is not looked at. NumBodies counts every body made. Intersection records keep what was
 * found; wrappers share them. */
#include <math.h>
#include <stdlib.h>
#include <string.h>
#include "physics.h"

static vec3 gravity;
static unsigned char enabled = 1;
static float ifps = 1.0f / 60;

void Physics_setGravity(const vec3 *value) { gravity = *value; }
void Physics_getGravity(vec3 *ret) { *ret = gravity; }
void Physics_setEnabled(unsigned char enable) { enabled = enable; }
unsigned char Physics_isEnabled(void) { return enabled; }
void Physics_setIFps(float value) { ifps = value; }
float Physics_getIFps(void) { return ifps; }
int Physics_getNumBodies(void) { return num_bodies; }

static int had(const Body *body, const Contact *contact)
{
	for (int i = 0; i < body->num_contacts; i++)
		if (body->contacts[i].shape0 == contact->shape0 && body->contacts[i].shape1 == contact->shape1)
			return 1;
	return 0;
}

/* The contacts of the body now and where they are; entered[i] tells whether contact i is new. */
static Contact *find_contacts(const Body *body, int *num, ContactPlace **places, unsigned char **entered)
{
	Contact *contacts = NULL;
	*num = 0;
	*places = NULL;
	*entered = NULL;
	for (int i = 0; body_active(body) && i < num_bodies; i++)
	{
		Body *other = bodies[i];
		if (other == body || !body_active(other))
			continue;
		for (int s = 0; s < body->num_shapes; s++)
			for (int t = 0; t < other->num_shapes; t++)
			{
				Geometry g0, g1;
				ContactPlace place;
				shape_geometry(body->shapes[s], &g0);
				shape_geometry(other->shapes[t], &g1);
				double depth = geometry_depth(&g0, &g1, &place);
				if (depth <= 0)
					continue;
				contacts = realloc(contacts, (*num + 1) * sizeof(Contact));
				*places = realloc(*places, (*num + 1) * sizeof(ContactPlace));
				*entered = realloc(*entered, *num + 1);
				if (contacts == NULL || *places == NULL || *entered == NULL)
					abort();
				contacts[*num] = (Contact){ body->shapes[s], other->shapes[t], (float)depth };
				(*places)[*num] = place;
				(*entered)[*num] = !had(body, &contacts[*num]);
				(*num)++;
			}
	}
	return contacts;
}

static void update(void)
{
	unsigned char **entered = calloc(num_bodies + 1, sizeof(unsigned char *));
	int count = num_bodies;
	if (entered == NULL)
		abort();
	for (int i = 0; i < count; i++)
	{
		int num;
		ContactPlace *places;
		Contact *contacts = find_contacts(bodies[i], &num, &places, &entered[i]);
		free(bodies[i]->contacts);
		free(bodies[i]->places);
		bodies[i]->contacts = contacts;
		bodies[i]->places = places;
		bodies[i]->num_contacts = num;
	}
	for (int i = 0; i < count; i++)
	{
		for (int k = 0; entered[i] != NULL && k < bodies[i]->num_contacts; k++)
			if (entered[i][k])
				body_contact_enter(bodies[i], k);
		free(entered[i]);
	}
	free(entered);
	physical_triggers_update();
}

void physics_update(void)
{
	static UpdateGuard guard;
	guarded_update(&guard, update);
}

void physics_step(void)
{
	if (!enabled)
		return;
	for (int i = 0; i < num_bodies; i++)
		body_step(bodies[i], &gravity, ifps);
	physics_update();
}

/* intersections */

void *PhysicsIntersection_createEmptyPtr(void) { return NULL; }
void *PhysicsIntersectionNormal_create(void) { return handle_new(sizeof(Handle), 1, "PhysicsIntersectionNormal"); }
void PhysicsIntersection_dtor(void *self) {}
STUB_STRUCT(PhysicsIntersection, Point, dvec3)
STUB_STRUCT(PhysicsIntersectionNormal, Normal, vec3)
STUB_VALUE(PhysicsIntersection, Shape, void *)

static Node *ray_shapes(const dvec3 *p0, const dvec3 *p1, Node **exclude, int num_exclude, void *intersection)
{
	double d[3], best = 2;
	Shape *found = NULL;
	dvec3 point;
	vec3 normal;
	for (int k = 0; k < 3; k++)
		d[k] = p1->v[k] - p0->v[k];
	for (int i = 0; i < num_bodies; i++)
	{
		int excluded = 0;
		for (int e = 0; e < num_exclude; e++)
			excluded |= bodies[i]->object != NULL && bodies[i]->object == exclude[e];
		for (int s = 0; !excluded && body_active(bodies[i]) && s < bodies[i]->num_shapes; s++)
		{
			Geometry g;
			vec3 n;
			shape_geometry(bodies[i]->shapes[s], &g);
			double t = geometry_ray(&g, p0->v, d, &n);
			if (t < 0 || t >= best)
				continue;
			best = t;
			found = bodies[i]->shapes[s];
			normal = n;
			for (int k = 0; k < 3; k++)
				point.v[k] = p0->v[k] + d[k] * t;
		}
	}
	if (found == NULL)
		return NULL;
	if (intersection != NULL)
	{
		PhysicsIntersection_setPoint(intersection, &point);
		PhysicsIntersection_setShape(intersection, found);
		if (handle_type(intersection) == 1)
			PhysicsIntersectionNormal_setNormal(intersection, &normal);
	}
	return found->body->object;
}

void *Physics_getIntersection(const dvec3 *p0, const dvec3 *p1, int mask, void *intersection) { return ray_shapes(p0, p1, NULL, 0, intersection); }
void *Physics_getIntersection_1(const dvec3 *p0, const dvec3 *p1, int mask, void *intersection) { return ray_shapes(p0, p1, NULL, 0, intersection); }
void *Physics_getIntersection_2(const dvec3 *p0, const dvec3 *p1, int mask, Node **exclude, int num, void *intersection) { return ray_shapes(p0, p1, exclude, num, intersection); }
void *Physics_getIntersection_3(const dvec3 *p0, const dvec3 *p1, int mask, Node **exclude, int num, void *intersection) { return ray_shapes(p0, p1, exclude, num, intersection); }
