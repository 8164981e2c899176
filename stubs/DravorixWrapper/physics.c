/* Stand-in for the native engine library: the physics settings, frames, contacts and ray
 * queries. The settings are kept under class_owner("Physics") (the generated calls keep
 * the others there too): physics is enabled when the library loads, with a frame of 1/60 s
 * (IFps), a time scale of 1, no gravity until one is set, no damping and no limit to the
 * velocities. Each frame of the engine loop (physics_step, at BEGIN_PHYSICS) counts a
 * physics frame (Frame) and moves every body by body_step (body.c) over IFps * Scale
 * seconds while physics is enabled; nothing collides or bounces. Contacts are looked for
 * after every frame and at once whenever a body, a shape or a physical trigger changes
 * through the physics calls: two enabled shapes of different enabled bodies touch when their
 * volumes overlap (shape.c); the depth is the overlap. Each body keeps its contacts and
 * calls its contact-enter callbacks for those new since the last look, after every body's
 * contacts are found; NumContacts counts each touching pair once. A ray hits the nearest
 * enabled shape volume it meets, skipping the objects excluded; the object is the shape's body's
 * object. The mask is not looked at. NumBodies and NumJoints count every body and joint
 * made; bodies, joints and shapes are found by their IDs. A scene (SaveScene, SaveState to
 * a stream) is every body's transform and velocities, which RestoreScene and RestoreState
 * give back to the same bodies. SaveSettings writes the settings to a text file that
 * LoadSettings reads (clear: the others go back to their defaults first). Intersection
 * records keep what was found; wrappers share them. */
#include <math.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include "physics.h"
#include "stream.h"

unsigned int Stream_read(Stream *self, void *ptr, unsigned int size);
unsigned int Stream_write(Stream *self, const void *ptr, unsigned int size);

static int frame;

static const void *settings(void);
static void set_setting(const char *name, float value) { prop_set(settings(), name, &value, sizeof(value)); }

static void set_defaults(void)
{
	unsigned char enabled = 1;
	prop_set(settings(), "Enabled", &enabled, sizeof(enabled));
	set_setting("IFps", 1.0f / 60);
	set_setting("Scale", 1);
	set_setting("MaxLinearVelocity", INFINITY);
	set_setting("MaxAngularVelocity", INFINITY);
}

/* The owner of the settings, with their defaults set the first time. */
static const void *settings(void)
{
	static const void *owner;
	if (owner == NULL)
	{
		owner = class_owner("Physics");
		set_defaults();
	}
	return owner;
}

static float get_setting(const char *name)
{
	float value;
	prop_get(settings(), name, &value, sizeof(value));
	return value;
}

void Physics_setGravity(const vec3 *value) { prop_set(settings(), "Gravity", value, sizeof(vec3)); }
void Physics_getGravity(vec3 *ret) { prop_get(settings(), "Gravity", ret, sizeof(vec3)); }
void Physics_setEnabled(unsigned char enable) { prop_set(settings(), "Enabled", &enable, sizeof(enable)); }

unsigned char Physics_isEnabled(void)
{
	unsigned char enabled;
	prop_get(settings(), "Enabled", &enabled, sizeof(enabled));
	return enabled;
}

void Physics_setIFps(float value) { set_setting("IFps", value); }
float Physics_getIFps(void) { return get_setting("IFps"); }
void Physics_setScale(float value) { set_setting("Scale", value); }
float Physics_getScale(void) { return get_setting("Scale"); }
void Physics_setMaxLinearVelocity(float value) { set_setting("MaxLinearVelocity", value); }
float Physics_getMaxLinearVelocity(void) { return get_setting("MaxLinearVelocity"); }
void Physics_setMaxAngularVelocity(float value) { set_setting("MaxAngularVelocity", value); }
float Physics_getMaxAngularVelocity(void) { return get_setting("MaxAngularVelocity"); }
int Physics_getNumBodies(void) { return num_bodies; }
int Physics_getNumJoints(void) { return num_joints; }
int Physics_getFrame(void) { return frame; }

