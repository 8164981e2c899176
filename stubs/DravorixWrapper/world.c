/* Stand-in for the native engine library: the world's settings, its nodes found by
 * name, id or type, the ray and bound queries, and the world file. A node's bounds in
 * its own frame are the boxes of its surfaces (mesh.c) or, for a node with no surface
 * box, its origin. A segment hits an object whose bounds it crosses (an origin within
 * 1e-5, for rounding), the one nearest p0 first; the point found is where it enters
 * them and the normal is the face's it enters by (back along the segment for an origin
 * or a p0 inside). Each surface box of an object is tried, the nearest hit is its
 * surface; a surface whose intersection is off (Object.SetIntersection, on until set) is
 * not hit, and an object whose boxes are all off is not hit at all. A mask of 0 hits
 * nothing; the surfaces' own masks are not looked at.
 * A box or sphere query takes the nodes whose world box (their bounds' corners in the
 * world) it touches.
 *
 * The world file is the stand-in's own text form, one item a line, a node's lines after
 * its parent's:
 *   node TYPE PARENT ENABLED TYPE_NAME NAME   (PARENT: the number of an earlier node of
 *                                            the file, -1 for none; NAME: the rest)
 *   transform M0 ... M11                    (local, as the dmat4)
 *   prop SIZE HEX NAME                      (a value the node's kind keeps, props.c)
 *   property ... / value ...                (its property slots, property.c)
 *   meshobject HEX                          (a mesh object's surfaces, mesh.c)
 * A body (body.c) is not written. A value that is another object's handle is written
 * as its bytes, which only the run that wrote the file can read back. LoadWorld
 * replaces the world's nodes with the file's at once and keeps the path for SaveWorld
 * and ReloadWorld. */
#include <math.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include "node.h"

enum { OBJECT_MESH_STATIC = 33, OBJECT_MESH_CLUSTER = 34, OBJECT_MESH_DYNAMIC = 37 }; /* Node.TYPE */

typedef struct { vec3 minimum, maximum; } BoundBox;
typedef struct { dvec3 minimum, maximum; } WorldBoundBox;
typedef struct { dvec3 center; double radius; } WorldBoundSphere;

/* mesh.c, node.c */
int Object_getNumSurfaces(Node *self);
void Object_getBoundBox(Node *self, int surface, BoundBox *ret);
void *ObjectMeshStatic_create(void *mesh);
void *ObjectMeshCluster_create(const char *path, unsigned char unique);
void *ObjectMeshDynamic_create_2(int flags);
void Node_setParent(Node *self, Node *parent);
void Node_deleteForcePtr(Node *self);
void mesh_object_write(FILE *file, const void *node);
int mesh_object_read(void *node, const char *line);

static unsigned char unpack_node_references;

void World_setUnpackNodeReferences(unsigned char references) { unpack_node_references = references; }
unsigned char World_isUnpackNodeReferences(void) { return unpack_node_references; }

/* nodes */

void *World_getNodeByName(const char *name)
{
	for (int i = 0; i < world_num_nodes; i++)
		if (strcmp(world_nodes[i]->name, name ? name : "") == 0)
			return world_nodes[i];
	return NULL;
}

void *World_getNodeByID(int id)
{
	for (int i = 0; i < world_num_nodes; i++)
		if (world_nodes[i]->id == id)
			return world_nodes[i];
	return NULL;
}

void *World_getNodeByType(int type)
{
	for (int i = 0; i < world_num_nodes; i++)
		if (handle_type(world_nodes[i]) == type)
			return world_nodes[i];
	return NULL;
}

unsigned char World_isNode(int id) { return World_getNodeByID(id) != NULL; }
unsigned char World_isNode_1(const char *name) { return World_getNodeByName(name) != NULL; }

/* A malloc'd array for the nodes of the world that pass, freed by wrapper_delete_Node_array. */
static void nodes_where(int (*pass)(Node *node, const void *key), const void *key, Node ***nodes, int *num)
{
	*nodes = malloc((world_num_nodes + 1) * sizeof(Node *));
	if (*nodes == NULL)
		abort();
	*num = 0;
	for (int i = 0; i < world_num_nodes; i++)
		if (pass(world_nodes[i], key))
			(*nodes)[(*num)++] = world_nodes[i];
}

