/* Stand-in for the native engine library: joints. A joint remembers its kind and its two
 * bodies (either may be missing: C# passes the empty body, a null pointer, for null), and
 * each body lists the joints that hold it. A world anchor is kept as the two local
 * anchors (Anchor0, Anchor1) it makes in the bodies' transforms at the time it is set, and
 * read back from body0's (body1's when there is no body0); a local anchor set alone is
 * kept as given. The axes and a kind's settings are kept as given, in props. Wrappers
 * share the joint, so a dtor releases nothing; the empty joint is a null pointer. */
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

void *joint_new(int type, const char *type_name) { return handle_new(sizeof(Joint), type, type_name); }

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
	prop_set(joint, "WorldAxis", axis, sizeof(vec3));
	return joint;
}

void JointHinge_getWorldAxis(Joint *self, vec3 *ret) { prop_get(self, "WorldAxis", ret, sizeof(vec3)); }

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
	prop_set(joint, "WorldAxis", axis, sizeof(vec3));
	return joint;
}

STUB_STRUCT(JointBall, WorldAxis, vec3)

/* suspension */

STUB_VALUE(JointSuspension, LinearSpring, float)
STUB_VALUE(JointSuspension, LinearDamping, float)

/* wheel */

void *JointWheel_create_2(Body *body0, Body *body1, const dvec3 *anchor, const vec3 *axis0, const vec3 *axis1)
{
	Joint *joint = joint_made(JOINT_WHEEL, "JointWheel", body0, body1);
	set_world_anchor(joint, anchor);
	prop_set(joint, "WorldAxis0", axis0, sizeof(vec3));
	prop_set(joint, "WorldAxis1", axis1, sizeof(vec3));
	return joint;
}

void JointWheel_getWorldAxis1(Joint *self, vec3 *ret) { prop_get(self, "WorldAxis1", ret, sizeof(vec3)); }
STUB_VALUE(JointWheel, WheelRadius, float)
STUB_VALUE(JointWheel, WheelMass, float)
STUB_VALUE(JointWheel, TangentFriction, float)
