/* Stand-in for the native engine library: nodes. A node keeps its type, name, id,
 * enabled flag, local transform, parent and children; its world transform is its
 * parents' times its own. Every node made is in the world (world_nodes) until it is
 * deleted; a deleted node (and its subtree) leaves the world and its parent but its
 * memory stays, so wrappers can still ask IsValidPtr / IsDeleted. DeleteLater deletes
 * at once: the stand-in has no end of frame to wait for. The "empty" node that C#
 * passes for null is a null pointer. A node kind's own state goes in props: a clone
 * copies them (and the node's properties, property.c). Wrappers share the node, so a
 * dtor leaves it alone; every node kind's wrapper asks its pointer here. */
#include <math.h>
#include <stdlib.h>
#include <string.h>
#include "node.h"

/* Node.CALLBACK_INDEX values fired here. */
enum { NODE_CLONE = 9, NODE_REMOVE = 11, NODE_CHANGE_ENABLED = 12 };

Node **world_nodes;
int world_num_nodes;
static int next_id = 1;
static Callback *node_callbacks;

static const double identity[12] = { 1, 0, 0, 0, 1, 0, 0, 0, 1, 0, 0, 0 };

void *node_new(int type, const char *type_name)
{
	Node *node = handle_new(sizeof(Node), type, type_name);
	node->enabled = 1;
	memcpy(node->transform, identity, sizeof(identity));
	node->name = str_dup("");
	node->id = next_id++;
	world_nodes = realloc(world_nodes, (world_num_nodes + 1) * sizeof(Node *));
	if (world_nodes == NULL)
		abort();
	world_nodes[world_num_nodes++] = node;
	return node;
}

/* callbacks */

void *callback_add(Callback **list, int index, void *func, void *handle)
{
	Callback *callback = calloc(1, sizeof(Callback));
	if (callback == NULL)
		abort();
	callback->index = index;
	callback->func = func;
	callback->handle = handle;
	while (*list != NULL)
		list = &(*list)->next;
	*list = callback;
	return callback;
}

unsigned char callback_remove(Callback **list, int index, void *id)
{
	for (; *list != NULL; list = &(*list)->next)
	{
		Callback *callback = *list;
		if (callback != id || callback->index != index)
			continue;
		*list = callback->next;
		if (wrapper_free_handle != NULL)
			wrapper_free_handle(callback->handle);
		free(callback);
		return 1;
	}
	return 0;
}

void callback_clear(Callback **list, int index)
{
	Callback **next = list;
	while (*next != NULL)
		if ((*next)->index == index)
			callback_remove(list, index, *next);
		else
			next = &(*next)->next;
}

static void fire(int index, Node *node, Node *other)
{
	for (Callback *callback = node_callbacks, *next; callback != NULL; callback = next)
	{
		next = callback->next;
		if (callback->index != index)
			continue;
		if (index == NODE_CLONE)
			((void (*)(void *, void *))callback->func)(node, other);
		else
			((void (*)(void *))callback->func)(node);
	}
}

void *Node_addCallback3(int index, void *func, void *handle) { return callback_add(&node_callbacks, index, func, handle); }
void *Node_addCallback5(int index, void *func, void *handle) { return callback_add(&node_callbacks, index, func, handle); }
unsigned char Node_removeCallback(int index, void *id) { return callback_remove(&node_callbacks, index, id); }
void Node_clearCallbacks(int index) { callback_clear(&node_callbacks, index); }

/* transforms */

void mat_mul(const double *a, const double *b, double *ret)
{
	double m[12];
	for (int c = 0; c < 4; c++)
		for (int r = 0; r < 3; r++)
			m[c * 3 + r] = a[r] * b[c * 3] + a[3 + r] * b[c * 3 + 1] + a[6 + r] * b[c * 3 + 2] + (c == 3 ? a[9 + r] : 0);
	memcpy(ret, m, sizeof(m));
}

void mat_inverse(const double *m, double *ret)
{
	double a = m[0], b = m[3], c = m[6], d = m[1], e = m[4], f = m[7], g = m[2], h = m[5], k = m[8];
	double det = a * (e * k - f * h) - b * (d * k - f * g) + c * (d * h - e * g);
	double s = det != 0 ? 1 / det : 0;
	double r[12] = {
		(e * k - f * h) * s, (f * g - d * k) * s, (d * h - e * g) * s,
		(c * h - b * k) * s, (a * k - c * g) * s, (b * g - a * h) * s,
		(b * f - c * e) * s, (c * d - a * f) * s, (a * e - b * d) * s };
	for (int i = 0; i < 3; i++)
		r[9 + i] = -(r[i] * m[9] + r[3 + i] * m[10] + r[6 + i] * m[11]);
	memcpy(ret, r, sizeof(r));
}