static int any(Node *node, const void *key) { return 1; }
static int named(Node *node, const void *name) { return strcmp(node->name, name ? name : "") == 0; }
static int of_type(Node *node, const void *type) { return handle_type(node) == *(const int *)type; }
static int root(Node *node, const void *key) { return node->parent == NULL; }

void World_getNodes(Node ***nodes, int *num) { nodes_where(any, NULL, nodes, num); }
void World_getNodesByName(const char *name, Node ***nodes, int *num) { nodes_where(named, name, nodes, num); }
void World_getNodesByType(int type, Node ***nodes, int *num) { nodes_where(of_type, &type, nodes, num); }
/* The root nodes in the order of the world. */
void World_getRootNodes(Node ***nodes, int *num) { nodes_where(root, NULL, nodes, num); }

/* Frees the node and object arrays handed to C#. */
void wrapper_delete_Node_array(Node **nodes) { free(nodes); }
void wrapper_delete_Object_array(Node **nodes) { free(nodes); }

int World_getRootNodeIndex(Node *node)
{
	for (int i = 0, num = 0; i < world_num_nodes; i++)
		if (world_nodes[i]->parent == NULL)
		{
			if (world_nodes[i] == node)
				return num;
			num++;
		}
	return -1;
}

/* Moves a root node among the roots: before the root that has that index now (after
 * the last for an index past them). */
void World_setRootNodeIndex(Node *node, int index)
{
	int from = -1, to = -1;
	for (int i = 0, num = 0; i < world_num_nodes; i++)
	{
		from = world_nodes[i] == node ? i : from;
		if (world_nodes[i]->parent == NULL && num++ == index)
			to = i;
	}
	if (from < 0 || node->parent != NULL)
		return;
	to = to < 0 ? world_num_nodes - 1 : to;
	for (; from < to; from++)
		world_nodes[from] = world_nodes[from + 1];
	for (; from > to; from--)
		world_nodes[from] = world_nodes[from - 1];
	world_nodes[to] = node;
}

/* bounds */

static int is_object(const Node *node) { return handle_type(node) >= OBJECT_BEGIN && handle_type(node) <= OBJECT_END; }

/* The node's bounds in its own frame (min, max); whether they come from surface boxes. */
static int local_bounds(Node *node, int surface, double *min, double *max)
{
	int found = 0, num = is_object(node) ? Object_getNumSurfaces(node) : 0;
	for (int k = 0; k < 3; k++)
		min[k] = max[k] = 0;
	for (int s = 0; s < num; s++)
	{
		BoundBox box;
		Object_getBoundBox(node, s, &box);
		if ((surface >= 0 && s != surface) || box.minimum.v[0] > box.maximum.v[0])
			continue;
		for (int k = 0; k < 3; k++)
		{
			min[k] = found && min[k] < box.minimum.v[k] ? min[k] : box.minimum.v[k];
			max[k] = found && max[k] > box.maximum.v[k] ? max[k] : box.maximum.v[k];
		}
		found = 1;
	}
	return found;
}

/* The world box of the node's bounds. */
static void world_bounds(Node *node, double *min, double *max)
{
	double m[12], lmin[3], lmax[3];
	local_bounds(node, -1, lmin, lmax);
	node_world_transform(node, m);
	for (int c = 0; c < 8; c++)
	{
		double corner[3] = { c & 1 ? lmax[0] : lmin[0], c & 2 ? lmax[1] : lmin[1], c & 4 ? lmax[2] : lmin[2] }, p[3];
		mat_apply(m, corner, p);
		for (int k = 0; k < 3; k++)
		{
			min[k] = c == 0 || p[k] < min[k] ? p[k] : min[k];
			max[k] = c == 0 || p[k] > max[k] ? p[k] : max[k];
		}
	}
}

/* Where the segment p0 + d t (t in 0..1) first meets the node's bounds (that surface's
 * when surface >= 0): t, or -1 for a miss; normal (world) the face's it enters by, back
 * along d when none. */
