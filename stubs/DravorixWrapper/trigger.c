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

static Trigger *triggers;

Trigger *trigger_get(Trigger **list, Node *node)
{
	Trigger *trigger = *list;
	while (trigger != NULL && trigger->node != node)
		trigger = trigger->next;
	if (trigger != NULL)
		return trigger;
	trigger = calloc(1, sizeof(Trigger));
	if (trigger == NULL)
		abort();
	trigger->node = node;
	trigger->next = *list;
	*list = trigger;
	return trigger;
}

static int contains(void **items, int num, void *item)
{
	for (int i = 0; i < num; i++)
		if (items[i] == item)
			return 1;
	return 0;
}

static void call(Trigger *trigger, int index, void *item)
{
	for (Callback *callback = trigger->callbacks, *next; callback != NULL; callback = next)
	{
		next = callback->next;
		if (callback->index == index)
			((void (*)(void *))callback->func)(item);
	}
}

void trigger_set_inside(Trigger *trigger, void **inside, int num)
{
	void **old = trigger->inside;
	int num_old = trigger->num_inside;
	trigger->inside = inside;
	trigger->num_inside = num;
	for (int i = 0; i < num_old; i++)
		if (!contains(inside, num, old[i]))
			call(trigger, TRIGGER_LEAVE, old[i]);
	for (int i = 0; i < num; i++)
		if (!contains(old, num_old, inside[i]))
			call(trigger, TRIGGER_ENTER, inside[i]);
	free(old);
}

void guarded_update(UpdateGuard *guard, void (*update)(void))
{
	if (guard->busy)
	{
		guard->again = 1;
		return;
	}
	guard->busy = 1;
	do
	{
		guard->again = 0;
		update();
	} while (guard->again);
	guard->busy = 0;
}

static void update(Trigger *trigger)
{
	Node *self = trigger->node;
	double box[12], position[3];
	vec3 size;
	prop_get(self, "Size", &size, sizeof(size));
	node_world_transform(self, box);
	mat_inverse(box, box);
	void **inside = malloc((world_num_nodes + 1) * sizeof(void *));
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
	trigger_set_inside(trigger, inside, num);
}

static void update_all(void)
{
	for (int i = 0; i < world_num_nodes; i++)
		if (handle_type(world_nodes[i]) == WORLD_TRIGGER)
			update(trigger_get(&triggers, world_nodes[i]));
}

void world_triggers_update(void)
{
	static UpdateGuard guard;
	guarded_update(&guard, update_all);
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
int WorldTrigger_getNumNodes(Node *self) { return trigger_get(&triggers, self)->num_inside; }

void *WorldTrigger_getNode(Node *self, int num)
{
	Trigger *trigger = trigger_get(&triggers, self);
	return num >= 0 && num < trigger->num_inside ? trigger->inside[num] : NULL;
}

void *WorldTrigger_addEnterCallback(Node *self, void *func, void *handle) { return callback_add(&trigger_get(&triggers, self)->callbacks, TRIGGER_ENTER, func, handle); }
unsigned char WorldTrigger_removeEnterCallback(Node *self, void *id) { return callback_remove(&trigger_get(&triggers, self)->callbacks, TRIGGER_ENTER, id); }
void WorldTrigger_clearEnterCallbacks(Node *self) { callback_clear(&trigger_get(&triggers, self)->callbacks, TRIGGER_ENTER); }
void *WorldTrigger_addLeaveCallback(Node *self, void *func, void *handle) { return callback_add(&trigger_get(&triggers, self)->callbacks, TRIGGER_LEAVE, func, handle); }
unsigned char WorldTrigger_removeLeaveCallback(Node *self, void *id) { return callback_remove(&trigger_get(&triggers, self)->callbacks, TRIGGER_LEAVE, id); }
void WorldTrigger_clearLeaveCallbacks(Node *self) { callback_clear(&trigger_get(&triggers, self)->callbacks, TRIGGER_LEAVE); }