void mat_apply(const double *m, const double *p, double *ret)
{
	double v[3];
	for (int r = 0; r < 3; r++)
		v[r] = m[r] * p[0] + m[3 + r] * p[1] + m[6 + r] * p[2] + m[9 + r];
	memcpy(ret, v, sizeof(v));
}

/* Position, rotation and scale (the columns' lengths) of a transform. */
static void mat_decompose(const double *m, double *position, quat *rotation, double *scale)
{
	double r[9];
	for (int c = 0; c < 3; c++)
	{
		double s = sqrt(m[c * 3] * m[c * 3] + m[c * 3 + 1] * m[c * 3 + 1] + m[c * 3 + 2] * m[c * 3 + 2]);
		for (int i = 0; i < 3; i++)
			r[c * 3 + i] = s != 0 ? m[c * 3 + i] / s : 0;
		if (scale != NULL)
			scale[c] = s;
	}
	if (position != NULL)
		memcpy(position, m + 9, 3 * sizeof(double));
	if (rotation == NULL)
		return;
	double x, y, z, w, trace = r[0] + r[4] + r[8];
	if (trace > 0)
	{
		double s = 0.5 / sqrt(trace + 1);
		w = 0.25 / s, x = (r[5] - r[7]) * s, y = (r[6] - r[2]) * s, z = (r[1] - r[3]) * s;
	}
	else if (r[0] > r[4] && r[0] > r[8])
	{
		double s = 2 * sqrt(1 + r[0] - r[4] - r[8]);
		x = 0.25 * s, y = (r[3] + r[1]) / s, z = (r[6] + r[2]) / s, w = (r[5] - r[7]) / s;
	}
	else if (r[4] > r[8])
	{
		double s = 2 * sqrt(1 + r[4] - r[0] - r[8]);
		y = 0.25 * s, x = (r[3] + r[1]) / s, z = (r[7] + r[5]) / s, w = (r[6] - r[2]) / s;
	}
	else
	{
		double s = 2 * sqrt(1 + r[8] - r[0] - r[4]);
		z = 0.25 * s, x = (r[6] + r[2]) / s, y = (r[7] + r[5]) / s, w = (r[1] - r[3]) / s;
	}
	rotation->v[0] = (float)x, rotation->v[1] = (float)y, rotation->v[2] = (float)z, rotation->v[3] = (float)w;
}

static void mat_compose(const double *position, const quat *rotation, const double *scale, double *ret)
{
	double x = rotation->v[0], y = rotation->v[1], z = rotation->v[2], w = rotation->v[3];
	double n = sqrt(x * x + y * y + z * z + w * w);
	if (n != 0)
		x /= n, y /= n, z /= n, w /= n;
	double r[9] = {
		1 - 2 * (y * y + z * z), 2 * (x * y + z * w), 2 * (x * z - y * w),
		2 * (x * y - z * w), 1 - 2 * (x * x + z * z), 2 * (y * z + x * w),
		2 * (x * z + y * w), 2 * (y * z - x * w), 1 - 2 * (x * x + y * y) };
	for (int c = 0; c < 3; c++)
		for (int i = 0; i < 3; i++)
			ret[c * 3 + i] = r[c * 3 + i] * scale[c];
	memcpy(ret + 9, position, 3 * sizeof(double));
}

void node_world_transform(const Node *node, double *ret)
{
	if (node->parent == NULL)
	{
		memcpy(ret, node->transform, sizeof(node->transform));
		return;
	}
	double parent[12];
	node_world_transform(node->parent, parent);
	mat_mul(parent, node->transform, ret);
}

static void set_transform(Node *node, const double *transform)
{
	memcpy(node->transform, transform, sizeof(node->transform));
	world_triggers_update();
}

static void set_world_transform(Node *node, const double *transform)
{
	double local[12];
	memcpy(local, transform, sizeof(local));
	if (node->parent != NULL)
	{
		double parent[12];
		node_world_transform(node->parent, parent);
		mat_inverse(parent, parent);
		mat_mul(parent, transform, local);
	}
	set_transform(node, local);
}

