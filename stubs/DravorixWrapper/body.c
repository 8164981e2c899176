/* Stand-in for the native engine library: bodies. A body remembers its kind, its object
 * (whose "Body" prop points back at it, for Object_getBody in node.c), its shapes, the
 * joints that hold it, its contacts (physics.c finds them, each with its point and normal)
 * and its contact-enter callbacks. Its transform and position are its object's world ones,
 * or its own when it has no object; setting them moves the object. It is enabled when made.
 * A rigid body keeps its mass and its linear and angular velocities (world axes); its
 * inertia is that of its shapes about its origin, its mass shared among them by volume (a
 * capsule counted as the cylinder of its whole length, a convex shape as a point). An
 * impulse adds impulse / mass to the linear velocity and, at a point away from the centre,
 * the inverse inertia times radius x impulse to the angular one (around an axis with no
 * inertia it does not turn). Forces and torques are summed until the next physics frame
 * (physics.c), where an enabled rigid body that is neither immovable nor frozen takes them
 * as impulses of force * ifps, gains gravity * ifps of velocity (unless its gravity is
 * off), loses damping * ifps of each velocity (the larger of physics' damping and its
 * own), is kept within physics' and its own maximum velocities, then moves by its
 * velocities * ifps. Each body has an ID, its number in the order made until one is set.
 * A fracture body keeps its material. Wrappers share the body, so a dtor releases nothing;
 * the empty body that C# passes for null is a null pointer. */
#include <math.h>
#include <stdlib.h>
#include <string.h>
#include "physics.h"

enum { CONTACT_ENTER };

Body **bodies;
int num_bodies;

static const double identity[12] = { 1, 0, 0, 0, 1, 0, 0, 0, 1, 0, 0, 0 };

void Node_setWorldTransform(Node *self, const dmat4 *transform);

/* The body of an object: the object's "Body" prop points at it. */
static void set_object(Body *body, Node *object)
{
	Body *old = NULL;
	if (body->object != NULL)
	{
		body_transform(body, body->transform);
		prop_set(body->object, "Body", &old, sizeof(old));
	}
	body->object = object;
	if (object != NULL)
	{
		if (prop_get(object, "Body", &old, sizeof(old)) && old != NULL)
			set_object(old, NULL);
		prop_set(object, "Body", &body, sizeof(body));
	}
}

void *body_new(int type, const char *type_name)
{
	Body *body = handle_new(sizeof(Body), type, type_name);
	body->id = num_bodies + 1;
	memcpy(body->transform, identity, sizeof(identity));
	bodies = array_grow(bodies, num_bodies, sizeof(Body *));
	bodies[num_bodies++] = body;
	return body;
}

void body_transform(const Body *body, double *ret)
{
	if (body->object != NULL)
		node_world_transform(body->object, ret);
	else
		memcpy(ret, body->transform, sizeof(body->transform));
}

void body_set_transform(Body *body, const double *m)
{
	if (body->object != NULL)
		Node_setWorldTransform(body->object, (const dmat4 *)m);
	else
		memcpy(body->transform, m, sizeof(body->transform));
}

void body_add_shape(Body *body, Shape *shape)
{
	body->shapes = array_grow(body->shapes, body->num_shapes, sizeof(Shape *));
	body->shapes[body->num_shapes++] = shape;
	shape->body = body;
}

void body_add_joint(Body *body, Joint *joint)
{
	body->joints = array_grow(body->joints, body->num_joints, sizeof(Joint *));
	body->joints[body->num_joints++] = joint;
}

void body_remove_joint(Body *body, Joint *joint)
{
	for (int i = 0; i < body->num_joints; i++)
		if (body->joints[i] == joint)
		{
			memmove(&body->joints[i], &body->joints[i + 1], (body->num_joints - i - 1) * sizeof(Joint *));
			body->num_joints--;
			return;
		}
}

