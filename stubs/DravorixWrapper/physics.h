/* Stand-in for the native engine library: bodies, shapes and joints as body.c, shape.c,
 * joint.c, physical.c and physics.c share them. A body's transform is its object's world
 * transform (node.h's dmat4 layout), or its own when it has no object. */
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
	int id;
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
	int id;
} Joint;

/* Where a contact is: its point and its normal, from shape0 towards shape1. */
typedef struct ContactPlace
{
	dvec3 point;
	vec3 normal;
} ContactPlace;

struct Body
{
	Handle handle;
	Node *object;
	double transform[12]; /* without an object */
	unsigned char disabled;
	double force[3], torque[3]; /* added since the last physics frame */
	Shape **shapes;
	int num_shapes;
	Joint **joints;
	int num_joints;
	Contact *contacts;
	ContactPlace *places;
	int num_contacts;
	Callback *callbacks;
	int id;
};

/* Every body made, in the order made (body.c); the number of joints made (joint.c). */
extern Body **bodies;
extern int num_bodies;
extern int num_joints;

/* The body, joint or shape of that ID; NULL when none has it. */
Body *body_find(int id);
Joint *joint_find(int id);
Shape *shape_find(int id);

/* The body's transform: its object's world transform, or its own. */
void body_transform(const Body *body, double *ret);
void body_add_shape(Body *body, Shape *shape);
void body_add_joint(Body *body, Joint *joint);
void body_remove_joint(Body *body, Joint *joint);
/* Calls the body's contact-enter callbacks for contact num. */
void body_contact_enter(Body *body, int num);
/* Enabled, with its object when it has one (physics.c looks only at these). */
int body_active(const Body *body);
void body_set_transform(Body *body, const double *m);
/* What a physics frame moves bodies by: the settings of physics.c. */
typedef struct Step
{
	vec3 gravity;
	float ifps;
	float linear_damping, angular_damping;
	float max_linear_velocity, max_angular_velocity;
} Step;
/* Moves an enabled rigid body one step of ifps seconds (gravity, damping, velocities). */
void body_step(Body *body, const Step *step);

/* A volume in the world: a shape's (at its body's origin, in its body's axes) or a
 * physical trigger's. type is a Shape.TYPE: a sphere, a capsule or a cylinder of radius
 * and half_height along its z axis, a box of half sizes. */
typedef struct Geometry
{
	int type;
	double center[3];
	double axes[9]; /* unit x, y and z axes */
	double half[3];
	double radius, half_height;
} Geometry;

void shape_geometry(const Shape *shape, Geometry *ret);
/* Enabled, on an active body (physics looks only at these). */
int shape_active(const Shape *shape);
/* How deep a and b overlap (<= 0: apart); the place where, its normal from a towards b. */
double geometry_depth(const Geometry *a, const Geometry *b, ContactPlace *place);
/* Where the segment from p0 to p0 + d first meets g: the part of d (-1: it does not) and
 * the outward normal there. */
double geometry_ray(const Geometry *g, const double *p0, const double *d, vec3 *normal);

/* Keeps the bodies now in each enabled trigger; calls enter callbacks for the new ones (physical.c). */
void physical_triggers_update(void);

/* Looks for the contacts of every body and the bodies in every trigger, at once (physics.c). */
void physics_update(void);
/* One physics frame: moves the enabled rigid bodies, then looks for contacts (engine.c calls it). */
void physics_step(void);

#endif