void Node_setTransform(Node *self, const dmat4 *transform) { set_transform(self, transform->m); }
void Node_getTransform(Node *self, dmat4 *ret) { memcpy(ret->m, self->transform, sizeof(ret->m)); }
void Node_setWorldTransform(Node *self, const dmat4 *transform) { set_world_transform(self, transform->m); }
void Node_getWorldTransform(Node *self, dmat4 *ret) { node_world_transform(self, ret->m); }

void Node_getIWorldTransform(Node *self, dmat4 *ret)
{
	node_world_transform(self, ret->m);
	mat_inverse(ret->m, ret->m);
}

void Node_setPosition(Node *self, const dvec3 *position)
{
	double m[12];
	memcpy(m, self->transform, sizeof(m));
	memcpy(m + 9, position->v, sizeof(position->v));
	set_transform(self, m);
}

void Node_getPosition(Node *self, dvec3 *position) { memcpy(position->v, self->transform + 9, sizeof(position->v)); }

void Node_setWorldPosition(Node *self, const dvec3 *position)
{
	double m[12];
	node_world_transform(self, m);
	memcpy(m + 9, position->v, sizeof(position->v));
	set_world_transform(self, m);
}

void Node_getWorldPosition(Node *self, dvec3 *position)
{
	double m[12];
	node_world_transform(self, m);
	memcpy(position->v, m + 9, sizeof(position->v));
}

/* With identity set the scale goes back to 1. */
static void rotate(const double *m, const quat *rotation, unsigned char identity, double *ret)
{
	double position[3], scale[3], one[3] = { 1, 1, 1 };
	mat_decompose(m, position, NULL, scale);
	mat_compose(position, rotation, identity ? one : scale, ret);
}

void Node_setRotation(Node *self, const quat *rotation, unsigned char identity)
{
	double m[12];
	rotate(self->transform, rotation, identity, m);
	set_transform(self, m);
}

void Node_getRotation(Node *self, quat *ret) { mat_decompose(self->transform, NULL, ret, NULL); }

void Node_setWorldRotation(Node *self, const quat *rotation, unsigned char identity)
{
	double m[12];
	node_world_transform(self, m);
	rotate(m, rotation, identity, m);
	set_world_transform(self, m);
}

void Node_getWorldRotation(Node *self, quat *ret)
{
	double m[12];
	node_world_transform(self, m);
	mat_decompose(m, NULL, ret, NULL);
}

static void rescale(const double *m, const vec3 *scale, double *ret)
{
	double position[3], s[3] = { scale->v[0], scale->v[1], scale->v[2] };
	quat rotation;
	mat_decompose(m, position, &rotation, NULL);
	mat_compose(position, &rotation, s, ret);
}

void Node_setScale(Node *self, const vec3 *scale)
{
	double m[12];
	rescale(self->transform, scale, m);
	set_transform(self, m);
}

void Node_getScale(Node *self, vec3 *ret)
{
	double scale[3];
	mat_decompose(self->transform, NULL, NULL, scale);
	for (int i = 0; i < 3; i++)
		ret->v[i] = (float)scale[i];
}

void Node_setWorldScale(Node *self, const vec3 *scale)
{
	double m[12];
	node_world_transform(self, m);
	rescale(m, scale, m);
	set_world_transform(self, m);
}

void Node_getWorldScale(Node *self, vec3 *ret)
{
	double m[12], scale[3];
	node_world_transform(self, m);
	mat_decompose(m, NULL, NULL, scale);
	for (int i = 0; i < 3; i++)
		ret->v[i] = (float)scale[i];
}

/* translate moves the node along its own axes, worldTranslate along the world's. */
void Node_translate(Node *self, const dvec3 *t)
{
	double m[12];
	memcpy(m, self->transform, sizeof(m));
	mat_apply(self->transform, t->v, m + 9);
	set_transform(self, m);
}

void Node_translate_1(Node *self, double x, double y, double z) { dvec3 t = { { x, y, z } }; Node_translate(self, &t); }

void Node_worldTranslate(Node *self, const dvec3 *t)
{
	double m[12];
	node_world_transform(self, m);
	for (int i = 0; i < 3; i++)
		m[9 + i] += t->v[i];
	set_world_transform(self, m);
}

void Node_worldTranslate_1(Node *self, double x, double y, double z) { dvec3 t = { { x, y, z } }; Node_worldTranslate(self, &t); }