static double segment_hit(Node *node, const double *p0, const double *d, int surface, double *normal)
{
	double m[12], inverse[12], a[3], b[3], end[3], min[3], max[3], t0 = 0, t1 = 1;
	int axis = -1;
	node_world_transform(node, m);
	double length = sqrt(d[0] * d[0] + d[1] * d[1] + d[2] * d[2]);
	for (int k = 0; k < 3; k++)
		normal[k] = length > 0 ? -d[k] / length : 0, end[k] = p0[k] + d[k];
	if (!local_bounds(node, surface, min, max))
	{
		double t = 0, distance2 = 0;
		for (int k = 0; k < 3; k++)
			t += (m[9 + k] - p0[k]) * d[k];
		t = length > 0 ? fmin(fmax(t / (length * length), 0), 1) : 0;
		for (int k = 0; k < 3; k++)
			distance2 += pow(p0[k] + d[k] * t - m[9 + k], 2);
		return distance2 <= 1e-10 ? t : -1;
	}
	mat_inverse(m, inverse);
	mat_apply(inverse, p0, a);
	mat_apply(inverse, end, b);
	for (int k = 0; k < 3; k++)
	{
		double dk = b[k] - a[k];
		if (fabs(dk) < 1e-12)
		{
			if (a[k] < min[k] - 1e-9 || a[k] > max[k] + 1e-9)
				return -1;
			continue;
		}
		double near = ((dk > 0 ? min[k] : max[k]) - a[k]) / dk, far = ((dk > 0 ? max[k] : min[k]) - a[k]) / dk;
		if (near > t0)
			t0 = near, axis = k;
		t1 = far < t1 ? far : t1;
		if (t0 > t1)
			return -1;
	}
	if (axis >= 0)
	{
		double n = 0, sign = b[axis] - a[axis] > 0 ? -1 : 1;
		for (int k = 0; k < 3; k++)
			normal[k] = m[axis * 3 + k] * sign, n += normal[k] * normal[k];
		for (int k = 0; n > 0 && k < 3; k++)
			normal[k] /= sqrt(n);
	}
	return t0;
}

void Object_setIntersection(Node *self, unsigned char enabled, int surface)
{
	char key[32];
	snprintf(key, sizeof(key), "Intersection/%d", surface);
	prop_set(self, key, &enabled, sizeof(enabled));
}

unsigned char Object_getIntersection(Node *self, int surface)
{
	char key[32];
	unsigned char enabled;
	snprintf(key, sizeof(key), "Intersection/%d", surface);
	return prop_get(self, key, &enabled, sizeof(enabled)) ? enabled : 1;
}

/* The nearest hit of the object's surface boxes whose intersection is on (only that
 * surface when surface >= 0), its surface in *hit; the node's origin when it has no box
 * (*hit -1). */
static double object_hit(Node *node, const double *p0, const double *d, int surface, double *normal, int *hit)
{
	int num = is_object(node) ? Object_getNumSurfaces(node) : 0, boxes = 0;
	double best = -1, n[3], min[3], max[3];
	*hit = -1;
	for (int s = surface >= 0 ? surface : 0; s < num && (surface < 0 || s == surface); s++)
	{
		if (!local_bounds(node, s, min, max))
			continue;
		boxes++;
		double t = Object_getIntersection(node, s) ? segment_hit(node, p0, d, s, n) : -1;
		if (t >= 0 && (best < 0 || t < best))
			best = t, *hit = s, memcpy(normal, n, sizeof(n));
	}
	return boxes > 0 ? best : segment_hit(node, p0, d, surface, normal);
}

static int excluded(Node *node, Node **exclude, int num)
{
	for (int i = 0; i < num; i++)
		if (exclude[i] == node)
			return 1;
	return 0;
}

Node *ray_intersection(const dvec3 *p0, const dvec3 *p1, int mask, Node *only, int surface, Node **exclude, int num_exclude,
	void *intersection, int *hit_surface)
{
	Node *found = NULL;
	double d[3], normal[3] = { 0, 0, 0 }, best = 2;
	int found_surface = -1;
	for (int k = 0; k < 3; k++)
		d[k] = p1->v[k] - p0->v[k];
	for (int i = 0; mask != 0 && i < world_num_nodes; i++)
	{
		Node *node = world_nodes[i];
		double n[3], t;
		int s;
		if ((only != NULL && node != only) || !is_object(node) || !node_enabled(node) || excluded(node, exclude, num_exclude))
			continue;
		if ((t = object_hit(node, p0->v, d, surface, n, &s)) < 0 || t >= best)
			continue;
		found = node;
		best = t;
		found_surface = s;
		memcpy(normal, n, sizeof(normal));
	}
	if (hit_surface != NULL)
		*hit_surface = found_surface;
	if (found == NULL || intersection == NULL)
		return found;
	double point[3];
	for (int k = 0; k < 3; k++)
		point[k] = p0->v[k] + d[k] * best;
	prop_set(intersection, "Point", point, sizeof(point));
	prop_set(intersection, "Surface", &found_surface, sizeof(found_surface));
	if (handle_type(intersection) >= 1)
	{
		vec3 n = { { (float)normal[0], (float)normal[1], (float)normal[2] } };
		prop_set(intersection, "Normal", &n, sizeof(n));
	}
	return found;
}