void body_contact_enter(Body *body, int num)
{
	for (Callback *callback = body->callbacks, *next; callback != NULL; callback = next)
	{
		next = callback->next;
		if (callback->index == CONTACT_ENTER)
			((void (*)(void *, int))callback->func)(body, num);
	}
}

int body_active(const Body *body)
{
	return !body->disabled && (body->object == NULL || (!body->object->deleted && node_enabled(body->object)));
}

Body *body_find(int id)
{
	for (int i = 0; i < num_bodies; i++)
		if (bodies[i]->id == id)
			return bodies[i];
	return NULL;
}

void *Body_createEmptyPtr(void) { return NULL; }
void Body_setID(Body *self, int id) { self->id = id; }
int Body_getID(Body *self) { return self->id; }
/* Gravity pulls a body unless turned off (prop "NoGravity"). */
void Body_setGravity(Body *self, unsigned char gravity)
{
	unsigned char off = !gravity;
	prop_set(self, "NoGravity", &off, sizeof(off));
}
unsigned char Body_isGravity(Body *self)
{
	unsigned char off;
	prop_get(self, "NoGravity", &off, sizeof(off));
	return !off;
}
int Body_getType(Body *self) { return handle_type(self); }
void *Body_getPtr(Body *self) { return self; }
void Body_dtor(Body *self) {}

/* The constructor of a kind that C# calls. */
#define BODY_KIND(Class, type) \
	void *Class##_create_1(Node *obj) { Body *body = body_new(type, #Class); set_object(body, obj); return body; }

BODY_KIND(BodyDummy, BODY_DUMMY)
BODY_KIND(BodyRigid, BODY_RIGID)
BODY_KIND(BodyRagdoll, BODY_RAGDOLL)
BODY_KIND(BodyFracture, BODY_FRACTURE)
BODY_KIND(BodyRope, BODY_ROPE)
BODY_KIND(BodyCloth, BODY_CLOTH)
BODY_KIND(BodyWater, BODY_WATER)
BODY_KIND(BodyPath, BODY_PATH)

void Body_setObject(Body *self, Node *object)
{
	set_object(self, object);
	physics_update();
}
void Body_setObject_1(Body *self, Node *object, unsigned char update) { Body_setObject(self, object); }
void *Body_getObject(Body *self) { return self->object; }

void Body_setEnabled(Body *self, unsigned char enable)
{
	self->disabled = !enable;
	physics_update();
}
unsigned char Body_isEnabled(Body *self) { return body_active(self); }
unsigned char Body_isEnabledSelf(Body *self) { return !self->disabled; }

void Body_setTransform(Body *self, const dmat4 *transform)
{
	body_set_transform(self, transform->m);
	physics_update();
}
void Body_getTransform(Body *self, dmat4 *ret) { body_transform(self, ret->m); }

void Body_setPosition(Body *self, const dvec3 *position)
{
	double m[12];
	body_transform(self, m);
	memcpy(&m[9], position->v, sizeof(position->v));
	Body_setTransform(self, (const dmat4 *)m);
}

void Body_getPosition(Body *self, dvec3 *ret)
{
	double m[12];
	body_transform(self, m);
	memcpy(ret->v, &m[9], sizeof(ret->v));
}

void Body_addShape(Body *self, Shape *shape)
{
	if (shape == NULL || shape->body == self)
		return;
	body_add_shape(self, shape);
	physics_update();
}

/* The shape is taken out of the body (the stand-in destroys nothing). */
void Body_removeShape_1(Body *self, int num, unsigned char destroy)
{
	if (num < 0 || num >= self->num_shapes)
		return;
	self->shapes[num]->body = NULL;
	memmove(&self->shapes[num], &self->shapes[num + 1], (self->num_shapes - num - 1) * sizeof(Shape *));
	self->num_shapes--;
	physics_update();
}

void Body_removeShape(Body *self, Shape *shape, unsigned char destroy)
{
	for (int i = 0; i < self->num_shapes; i++)
		if (self->shapes[i] == shape)
			Body_removeShape_1(self, i, destroy);
}