/* A point of the node's own frame in the world, and back. */
void Node_toWorld(Node *self, const vec3 *p, dvec3 *ret)
{
	double m[12], point[3] = { p->v[0], p->v[1], p->v[2] };
	node_world_transform(self, m);
	mat_apply(m, point, ret->v);
}

void Node_toLocal(Node *self, const dvec3 *p, vec3 *ret)
{
	double m[12], point[3];
	node_world_transform(self, m);
	mat_inverse(m, m);
	mat_apply(m, p->v, point);
	for (int i = 0; i < 3; i++)
		ret->v[i] = (float)point[i];
}

/* identity and kinds */

void *Node_createEmptyPtr(void) { return NULL; }
int Node_getType(Node *self) { return handle_type(self); }
char *Node_getTypeName_1(Node *self) { return str_dup(self->handle.type_name); }
void Node_setName(Node *self, const char *name) { str_set(&self->name, name); }
char *Node_getName(Node *self) { return str_dup(self->name); }
void Node_setID(Node *self, int id) { self->id = id; }
int Node_getID(Node *self) { return self->id; }

static void node_delete(Node *node);

/* What every node kind's wrapper asks of its pointer. */
#define NODE_KIND(Class) \
	void *Class##_getPtr(Node *self) { return self; } \
	unsigned char Class##_isValidPtr(Node *self) { return self != NULL && !self->deleted; } \
	unsigned char Class##_isNullPtr(Node *self) { return self == NULL; } \
	void Class##_deleteLaterPtr(Node *self) { node_delete(self); } \
	unsigned char Class##_isDeletedPtr(Node *self) { return self != NULL && self->deleted; } \
	void Class##_deleteForcePtr(Node *self) { node_delete(self); } \
	void Class##_dtor(Node *self) {}

NODE_KIND(Node)
NODE_KIND(NodeDummy)
NODE_KIND(NodeLayer)
NODE_KIND(NodeTrigger)
NODE_KIND(NodeReference)
NODE_KIND(NodeExtern)
NODE_KIND(WorldTrigger)
NODE_KIND(WorldSwitcher)
NODE_KIND(WorldExpression)
NODE_KIND(WorldTransformBone)
NODE_KIND(WorldTransformPath)
NODE_KIND(WorldExtern)
NODE_KIND(ObjectDummy)
NODE_KIND(ObjectExtern)

/* The same for the kinds of other files, weak so that a kind's own file may define them. */
#define WEAK __attribute__((weak))
#define NODE_KIND_WEAK(Class) \
	WEAK void *Class##_getPtr(Node *self) { return self; } \
	WEAK unsigned char Class##_isValidPtr(Node *self) { return self != NULL && !self->deleted; } \
	WEAK unsigned char Class##_isNullPtr(Node *self) { return self == NULL; } \
	WEAK void Class##_deleteLaterPtr(Node *self) { node_delete(self); } \
	WEAK unsigned char Class##_isDeletedPtr(Node *self) { return self != NULL && self->deleted; } \
	WEAK void Class##_deleteForcePtr(Node *self) { node_delete(self); } \
	WEAK void Class##_dtor(Node *self) {}

