/* Stand-in for the native engine library: Curve2d. A curve keeps its keys (points,
 * kept in order of x as added; a point set on a key is kept where it is), each with a left
 * and a right tangent relative to its point (zero when added without them), and its start
 * and end repeat modes; a key index not there reads zeros and changes nothing. A copy
 * takes the keys and modes. The empty curve C# passes for null is a null pointer. Between
 * two keys the curve is the cubic Bezier through the first key, the first key plus its
 * right tangent, the second key plus its left tangent and the second key, its value at x
 * found along it (so keys without tangents are joined by straight lines). Before the first
 * key the start mode, after the last the end mode applies: clamp keeps the first or last
 * key's value, loop wraps x into the keys' span, ping-pong runs it back and forth.
 * Wrappers share the curve, so a dtor leaves it alone. Written for the particle modifiers'
 * curves (particles.c reads the keys through these entry points). */
#include <math.h>
#include <stdlib.h>
#include <string.h>
#include "stub.h"

enum { CLAMP, LOOP, PING_PONG }; /* Curve2d.REPEAT_MODE */

typedef struct
{
	vec2 point, left, right;
} Key;

typedef struct
{
	Handle handle;
	Key *keys;
	int num_keys;
	int repeat_start, repeat_end;
} Curve;

void *Curve2d_create(void) { return handle_new(sizeof(Curve), 0, "Curve2d"); }
void *Curve2d_createEmptyPtr(void) { return NULL; }
void Curve2d_dtor(Curve *self) {}
void *Curve2d_getPtr(Curve *self) { return self; }
int Curve2d_getNumKeys(Curve *self) { return self ? self->num_keys : 0; }

/* The keys and repeat modes of curve, copied. */
void Curve2d_copy(Curve *self, Curve *curve)
{
	if (curve == NULL || curve == self)
		return;
	self->keys = realloc(self->keys, (curve->num_keys + 1) * sizeof(Key));
	if (self->keys == NULL)
		abort();
	memcpy(self->keys, curve->keys, curve->num_keys * sizeof(Key));
	self->num_keys = curve->num_keys;
	self->repeat_start = curve->repeat_start;
	self->repeat_end = curve->repeat_end;
}

void *Curve2d_create_1(Curve *curve)
{
	Curve *self = Curve2d_create();
	Curve2d_copy(self, curve);
	return self;
}

/* Inserted after the keys with a smaller or equal x; returns its index. */
int Curve2d_addKey_1(Curve *self, const vec2 *point, const vec2 *left, const vec2 *right)
{
	int i = self->num_keys;
	while (i > 0 && self->keys[i - 1].point.v[0] > point->v[0])
		i--;
	self->keys = realloc(self->keys, (self->num_keys + 1) * sizeof(Key));
	if (self->keys == NULL)
		abort();
	memmove(self->keys + i + 1, self->keys + i, (self->num_keys - i) * sizeof(Key));
	self->keys[i] = (Key){ *point, *left, *right };
	self->num_keys++;
	return i;
}

int Curve2d_addKey(Curve *self, const vec2 *point)
{
	vec2 zero = { { 0, 0 } };
	return Curve2d_addKey_1(self, point, &zero, &zero);
}

void Curve2d_removeKey(Curve *self, int index)
{
	if (self == NULL || index < 0 || index >= self->num_keys)
		return;
	memmove(self->keys + index, self->keys + index + 1, (self->num_keys - index - 1) * sizeof(Key));
	self->num_keys--;
}

void Curve2d_clear(Curve *self)
{
	if (self != NULL)
		self->num_keys = 0;
}

/* The getter and setter of a vector of key index: zeros and nothing for an index not there. */
#define KEY_VECTOR(Name, field) \
	void Curve2d_getKey##Name(Curve *self, int index, vec2 *ret) \
	{ \
		if (self != NULL && index >= 0 && index < self->num_keys) \
			*ret = self->keys[index].field; \
		else \
			memset(ret, 0, sizeof(*ret)); \
	} \
	void Curve2d_setKey##Name(Curve *self, int index, const vec2 *value) \
	{ \
		if (self != NULL && index >= 0 && index < self->num_keys) \
			self->keys[index].field = *value; \
	}
KEY_VECTOR(Point, point)
KEY_VECTOR(LeftTangent, left)
KEY_VECTOR(RightTangent, right)

void Curve2d_setRepeatModeStart(Curve *self, int mode) { self->repeat_start = mode; }
int Curve2d_getRepeatModeStart(Curve *self) { return self->repeat_start; }
void Curve2d_setRepeatModeEnd(Curve *self, int mode) { self->repeat_end = mode; }
int Curve2d_getRepeatModeEnd(Curve *self) { return self->repeat_end; }

static float cubic(float a, float b, float c, float d, float s)
{
	float r = 1 - s;
	return r * r * r * a + 3 * r * r * s * b + 3 * r * s * s * c + s * s * s * d;
}

float Curve2d_evaluate(Curve *self, float time)
{
	if (self == NULL || self->num_keys == 0)
		return 0;
	Key *first = &self->keys[0], *last = &self->keys[self->num_keys - 1];
	float x0 = first->point.v[0], span = last->point.v[0] - x0;
	int mode = time < x0 ? self->repeat_start : time > last->point.v[0] ? self->repeat_end : CLAMP;
	if (span > 0 && (mode == LOOP || mode == PING_PONG))
	{
		float period = mode == LOOP ? span : 2 * span;
		float u = fmodf(time - x0, period);
		if (u < 0)
			u += period;
		time = x0 + (u > span ? period - u : u);
	}
	if (time <= x0)
		return first->point.v[1];
	for (int i = 1; i < self->num_keys; i++)
	{
		Key *a = &self->keys[i - 1], *b = &self->keys[i];
		if (time > b->point.v[0])
			continue;
		float px[4] = { a->point.v[0], a->point.v[0] + a->right.v[0], b->point.v[0] + b->left.v[0], b->point.v[0] };
		float lo = 0, hi = 1;
		for (int step = 0; step < 40; step++)
		{
			float s = (lo + hi) / 2;
			if (cubic(px[0], px[1], px[2], px[3], s) < time)
				lo = s;
			else
				hi = s;
		}
		float s = (lo + hi) / 2;
		return cubic(a->point.v[1], a->point.v[1] + a->right.v[1], b->point.v[1] + b->left.v[1], b->point.v[1], s);
	}
	return last->point.v[1];
}