int Body_getNumShapes(Body *self) { return self->num_shapes; }
void *Body_getShape(Body *self, int num) { return num >= 0 && num < self->num_shapes ? self->shapes[num] : NULL; }
int Body_getNumJoints(Body *self) { return self->num_joints; }
void *Body_getJoint(Body *self, int num) { return num >= 0 && num < self->num_joints ? self->joints[num] : NULL; }

/* contacts */

static Contact *contact(Body *body, int num) { return num >= 0 && num < body->num_contacts ? &body->contacts[num] : NULL; }

int Body_getNumContacts(Body *self) { return self->num_contacts; }
void *Body_getContactBody0(Body *self, int num) { return contact(self, num) ? self : NULL; }
void *Body_getContactBody1(Body *self, int num) { return contact(self, num) ? contact(self, num)->shape1->body : NULL; }
void *Body_getContactShape0(Body *self, int num) { return contact(self, num) ? contact(self, num)->shape0 : NULL; }
void *Body_getContactShape1(Body *self, int num) { return contact(self, num) ? contact(self, num)->shape1 : NULL; }
void *Body_getContactObject(Body *self, int num) { return contact(self, num) ? contact(self, num)->shape1->body->object : NULL; }
float Body_getContactDepth(Body *self, int num) { return contact(self, num) ? contact(self, num)->depth : 0; }

void Body_getContactPoint(Body *self, int num, dvec3 *ret)
{
	memset(ret, 0, sizeof(*ret));
	if (contact(self, num) != NULL)
		*ret = self->places[num].point;
}

void Body_getContactNormal(Body *self, int num, vec3 *ret)
{
	memset(ret, 0, sizeof(*ret));
	if (contact(self, num) != NULL)
		*ret = self->places[num].normal;
}

void *Body_addContactEnterCallback(Body *self, void *func, void *handle) { return callback_add(&self->callbacks, CONTACT_ENTER, func, handle); }
unsigned char Body_removeContactEnterCallback(Body *self, void *id) { return callback_remove(&self->callbacks, CONTACT_ENTER, id); }

/* rigid */

STUB_VALUE(BodyRigid, Mass, float)
STUB_VALUE(BodyRigid, LinearDamping, float)
STUB_VALUE(BodyRigid, AngularDamping, float)
STUB_STRUCT(BodyRigid, LinearVelocity, vec3)
STUB_STRUCT(BodyRigid, AngularVelocity, vec3)

/* The inertia of the body's shapes about its origin, in its axes (a diagonal). */
static void inertia(Body *body, double *ret)
{
	double volume[64], total = 0, mass = BodyRigid_getMass(body);
	int num = body->num_shapes < 64 ? body->num_shapes : 64;
	Geometry g[64];
	memset(ret, 0, 3 * sizeof(double));
	for (int i = 0; i < num; i++)
	{
		shape_geometry(body->shapes[i], &g[i]);
		double r = g[i].radius, h = 2 * g[i].half_height;
		switch (g[i].type)
		{
		case SHAPE_SPHERE: volume[i] = 4 * M_PI * r * r * r / 3; break;
		case SHAPE_CAPSULE: volume[i] = M_PI * r * r * h + 4 * M_PI * r * r * r / 3; break;
		case SHAPE_CYLINDER: volume[i] = M_PI * r * r * h; break;
		default: volume[i] = 8 * g[i].half[0] * g[i].half[1] * g[i].half[2]; break;
		}
		total += volume[i];
	}
	for (int i = 0; i < num && total > 0; i++)
	{
		double m = mass * volume[i] / total, r = g[i].radius, h = 2 * g[i].half_height;
		double s[3] = { 2 * g[i].half[0], 2 * g[i].half[1], 2 * g[i].half[2] };
		if (g[i].type == SHAPE_CAPSULE)
			h += 2 * r;
		for (int k = 0; k < 3; k++)
			switch (g[i].type)
			{
			case SHAPE_SPHERE: ret[k] += 0.4 * m * r * r; break;
			case SHAPE_BOX: ret[k] += m * (s[(k + 1) % 3] * s[(k + 1) % 3] + s[(k + 2) % 3] * s[(k + 2) % 3]) / 12; break;
			default: ret[k] += k == 2 ? m * r * r / 2 : m * (3 * r * r + h * h) / 12; break;
			}
	}
}

