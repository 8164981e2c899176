/* Stand-in for the native engine library: joints. A joint remembers its kind and its two
 * bodies (either may be missing: C# passes the empty body, a null pointer, for null), and
 * each body lists the joints that hold it. A world anchor is kept as the two local
 * anchors (Anchor0, Anchor1) it makes in the bodies' transforms at the time it is set, and
 * read back from body0's (body1's when there is no body0); a local anchor set alone is
 * kept as given. A world axis is kept the same way, as the local axes (Axis0, Axis1; a
 * wheel's or suspension's Axis00, Axis10, Axis11) it makes in the bodies' axes, made
 * unit; a kind's settings are kept as given, in props. A joint is enabled until disabled
 * (and reads as enabled while its bodies are). Each joint has an ID, its number in the
 * order made, until another one no other joint has is set. Wrappers share the joint, so a
 * dtor releases nothing; the empty joint is a null pointer. */
#include <math.h>
#include "physics.h"

static const double identity[12] = { 1, 0, 0, 0, 1, 0, 0, 0, 1, 0, 0, 0 };

static void transform(const Body *body, double *ret)
{
	if (body != NULL)
		body_transform(body, ret);
	else
		for (int i = 0; i < 12; i++)
			ret[i] = identity[i];
}

static void set_world_anchor(Joint *joint, const dvec3 *anchor)
{
	double m[12];
	dvec3 local;
	transform(joint->body0, m);
	mat_inverse(m, m);
	mat_apply(m, anchor->v, local.v);
	prop_set(joint, "Anchor0", &local, sizeof(local));
	transform(joint->body1, m);
	mat_inverse(m, m);
	mat_apply(m, anchor->v, local.v);
	prop_set(joint, "Anchor1", &local, sizeof(local));
}

/* Every joint made, in the order made; a joint's ID is its number in that order until one is set. */
static Joint **joints;
int num_joints;

/* A direction d in the body's axes (out of them when to_world is 0), made unit. */
static void turn(const Body *body, int to_world, const double *d, double *ret)
{
	double m[12], zero[3] = { 0, 0, 0 }, o[3], length = 0;
	transform(body, m);
	if (!to_world)
		mat_inverse(m, m);
	mat_apply(m, d, ret);
	mat_apply(m, zero, o);
	for (int k = 0; k < 3; k++)
		ret[k] -= o[k], length += ret[k] * ret[k];
	for (int k = 0; length > 0 && k < 3; k++)
		ret[k] /= sqrt(length);
}

/* A world axis is kept as the local axes it makes in body0 (name0) and body1 (name1, when
 * the kind has one), and read back from body0's (body1's when there is no body0). */
static void set_world_axis(Joint *joint, const vec3 *axis, const char *name0, const char *name1)
{
	double d[3] = { axis->v[0], axis->v[1], axis->v[2] }, l[3];
	const char *names[2] = { name0, name1 };
	Body *body[2] = { joint->body0, joint->body1 };
	for (int i = 0; i < 2 && names[i] != NULL; i++)
	{
		vec3 local;
		turn(body[i], 0, d, l);
		for (int k = 0; k < 3; k++)
			local.v[k] = (float)l[k];
		prop_set(joint, names[i], &local, sizeof(local));
	}
}

static void get_world_axis(Joint *joint, const char *name0, const char *name1, vec3 *ret)
{
	int second = joint->body0 == NULL && name1 != NULL;
	double d[3], w[3];
	vec3 local;
	prop_get(joint, second ? name1 : name0, &local, sizeof(local));
	for (int k = 0; k < 3; k++)
		d[k] = local.v[k];
	turn(second ? joint->body1 : joint->body0, 1, d, w);
	for (int k = 0; k < 3; k++)
		ret->v[k] = (float)w[k];
}

#define JOINT_AXIS(Class, World, name0, name1) \
	void Class##_set##World(Joint *self, const vec3 *axis) { set_world_axis(self, axis, name0, name1); } \
	void Class##_get##World(Joint *self, vec3 *ret) { get_world_axis(self, name0, name1, ret); }