int Physics_getNumContacts(void)
{
	int num = 0;
	for (int i = 0; i < num_bodies; i++)
		num += bodies[i]->num_contacts;
	return num / 2;
}

unsigned char Physics_isBody(int id) { return body_find(id) != NULL; }
void *Physics_getBody(int id) { return body_find(id); }
unsigned char Physics_isJoint(int id) { return joint_find(id) != NULL; }
void *Physics_getJoint(int id) { return joint_find(id); }
unsigned char Physics_isShape(int id) { return shape_find(id) != NULL; }
void *Physics_getShape(int id) { return shape_find(id); }

/* settings files: a line a setting, "size hex-bytes name" */

static void write_setting(const char *name, const void *data, size_t size, void *context)
{
	fprintf(context, "%zu ", size);
	for (size_t i = 0; i < size; i++)
		fprintf(context, "%02x", ((const unsigned char *)data)[i]);
	fprintf(context, " %s\n", name);
}

unsigned char Physics_saveSettings(const char *name, int force)
{
	FILE *file = name != NULL ? fopen(name, "w") : NULL;
	if (file == NULL)
		return 0;
	prop_each(settings(), write_setting, file);
	return fclose(file) == 0;
}

typedef struct { char **names; size_t *sizes; int num; } Names;

static void note_setting(const char *name, const void *data, size_t size, void *context)
{
	Names *n = context;
	n->names = array_grow(n->names, n->num, sizeof(char *));
	n->sizes = array_grow(n->sizes, n->num, sizeof(size_t));
	n->names[n->num] = str_dup(name);
	n->sizes[n->num++] = size;
}

/* Every setting zeroed, then the defaults set. */
static void clear_settings(void)
{
	Names n = { NULL, NULL, 0 };
	prop_each(settings(), note_setting, &n);
	for (int i = 0; i < n.num; i++)
	{
		void *zero = calloc(1, n.sizes[i] + 1);
		if (zero == NULL)
			abort();
		prop_set(settings(), n.names[i], zero, n.sizes[i]);
		free(zero);
		free(n.names[i]);
	}
	free(n.names);
	free(n.sizes);
	set_defaults();
}

unsigned char Physics_loadSettings(const char *name, unsigned char clear)
{
	FILE *file = name != NULL ? fopen(name, "r") : NULL;
	char key[256], hex[1024];
	unsigned char data[512];
	size_t size;
	if (file == NULL)
		return 0;
	if (clear)
		clear_settings();
	while (fscanf(file, "%zu %1023s %255s", &size, hex, key) == 3 && size <= sizeof(data) && strlen(hex) == size * 2)
	{
		for (size_t i = 0; i < size; i++)
			sscanf(hex + i * 2, "%2hhx", &data[i]);
		prop_set(settings(), key, data, size);
	}
	int read = feof(file);
	fclose(file);
	return read;
}

/* scenes: each body's transform and velocities */

typedef struct
{
	double transform[12];
	vec3 linear, angular;
} BodyState;

typedef struct
{
	int id;
	BodyState *states;
	int num;
} Scene;

static Scene *scenes;
static int num_scenes, last_scene;

static BodyState *scene_take(void)
{
	BodyState *states = calloc(num_bodies + 1, sizeof(BodyState));
	if (states == NULL)
		abort();
	for (int i = 0; i < num_bodies; i++)
	{
		body_transform(bodies[i], states[i].transform);
		prop_get(bodies[i], "LinearVelocity", &states[i].linear, sizeof(vec3));
		prop_get(bodies[i], "AngularVelocity", &states[i].angular, sizeof(vec3));
	}
	return states;
}

static void scene_give(const BodyState *states, int num)
{
	for (int i = 0; i < num && i < num_bodies; i++)
	{
		body_set_transform(bodies[i], states[i].transform);
		prop_set(bodies[i], "LinearVelocity", &states[i].linear, sizeof(vec3));
		prop_set(bodies[i], "AngularVelocity", &states[i].angular, sizeof(vec3));
	}
	physics_update();
}