void *World_getIntersection_9(const dvec3 *p0, const dvec3 *p1, int mask) { return ray_intersection(p0, p1, mask, NULL, -1, NULL, 0, NULL, NULL); }
void *World_getIntersection_10(const dvec3 *p0, const dvec3 *p1, int mask, void *v) { return ray_intersection(p0, p1, mask, NULL, -1, NULL, 0, v, NULL); }
void *World_getIntersection_11(const dvec3 *p0, const dvec3 *p1, int mask, void *v) { return ray_intersection(p0, p1, mask, NULL, -1, NULL, 0, v, NULL); }
void *World_getIntersection_12(const dvec3 *p0, const dvec3 *p1, int mask, void *v) { return ray_intersection(p0, p1, mask, NULL, -1, NULL, 0, v, NULL); }
void *World_getIntersection_13(const dvec3 *p0, const dvec3 *p1, int mask, Node **exclude, int num) { return ray_intersection(p0, p1, mask, NULL, -1, exclude, num, NULL, NULL); }
void *World_getIntersection_14(const dvec3 *p0, const dvec3 *p1, int mask, Node **exclude, int num, void *v) { return ray_intersection(p0, p1, mask, NULL, -1, exclude, num, v, NULL); }
void *World_getIntersection_15(const dvec3 *p0, const dvec3 *p1, int mask, Node **exclude, int num, void *v) { return ray_intersection(p0, p1, mask, NULL, -1, exclude, num, v, NULL); }
void *World_getIntersection_16(const dvec3 *p0, const dvec3 *p1, int mask, Node **exclude, int num, void *v) { return ray_intersection(p0, p1, mask, NULL, -1, exclude, num, v, NULL); }

/* The objects the segment crosses, in the order of the world. */
static int crossed(Node *node, const void *segment)
{
	const dvec3 *p = segment;
	double d[3] = { p[1].v[0] - p[0].v[0], p[1].v[1] - p[0].v[1], p[1].v[2] - p[0].v[2] }, normal[3];
	int surface;
	return is_object(node) && node_enabled(node) && object_hit(node, p[0].v, d, -1, normal, &surface) >= 0;
}

unsigned char World_getIntersection_8(const dvec3 *p0, const dvec3 *p1, Node ***objects, int *num)
{
	dvec3 segment[2] = { *p0, *p1 };
	nodes_where(crossed, segment, objects, num);
	return *num > 0;
}

/* The box and sphere queries: a box min..max (a sphere's box for its centre and
 * radius), the kind of node asked (-1 any node, -2 objects, else a Node.TYPE). */
typedef struct Query { double min[3], max[3], center[3], radius; int sphere, type; } Query;

static int touched(Node *node, const void *key)
{
	const Query *q = key;
	double min[3], max[3], distance2 = 0;
	if ((q->type == -2 && !is_object(node)) || (q->type >= 0 && handle_type(node) != q->type) || !node_enabled(node))
		return 0;
	world_bounds(node, min, max);
	for (int k = 0; k < 3; k++)
	{
		if (q->sphere)
		{
			double nearest = fmin(fmax(q->center[k], min[k]), max[k]);
			distance2 += pow(nearest - q->center[k], 2);
		}
		else if (max[k] < q->min[k] || min[k] > q->max[k])
			return 0;
	}
	return !q->sphere || distance2 <= q->radius * q->radius;
}

static unsigned char box_query(const WorldBoundBox *bb, int type, Node ***nodes, int *num)
{
	Query q = { .type = type };
	memcpy(q.min, bb->minimum.v, sizeof(q.min));
	memcpy(q.max, bb->maximum.v, sizeof(q.max));
	nodes_where(touched, &q, nodes, num);
	return *num > 0;
}

