/* Stand-in for the native engine library: the LeapMotion plugin. It keeps the hands of
 * the current frame, which the run describes through leapmotion_set_hands (the
 * tracker's side), and writes them into a stream in the order LeapMotion.GetHands reads
 * them: the hand count, then each hand with its arm, its finger count and each finger
 * with its four bones. Nothing is written for a null plugin instance. Also the hand
 * model of leapmotion.h. */
#include <math.h>
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include "leapmotion.h"

uint32_t Stream_write(void *stream, const void *data, uint32_t size); /* stream.c */

static vec3 v3(const float *f) { return (vec3){ { f[0], f[1], f[2] } }; }
static vec3 sub(vec3 a, vec3 b) { return (vec3){ { a.v[0] - b.v[0], a.v[1] - b.v[1], a.v[2] - b.v[2] } }; }
static vec3 mid(vec3 a, vec3 b) { return (vec3){ { (a.v[0] + b.v[0]) / 2, (a.v[1] + b.v[1]) / 2, (a.v[2] + b.v[2]) / 2 } }; }
static float dot(vec3 a, vec3 b) { return a.v[0] * b.v[0] + a.v[1] * b.v[1] + a.v[2] * b.v[2]; }
static float len(vec3 a) { return sqrtf(dot(a, a)); }
static vec3 unit(vec3 a)
{
	float l = len(a);
	return l > 0 ? (vec3){ { a.v[0] / l, a.v[1] / l, a.v[2] / l } } : a;
}
static vec3 cross(vec3 a, vec3 b)
{
	return (vec3){ { a.v[1] * b.v[2] - a.v[2] * b.v[1], a.v[2] * b.v[0] - a.v[0] * b.v[2], a.v[0] * b.v[1] - a.v[1] * b.v[0] } };
}

mat4 tracked_basis(vec3 direction, vec3 normal)
{
	vec3 z = unit((vec3){ { -direction.v[0], -direction.v[1], -direction.v[2] } });
	vec3 y = unit((vec3){ { -normal.v[0], -normal.v[1], -normal.v[2] } });
	vec3 x = cross(y, z);
	mat4 m = { { 0 } };
	for (int i = 0; i < 3; i++)
	{
		m.m[i] = x.v[i];
		m.m[4 + i] = y.v[i];
		m.m[8 + i] = z.v[i];
	}
	m.m[15] = 1;
	return m;
}

void tracked_hand_set(TrackedHand *hand, int id, int type, const float *f)
{
	hand->id = id;
	hand->type = type;
	hand->palm_width = f[0];
	hand->palm_position = v3(f + 1);
	hand->palm_velocity = v3(f + 4);
	hand->palm_normal = v3(f + 7);
	hand->direction = v3(f + 10);
	hand->arm_width = f[13];
	hand->elbow_position = v3(f + 14);
	hand->wrist_position = v3(f + 17);
	hand->arm_center = mid(hand->elbow_position, hand->wrist_position);
	hand->arm_direction = unit(sub(hand->wrist_position, hand->elbow_position));
	f += 20;
	for (int i = 0; i < 5; i++, f += 16)
	{
		TrackedFinger *finger = &hand->fingers[i];
		finger->id = id * 10 + i;
		finger->type = i;
		finger->width = f[0];
		finger->length = 0;
		for (int k = 0; k < 4; k++)
		{
			TrackedBone *bone = &finger->bones[k];
			bone->prev_joint = v3(f + 1 + 3 * k);
			bone->next_joint = v3(f + 4 + 3 * k);
			bone->center = mid(bone->prev_joint, bone->next_joint);
			bone->direction = unit(sub(bone->next_joint, bone->prev_joint));
			bone->length = len(sub(bone->next_joint, bone->prev_joint));
			bone->width = finger->width;
			if (k > 0)
				finger->length += bone->length;
		}
		finger->is_extended = dot(finger->bones[1].direction, finger->bones[3].direction) > 0.866f;
	}
	hand->pinch_distance = len(sub(hand->fingers[0].bones[3].next_joint, hand->fingers[1].bones[3].next_joint));
	hand->pinch_strength = hand->palm_width > hand->pinch_distance ? 1 - hand->pinch_distance / hand->palm_width : 0;
	hand->grab_angle = 0;
	for (int i = 1; i < 5; i++)
	{
		float cosine = dot(unit(hand->direction), hand->fingers[i].bones[3].direction);
		hand->grab_angle += acosf(cosine < -1 ? -1 : cosine > 1 ? 1 : cosine) / 4;
	}
	hand->grab_strength = hand->grab_angle / (float)M_PI;
}

