/* Stand-in for the native engine library: physical triggers. A PhysicalTrigger is a node
 * whose volume is its shape type and Size, centred on it in its own axes: a box of Size, a
 * sphere of radius Size.x, a capsule or a cylinder of radius Size.x and height Size.y (a
 * convex type is a point). Whenever physics.c looks for contacts (each physics frame, or a
 * body, a shape or a trigger changed through the physics calls), each enabled trigger
 * keeps the enabled bodies one of whose enabled shapes touches its volume (shape.c), calls its
 * leave callbacks for the bodies gone and its enter callbacks for the bodies new, at once
 * rather than at the next frame. */
#include <math.h>
#include <stdlib.h>
#include "physics.h"

static Trigger *triggers;

/* The trigger's volume: its shape type and Size, centred on it in its own axes. */
static void trigger_geometry(Node *node, Geometry *g)
{
	double m[12];
	vec3 size;
	prop_get(node, "ShapeType", &g->type, sizeof(g->type));
	prop_get(node, "Size", &size, sizeof(size));
	node_world_transform(node, m);
	for (int i = 0; i < 3; i++)
	{
		double length = sqrt(m[i * 3] * m[i * 3] + m[i * 3 + 1] * m[i * 3 + 1] + m[i * 3 + 2] * m[i * 3 + 2]);
		for (int k = 0; k < 3; k++)
			g->axes[i * 3 + k] = length > 0 ? m[i * 3 + k] / length : 0;
		g->center[i] = m[9 + i];
		g->half[i] = size.v[i] / 2;
	}
	g->radius = g->type == SHAPE_CONVEX ? 0 : size.v[0];
	g->half_height = g->type == SHAPE_SPHERE ? 0 : size.v[1] / 2;
	if (g->type == SHAPE_CONVEX)
		g->type = SHAPE_SPHERE;
}

static int body_in(const Geometry *volume, Body *body)
{
	for (int i = 0; i < body->num_shapes; i++)
	{
		Geometry g;
		ContactPlace place;
		if (!shape_active(body->shapes[i]))
			continue;
		shape_geometry(body->shapes[i], &g);
		if (geometry_depth(volume, &g, &place) >= 0)
			return 1;
	}
	return 0;
}

static void update(Trigger *trigger)
{
	void **inside = malloc((num_bodies + 1) * sizeof(void *));
	int num = 0;
	Geometry volume;
	if (inside == NULL)
		abort();
	trigger_geometry(trigger->node, &volume);
	for (int i = 0; node_enabled(trigger->node) && i < num_bodies; i++)
		if (body_active(bodies[i]) && body_in(&volume, bodies[i]))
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

/* A volume changed: the bodies in it are looked for again. */
void PhysicalTrigger_setShapeType(Node *self, int type)
{
	prop_set(self, "ShapeType", &type, sizeof(type));
	physics_update();
}
int PhysicalTrigger_getShapeType(Node *self)
{
	int type;
	prop_get(self, "ShapeType", &type, sizeof(type));
	return type;
}
void PhysicalTrigger_setSize(Node *self, const vec3 *size)
{
	prop_set(self, "Size", size, sizeof(vec3));
	physics_update();
}
void PhysicalTrigger_getSize(Node *self, vec3 *ret) { prop_get(self, "Size", ret, sizeof(vec3)); }

int PhysicalTrigger_getNumBodies(Node *self) { return trigger_get(&triggers, self)->num_inside; }

void *PhysicalTrigger_getBody(Node *self, int num)
{
	Trigger *trigger = trigger_get(&triggers, self);
	return num >= 0 && num < trigger->num_inside ? trigger->inside[num] : NULL;
}

void *PhysicalTrigger_addEnterCallback(Node *self, void *func, void *handle) { return callback_add(&trigger_get(&triggers, self)->callbacks, TRIGGER_ENTER, func, handle); }
unsigned char PhysicalTrigger_removeEnterCallback(Node *self, void *id) { return callback_remove(&trigger_get(&triggers, self)->callbacks, TRIGGER_ENTER, id); }
void PhysicalTrigger_clearEnterCallbacks(Node *self) { callback_clear(&trigger_get(&triggers, self)->callbacks, TRIGGER_ENTER); }
void *PhysicalTrigger_addLeaveCallback(Node *self, void *func, void *handle) { return callback_add(&trigger_get(&triggers, self)->callbacks, TRIGGER_LEAVE, func, handle); }
unsigned char PhysicalTrigger_removeLeaveCallback(Node *self, void *id) { return callback_remove(&trigger_get(&triggers, self)->callbacks, TRIGGER_LEAVE, id); }
void PhysicalTrigger_clearLeaveCallbacks(Node *self) { callback_clear(&trigger_get(&triggers, self)->callbacks, TRIGGER_LEAVE); }