NODE_KIND_WEAK(Decal) NODE_KIND_WEAK(DecalMesh) NODE_KIND_WEAK(DecalOrtho) NODE_KIND_WEAK(DecalProj) NODE_KIND_WEAK(Field)
NODE_KIND_WEAK(FieldAnimation) NODE_KIND_WEAK(FieldHeight) NODE_KIND_WEAK(FieldShoreline) NODE_KIND_WEAK(FieldSpacer) NODE_KIND_WEAK(FieldWeather)
NODE_KIND_WEAK(GeodeticPivot) NODE_KIND_WEAK(LandscapeLayerMap) NODE_KIND_WEAK(Light) NODE_KIND_WEAK(LightEnvironmentProbe) NODE_KIND_WEAK(LightOmni)
NODE_KIND_WEAK(LightPlanarProbe) NODE_KIND_WEAK(LightProj) NODE_KIND_WEAK(LightVoxelProbe) NODE_KIND_WEAK(LightWorld) NODE_KIND_WEAK(Navigation)
NODE_KIND_WEAK(NavigationMesh) NODE_KIND_WEAK(NavigationSector) NODE_KIND_WEAK(Object) NODE_KIND_WEAK(ObjectBillboards) NODE_KIND_WEAK(ObjectCloudLayer)
NODE_KIND_WEAK(ObjectDynamic) NODE_KIND_WEAK(ObjectGrass) NODE_KIND_WEAK(ObjectGui) NODE_KIND_WEAK(ObjectGuiMesh) NODE_KIND_WEAK(ObjectLandscapeTerrain)
NODE_KIND_WEAK(ObjectMeshCluster) NODE_KIND_WEAK(ObjectMeshClutter) NODE_KIND_WEAK(ObjectMeshDynamic) NODE_KIND_WEAK(ObjectMeshSkinned) NODE_KIND_WEAK(ObjectMeshSplineCluster)
NODE_KIND_WEAK(ObjectMeshStatic) NODE_KIND_WEAK(ObjectParticles) NODE_KIND_WEAK(ObjectSky) NODE_KIND_WEAK(ObjectTerrainGlobal) NODE_KIND_WEAK(ObjectText)
NODE_KIND_WEAK(ObjectVolumeBox) NODE_KIND_WEAK(ObjectVolumeOmni) NODE_KIND_WEAK(ObjectVolumeProj) NODE_KIND_WEAK(ObjectVolumeSphere) NODE_KIND_WEAK(ObjectWaterGlobal)
NODE_KIND_WEAK(ObjectWaterMesh) NODE_KIND_WEAK(Obstacle) NODE_KIND_WEAK(ObstacleBox) NODE_KIND_WEAK(ObstacleCapsule) NODE_KIND_WEAK(ObstacleSphere)
NODE_KIND_WEAK(Physical) NODE_KIND_WEAK(PhysicalForce) NODE_KIND_WEAK(PhysicalNoise) NODE_KIND_WEAK(PhysicalTrigger) NODE_KIND_WEAK(PhysicalWater)
NODE_KIND_WEAK(PhysicalWind) NODE_KIND_WEAK(Player) NODE_KIND_WEAK(PlayerActor) NODE_KIND_WEAK(PlayerDummy) NODE_KIND_WEAK(PlayerPersecutor)
NODE_KIND_WEAK(PlayerSpectator) NODE_KIND_WEAK(SoundReverb) NODE_KIND_WEAK(SoundSource) NODE_KIND_WEAK(WorldClutter) NODE_KIND_WEAK(WorldOccluder)
NODE_KIND_WEAK(WorldOccluderMesh) NODE_KIND_WEAK(WorldSplineGraph)

void *NodeDummy_create(void) { return node_new(NODE_DUMMY, "NodeDummy"); }
void *NodeTrigger_create(void) { return node_new(NODE_TRIGGER, "NodeTrigger"); }
void *WorldSwitcher_create(void) { return node_new(WORLD_SWITCHER, "WorldSwitcher"); }
void *WorldExpression_create(void) { return node_new(WORLD_EXPRESSION, "WorldExpression"); }
void *ObjectDummy_create(void) { return node_new(OBJECT_DUMMY, "ObjectDummy"); }

/* A node made with a string its kind keeps. */
static void *node_with_string(int type, const char *type_name, const char *prop, const char *value)
{
	Node *node = node_new(type, type_name);
	prop_set_string(node, prop, value);
	return node;
}

void *NodeReference_create(const char *path) { return node_with_string(NODE_REFERENCE, "NodeReference", "NodePath", path); }
STUB_STRING(NodeReference, NodePath)
void *NodeLayer_create(const char *path) { return node_with_string(NODE_LAYER, "NodeLayer", "NodePath", path); }
STUB_STRING(NodeLayer, NodePath)
void *WorldTransformBone_create(const char *name) { return node_with_string(WORLD_TRANSFORM_BONE, "WorldTransformBone", "BoneName", name); }
STUB_STRING(WorldTransformBone, BoneName)

void *WorldTransformPath_create(const char *name, int unique)
{
	Node *node = node_with_string(WORLD_TRANSFORM_PATH, "WorldTransformPath", "PathName", name);
	prop_set(node, "PathUnique", &unique, sizeof(unique));
	return node;
}

/* Nodes whose kind is given by a class id. */
static void *node_extern(int type, const char *type_name, int class_id)
{
	Node *node = node_new(type, type_name);
	prop_set(node, "ClassID", &class_id, sizeof(class_id));
	return node;
}