static unsigned char sphere_query(const WorldBoundSphere *bs, int type, Node ***nodes, int *num)
{
	Query q = { .sphere = 1, .radius = bs->radius, .type = type };
	memcpy(q.center, bs->center.v, sizeof(q.center));
	nodes_where(touched, &q, nodes, num);
	return *num > 0;
}

unsigned char World_getIntersection(const WorldBoundBox *bb, Node ***nodes, int *num) { return box_query(bb, -1, nodes, num); }
unsigned char World_getIntersection_1(const WorldBoundBox *bb, Node ***objects, int *num) { return box_query(bb, -2, objects, num); }
unsigned char World_getIntersection_2(const WorldBoundBox *bb, int type, Node ***nodes, int *num) { return box_query(bb, type, nodes, num); }
unsigned char World_getIntersection_3(const WorldBoundSphere *bs, Node ***nodes, int *num) { return sphere_query(bs, -1, nodes, num); }
unsigned char World_getIntersection_4(const WorldBoundSphere *bs, Node ***objects, int *num) { return sphere_query(bs, -2, objects, num); }
unsigned char World_getIntersection_5(const WorldBoundSphere *bs, int type, Node ***nodes, int *num) { return sphere_query(bs, type, nodes, num); }

/* the world file */

/* The values that hold another file's struct. */
static int kept_elsewhere(const char *name)
{
	return strcmp(name, "MeshObject") == 0 || strcmp(name, "Body") == 0 || strcmp(name, "PropertySlots") == 0;
}

static void write_prop(const char *name, const void *data, size_t size, void *file)
{
	if (kept_elsewhere(name))
		return;
	fprintf(file, "prop %zu ", size);
	for (size_t i = 0; i < size; i++)
		fprintf(file, "%02x", ((const unsigned char *)data)[i]);
	fprintf(file, " %s\n", name);
}

static void write_node(FILE *file, Node *node, int parent, int *count)
{
	int self = (*count)++;
	fprintf(file, "node %d %d %d %s %s\ntransform", handle_type(node), parent, node->enabled, node->handle.type_name, node->name);
	for (int i = 0; i < 12; i++)
		fprintf(file, " %.17g", node->transform[i]);
	fputc('\n', file);
	prop_each(node, write_prop, file);
	node_properties_write(file, node);
	mesh_object_write(file, node);
	for (int i = 0; i < node->num_children; i++)
		write_node(file, node->children[i], self, count);
}

static int write_nodes(const char *path, Node **nodes, int num)
{
	FILE *file = path != NULL ? fopen(path, "w") : NULL;
	if (file == NULL)
		return 0;
	int count = 0;
	fprintf(file, "# Dravorix stand-in world\n");
	for (int i = 0; i < num; i++)
		if (nodes[i] != NULL && !nodes[i]->deleted)
			write_node(file, nodes[i], -1, &count);
	return fclose(file) == 0;
}

/* A node of that type: the mesh objects through their own constructors. */
static Node *make_node(int type, const char *type_name)
{
	if (type == OBJECT_MESH_STATIC)
		return ObjectMeshStatic_create(NULL);
	if (type == OBJECT_MESH_CLUSTER)
		return ObjectMeshCluster_create("", 0);
	if (type == OBJECT_MESH_DYNAMIC)
		return ObjectMeshDynamic_create_2(0);
	return node_new(type, str_dup(type_name));
}

/* The nodes of a world file, its roots in a malloc'd array; NULL when it cannot be read
 * (nothing made then stays: a bad line deletes what was made). */