static Scene *scene(int id)
{
	for (int i = 0; i < num_scenes; i++)
		if (scenes[i].id == id)
			return &scenes[i];
	return NULL;
}

int Physics_saveScene(void)
{
	scenes = array_grow(scenes, num_scenes, sizeof(Scene));
	scenes[num_scenes] = (Scene){ ++last_scene, scene_take(), num_bodies };
	return scenes[num_scenes++].id;
}

int Physics_restoreScene(int id)
{
	Scene *s = scene(id);
	if (s == NULL)
		return 0;
	scene_give(s->states, s->num);
	return 1;
}

int Physics_removeScene(int id)
{
	Scene *s = scene(id);
	if (s == NULL)
		return 0;
	free(s->states);
	*s = scenes[--num_scenes];
	return 1;
}

unsigned char Physics_saveState(Stream *stream)
{
	BodyState *states = scene_take();
	size_t size = num_bodies * sizeof(BodyState);
	int ok = Stream_write(stream, &num_bodies, sizeof(num_bodies)) == sizeof(num_bodies)
		&& Stream_write(stream, states, size) == size;
	free(states);
	return ok;
}

unsigned char Physics_restoreState(Stream *stream)
{
	int num;
	if (Stream_read(stream, &num, sizeof(num)) != sizeof(num) || num < 0 || num > num_bodies)
		return 0;
	BodyState *states = calloc(num + 1, sizeof(BodyState));
	if (states == NULL)
		abort();
	int ok = Stream_read(stream, states, num * sizeof(BodyState)) == num * sizeof(BodyState);
	if (ok)
		scene_give(states, num);
	free(states);
	return ok;
}

static int had(const Body *body, const Contact *contact)
{
	for (int i = 0; i < body->num_contacts; i++)
		if (body->contacts[i].shape0 == contact->shape0 && body->contacts[i].shape1 == contact->shape1)
			return 1;
	return 0;
}

/* The contacts of the body now and where they are; entered[i] tells whether contact i is new. */
static Contact *find_contacts(const Body *body, int *num, ContactPlace **places, unsigned char **entered)
{
	Contact *contacts = NULL;
	*num = 0;
	*places = NULL;
	*entered = NULL;
	for (int i = 0; body_active(body) && i < num_bodies; i++)
	{
		Body *other = bodies[i];
		if (other == body || !body_active(other))
			continue;
		for (int s = 0; s < body->num_shapes; s++)
			for (int t = 0; t < other->num_shapes; t++)
			{
				Geometry g0, g1;
				ContactPlace place;
				if (!shape_active(body->shapes[s]) || !shape_active(other->shapes[t]))
					continue;
				shape_geometry(body->shapes[s], &g0);
				shape_geometry(other->shapes[t], &g1);
				double depth = geometry_depth(&g0, &g1, &place);
				if (depth <= 0)
					continue;
				contacts = realloc(contacts, (*num + 1) * sizeof(Contact));
				*places = realloc(*places, (*num + 1) * sizeof(ContactPlace));
				*entered = realloc(*entered, *num + 1);
				if (contacts == NULL || *places == NULL || *entered == NULL)
					abort();
				contacts[*num] = (Contact){ body->shapes[s], other->shapes[t], (float)depth };
				(*places)[*num] = place;
				(*entered)[*num] = !had(body, &contacts[*num]);
				(*num)++;
			}
	}
	return contacts;
}