/* An angular impulse (world axes): the inverse inertia times it, about each of the body's axes. */
static void turn(Body *body, const double *torque)
{
	double m[12], moment[3];
	vec3 w;
	body_transform(body, m);
	inertia(body, moment);
	BodyRigid_getAngularVelocity(body, &w);
	for (int i = 0; i < 3; i++)
	{
		double length = sqrt(m[i * 3] * m[i * 3] + m[i * 3 + 1] * m[i * 3 + 1] + m[i * 3 + 2] * m[i * 3 + 2]);
		double along = (m[i * 3] * torque[0] + m[i * 3 + 1] * torque[1] + m[i * 3 + 2] * torque[2]) / length;
		for (int k = 0; moment[i] > 0 && length > 0 && k < 3; k++)
			w.v[k] += (float)(m[i * 3 + k] / length * along / moment[i]);
	}
	BodyRigid_setAngularVelocity(body, &w);
}

/* An impulse at radius (world axes) from the body's origin. */
static void impulse(Body *body, const double *radius, const double *value)
{
	float mass = BodyRigid_getMass(body);
	vec3 v;
	double torque[3];
	BodyRigid_getLinearVelocity(body, &v);
	for (int i = 0; mass > 0 && i < 3; i++)
		v.v[i] += (float)(value[i] / mass);
	BodyRigid_setLinearVelocity(body, &v);
	for (int i = 0; i < 3; i++)
		torque[i] = radius[(i + 1) % 3] * value[(i + 2) % 3] - radius[(i + 2) % 3] * value[(i + 1) % 3];
	turn(body, torque);
}

/* The radius of a world point from the body's origin. */
static void radius_of(Body *body, const dvec3 *point, double *ret)
{
	double m[12];
	body_transform(body, m);
	for (int i = 0; i < 3; i++)
		ret[i] = point->v[i] - m[9 + i];
}

void BodyRigid_addImpulse(Body *self, const vec3 *radius, const vec3 *value)
{
	double r[3] = { radius->v[0], radius->v[1], radius->v[2] }, j[3] = { value->v[0], value->v[1], value->v[2] };
	impulse(self, r, j);
}

void BodyRigid_addWorldImpulse(Body *self, const dvec3 *point, const vec3 *value)
{
	double r[3], j[3] = { value->v[0], value->v[1], value->v[2] };
	radius_of(self, point, r);
	impulse(self, r, j);
}

void BodyRigid_addLinearImpulse(Body *self, const vec3 *value)
{
	double r[3] = { 0, 0, 0 }, j[3] = { value->v[0], value->v[1], value->v[2] };
	impulse(self, r, j);
}

void BodyRigid_addAngularImpulse(Body *self, const vec3 *value)
{
	double j[3] = { value->v[0], value->v[1], value->v[2] };
	turn(self, j);
}

/* Forces and torques wait for the next physics frame; a force away from the centre adds
 * radius x force to the torque. */
static void add_force(Body *body, const double *radius, const vec3 *force)
{
	for (int i = 0; i < 3; i++)
	{
		body->force[i] += force->v[i];
		body->torque[i] += radius[(i + 1) % 3] * force->v[(i + 2) % 3] - radius[(i + 2) % 3] * force->v[(i + 1) % 3];
	}
}

static void add_torque(Body *body, const vec3 *torque)
{
	for (int i = 0; i < 3; i++)
		body->torque[i] += torque->v[i];
}

void BodyRigid_addForce(Body *self, const vec3 *force)
{
	double r[3] = { 0, 0, 0 };
	add_force(self, r, force);
}