static int class_id(Node *node)
{
	int id;
	prop_get(node, "ClassID", &id, sizeof(id));
	return id;
}

void *NodeExtern_create(int id) { return node_extern(NODE_EXTERN, "NodeExtern", id); }
int NodeExtern_getClassID(Node *self) { return class_id(self); }
void *WorldExtern_create(int id) { return node_extern(WORLD_EXTERN, "WorldExtern", id); }
int WorldExtern_getClassID(Node *self) { return class_id(self); }
void *ObjectExtern_create(int id) { return node_extern(OBJECT_EXTERN, "ObjectExtern", id); }
int ObjectExtern_getClassID(Node *self) { return class_id(self); }
STUB_VALUE(ObjectExtern, MaterialNodeType, int)

/* Kinds are ranges of Node.TYPE. */
static unsigned char type_in(Node *node, int begin, int end) { return handle_type(node) >= begin && handle_type(node) <= end; }
unsigned char Node_isWorld(Node *self) { return type_in(self, 5, 14); }
unsigned char Node_isGeodetic(Node *self) { return type_in(self, 15, 15); }
unsigned char Node_isField(Node *self) { return type_in(self, 16, 20); }
unsigned char Node_isLight(Node *self) { return type_in(self, 21, 26); }
unsigned char Node_isDecal(Node *self) { return type_in(self, 27, 29); }
unsigned char Node_isLandscapeLayer(Node *self) { return type_in(self, 30, 30); }
unsigned char Node_isObject(Node *self) { return type_in(self, OBJECT_BEGIN, OBJECT_END); }
unsigned char Node_isPlayer(Node *self) { return type_in(self, 56, 59); }
unsigned char Node_isPhysical(Node *self) { return type_in(self, 60, 64); }
unsigned char Node_isNavigation(Node *self) { return type_in(self, 65, 66); }
unsigned char Node_isObstacle(Node *self) { return type_in(self, 67, 69); }
unsigned char Node_isSound(Node *self) { return type_in(self, 70, 71); }
unsigned char Node_isExtern(Node *self)
{
	return type_in(self, NODE_EXTERN, NODE_EXTERN) || type_in(self, WORLD_EXTERN, WORLD_EXTERN) || type_in(self, OBJECT_EXTERN, OBJECT_EXTERN);
}

/* The nodes of the world by id. */
void *World_getNodeByID(int id);
void *Node_getNode(int id) { return World_getNodeByID(id); }
int Node_isNode(Node *node) { return node != NULL && !node->deleted; }
int Node_isNode_1(int id) { return World_getNodeByID(id) != NULL; }

/* enabled */

void Node_setEnabled(Node *self, unsigned char enabled)
{
	if (self->enabled == enabled)
		return;
	self->enabled = enabled;
	fire(NODE_CHANGE_ENABLED, self, NULL);
	world_triggers_update();
}

/* A node is enabled when it and all its parents are. */
int node_enabled(const Node *node)
{
	for (; node != NULL; node = node->parent)
		if (!node->enabled)
			return 0;
	return 1;
}

unsigned char Node_isEnabled(Node *self) { return node_enabled(self); }
unsigned char Node_isEnabledSelf(Node *self) { return self->enabled; }

/* hierarchy */

static void detach(Node *self)
{
	Node *old = self->parent;
	if (old == NULL)
		return;
	int i = 0;
	while (old->children[i] != self)
		i++;
	for (old->num_children--; i < old->num_children; i++)
		old->children[i] = old->children[i + 1];
	self->parent = NULL;
}

static void attach(Node *self, Node *parent)
{
	self->parent = parent;
	if (parent == NULL)
		return;
	parent->children = realloc(parent->children, (parent->num_children + 1) * sizeof(Node *));
	if (parent->children == NULL)
		abort();
	parent->children[parent->num_children++] = self;
}

/* Keeps the local transform: the node moves with its new parent. */
void Node_setParent(Node *self, Node *parent)
{
	detach(self);
	attach(self, parent);
	world_triggers_update();
}

/* Keeps the world transform. */
void Node_setWorldParent(Node *self, Node *parent)
{
	double m[12];
	node_world_transform(self, m);
	detach(self);
	attach(self, parent);
	set_world_transform(self, m);
}

void *Node_getParent(Node *self) { return self->parent; }
void Node_addChild(Node *self, Node *n) { Node_setParent(n, self); }
void Node_addWorldChild(Node *self, Node *n) { Node_setWorldParent(n, self); }

