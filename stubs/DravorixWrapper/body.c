/* Stand-in for the native engine library: bodies. A body remembers its kind, its object
 * (whose "Body" prop points back at it, for Object_getBody in node.c), its shapes, the
 * joints that hold it, its contacts (physics.c finds them) and its contact-enter
 * callbacks. Its position is its object's world position; setting it moves the object.
 * A rigid body keeps its mass and linear velocity: an impulse adds impulse / mass to the
 * velocity (the stand-in keeps no inertia, so no angular velocity). A fracture body keeps
 * its material. Wrappers share the body, so a dtor releases nothing; the empty body that
 * C# passes for null is a null pointer. */
#include <stdlib.h>
#include <string.h>
#include "physics.h"

enum { CONTACT_ENTER };

Body **bodies;
int num_bodies;

static const double identity[12] = { 1, 0, 0, 0, 1, 0, 0, 0, 1, 0, 0, 0 };

void Node_setWorldPosition(Node *self, const dvec3 *position);

static Body *body_new(int type, const char *type_name, Node *object)
{
	Body *body = handle_new(sizeof(Body), type, type_name);
	body->object = object;
	if (object != NULL)
	{
		Body *old;
		if (prop_get(object, "Body", &old, sizeof(old)) && old != NULL)
			old->object = NULL;
		prop_set(object, "Body", &body, sizeof(body));
	}
	bodies = array_grow(bodies, num_bodies, sizeof(Body *));
	bodies[num_bodies++] = body;
	return body;
}

void body_transform(const Body *body, double *ret)
{
	if (body->object != NULL)
		node_world_transform(body->object, ret);
	else
		memcpy(ret, identity, sizeof(identity));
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

void body_contact_enter(Body *body, int num)
{
	for (Callback *callback = body->callbacks, *next; callback != NULL; callback = next)
	{
		next = callback->next;
		if (callback->index == CONTACT_ENTER)
			((void (*)(void *, int))callback->func)(body, num);
	}
}

void *Body_createEmptyPtr(void) { return NULL; }
int Body_getType(Body *self) { return handle_type(self); }
void *Body_getPtr(Body *self) { return self; }
void Body_dtor(Body *self) {}

/* The constructor of a kind that C# calls. */
#define BODY_KIND(Class, type) \
	void *Class##_create_1(Node *obj) { return body_new(type, #Class, obj); }

BODY_KIND(BodyDummy, BODY_DUMMY)
BODY_KIND(BodyRigid, BODY_RIGID)
BODY_KIND(BodyRagdoll, BODY_RAGDOLL)
BODY_KIND(BodyFracture, BODY_FRACTURE)
BODY_KIND(BodyRope, BODY_ROPE)
BODY_KIND(BodyCloth, BODY_CLOTH)
BODY_KIND(BodyWater, BODY_WATER)
BODY_KIND(BodyPath, BODY_PATH)

void Body_setPosition(Body *self, const dvec3 *position)
{
	if (self->object != NULL)
		Node_setWorldPosition(self->object, position);
	physics_update();
}

int Body_getNumShapes(Body *self) { return self->num_shapes; }
void *Body_getShape(Body *self, int num) { return num >= 0 && num < self->num_shapes ? self->shapes[num] : NULL; }
int Body_getNumJoints(Body *self) { return self->num_joints; }
void *Body_getJoint(Body *self, int num) { return num >= 0 && num < self->num_joints ? self->joints[num] : NULL; }

/* contacts */

static Contact *contact(Body *body, int num) { return num >= 0 && num < body->num_contacts ? &body->contacts[num] : NULL; }

int Body_getNumContacts(Body *self) { return self->num_contacts; }
void *Body_getContactBody1(Body *self, int num) { return contact(self, num) ? contact(self, num)->shape1->body : NULL; }
void *Body_getContactShape1(Body *self, int num) { return contact(self, num) ? contact(self, num)->shape1 : NULL; }
float Body_getContactDepth(Body *self, int num) { return contact(self, num) ? contact(self, num)->depth : 0; }

void *Body_addContactEnterCallback(Body *self, void *func, void *handle) { return callback_add(&self->callbacks, CONTACT_ENTER, func, handle); }
unsigned char Body_removeContactEnterCallback(Body *self, void *id) { return callback_remove(&self->callbacks, CONTACT_ENTER, id); }

/* rigid */

STUB_VALUE(BodyRigid, Mass, float)
STUB_STRUCT(BodyRigid, LinearVelocity, vec3)

void BodyRigid_addImpulse(Body *self, const vec3 *radius, const vec3 *impulse)
{
	float mass = BodyRigid_getMass(self);
	vec3 velocity;
	BodyRigid_getLinearVelocity(self, &velocity);
	for (int i = 0; mass > 0 && i < 3; i++)
		velocity.v[i] += impulse->v[i] / mass;
	BodyRigid_setLinearVelocity(self, &velocity);
}

/* fracture */

STUB_VALUE(BodyFracture, Material, void *)