void BodyRigid_addForce_1(Body *self, const vec3 *radius, const vec3 *force)
{
	double r[3] = { radius->v[0], radius->v[1], radius->v[2] };
	add_force(self, r, force);
}

void BodyRigid_addWorldForce(Body *self, const dvec3 *point, const vec3 *force)
{
	double r[3];
	radius_of(self, point, r);
	add_force(self, r, force);
}

void BodyRigid_addTorque(Body *self, const vec3 *torque) { add_torque(self, torque); }
void BodyRigid_addTorque_1(Body *self, const vec3 *radius, const vec3 *torque) { add_torque(self, torque); }
void BodyRigid_addWorldTorque(Body *self, const dvec3 *point, const vec3 *torque) { add_torque(self, torque); }

/* The velocity v damped by damping over ifps and kept within max (and the body's own
 * limit when it has one). */
static void limit(Body *body, vec3 *v, float damping, float max, const char *own, float ifps)
{
	float own_max, length = 0;
	if (prop_get(body, own, &own_max, sizeof(own_max)))
		max = fminf(max, own_max);
	for (int i = 0; i < 3; i++)
	{
		v->v[i] *= fmaxf(0, 1 - damping * ifps);
		length += v->v[i] * v->v[i];
	}
	length = sqrtf(length);
	for (int i = 0; length > max && i < 3; i++)
		v->v[i] *= max / length;
}

void body_step(Body *body, const Step *step)
{
	unsigned char immovable, frozen;
	vec3 v, w;
	float ifps = step->ifps;
	double m[12], r[3] = { 0, 0, 0 }, force[3], torque[3];
	int pushed = 0;
	for (int i = 0; i < 3; i++)
	{
		force[i] = body->force[i] * ifps, torque[i] = body->torque[i] * ifps;
		pushed |= force[i] != 0 || torque[i] != 0;
		body->force[i] = body->torque[i] = 0;
	}
	prop_get(body, "Immovable", &immovable, sizeof(immovable));
	prop_get(body, "Frozen", &frozen, sizeof(frozen));
	if (handle_type(body) != BODY_RIGID || immovable || frozen || !body_active(body))
		return;
	if (pushed)
	{
		impulse(body, r, force);
		turn(body, torque);
	}
	BodyRigid_getLinearVelocity(body, &v);
	for (int i = 0; Body_isGravity(body) && i < 3; i++)
		v.v[i] += step->gravity.v[i] * ifps;
	limit(body, &v, fmaxf(step->linear_damping, BodyRigid_getLinearDamping(body)), step->max_linear_velocity, "MaxLinearVelocity", ifps);
	BodyRigid_setLinearVelocity(body, &v);
	BodyRigid_getAngularVelocity(body, &w);
	limit(body, &w, fmaxf(step->angular_damping, BodyRigid_getAngularDamping(body)), step->max_angular_velocity, "MaxAngularVelocity", ifps);
	BodyRigid_setAngularVelocity(body, &w);
	body_transform(body, m);
	for (int i = 0; i < 3; i++)
		m[9 + i] += v.v[i] * ifps;
	/* each axis turned by the angle |w| ifps around w (Rodrigues) */
	double angle = sqrt(w.v[0] * w.v[0] + w.v[1] * w.v[1] + w.v[2] * w.v[2]) * ifps;
	for (int i = 0; angle > 0 && i < 3; i++)
	{
		double k[3], c[3], along = 0;
		for (int j = 0; j < 3; j++)
			k[j] = w.v[j] * ifps / angle, c[j] = m[i * 3 + j], along += k[j] * c[j];
		for (int j = 0; j < 3; j++)
			m[i * 3 + j] = c[j] * cos(angle) + (k[(j + 1) % 3] * c[(j + 2) % 3] - k[(j + 2) % 3] * c[(j + 1) % 3]) * sin(angle)
				+ k[j] * along * (1 - cos(angle));
	}
	body_set_transform(body, m);
}

/* fracture */

STUB_VALUE(BodyFracture, Material, void *)