static void update(void)
{
	unsigned char **entered = calloc(num_bodies + 1, sizeof(unsigned char *));
	int count = num_bodies;
	if (entered == NULL)
		abort();
	for (int i = 0; i < count; i++)
	{
		int num;
		ContactPlace *places;
		Contact *contacts = find_contacts(bodies[i], &num, &places, &entered[i]);
		free(bodies[i]->contacts);
		free(bodies[i]->places);
		bodies[i]->contacts = contacts;
		bodies[i]->places = places;
		bodies[i]->num_contacts = num;
	}
	for (int i = 0; i < count; i++)
	{
		for (int k = 0; entered[i] != NULL && k < bodies[i]->num_contacts; k++)
			if (entered[i][k])
				body_contact_enter(bodies[i], k);
		free(entered[i]);
	}
	free(entered);
	physical_triggers_update();
}

void physics_update(void)
{
	static UpdateGuard guard;
	guarded_update(&guard, update);
}

void physics_step(void)
{
	Step step;
	if (!Physics_isEnabled())
		return;
	frame++;
	Physics_getGravity(&step.gravity);
	step.ifps = get_setting("IFps") * get_setting("Scale");
	step.linear_damping = get_setting("LinearDamping");
	step.angular_damping = get_setting("AngularDamping");
	step.max_linear_velocity = get_setting("MaxLinearVelocity");
	step.max_angular_velocity = get_setting("MaxAngularVelocity");
	for (int i = 0; i < num_bodies; i++)
		body_step(bodies[i], &step);
	physics_update();
}

/* intersections */

void *PhysicsIntersection_createEmptyPtr(void) { return NULL; }
void *PhysicsIntersectionNormal_create(void) { return handle_new(sizeof(Handle), 1, "PhysicsIntersectionNormal"); }
void PhysicsIntersection_dtor(void *self) {}
STUB_STRUCT(PhysicsIntersection, Point, dvec3)
STUB_STRUCT(PhysicsIntersectionNormal, Normal, vec3)
STUB_VALUE(PhysicsIntersection, Shape, void *)

static Node *ray_shapes(const dvec3 *p0, const dvec3 *p1, Node **exclude, int num_exclude, void *intersection)
{
	double d[3], best = 2;
	Shape *found = NULL;
	dvec3 point;
	vec3 normal;
	for (int k = 0; k < 3; k++)
		d[k] = p1->v[k] - p0->v[k];
	for (int i = 0; i < num_bodies; i++)
	{
		int excluded = 0;
		for (int e = 0; e < num_exclude; e++)
			excluded |= bodies[i]->object != NULL && bodies[i]->object == exclude[e];
		for (int s = 0; !excluded && body_active(bodies[i]) && s < bodies[i]->num_shapes; s++)
		{
			Geometry g;
			vec3 n;
			if (!shape_active(bodies[i]->shapes[s]))
				continue;
			shape_geometry(bodies[i]->shapes[s], &g);
			double t = geometry_ray(&g, p0->v, d, &n);
			if (t < 0 || t >= best)
				continue;
			best = t;
			found = bodies[i]->shapes[s];
			normal = n;
			for (int k = 0; k < 3; k++)
				point.v[k] = p0->v[k] + d[k] * t;
		}
	}
	if (found == NULL)
		return NULL;
	if (intersection != NULL)
	{
		PhysicsIntersection_setPoint(intersection, &point);
		PhysicsIntersection_setShape(intersection, found);
		if (handle_type(intersection) == 1)
			PhysicsIntersectionNormal_setNormal(intersection, &normal);
	}
	return found->body->object;
}

void *Physics_getIntersection(const dvec3 *p0, const dvec3 *p1, int mask, void *intersection) { return ray_shapes(p0, p1, NULL, 0, intersection); }
void *Physics_getIntersection_1(const dvec3 *p0, const dvec3 *p1, int mask, void *intersection) { return ray_shapes(p0, p1, NULL, 0, intersection); }
void *Physics_getIntersection_2(const dvec3 *p0, const dvec3 *p1, int mask, Node **exclude, int num, void *intersection) { return ray_shapes(p0, p1, exclude, num, intersection); }
void *Physics_getIntersection_3(const dvec3 *p0, const dvec3 *p1, int mask, Node **exclude, int num, void *intersection) { return ray_shapes(p0, p1, exclude, num, intersection); }
