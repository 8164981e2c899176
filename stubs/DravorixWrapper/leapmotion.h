/* Stand-in for the native engine library: the hand model that the hand trackers
 * (leapmotion.c, ultraleap.c) share. No camera is read: the run plays the tracker and
 * describes each hand it sees by its joints (leapmotion_set_hands, ultraleap_set_hand); what
 * the tracker reports beyond that is plain geometry of those joints. */
#ifndef DRAVORIX_LEAPMOTION_H
#define DRAVORIX_LEAPMOTION_H

#include "stub.h"

/* A bone between two joints of a finger: 0 metacarpal, 1 proximal, 2 intermediate, 3 distal. */
typedef struct TrackedBone
{
	vec3 prev_joint, next_joint, center, direction; /* direction: from prev to next, unit */
	float length, width;
} TrackedBone;

typedef struct TrackedFinger
{
	int id, type; /* id: hand id * 10 + type (0 thumb .. 4 pinky) */
	int is_extended; /* the distal bone within 30 degrees of the proximal one */
	float length, width; /* length: the proximal, intermediate and distal bones */
	TrackedBone bones[4];
} TrackedFinger;

typedef struct TrackedHand
{
	int id, type; /* type: 0 left, 1 right */
	float palm_width;
	vec3 palm_position, palm_velocity, palm_normal, direction;
	float arm_width;
	vec3 elbow_position, wrist_position, arm_center, arm_direction;
	TrackedFinger fingers[5];
	/* From the fingers: the distance between the thumb's and the index's tips; the pinch
	 * strength 1 - that distance / the palm width (0 when farther); the grab angle, the mean
	 * angle between the hand's direction and the distal bones of the index to the pinky
	 * (0 open, pi a fist); the grab strength that angle / pi. */
	float pinch_distance, pinch_strength, grab_angle, grab_strength;
} TrackedHand;

/* The floats that describe a hand, in this order: palm width; palm position, velocity,
 * normal and direction (3 each); arm width; elbow and wrist positions (3 each); then for
 * each finger from the thumb to the pinky its width and its 5 joints from the base of
 * the metacarpal to the tip (3 each). */
enum { TRACKED_HAND_FLOATS = 1 + 12 + 1 + 6 + 5 * (1 + 15) };

void tracked_hand_set(TrackedHand *hand, int id, int type, const float *values);
/* A rotation whose -Z axis is the direction and -Y axis the normal (X = Y x Z). */
mat4 tracked_basis(vec3 direction, vec3 normal);

#endif
