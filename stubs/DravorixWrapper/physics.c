/* Stand-in for the native engine library: the physics settings, contacts and ray queries.
 * The stand-in steps no simulation: it looks for contacts at once whenever a body, a shape
 * or a physical trigger changes through the physics calls. Two shapes of different bodies
 * (whose objects are enabled) touch when their bounding spheres (shape.c) overlap; the
 * depth is the overlap. Each body keeps its contacts and calls its contact-enter callbacks
 * for those new since the last look, after every body's contacts are found. A ray hits the
 * nearest shape bounding sphere it enters; the object is the shape's body's object. The
 * mask is not looked at. Intersection records keep what was found; wrappers share them. */
#include <math.h>
#include <stdlib.h>
#include <string.h>
#include "physics.h"

static vec3 gravity;

void Physics_setGravity(const vec3 *value) { gravity = *value; }
void Physics_getGravity(vec3 *ret) { *ret = gravity; }

static int had(const Body *body, const Contact *contact)
{
	for (int i = 0; i < body->num_contacts; i++)
		if (body->contacts[i].shape0 == contact->shape0 && body->contacts[i].shape1 == contact->shape1)
			return 1;
	return 0;
}

static int active(const Body *body) { return body->object == NULL || (!body->object->deleted && node_enabled(body->object)); }

/* The contacts of the body now; entered[i] tells whether contact i is new. */
static Contact *find_contacts(const Body *body, int *num, unsigned char **entered)
{
	Contact *contacts = NULL;
	*num = 0;
	*entered = NULL;
	for (int i = 0; active(body) && i < num_bodies; i++)
	{
		Body *other = bodies[i];
		if (other == body || !active(other))
			continue;
		for (int s = 0; s < body->num_shapes; s++)
			for (int t = 0; t < other->num_shapes; t++)
			{
				double c0[3], c1[3], distance2 = 0;
				double depth = shape_bounds(body->shapes[s], c0) + shape_bounds(other->shapes[t], c1);
				for (int k = 0; k < 3; k++)
					distance2 += (c1[k] - c0[k]) * (c1[k] - c0[k]);
				depth -= sqrt(distance2);
				if (depth <= 0)
					continue;
				contacts = realloc(contacts, (*num + 1) * sizeof(Contact));
				*entered = realloc(*entered, *num + 1);
				if (contacts == NULL || *entered == NULL)
					abort();
				contacts[*num] = (Contact){ body->shapes[s], other->shapes[t], (float)depth };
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
		Contact *contacts = find_contacts(bodies[i], &num, &entered[i]);
		free(bodies[i]->contacts);
		bodies[i]->contacts = contacts;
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

/* intersections */

void *PhysicsIntersection_createEmptyPtr(void) { return NULL; }
void *PhysicsIntersectionNormal_create(void) { return handle_new(sizeof(Handle), 1, "PhysicsIntersectionNormal"); }
void PhysicsIntersection_dtor(void *self) {}
STUB_STRUCT(PhysicsIntersection, Point, dvec3)
STUB_STRUCT(PhysicsIntersectionNormal, Normal, vec3)
STUB_VALUE(PhysicsIntersection, Shape, void *)

static Node *ray_shapes(const dvec3 *p0, const dvec3 *p1, void *intersection)
{
	double d[3], length2 = 0, best = 2;
	Shape *found = NULL;
	dvec3 point;
	vec3 normal;
	for (int k = 0; k < 3; k++)
		d[k] = p1->v[k] - p0->v[k], length2 += d[k] * d[k];
	for (int i = 0; i < num_bodies && length2 > 0; i++)
		for (int s = 0; active(bodies[i]) && s < bodies[i]->num_shapes; s++)
		{
			double c[3], f[3], b = 0, c2 = 0;
			double r = shape_bounds(bodies[i]->shapes[s], c);
			for (int k = 0; k < 3; k++)
				f[k] = p0->v[k] - c[k], b += f[k] * d[k], c2 += f[k] * f[k];
			double disc = b * b - length2 * (c2 - r * r);
			if (disc < 0)
				continue;
			double t = fmax((-b - sqrt(disc)) / length2, 0);
			if (t > 1 || t >= best || (-b + sqrt(disc)) / length2 < 0)
				continue;
			best = t;
			found = bodies[i]->shapes[s];
			for (int k = 0; k < 3; k++)
				point.v[k] = p0->v[k] + d[k] * t;
			double n = sqrt(pow(point.v[0] - c[0], 2) + pow(point.v[1] - c[1], 2) + pow(point.v[2] - c[2], 2));
			for (int k = 0; k < 3; k++)
				normal.v[k] = (float)(n > 0 ? (point.v[k] - c[k]) / n : -d[k] / sqrt(length2));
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

void *Physics_getIntersection_1(const dvec3 *p0, const dvec3 *p1, int mask, void *intersection) { return ray_shapes(p0, p1, intersection); }