JOINT_AXIS(JointBall, WorldAxis, "Axis0", "Axis1")
JOINT_AXIS(JointHinge, WorldAxis, "Axis0", "Axis1")
JOINT_AXIS(JointCylindrical, WorldAxis, "Axis0", "Axis1")
JOINT_AXIS(JointPrismatic, WorldAxis, "Axis0", NULL)
JOINT_AXIS(JointSuspension, WorldAxis0, "Axis00", NULL)
JOINT_AXIS(JointSuspension, WorldAxis1, "Axis10", "Axis11")
JOINT_AXIS(JointWheel, WorldAxis0, "Axis00", NULL)
JOINT_AXIS(JointWheel, WorldAxis1, "Axis10", "Axis11")

void *joint_new(int type, const char *type_name)
{
	Joint *joint = handle_new(sizeof(Joint), type, type_name);
	joints = array_grow(joints, num_joints, sizeof(Joint *));
	joints[num_joints++] = joint;
	joint->id = num_joints;
	return joint;
}

Joint *joint_find(int id)
{
	for (int i = 0; i < num_joints; i++)
		if (joints[i]->id == id)
			return joints[i];
	return NULL;
}

/* 0 when another joint has that ID. */
int Joint_setID(Joint *self, int id)
{
	Joint *other = joint_find(id);
	if (other != NULL && other != self)
		return 0;
	self->id = id;
	return 1;
}
int Joint_getID(Joint *self) { return self->id; }

static Joint *joint_made(int type, const char *type_name, Body *body0, Body *body1)
{
	Joint *joint = joint_new(type, type_name);
	joint->body0 = body0;
	joint->body1 = body1;
	if (body0 != NULL)
		body_add_joint(body0, joint);
	if (body1 != NULL && body1 != body0)
		body_add_joint(body1, joint);
	return joint;
}

void *Joint_createEmptyPtr(void) { return NULL; }
int Joint_getType(Joint *self) { return handle_type(self); }
void *Joint_getPtr(Joint *self) { return self; }
void Joint_dtor(Joint *self) {}
void *Joint_getBody0(Joint *self) { return self->body0; }
void *Joint_getBody1(Joint *self) { return self->body1; }

/* Puts body in the slot (body0 or body1); the bodies' joint lists follow. */
static void set_body(Joint *joint, Body **slot, Body *body)
{
	Body *old = *slot, *other = slot == &joint->body0 ? joint->body1 : joint->body0;
	*slot = body;
	if (old != NULL && old != body && old != other)
		body_remove_joint(old, joint);
	if (body != NULL && body != old && body != other)
		body_add_joint(body, joint);
}

/* A joint is enabled until disabled (prop "Disabled"), and works while its bodies are enabled too. */
void Joint_setEnabled(Joint *self, unsigned char enable)
{
	unsigned char disabled = !enable;
	prop_set(self, "Disabled", &disabled, sizeof(disabled));
}

unsigned char Joint_isEnabledSelf(Joint *self)
{
	unsigned char disabled;
	prop_get(self, "Disabled", &disabled, sizeof(disabled));
	return !disabled;
}

unsigned char Joint_isEnabled(Joint *self)
{
	return Joint_isEnabledSelf(self) && (self->body0 == NULL || body_active(self->body0)) && (self->body1 == NULL || body_active(self->body1));
}

void Joint_setBody0(Joint *self, Body *body) { set_body(self, &self->body0, body); }
void Joint_setBody1(Joint *self, Body *body) { set_body(self, &self->body1, body); }

void Joint_getWorldAnchor(Joint *self, dvec3 *ret)
{
	double m[12];
	dvec3 local;
	transform(self->body0 != NULL ? self->body0 : self->body1, m);
	prop_get(self, self->body0 != NULL ? "Anchor0" : "Anchor1", &local, sizeof(local));
	mat_apply(m, local.v, ret->v);
}

void Joint_setWorldAnchor(Joint *self, const dvec3 *anchor) { set_world_anchor(self, anchor); }
STUB_STRUCT(Joint, Anchor0, dvec3)
STUB_STRUCT(Joint, Anchor1, dvec3)