void Node_removeChild(Node *self, Node *n)
{
	if (n != NULL && n->parent == self)
		Node_setParent(n, NULL);
}

void Node_removeWorldChild(Node *self, Node *n)
{
	if (n != NULL && n->parent == self)
		Node_setWorldParent(n, NULL);
}

int Node_getNumChildren(Node *self) { return self->num_children; }
void *Node_getChild(Node *self, int num) { return num >= 0 && num < self->num_children ? self->children[num] : NULL; }

int Node_findChild(Node *self, const char *name)
{
	for (int i = 0; i < self->num_children; i++)
		if (strcmp(self->children[i]->name, name ? name : "") == 0)
			return i;
	return -1;
}

/* The first descendant of that name, depth first; only the children unless recursive. */
void *Node_findNode(Node *self, const char *name, int recursive)
{
	for (int i = 0; i < self->num_children; i++)
	{
		Node *child = self->children[i];
		if (strcmp(child->name, name ? name : "") == 0)
			return child;
		Node *found = recursive ? Node_findNode(child, name, recursive) : NULL;
		if (found != NULL)
			return found;
	}
	return NULL;
}

/* The topmost parent, the node itself when it has none. */
void *Node_getRootNode(Node *self)
{
	while (self->parent != NULL)
		self = self->parent;
	return self;
}

/* Whether n is in the node's subtree, at any depth. */
unsigned char Node_isChild(Node *self, Node *n)
{
	for (Node *parent = n != NULL ? n->parent : NULL; parent != NULL; parent = parent->parent)
		if (parent == self)
			return 1;
	return 0;
}

/* Ancestor 0 is the parent, 1 its parent... */
int Node_getNumAncestors(Node *self)
{
	int num = 0;
	for (Node *parent = self->parent; parent != NULL; parent = parent->parent)
		num++;
	return num;
}

void *Node_getAncestor(Node *self, int num)
{
	Node *parent = self->parent;
	for (int i = 0; parent != NULL && i < num; i++)
		parent = parent->parent;
	return num >= 0 ? parent : NULL;
}

int Node_findAncestor(Node *self, const char *name)
{
	int num = 0;
	for (Node *parent = self->parent; parent != NULL; parent = parent->parent, num++)
		if (strcmp(parent->name, name ? name : "") == 0)
			return num;
	return -1;
}

int Node_findAncestor_1(Node *self, int type)
{
	int num = 0;
	for (Node *parent = self->parent; parent != NULL; parent = parent->parent, num++)
		if (handle_type(parent) == type)
			return num;
	return -1;
}

int Node_getChildIndex(Node *self, Node *n)
{
	for (int i = 0; i < self->num_children; i++)
		if (self->children[i] == n)
			return i;
	return -1;
}

/* Moves the child n to index (clamped to the children). */
void Node_setChildIndex(Node *self, Node *n, int index)
{
	int i = Node_getChildIndex(self, n);
	if (i < 0)
		return;
	index = index < 0 ? 0 : index >= self->num_children ? self->num_children - 1 : index;
	for (; i < index; i++)
		self->children[i] = self->children[i + 1];
	for (; i > index; i--)
		self->children[i] = self->children[i - 1];
	self->children[index] = n;
}

static void hierarchy(Node *node, Node **nodes, int *num)
{
	nodes[(*num)++] = node;
	for (int i = 0; i < node->num_children; i++)
		hierarchy(node->children[i], nodes, num);
}

/* The node and its subtree, depth first, in a malloc'd array (freed by wrapper_delete_Node_array). */
void Node_getHierarchy(Node *self, Node ***nodes, int *num)
{
	*nodes = malloc((world_num_nodes + 1) * sizeof(Node *));
	if (*nodes == NULL)
		abort();
	*num = 0;
	hierarchy(self, *nodes, num);
}

/* clone and delete */

void mesh_object_copy(const void *from, void *to); /* mesh.c */

/* A clone has no body of its own and gets its property slots from property.c and its
 * own copy of a mesh object's surfaces from mesh.c. */
static void copy_prop(const char *name, const void *data, size_t size, void *copy)
{
	if (strcmp(name, "Body") != 0 && strcmp(name, "PropertySlots") != 0)
		prop_set(copy, name, data, size);
}