typedef struct LeapMotion
{
	Handle handle;
	TrackedHand *hands;
	int num_hands;
} LeapMotion;

static LeapMotion *plugin;

void *LeapMotion_LeapMotion_get(void)
{
	if (plugin == NULL)
		plugin = handle_new(sizeof(LeapMotion), 0, "LeapMotion");
	return plugin;
}

/* The tracker's side: the hands of the frame (ids_types: id and type of each hand;
 * values: TRACKED_HAND_FLOATS for each hand). */
void leapmotion_set_hands(int num, const int *ids_types, const float *values)
{
	LeapMotion *self = LeapMotion_LeapMotion_get();
	free(self->hands);
	self->num_hands = num > 0 ? num : 0;
	self->hands = calloc(self->num_hands ? self->num_hands : 1, sizeof(TrackedHand));
	if (self->hands == NULL)
		abort();
	for (int i = 0; i < self->num_hands; i++)
		tracked_hand_set(&self->hands[i], ids_types[2 * i], ids_types[2 * i + 1], values + i * TRACKED_HAND_FLOATS);
}

static void put(void *stream, const void *data, uint32_t size) { Stream_write(stream, data, size); }
static void put_int(void *stream, int value) { put(stream, &value, sizeof(value)); }
static void put_float(void *stream, float value) { put(stream, &value, sizeof(value)); }
static void put_vec3(void *stream, vec3 value) { put(stream, &value, sizeof(value)); }
static void put_mat4(void *stream, mat4 value) { put(stream, &value, sizeof(value)); }

void LeapMotion_saveHandsToStream(LeapMotion *self, void *stream)
{
	if (self == NULL)
		return;
	put_int(stream, self->num_hands);
	for (int i = 0; i < self->num_hands; i++)
	{
		const TrackedHand *hand = &self->hands[i];
		put_int(stream, hand->id);
		put_int(stream, hand->type);
		put_int(stream, 1);
		put_float(stream, hand->palm_width);
		put_vec3(stream, hand->palm_position);
		put_vec3(stream, hand->palm_position); /* stabilized: the stand-in smooths nothing */
		put_vec3(stream, hand->palm_velocity);
		put_vec3(stream, hand->palm_normal);
		put_vec3(stream, hand->direction);
		put_vec3(stream, hand->wrist_position);
		put_mat4(stream, tracked_basis(hand->direction, hand->palm_normal));

		put_float(stream, hand->arm_width);
		put_int(stream, 1);
		put_vec3(stream, hand->arm_direction);
		put_vec3(stream, hand->elbow_position);
		put_vec3(stream, hand->wrist_position);
		put_vec3(stream, hand->arm_center);
		put_mat4(stream, tracked_basis(hand->arm_direction, hand->palm_normal));

		put_int(stream, 5);
		for (int j = 0; j < 5; j++)
		{
			const TrackedFinger *finger = &hand->fingers[j];
			put_int(stream, finger->id);
			put_int(stream, finger->type);
			put_float(stream, finger->length);
			put_float(stream, finger->width);
			put_int(stream, finger->is_extended);
			put_int(stream, 1);
			put_vec3(stream, finger->bones[3].next_joint);
			put_vec3(stream, hand->palm_velocity); /* the hand moves as one */
			put_vec3(stream, finger->bones[3].direction);
			put_vec3(stream, finger->bones[3].next_joint);
			for (int k = 0; k < 4; k++)
			{
				const TrackedBone *bone = &finger->bones[k];
				put_int(stream, k);
				put_float(stream, bone->length);
				put_float(stream, bone->width);
				put_int(stream, 1);
				put_vec3(stream, bone->prev_joint);
				put_vec3(stream, bone->next_joint);
				put_vec3(stream, bone->center);
				put_vec3(stream, bone->direction);
				put_mat4(stream, tracked_basis(bone->direction, hand->palm_normal));
			}
		}
	}
}