/* Joint.TYPE values, and what C# calls of every kind. */
enum { JOINT_FIXED, JOINT_BALL, JOINT_HINGE, JOINT_PRISMATIC, JOINT_CYLINDRICAL, JOINT_SUSPENSION, JOINT_WHEEL,
	JOINT_PARTICLES, JOINT_PATH };

#define JOINT_KIND(Class, type) \
	void *Class##_create_1(Body *body0, Body *body1) { return joint_made(type, #Class, body0, body1); }

JOINT_KIND(JointFixed, JOINT_FIXED)
JOINT_KIND(JointBall, JOINT_BALL)
JOINT_KIND(JointHinge, JOINT_HINGE)
JOINT_KIND(JointPrismatic, JOINT_PRISMATIC)
JOINT_KIND(JointCylindrical, JOINT_CYLINDRICAL)
JOINT_KIND(JointSuspension, JOINT_SUSPENSION)
JOINT_KIND(JointWheel, JOINT_WHEEL)
JOINT_KIND(JointParticles, JOINT_PARTICLES)
JOINT_KIND(JointPath, JOINT_PATH)

/* hinge */

void *JointHinge_create_2(Body *body0, Body *body1, const dvec3 *anchor, const vec3 *axis)
{
	Joint *joint = joint_made(JOINT_HINGE, "JointHinge", body0, body1);
	set_world_anchor(joint, anchor);
	JointHinge_setWorldAxis(joint, axis);
	return joint;
}

void *JointCylindrical_create_2(Body *body0, Body *body1, const dvec3 *anchor, const vec3 *axis)
{
	Joint *joint = joint_made(JOINT_CYLINDRICAL, "JointCylindrical", body0, body1);
	set_world_anchor(joint, anchor);
	JointCylindrical_setWorldAxis(joint, axis);
	return joint;
}

void *JointPrismatic_create_2(Body *body0, Body *body1, const dvec3 *anchor, const vec3 *axis)
{
	Joint *joint = joint_made(JOINT_PRISMATIC, "JointPrismatic", body0, body1);
	set_world_anchor(joint, anchor);
	JointPrismatic_setWorldAxis(joint, axis);
	return joint;
}

void *JointSuspension_create_2(Body *body0, Body *body1, const dvec3 *anchor, const vec3 *axis0, const vec3 *axis1)
{
	Joint *joint = joint_made(JOINT_SUSPENSION, "JointSuspension", body0, body1);
	set_world_anchor(joint, anchor);
	JointSuspension_setWorldAxis0(joint, axis0);
	JointSuspension_setWorldAxis1(joint, axis1);
	return joint;
}

/* fixed */

void *JointFixed_create_2(Body *body0, Body *body1, const dvec3 *anchor)
{
	Joint *joint = joint_made(JOINT_FIXED, "JointFixed", body0, body1);
	set_world_anchor(joint, anchor);
	return joint;
}

/* ball */

void *JointBall_create_2(Body *body0, Body *body1, const dvec3 *anchor)
{
	Joint *joint = joint_made(JOINT_BALL, "JointBall", body0, body1);
	set_world_anchor(joint, anchor);
	return joint;
}

void *JointBall_create_3(Body *body0, Body *body1, const dvec3 *anchor, const vec3 *axis)
{
	Joint *joint = JointBall_create_2(body0, body1, anchor);
	JointBall_setWorldAxis(joint, axis);
	return joint;
}

/* suspension */

STUB_VALUE(JointSuspension, LinearSpring, float)
STUB_VALUE(JointSuspension, LinearDamping, float)

/* wheel */

void *JointWheel_create_2(Body *body0, Body *body1, const dvec3 *anchor, const vec3 *axis0, const vec3 *axis1)
{
	Joint *joint = joint_made(JOINT_WHEEL, "JointWheel", body0, body1);
	set_world_anchor(joint, anchor);
	JointWheel_setWorldAxis0(joint, axis0);
	JointWheel_setWorldAxis1(joint, axis1);
	return joint;
}
STUB_VALUE(JointWheel, WheelRadius, float)
STUB_VALUE(JointWheel, WheelMass, float)
STUB_VALUE(JointWheel, TangentFriction, float)