/* The clone keeps what its kind keeps in props and its own values of the node's properties. */
static Node *clone(Node *node)
{
	Node *copy = node_new(handle_type(node), node->handle.type_name);
	copy->enabled = node->enabled;
	memcpy(copy->transform, node->transform, sizeof(node->transform));
	str_set(&copy->name, node->name);
	prop_each(node, copy_prop, copy);
	mesh_object_copy(node, copy);
	node_properties_copy(node, copy);
	for (int i = 0; i < node->num_children; i++)
		attach(clone(node->children[i]), copy);
	return copy;
}

/* A copy of the node and its subtree, with no parent. */
void *Node_clone(Node *self)
{
	Node *copy = clone(self);
	fire(NODE_CLONE, self, copy);
	world_triggers_update();
	return copy;
}

static void delete_tree(Node *node)
{
	fire(NODE_REMOVE, node, NULL);
	while (node->num_children > 0)
		delete_tree(node->children[node->num_children - 1]);
	detach(node);
	node->deleted = 1;
	for (int i = 0; i < world_num_nodes; i++)
		if (world_nodes[i] == node)
		{
			memmove(world_nodes + i, world_nodes + i + 1, (world_num_nodes - i - 1) * sizeof(Node *));
			world_num_nodes--;
			break;
		}
}

static void node_delete(Node *node)
{
	if (node == NULL || node->deleted)
		return;
	delete_tree(node);
	world_triggers_update();
}

/* direction (MathLib.AXIS: X, Y, Z, NX, NY, NZ): the axis of the world transform, and a
 * world rotation that turns that axis to dir, with up setting the roll as in
 * MathLib.SetTo; position and scale stay. */

static void cross(const double *a, const double *b, double *ret)
{
	double v[3] = { a[1] * b[2] - a[2] * b[1], a[2] * b[0] - a[0] * b[2], a[0] * b[1] - a[1] * b[0] };
	memcpy(ret, v, sizeof(v));
}

static void normalize(double *v)
{
	double n = sqrt(v[0] * v[0] + v[1] * v[1] + v[2] * v[2]);
	for (int i = 0; n != 0 && i < 3; i++)
		v[i] /= n;
}

void Node_getWorldDirection(Node *self, int axis, vec3 *ret)
{
	double m[12];
	node_world_transform(self, m);
	double *v = m + (axis % 3) * 3;
	normalize(v);
	for (int i = 0; i < 3; i++)
		ret->v[i] = (float)(axis >= 3 ? -v[i] : v[i]);
}

void Node_setWorldDirection(Node *self, const vec3 *dir, const vec3 *up, int axis)
{
	double m[12], scale[3], d[3], u[3] = { up->v[0], up->v[1], up->v[2] };
	for (int i = 0; i < 3; i++)
		d[i] = axis >= 3 ? -dir->v[i] : dir->v[i];
	normalize(d);
	double *x = m, *y = m + 3, *z = m + 6;
	node_world_transform(self, m);
	mat_decompose(m, NULL, NULL, scale);
	if (axis % 3 == 0)
		memcpy(x, d, sizeof(d)), cross(d, u, z), normalize(z), cross(z, x, y);
	else if (axis % 3 == 1)
		memcpy(y, d, sizeof(d)), cross(d, u, x), normalize(x), cross(x, y, z);
	else
		memcpy(z, d, sizeof(d)), cross(u, d, x), normalize(x), cross(z, x, y);
	for (int i = 0; i < 9; i++)
		m[i] *= scale[i / 3];
	set_world_transform(self, m);
}

/* An object's body (body.c keeps it in the object's "Body" prop); BodyRigid only when it is one (Body.TYPE 1). */
void *Object_getBody(Node *self) { void *body; prop_get(self, "Body", &body, sizeof(body)); return body; }
void *Object_getBodyRigid(Node *self) { void *body = Object_getBody(self); return handle_type(body) == 1 ? body : NULL; }
/* Only objects have a "Body" prop, so a node's object body is the same. */
void *Node_getObjectBodyRigid(Node *self) { return Object_getBodyRigid(self); }

/* A body given to an object leaves its old object (body.c); none takes the object's off it. */
void Body_setObject(void *body, Node *object);
void Object_setBody_1(Node *self, void *body)
{
	if (body != NULL)
		Body_setObject(body, self);
	else if (Object_getBody(self) != NULL)
		Body_setObject(Object_getBody(self), NULL);
}
void Object_setBody(Node *self, void *body, unsigned char update) { Object_setBody_1(self, body); }
