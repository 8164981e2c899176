/* Stand-in for the native engine library: world triggers. A WorldTrigger is a box of
 * its Size centred on it (in its own axes). Whenever a node moves, changes parent or
 * enabled flag, or comes or goes, each enabled trigger takes the enabled nodes of the
 * world whose origin lies in its box (the stand-in's nodes have no geometry, so a
 * node's bounds are its origin), keeps them as its nodes and calls its leave callbacks
 * for the nodes gone and its enter callbacks for the nodes new, at once rather than at
 * the next frame. A trigger that is deleted keeps its last nodes. Touch and the
 * callback names are kept, not used. */
#include <math.h>
#include <stdlib.h>
#include <string.h>
#include "node.h"

enum { ENTER, LEAVE };

typedef struct Trigger
{
	Node *node;
	Node **inside;
	int num_inside;
	Callback *callbacks;
	struct Trigger *next;
} Trigger;

static Trigger *triggers;

static Trigger *trigger_get(Node *node)
{
	Trigger *trigger = triggers;
	while (trigger != NULL && trigger->node != node)
		trigger = trigger->next;
	if (trigger != NULL)
		return trigger;
	trigger = calloc(1, sizeof(Trigger));
	if (trigger == NULL)
		abort();
	trigger->node = node;
	trigger->next = triggers;
	triggers = trigger;
	return trigger;
}

static int contains(Node **nodes, int num, Node *node)
{
	for (int i = 0; i < num; i++)
		if (nodes[i] == node)
			return 1;
	return 0;
}

static void call(Trigger *trigger, int index, Node *node)
{
	for (Callback *callback = trigger->callbacks, *next; callback != NULL; callback = next)
	{
		next = callback->next;
		if (callback->index == index)
			((void (*)(void *))callback->func)(node);
	}
}

static void update(Trigger *trigger)
{
	Node *self = trigger->node;
	double box[12], position[3];
	vec3 size;
	prop_get(self, "Size", &size, sizeof(size));
	node_world_transform(self, box);
	mat_inverse(box, box);
	Node **inside = malloc((world_num_nodes + 1) * sizeof(Node *));
	int num = 0;
	if (inside == NULL)
		abort();
	for (int i = 0; node_enabled(self) && i < world_num_nodes; i++)
	{
		Node *node = world_nodes[i];
		if (node == self || !node_enabled(node))
			continue;
		double world[12];
		node_world_transform(node, world);
		mat_apply(box, world + 9, position);
		int in = 1;
		for (int k = 0; k < 3; k++)
			in &= fabs(position[k]) <= size.v[k] * 0.5;
		if (in)
			inside[num++] = node;
	}
	Node **old = trigger->inside;
	int num_old = trigger->num_inside;
	trigger->inside = inside;
	trigger->num_inside = num;
	for (int i = 0; i < num_old; i++)
		if (!contains(inside, num, old[i]))
			call(trigger, LEAVE, old[i]);
	for (int i = 0; i < num; i++)
		if (!contains(old, num_old, inside[i]))
			call(trigger, ENTER, inside[i]);
	free(old);
}

void world_triggers_update(void)
{
	static int busy, again;
	if (busy)
	{
		again = 1;
		return;
	}
	busy = 1;
	do
	{
		again = 0;
		for (int i = 0; i < world_num_nodes; i++)
			if (handle_type(world_nodes[i]) == WORLD_TRIGGER)
				update(trigger_get(world_nodes[i]));
	} while (again);
	busy = 0;
}

void WorldTrigger_setSize(Node *self, const vec3 *size)
{
	prop_set(self, "Size", size, sizeof(vec3));
	world_triggers_update();
}

void *WorldTrigger_create(const vec3 *size)
{
	Node *node = node_new(WORLD_TRIGGER, "WorldTrigger");
	WorldTrigger_setSize(node, size);
	return node;
}

STUB_FLAG(WorldTrigger, Touch, unsigned char)
STUB_STRING(WorldTrigger, EnterCallbackName)
STUB_STRING(WorldTrigger, LeaveCallbackName)

void WorldTrigger_getSize(Node *self, vec3 *ret) { prop_get(self, "Size", ret, sizeof(vec3)); }
int WorldTrigger_getNumNodes(Node *self) { return trigger_get(self)->num_inside; }

void *WorldTrigger_getNode(Node *self, int num)
{
	Trigger *trigger = trigger_get(self);
	return num >= 0 && num < trigger->num_inside ? trigger->inside[num] : NULL;
}

void *WorldTrigger_addEnterCallback(Node *self, void *func, void *handle) { return callback_add(&trigger_get(self)->callbacks, ENTER, func, handle); }
unsigned char WorldTrigger_removeEnterCallback(Node *self, void *id) { return callback_remove(&trigger_get(self)->callbacks, ENTER, id); }
void WorldTrigger_clearEnterCallbacks(Node *self) { callback_clear(&trigger_get(self)->callbacks, ENTER); }
void *WorldTrigger_addLeaveCallback(Node *self, void *func, void *handle) { return callback_add(&trigger_get(self)->callbacks, LEAVE, func, handle); }
unsigned char WorldTrigger_removeLeaveCallback(Node *self, void *id) { return callback_remove(&trigger_get(self)->callbacks, LEAVE, id); }
void WorldTrigger_clearLeaveCallbacks(Node *self) { callback_clear(&trigger_get(self)->callbacks, LEAVE); }
