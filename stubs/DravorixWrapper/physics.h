/* Stand-in for the native engine library: bodies, shapes and joints as body.c, shape.c,
 * joint.c, physical.c and physics.c share them. A body's transform is its object's world
 * transform (node.h's dmat4 layout), identity when it has no object. */
#ifndef DRAVORIX_STUB_PHYSICS_H
#define DRAVORIX_STUB_PHYSICS_H

#include "node.h"

/* Body.TYPE, Shape.TYPE and the Node.TYPE of a physical trigger. */
enum { BODY_DUMMY, BODY_RIGID, BODY_RAGDOLL, BODY_FRACTURE, BODY_ROPE, BODY_CLOTH, BODY_WATER, BODY_PATH };
enum { SHAPE_SPHERE, SHAPE_CAPSULE, SHAPE_CYLINDER, SHAPE_BOX, SHAPE_CONVEX };
enum { PHYSICAL_TRIGGER = 64 };

typedef struct Body Body;

typedef struct Shape
{
	Handle handle;
	Body *body;
} Shape;

/* A contact of a body: its shape0 touches shape1 of another body. */
typedef struct Contact
{
	Shape *shape0;
	Shape *shape1;
	float depth;
} Contact;

typedef struct Joint
{
	Handle handle;
	Body *body0;
	Body *body1;
} Joint;

struct Body
{
	Handle handle;
	Node *object;
	Shape **shapes;
	int num_shapes;
	Joint **joints;
	int num_joints;
	Contact *contacts;
	int num_contacts;
	Callback *callbacks;
};

/* Every body made, in the order made (body.c). */
extern Body **bodies;
extern int num_bodies;

/* The body's transform: its object's world transform, or identity. */
void body_transform(const Body *body, double *ret);
void body_add_shape(Body *body, Shape *shape);
void body_add_joint(Body *body, Joint *joint);
/* Calls the body's contact-enter callbacks for contact num. */
void body_contact_enter(Body *body, int num);

/* A shape's bounding sphere in the world (shape.c): centre and radius. */
double shape_bounds(const Shape *shape, double *center);

/* Keeps the bodies now in each enabled trigger; calls enter callbacks for the new ones (physical.c). */
void physical_triggers_update(void);

/* Looks for the contacts of every body and the bodies in every trigger, at once (physics.c). */
void physics_update(void);

#endif
