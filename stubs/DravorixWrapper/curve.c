/* Stand-in for the native engine library: Curve2d. A curve keeps its keys (points,
 * kept in order of x); the empty curve C# passes for null is a null pointer. Wrappers
 * share the curve, so a dtor leaves it alone. Written for the particle modifiers'
 * curves (particles.c reads the keys through these entry points). */
#include <stdlib.h>
#include <string.h>
#include "stub.h"

typedef struct
{
	Handle handle;
	vec2 *keys;
	int num_keys;
} Curve;

void *Curve2d_create(void) { return handle_new(sizeof(Curve), 0, "Curve2d"); }
void *Curve2d_createEmptyPtr(void) { return NULL; }
void Curve2d_dtor(Curve *self) {}
void *Curve2d_getPtr(Curve *self) { return self; }
int Curve2d_getNumKeys(Curve *self) { return self ? self->num_keys : 0; }

/* Inserted after the keys with a smaller or equal x; returns its index. */
int Curve2d_addKey(Curve *self, const vec2 *point)
{
	int i = self->num_keys;
	while (i > 0 && self->keys[i - 1].v[0] > point->v[0])
		i--;
	self->keys = realloc(self->keys, (self->num_keys + 1) * sizeof(vec2));
	if (self->keys == NULL)
		abort();
	memmove(self->keys + i + 1, self->keys + i, (self->num_keys - i) * sizeof(vec2));
	self->keys[i] = *point;
	self->num_keys++;
	return i;
}

void Curve2d_getKeyPoint(Curve *self, int index, vec2 *ret)
{
	if (self != NULL && index >= 0 && index < self->num_keys)
		*ret = self->keys[index];
	else
		memset(ret, 0, sizeof(*ret));
}