static Node **read_nodes(const char *path, int *num_roots)
{
	FILE *file = path != NULL ? fopen(path, "r") : NULL;
	if (file == NULL)
		return NULL;
	Node **nodes = NULL, **roots = NULL;
	int num = 0, ok = 1, used;
	*num_roots = 0;
	char *line = NULL;
	size_t capacity = 0;
	while (ok && getline(&line, &capacity, file) != -1)
	{
		line[strcspn(line, "\r\n")] = 0;
		int type, parent, enabled;
		char type_name[128];
		size_t size;
		Node *node = num > 0 ? nodes[num - 1] : NULL;
		if (line[0] == '#' || line[0] == 0)
			continue;
		if (sscanf(line, "node %d %d %d %127s %n", &type, &parent, &enabled, type_name, &used) == 4)
		{
			ok = parent < num;
			if (!ok)
				break;
			node = make_node(type, type_name);
			str_set(&node->name, line + used);
			node->enabled = enabled != 0;
			nodes = array_grow(nodes, num, sizeof(Node *));
			nodes[num++] = node;
			if (parent >= 0)
				Node_setParent(node, nodes[parent]);
			else
			{
				roots = array_grow(roots, *num_roots, sizeof(Node *));
				roots[(*num_roots)++] = node;
			}
		}
		else if (node != NULL && strncmp(line, "transform", 9) == 0)
		{
			char *s = line + 9, *end;
			for (int i = 0; i < 12; i++, s = end)
				node->transform[i] = strtod(s, &end);
		}
		else if (node != NULL && sscanf(line, "prop %zu %n", &size, &used) == 1 && strlen(line + used) > size * 2)
		{
			unsigned char *data = malloc(size + 1);
			if (data == NULL)
				abort();
			for (size_t i = 0; i < size; i++)
				sscanf(line + used + i * 2, "%2hhx", &data[i]);
			prop_set(node, line + used + size * 2 + 1, data, size);
			free(data);
		}
		else
			ok = node != NULL && (node_properties_read(node, line) || mesh_object_read(node, line));
	}
	fclose(file);
	free(line);
	for (int i = 0; !ok && i < *num_roots; i++)
		Node_deleteForcePtr(roots[i]);
	free(nodes);
	if (!ok)
		free(roots), roots = NULL;
	world_triggers_update();
	return ok ? roots : NULL;
}

unsigned char World_saveNode(const char *name, Node *node, int binary) { return node != NULL && write_nodes(name, &node, 1); }
int World_saveNodes(const char *name, Node **nodes, int num, int binary) { return write_nodes(name, nodes, num); }

/* The first node of the file. */
void *World_loadNode(const char *name, int cache)
{
	int num;
	Node **roots = read_nodes(name, &num), *node = roots != NULL && num > 0 ? roots[0] : NULL;
	free(roots);
	return node;
}

int World_loadNodes(const char *name, Node ***nodes, int *num)
{
	*nodes = read_nodes(name, num);
	if (*nodes == NULL)
		*num = 0;
	return *nodes != NULL;
}

static int save_world(const char *path)
{
	Node **roots;
	int num;
	World_getRootNodes(&roots, &num);
	int ok = write_nodes(path, roots, num);
	free(roots);
	return ok;
}

/* Replaces the world's nodes with the file's; the world stays when it cannot be read. */
static unsigned char load_world(const char *path)
{
	Node **old, **roots;
	int num_old, num;
	char *keep = str_dup(path);
	World_getRootNodes(&old, &num_old);
	unsigned char loaded = (roots = read_nodes(keep, &num)) != NULL;
	if (loaded)
	{
		for (int i = 0; i < num_old; i++)
			Node_deleteForcePtr(old[i]);
		prop_set_string(class_owner("World"), "Path", keep);
		prop_set(class_owner("World"), "Loaded", &loaded, sizeof(loaded));
	}
	free(old);
	free(keep);
	free(roots);
	return loaded;
}

unsigned char World_saveWorld_1(const char *path) { return save_world(path); }

unsigned char World_saveWorld(void)
{
	char *path = prop_get_string(class_owner("World"), "Path");
	unsigned char ok = *path && save_world(path);
	free(path);
	return ok;
}

unsigned char World_loadWorld(const char *path) { return load_world(path); }
unsigned char World_loadWorld_1(const char *path, unsigned char partial_path) { return load_world(path); }
unsigned char World_loadWorldForce(const char *path) { return load_world(path); }
unsigned char World_loadWorldForce_1(const char *path, unsigned char partial_path) { return load_world(path); }

unsigned char World_reloadWorld(void)
{
	char *path = prop_get_string(class_owner("World"), "Path");
	unsigned char ok = *path && load_world(path);
	free(path);
	return ok;
}

unsigned char World_quitWorld(void)
{
	Node **roots;
	int num;
	unsigned char loaded = 0;
	World_getRootNodes(&roots, &num);
	for (int i = 0; i < num; i++)
		Node_deleteForcePtr(roots[i]);
	free(roots);
	prop_set_string(class_owner("World"), "Path", "");
	prop_set(class_owner("World"), "Loaded", &loaded, sizeof(loaded));
	return 1;
}
