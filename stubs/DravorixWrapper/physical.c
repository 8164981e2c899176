/* Stand-in for the native engine library: physical triggers. A PhysicalTrigger is a node
 * whose volume is its shape type and Size, centred on it: a box of Size (in its own axes),
 * a sphere of radius Size.x, or for the other types the sphere around a capsule/cylinder of
 * radius Size.x and height Size.y. Whenever physics.c looks for contacts (a body, a shape
 * or a trigger changed through the physics calls), each enabled trigger keeps the bodies
 * one of whose shapes' bounding spheres touches its volume and calls its enter callbacks
 * for the bodies new, at once rather than at the next frame. */
#include <math.h>
#include <stdlib.h>
#include "physics.h"

static Trigger *triggers;

static int trigger_touches(Node *node, const double *center, double radius)
{
	double m[12], p[3];
	int type;
	vec3 size;
	prop_get(node, "ShapeType", &type, sizeof(type));
	prop_get(node, "Size", &size, sizeof(size));
	node_world_transform(node, m);
	mat_inverse(m, m);
	mat_apply(m, center, p);
	double distance2 = 0;
	if (type == SHAPE_BOX)
	{
		for (int i = 0; i < 3; i++)
		{
			double d = fabs(p[i]) - size.v[i] / 2;
			distance2 += d > 0 ? d * d : 0;
		}
		return distance2 <= radius * radius;
	}
	double r = size.v[0];
	if (type == SHAPE_CAPSULE)
		r += size.v[1] / 2;
	else if (type == SHAPE_CYLINDER)
		r = sqrt(r * r + size.v[1] * size.v[1] / 4);
	for (int i = 0; i < 3; i++)
		distance2 += p[i] * p[i];
	return sqrt(distance2) <= r + radius;
}

static int body_in(Node *node, Body *body)
{
	double center[3];
	for (int i = 0; i < body->num_shapes; i++)
	{
		double radius = shape_bounds(body->shapes[i], center);
		if (trigger_touches(node, center, radius))
			return 1;
	}
	return 0;
}

static void update(Trigger *trigger)
{
	void **inside = malloc((num_bodies + 1) * sizeof(void *));
	int num = 0;
	if (inside == NULL)
		abort();
	for (int i = 0; node_enabled(trigger->node) && i < num_bodies; i++)
		if ((bodies[i]->object == NULL || node_enabled(bodies[i]->object)) && body_in(trigger->node, bodies[i]))
			inside[num++] = bodies[i];
	trigger_set_inside(trigger, inside, num);
}

void physical_triggers_update(void)
{
	for (int i = 0; i < world_num_nodes; i++)
		if (handle_type(world_nodes[i]) == PHYSICAL_TRIGGER)
			update(trigger_get(&triggers, world_nodes[i]));
}

void *PhysicalTrigger_create(int type, const vec3 *size)
{
	Node *node = node_new(PHYSICAL_TRIGGER, "PhysicalTrigger");
	prop_set(node, "ShapeType", &type, sizeof(type));
	prop_set(node, "Size", size, sizeof(vec3));
	physics_update();
	return node;
}


void *PhysicalTrigger_getBody(Node *self, int num)
{
	Trigger *trigger = trigger_get(&triggers, self);
	return num >= 0 && num < trigger->num_inside ? trigger->inside[num] : NULL;
}

void *PhysicalTrigger_addEnterCallback(Node *self, void *func, void *handle) { return callback_add(&trigger_get(&triggers, self)->callbacks, TRIGGER_ENTER, func, handle); }
unsigned char PhysicalTrigger_removeEnterCallback(Node *self, void *id) { return callback_remove(&trigger_get(&triggers, self)->callbacks, TRIGGER_ENTER, id); }
