/* Stand-in for the native engine library: the node as node.c, world.c, trigger.c,
 * intersection.c and property.c share it. Transforms are dmat4 as C# lays them out: 12 doubles, 3 rows
 * by 4 columns, column by column (m[column * 3 + row]); the last column is the position. */
#ifndef DRAVORIX_STUB_NODE_H
#define DRAVORIX_STUB_NODE_H

#include <stdio.h>
#include "stub.h"

/* Node.TYPE values the stand-in makes or tells apart. */
enum
{
	NODE_DUMMY = 0, NODE_LAYER = 1, NODE_TRIGGER = 2, NODE_REFERENCE = 3, NODE_EXTERN = 4,
	WORLD_TRIGGER = 6, WORLD_SWITCHER = 8, WORLD_TRANSFORM_PATH = 11, WORLD_TRANSFORM_BONE = 12,
	WORLD_EXPRESSION = 13, WORLD_EXTERN = 14, OBJECT_BEGIN = 31, OBJECT_DUMMY = 31, OBJECT_EXTERN = 54,
	OBJECT_END = 55
};

typedef struct Node
{
	Handle handle;
	unsigned char enabled;
	unsigned char deleted;
	double transform[12]; /* local */
	struct Node *parent;
	struct Node **children;
	int num_children;
	char *name;
	int id;
} Node;

/* The world: every node made and not deleted, in the order made. */
extern Node **world_nodes;
extern int world_num_nodes;

void node_world_transform(const Node *node, double *ret);
/* Enabled with all its parents. */
int node_enabled(const Node *node);
/* ret = a * b (ret may be a or b). */
void mat_mul(const double *a, const double *b, double *ret);
void mat_inverse(const double *m, double *ret);
/* ret = m * p for a point p. */
void mat_apply(const double *m, const double *p, double *ret);

/* The enabled object nearest p0 whose bounds the segment p0-p1 crosses (world.c), none
 * for a mask of 0; only that node when only is set, only that surface of it when surface
 * >= 0, none of the num_exclude nodes of exclude. Fills the intersection (its Point,
 * Surface, and its Normal when it has one) when there is one, and *hit_surface (when not
 * NULL) with the surface hit (-1 for none or the node's origin). */
Node *ray_intersection(const dvec3 *p0, const dvec3 *p1, int mask, Node *only, int surface, Node **exclude, int num_exclude,
	void *intersection, int *hit_surface);

/* A node's property slots (property.c): copied into a clone; written to a world file as
 * lines that node_properties_read takes back (it returns whether the line was one). */
void node_properties_copy(const void *from, void *to);
void node_properties_write(FILE *file, const void *node);
int node_properties_read(void *node, const char *line);

/* World triggers look at what moved (trigger.c); called after any node moved, changed
 * its parent or enabled flag, or came or went. */
void world_triggers_update(void);

/* Runs update unless it runs already: a call made meanwhile (by a callback of update)
 * only has it run once more when done (trigger.c; physics.c uses it too). */
typedef struct UpdateGuard
{
	int busy, again;
} UpdateGuard;
void guarded_update(UpdateGuard *guard, void (*update)(void));

/* Registered callbacks: the C# function, its GCHandle and the index it listens to. */
typedef struct Callback
{
	int index;
	void *func;
	void *handle;
	struct Callback *next;
} Callback;

/* Appends and returns the entry, which is the id C# keeps. */
void *callback_add(Callback **list, int index, void *func, void *handle);
/* Removes the entry of that index and frees its GCHandle; returns whether it was there. */
unsigned char callback_remove(Callback **list, int index, void *id);
void callback_clear(Callback **list, int index);

/* A trigger node's state (trigger.c; physical.c keeps a list of its own): what is inside
 * it (nodes, or bodies for a physical trigger) and its callbacks. */
typedef struct Trigger
{
	Node *node;
	void **inside;
	int num_inside;
	Callback *callbacks;
	struct Trigger *next;
} Trigger;

/* The callback indices of a trigger. */
enum { TRIGGER_ENTER, TRIGGER_LEAVE };

/* The node's trigger in list, made when it has none. */
Trigger *trigger_get(Trigger **list, Node *node);
/* Has the trigger hold inside (malloc'd, num items) instead of what it held, then calls
 * its leave callbacks for each item gone and its enter callbacks for each item new. */
void trigger_set_inside(Trigger *trigger, void **inside, int num);

#endif
