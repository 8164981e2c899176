/* Stand-in for the native engine library: meshes and the mesh objects. A Mesh keeps
 * its surfaces, each with its name, vertices, indices and bounding box; the rest of a
 * mesh (texture coordinates, tangents, morph targets other than 0, bones) is not kept.
 * AddBoxSurface makes a box centred on the origin, 4 vertices and 2 triangles a face,
 * with its bounds; CreateBounds takes a surface's box from its vertices. A bounding
 * sphere is the one around the box (radius 0 for an empty box). A surface or vertex or
 * index number outside the mesh reads as nothing (a null name, zero counts, an empty
 * box) and changes nothing. The empty mesh C# passes for null is a null pointer.
 * Save writes the stand-in's own file format, which Load, a mesh made from a path and a
 * mesh object's path read (Load keeps the mesh as it was when the file is not one).
 * ObjectMeshStatic and ObjectMeshCluster keep their own copy of a mesh (ObjectMeshStatic's
 * SetMesh, LoadMesh and GetMesh replace it or hand it back, without the materials); a
 * cluster keeps its instances' transforms relative to its node. ObjectMeshDynamic keeps
 * one vertex array and one index array, and its surfaces as ranges of the indices: a
 * surface takes the indices added after it (SetMesh lays a mesh's surfaces out so, one
 * after another, with their boxes). The Object_* surface entry points see the surfaces
 * of these objects (other objects have none); each surface of an object also keeps its
 * material (material.c). Wrappers share the objects: dtors release nothing. */
#include <float.h>
#include <math.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include "mesh.h"
#include "node.h"

enum { OBJECT_MESH_STATIC = 33, OBJECT_MESH_CLUSTER = 34, OBJECT_MESH_DYNAMIC = 37 };

typedef struct { vec3 minimum, maximum; } BoundBox;
typedef struct { dvec3 minimum, maximum; } WorldBoundBox;

/* ObjectMeshDynamic.Vertex as C# lays it out. */
typedef struct { vec3 xyz; vec4 texcoord, tangent, color; } Vertex;

typedef struct Surface
{
	char *name;
	vec3 *vertex;
	int num_vertex;
	int *indices;
	int num_indices;
	int begin, end; /* ObjectMeshDynamic: its part of the object's indices */
	BoundBox bound;
	void *material; /* objects only */
} Surface;

typedef struct Surfaces { Surface *surface; int num; } Surfaces;

typedef struct Mesh { Handle handle; Surfaces surfaces; } Mesh;

/* What a mesh object keeps beside its node (in props, under "MeshObject"). */
typedef struct MeshObject
{
	Surfaces surfaces;
	Vertex *vertex; /* ObjectMeshDynamic */
	int num_vertex;
	int *indices;
	int num_indices;
	double (*instances)[12]; /* ObjectMeshCluster, relative to the node */
	int num_instances;
} MeshObject;

/* Room for num + add elements. */
static void *grow(void *array, int num, int add, size_t size)
{
	array = realloc(array, (size_t)(num + add) * size + 1);
	if (array == NULL)
		abort();
	return array;
}

/* bounds */

static BoundBox bound_empty(void)
{
	BoundBox bound;
	for (int i = 0; i < 3; i++)
		bound.minimum.v[i] = FLT_MAX, bound.maximum.v[i] = -FLT_MAX;
	return bound;
}

static void bound_expand(BoundBox *bound, const vec3 *point)
{
	for (int i = 0; i < 3; i++)
	{
		if (point->v[i] < bound->minimum.v[i])
			bound->minimum.v[i] = point->v[i];
		if (point->v[i] > bound->maximum.v[i])
			bound->maximum.v[i] = point->v[i];
	}
}

static void bound_add(BoundBox *bound, const BoundBox *other)
{
	if (other->minimum.v[0] > other->maximum.v[0])
		return;
	bound_expand(bound, &other->minimum);
	bound_expand(bound, &other->maximum);
}

/* surfaces */

static Surface *surface_at(Surfaces *surfaces, int surface)
{
	return surfaces != NULL && surface >= 0 && surface < surfaces->num ? &surfaces->surface[surface] : NULL;
}

static int surface_add(Surfaces *surfaces, const char *name)
{
	surfaces->surface = grow(surfaces->surface, surfaces->num, 1, sizeof(Surface));
	Surface *surface = &surfaces->surface[surfaces->num];
	memset(surface, 0, sizeof(Surface));
	surface->name = str_dup(name);
	surface->bound = bound_empty();
	return surfaces->num++;
}

static int surface_find(Surfaces *surfaces, const char *name)
{
	for (int i = 0; surfaces != NULL && name != NULL && i < surfaces->num; i++)
		if (strcmp(surfaces->surface[i].name, name) == 0)
			return i;
	return -1;
}

static void surface_add_vertex(Surface *surface, const vec3 *vertex, int num)
{
	surface->vertex = grow(surface->vertex, surface->num_vertex, num, sizeof(vec3));
	memcpy(surface->vertex + surface->num_vertex, vertex, (size_t)num * sizeof(vec3));
	surface->num_vertex += num;
}

static void surface_add_indices(Surface *surface, const int *indices, int num)
{
	surface->indices = grow(surface->indices, surface->num_indices, num, sizeof(int));
	memcpy(surface->indices + surface->num_indices, indices, (size_t)num * sizeof(int));
	surface->num_indices += num;
}

/* Copies the surfaces of src after those of dest (without their materials). */
static void surfaces_append(Surfaces *dest, const Surfaces *src)
{
	for (int i = 0; i < src->num; i++)
	{
		const Surface *from = &src->surface[i];
		int surface = surface_add(dest, from->name);
		Surface *to = &dest->surface[surface];
		surface_add_vertex(to, from->vertex, from->num_vertex);
		surface_add_indices(to, from->indices, from->num_indices);
		to->bound = from->bound;
	}
}

static void surfaces_clear(Surfaces *surfaces)
{
	for (int i = 0; i < surfaces->num; i++)
		free(surfaces->surface[i].name), free(surfaces->surface[i].vertex), free(surfaces->surface[i].indices);
	free(surfaces->surface);
	surfaces->surface = NULL;
	surfaces->num = 0;
}

/* Has dest hold a copy of src instead of what it held. */
static void surfaces_assign(Surfaces *dest, const Surfaces *src)
{
	Surfaces copy = { NULL, 0 };
	surfaces_append(&copy, src);
	surfaces_clear(dest);
	*dest = copy;
}

/* The sphere around a box; radius 0 for an empty box. */
typedef struct { vec3 center; float radius; } BoundSphere;

static void bound_sphere(const BoundBox *bound, BoundSphere *ret)
{
	float radius = 0;
	memset(ret, 0, sizeof(*ret));
	if (bound->minimum.v[0] > bound->maximum.v[0])
		return;
	for (int i = 0; i < 3; i++)
	{
		float half = (bound->maximum.v[i] - bound->minimum.v[i]) / 2;
		ret->center.v[i] = bound->minimum.v[i] + half;
		radius += half * half;
	}
	ret->radius = sqrtf(radius);
}

/* files: "DRAVORIX-STUB-MESH", the number of surfaces, then each surface's name (its
 * length first), vertices, indices (their numbers first) and bounding box */

static const char file_magic[] = "DRAVORIX-STUB-MESH";

static int mesh_write(const Surfaces *surfaces, const char *path)
{
	FILE *file = path != NULL ? fopen(path, "wb") : NULL;
	if (file == NULL)
		return 0;
	fwrite(file_magic, sizeof(file_magic), 1, file);
	fwrite(&surfaces->num, sizeof(int), 1, file);
	for (int i = 0; i < surfaces->num; i++)
	{
		const Surface *surface = &surfaces->surface[i];
		int length = (int)strlen(surface->name);
		fwrite(&length, sizeof(int), 1, file);
		fwrite(surface->name, 1, (size_t)length, file);
		fwrite(&surface->num_vertex, sizeof(int), 1, file);
		fwrite(surface->vertex, sizeof(vec3), (size_t)surface->num_vertex, file);
		fwrite(&surface->num_indices, sizeof(int), 1, file);
		fwrite(surface->indices, sizeof(int), (size_t)surface->num_indices, file);
		fwrite(&surface->bound, sizeof(BoundBox), 1, file);
	}
	return fclose(file) == 0;
}

/* Reads a count that the rest of the file can hold. */
static int read_count(FILE *file, long item_size, int *ret)
{
	long here = ftell(file), end;
	if (fread(ret, sizeof(int), 1, file) != 1 || *ret < 0 || fseek(file, 0, SEEK_END) != 0)
		return 0;
	end = ftell(file);
	return fseek(file, here + (long)sizeof(int), SEEK_SET) == 0 && *ret <= (end - here) / item_size;
}

/* Appends the surfaces of a file to surfaces; nothing when the file is not one. */
static int mesh_read(Surfaces *surfaces, const char *path)
{
	FILE *file = path != NULL ? fopen(path, "rb") : NULL;
	if (file == NULL)
		return 0;
	char magic[sizeof(file_magic)];
	Surfaces read = { NULL, 0 };
	int num, ok = fread(magic, sizeof(magic), 1, file) == 1 && memcmp(magic, file_magic, sizeof(magic)) == 0
		&& read_count(file, sizeof(int), &num);
	for (int i = 0; ok && i < num; i++)
	{
		int length, count;
		char *name;
		ok = read_count(file, 1, &length) && (name = calloc(1, (size_t)length + 1)) != NULL
			&& fread(name, 1, (size_t)length, file) == (size_t)length;
		if (!ok)
			break;
		int added = surface_add(&read, name);
		Surface *surface = &read.surface[added];
		free(name);
		ok = read_count(file, sizeof(vec3), &count);
		if (ok)
		{
			surface->vertex = grow(NULL, count, 0, sizeof(vec3));
			ok = fread(surface->vertex, sizeof(vec3), (size_t)count, file) == (size_t)count;
			surface->num_vertex = count;
		}
		ok = ok && read_count(file, sizeof(int), &count);
		if (ok)
		{
			surface->indices = grow(NULL, count, 0, sizeof(int));
			ok = fread(surface->indices, sizeof(int), (size_t)count, file) == (size_t)count;
			surface->num_indices = count;
		}
		ok = ok && fread(&surface->bound, sizeof(BoundBox), 1, file) == 1;
	}
	fclose(file);
	if (ok)
		surfaces_append(surfaces, &read);
	surfaces_clear(&read);
	return ok;
}

/* Mesh */

void *Mesh_create(void) { return handle_new(sizeof(Mesh), 0, "Mesh"); }
void *Mesh_createEmptyPtr(void) { return NULL; }
void Mesh_dtor(Mesh *self) { (void)self; }
void *Mesh_getPtr(Mesh *self) { return self; }
int Mesh_getNumSurfaces(Mesh *self) { return self->surfaces.num; }
int Mesh_addSurface(Mesh *self, const char *name) { return surface_add(&self->surfaces, name); }
int Mesh_findSurface(Mesh *self, const char *name) { return surface_find(&self->surfaces, name); }
int Mesh_save(Mesh *self, const char *name) { return mesh_write(&self->surfaces, name); }
void Mesh_clear(Mesh *self) { surfaces_clear(&self->surfaces); }

void Mesh_assignFrom(Mesh *self, Mesh *mesh)
{
	if (mesh != NULL)
		surfaces_assign(&self->surfaces, &mesh->surfaces);
	else
		surfaces_clear(&self->surfaces);
}

int Mesh_load(Mesh *self, const char *name)
{
	Surfaces read = { NULL, 0 };
	if (!mesh_read(&read, name))
		return 0;
	surfaces_clear(&self->surfaces);
	self->surfaces = read;
	return 1;
}

void *Mesh_create_1(const char *name)
{
	Mesh *self = Mesh_create();
	Mesh_load(self, name);
	return self;
}

void *Mesh_create_2(Mesh *mesh)
{
	Mesh *self = Mesh_create();
	Mesh_assignFrom(self, mesh);
	return self;
}

char *Mesh_getSurfaceName(Mesh *self, int surface)
{
	Surface *s = surface_at(&self->surfaces, surface);
	return s != NULL ? str_dup(s->name) : NULL;
}

void Mesh_addVertex(Mesh *self, const vec3 *vertices, int num, int surface, int target)
{
	Surface *s = surface_at(&self->surfaces, surface);
	if (s != NULL && target == 0 && num > 0)
		surface_add_vertex(s, vertices, num);
}

void Mesh_addVertex_1(Mesh *self, const vec3 *vertex, int surface, int target) { Mesh_addVertex(self, vertex, 1, surface, target); }

void Mesh_setVertex(Mesh *self, int num, const vec3 *vertex, int surface, int target)
{
	Surface *s = surface_at(&self->surfaces, surface);
	if (s != NULL && target == 0 && num >= 0 && num < s->num_vertex)
		s->vertex[num] = *vertex;
}

int Mesh_getNumVertex(Mesh *self, int surface, int target)
{
	Surface *s = surface_at(&self->surfaces, surface);
	return s != NULL && target == 0 ? s->num_vertex : 0;
}

void Mesh_getVertex(Mesh *self, int num, int surface, int target, vec3 *ret)
{
	Surface *s = surface_at(&self->surfaces, surface);
	memset(ret, 0, sizeof(vec3));
	if (s != NULL && target == 0 && num >= 0 && num < s->num_vertex)
		*ret = s->vertex[num];
}

void Mesh_addIndices(Mesh *self, const int *indices, int num, int surface)
{
	Surface *s = surface_at(&self->surfaces, surface);
	if (s != NULL && num > 0)
		surface_add_indices(s, indices, num);
}

int Mesh_getNumIndices(Mesh *self, int surface)
{
	Surface *s = surface_at(&self->surfaces, surface);
	return s != NULL ? s->num_indices : 0;
}

void Mesh_addIndex(Mesh *self, int index, int surface) { Mesh_addIndices(self, &index, 1, surface); }

void Mesh_setIndex(Mesh *self, int num, int index, int surface)
{
	Surface *s = surface_at(&self->surfaces, surface);
	if (s != NULL && num >= 0 && num < s->num_indices)
		s->indices[num] = index;
}

int Mesh_getIndex(Mesh *self, int num, int surface)
{
	Surface *s = surface_at(&self->surfaces, surface);
	return s != NULL && num >= 0 && num < s->num_indices ? s->indices[num] : 0;
}

int Mesh_addBoxSurface(Mesh *self, const char *name, const vec3 *size)
{
	int surface = surface_add(&self->surfaces, name);
	Surface *s = &self->surfaces.surface[surface];
	/* each face: its axis a and side, corners counter-clockwise seen from outside */
	static const int corners[4][2] = { { -1, -1 }, { 1, -1 }, { 1, 1 }, { -1, 1 } };
	for (int a = 0; a < 3; a++)
		for (int side = 1; side >= -1; side -= 2)
		{
			int base = s->num_vertex;
			for (int c = 0; c < 4; c++)
			{
				vec3 v;
				int k = side > 0 ? c : 3 - c;
				v.v[a] = side * size->v[a] / 2;
				v.v[(a + 1) % 3] = corners[k][0] * size->v[(a + 1) % 3] / 2;
				v.v[(a + 2) % 3] = corners[k][1] * size->v[(a + 2) % 3] / 2;
				surface_add_vertex(s, &v, 1);
			}
			int indices[6] = { base, base + 1, base + 2, base, base + 2, base + 3 };
			surface_add_indices(s, indices, 6);
		}
	for (int v = 0; v < s->num_vertex; v++)
		bound_expand(&s->bound, &s->vertex[v]);
	return surface;
}

int Mesh_createBounds(Mesh *self, int surface)
{
	if (surface != -1 && surface_at(&self->surfaces, surface) == NULL)
		return 0;
	for (int i = 0; i < self->surfaces.num; i++)
	{
		Surface *s = &self->surfaces.surface[i];
		if (surface != -1 && i != surface)
			continue;
		s->bound = bound_empty();
		for (int v = 0; v < s->num_vertex; v++)
			bound_expand(&s->bound, &s->vertex[v]);
	}
	return 1;
}

void Mesh_getBoundBox(Mesh *self, BoundBox *ret)
{
	*ret = bound_empty();
	for (int i = 0; i < self->surfaces.num; i++)
		bound_add(ret, &self->surfaces.surface[i].bound);
}

void Mesh_getBoundBox_1(Mesh *self, int surface, BoundBox *ret)
{
	Surface *s = surface_at(&self->surfaces, surface);
	*ret = s != NULL ? s->bound : bound_empty();
}

void Mesh_setBoundBox(Mesh *self, const BoundBox *bound, int surface)
{
	Surface *s = surface_at(&self->surfaces, surface);
	if (s != NULL)
		s->bound = *bound;
}

void Mesh_getBoundSphere(Mesh *self, BoundSphere *ret)
{
	BoundBox bound;
	Mesh_getBoundBox(self, &bound);
	bound_sphere(&bound, ret);
}

void Mesh_getBoundSphere_1(Mesh *self, int surface, BoundSphere *ret)
{
	BoundBox bound;
	Mesh_getBoundBox_1(self, surface, &bound);
	bound_sphere(&bound, ret);
}

/* mesh objects */

static MeshObject *mesh_object(const void *node)
{
	MeshObject *object = NULL;
	if (node != NULL)
		prop_get(node, "MeshObject", &object, sizeof(object));
	return object;
}

static Node *mesh_object_new(int type, const char *type_name)
{
	Node *node = node_new(type, type_name);
	MeshObject *object = calloc(1, sizeof(MeshObject));
	if (object == NULL)
		abort();
	prop_set(node, "MeshObject", &object, sizeof(object));
	return node;
}

static Surfaces *object_surfaces(const void *node)
{
	MeshObject *object = mesh_object(node);
	return object != NULL ? &object->surfaces : NULL;
}

void **object_surface_material(const void *object, int surface)
{
	Surface *s = surface_at(object_surfaces(object), surface);
	return s != NULL ? &s->material : NULL;
}

int Object_getNumSurfaces(Node *self)
{
	Surfaces *surfaces = object_surfaces(self);
	return surfaces != NULL ? surfaces->num : 0;
}

char *Object_getSurfaceName(Node *self, int surface)
{
	Surface *s = surface_at(object_surfaces(self), surface);
	return s != NULL ? str_dup(s->name) : NULL;
}

int Object_findSurface(Node *self, const char *name) { return surface_find(object_surfaces(self), name); }

void Object_getBoundBox(Node *self, int surface, BoundBox *ret)
{
	Surface *s = surface_at(object_surfaces(self), surface);
	*ret = s != NULL ? s->bound : bound_empty();
}

/* ObjectMeshStatic */

void *ObjectMeshStatic_create(Mesh *mesh)
{
	Node *node = mesh_object_new(OBJECT_MESH_STATIC, "ObjectMeshStatic");
	if (mesh != NULL)
		surfaces_append(object_surfaces(node), &mesh->surfaces);
	return node;
}

/* (made from the path of a mesh file, its MeshName, as a cluster is) */
void *ObjectMeshStatic_create_1(const char *path, unsigned char unique)
{
	(void)unique;
	Node *node = mesh_object_new(OBJECT_MESH_STATIC, "ObjectMeshStatic");
	mesh_read(object_surfaces(node), path);
	prop_set_string(node, "MeshName", path);
	return node;
}

STUB_STRING(ObjectMeshStatic, MeshName)

/* What its wrapper asks of its pointer, answered by node.c's. (The plain layer does not see
 * ObjectMeshStatic's declarations, which name System.Runtime.InteropServices.DllImport in
 * full: what is not written here is missing.) */
void *Node_getPtr(Node *self);
unsigned char Node_isValidPtr(Node *self);
unsigned char Node_isNullPtr(Node *self);
void Node_deleteLaterPtr(Node *self);
unsigned char Node_isDeletedPtr(Node *self);
void Node_deleteForcePtr(Node *self);
void *ObjectMeshStatic_getPtr(Node *self) { return Node_getPtr(self); }
unsigned char ObjectMeshStatic_isValidPtr(Node *self) { return Node_isValidPtr(self); }
unsigned char ObjectMeshStatic_isNullPtr(Node *self) { return Node_isNullPtr(self); }
void ObjectMeshStatic_deleteLaterPtr(Node *self) { Node_deleteLaterPtr(self); }
unsigned char ObjectMeshStatic_isDeletedPtr(Node *self) { return Node_isDeletedPtr(self); }
void ObjectMeshStatic_deleteForcePtr(Node *self) { Node_deleteForcePtr(self); }
void ObjectMeshStatic_dtor(Node *self) {}

unsigned char ObjectMeshStatic_setMesh(Node *self, Mesh *mesh, unsigned char unique)
{
	(void)unique;
	if (mesh == NULL)
		return 0;
	surfaces_assign(object_surfaces(self), &mesh->surfaces);
	return 1;
}

unsigned char ObjectMeshStatic_getMesh(Node *self, Mesh *mesh)
{
	if (mesh == NULL)
		return 0;
	surfaces_assign(&mesh->surfaces, object_surfaces(self));
	return 1;
}

unsigned char ObjectMeshStatic_loadMesh(Node *self, const char *path)
{
	Surfaces read = { NULL, 0 };
	int ok = mesh_read(&read, path);
	if (ok)
		surfaces_assign(object_surfaces(self), &read);
	surfaces_clear(&read);
	return ok;
}

unsigned char ObjectMeshStatic_saveMesh(Node *self, const char *path) { return mesh_write(object_surfaces(self), path); }

int ObjectMeshStatic_getNumVertex(Node *self, int surface)
{
	Surface *s = surface_at(object_surfaces(self), surface);
	return s != NULL ? s->num_vertex : 0;
}

void ObjectMeshStatic_setVertex(Node *self, int num, const vec3 *vertex, int surface, int target)
{
	Surface *s = surface_at(object_surfaces(self), surface);
	if (s != NULL && target == 0 && num >= 0 && num < s->num_vertex)
		s->vertex[num] = *vertex;
}

void ObjectMeshStatic_getVertex(Node *self, int num, int surface, int target, vec3 *ret)
{
	Surface *s = surface_at(object_surfaces(self), surface);
	memset(ret, 0, sizeof(vec3));
	if (s != NULL && target == 0 && num >= 0 && num < s->num_vertex)
		*ret = s->vertex[num];
}

/* ObjectMeshCluster */

void *ObjectMeshCluster_create(const char *path, unsigned char unique)
{
	(void)unique;
	Node *node = mesh_object_new(OBJECT_MESH_CLUSTER, "ObjectMeshCluster");
	mesh_read(object_surfaces(node), path);
	prop_set_string(node, "MeshName", path);
	return node;
}

void ObjectMeshCluster_appendMeshes(Node *self, const double (*transforms)[12], int num)
{
	MeshObject *object = mesh_object(self);
	double world[12], inverse[12];
	node_world_transform(self, world);
	mat_inverse(world, inverse);
	object->instances = grow(object->instances, object->num_instances, num, sizeof(*object->instances));
	for (int i = 0; i < num; i++)
		mat_mul(inverse, transforms[i], object->instances[object->num_instances++]);
}

void ObjectMeshCluster_clearMeshes(Node *self) { mesh_object(self)->num_instances = 0; }

void ObjectMeshCluster_createMeshes(Node *self, const double (*transforms)[12], int num)
{
	ObjectMeshCluster_clearMeshes(self);
	ObjectMeshCluster_appendMeshes(self, transforms, num);
}

int ObjectMeshCluster_getNumMeshes(Node *self) { return mesh_object(self)->num_instances; }

/* A new instance where the node is; its number. */
int ObjectMeshCluster_addMeshTransform(Node *self)
{
	MeshObject *object = mesh_object(self);
	static const double identity[12] = { 1, 0, 0, 0, 1, 0, 0, 0, 1, 0, 0, 0 };
	object->instances = grow(object->instances, object->num_instances, 1, sizeof(*object->instances));
	memcpy(object->instances[object->num_instances], identity, sizeof(identity));
	return object->num_instances++;
}

void ObjectMeshCluster_setMeshTransform(Node *self, int num, const mat4 *transform)
{
	MeshObject *object = mesh_object(self);
	if (num < 0 || num >= object->num_instances)
		return;
	for (int c = 0; c < 4; c++)
		for (int r = 0; r < 3; r++)
			object->instances[num][c * 3 + r] = transform->m[c * 4 + r];
}

void ObjectMeshCluster_removeMeshTransform(Node *self, int num)
{
	MeshObject *object = mesh_object(self);
	if (num < 0 || num >= object->num_instances)
		return;
	memmove(object->instances[num], object->instances[num + 1], (size_t)(object->num_instances - num - 1) * sizeof(*object->instances));
	object->num_instances--;
}

void ObjectMeshCluster_getMeshTransform(Node *self, int num, mat4 *ret)
{
	MeshObject *object = mesh_object(self);
	memset(ret, 0, sizeof(mat4));
	if (num < 0 || num >= object->num_instances)
		return;
	for (int c = 0; c < 4; c++)
	{
		for (int r = 0; r < 3; r++)
			ret->m[c * 4 + r] = (float)object->instances[num][c * 3 + r];
		ret->m[c * 4 + 3] = c == 3;
	}
}

/* The world transforms of the instances whose position is inside bounds, in a
 * malloc'd array (freed by wrapper_delete_Mat4_array). */
unsigned char ObjectMeshCluster_getClusterWorldTransforms(Node *self, const WorldBoundBox *bounds, double (**ret)[12], int *size)
{
	MeshObject *object = mesh_object(self);
	double world[12];
	node_world_transform(self, world);
	*ret = grow(NULL, object->num_instances, 0, sizeof(**ret));
	*size = 0;
	for (int i = 0; i < object->num_instances; i++)
	{
		double *transform = (*ret)[*size];
		mat_mul(world, object->instances[i], transform);
		int inside = 1;
		for (int k = 0; k < 3; k++)
			inside = inside && transform[9 + k] >= bounds->minimum.v[k] && transform[9 + k] <= bounds->maximum.v[k];
		*size += inside;
	}
	return *size > 0;
}

/* ObjectMeshDynamic */

void *ObjectMeshDynamic_create_2(int flags)
{
	(void)flags;
	return mesh_object_new(OBJECT_MESH_DYNAMIC, "ObjectMeshDynamic");
}

void ObjectMeshDynamic_addSurface(Node *self, const char *name)
{
	MeshObject *object = mesh_object(self);
	int surface = surface_add(&object->surfaces, name);
	Surface *s = &object->surfaces.surface[surface];
	s->begin = s->end = object->num_indices;
}

int ObjectMeshDynamic_getSurfaceBegin(Node *self, int surface)
{
	Surface *s = surface_at(object_surfaces(self), surface);
	return s != NULL ? s->begin : 0;
}

int ObjectMeshDynamic_getSurfaceEnd(Node *self, int surface)
{
	Surface *s = surface_at(object_surfaces(self), surface);
	return s != NULL ? s->end : 0;
}

void ObjectMeshDynamic_addVertexArray(Node *self, const Vertex *vertex, int size)
{
	MeshObject *object = mesh_object(self);
	if (size <= 0)
		return;
	object->vertex = grow(object->vertex, object->num_vertex, size, sizeof(Vertex));
	memcpy(object->vertex + object->num_vertex, vertex, (size_t)size * sizeof(Vertex));
	object->num_vertex += size;
}

int ObjectMeshDynamic_getNumVertex(Node *self) { return mesh_object(self)->num_vertex; }

void ObjectMeshDynamic_addVertex(Node *self, const vec3 *xyz)
{
	Vertex vertex = { .xyz = *xyz };
	ObjectMeshDynamic_addVertexArray(self, &vertex, 1);
}

void ObjectMeshDynamic_setVertex(Node *self, int num, const vec3 *xyz)
{
	MeshObject *object = mesh_object(self);
	if (num >= 0 && num < object->num_vertex)
		object->vertex[num].xyz = *xyz;
}

void ObjectMeshDynamic_getVertex(Node *self, int num, vec3 *ret)
{
	MeshObject *object = mesh_object(self);
	memset(ret, 0, sizeof(vec3));
	if (num >= 0 && num < object->num_vertex)
		*ret = object->vertex[num].xyz;
}

void ObjectMeshDynamic_addIndicesArray(Node *self, const int *indices, int size)
{
	MeshObject *object = mesh_object(self);
	if (size <= 0)
		return;
	object->indices = grow(object->indices, object->num_indices, size, sizeof(int));
	memcpy(object->indices + object->num_indices, indices, (size_t)size * sizeof(int));
	object->num_indices += size;
	if (object->surfaces.num > 0)
		object->surfaces.surface[object->surfaces.num - 1].end = object->num_indices;
}

int ObjectMeshDynamic_getNumIndices(Node *self) { return mesh_object(self)->num_indices; }
void ObjectMeshDynamic_addIndex(Node *self, int index) { ObjectMeshDynamic_addIndicesArray(self, &index, 1); }

void ObjectMeshDynamic_setIndex(Node *self, int num, int index)
{
	MeshObject *object = mesh_object(self);
	if (num >= 0 && num < object->num_indices)
		object->indices[num] = index;
}

int ObjectMeshDynamic_getIndex(Node *self, int num)
{
	MeshObject *object = mesh_object(self);
	return num >= 0 && num < object->num_indices ? object->indices[num] : 0;
}

/* Replaces what the object holds with the mesh's surfaces, one after another. */
int ObjectMeshDynamic_setMesh(Node *self, Mesh *mesh)
{
	MeshObject *object = mesh_object(self);
	if (mesh == NULL)
		return 0;
	surfaces_clear(&object->surfaces);
	object->num_vertex = object->num_indices = 0;
	for (int i = 0; i < mesh->surfaces.num; i++)
	{
		const Surface *from = &mesh->surfaces.surface[i];
		int base = object->num_vertex;
		ObjectMeshDynamic_addSurface(self, from->name);
		for (int v = 0; v < from->num_vertex; v++)
			ObjectMeshDynamic_addVertex(self, &from->vertex[v]);
		for (int k = 0; k < from->num_indices; k++)
			ObjectMeshDynamic_addIndex(self, base + from->indices[k]);
		object->surfaces.surface[i].bound = from->bound;
	}
	return 1;
}

/* Each surface's box: the vertices its indices name. */
unsigned char ObjectMeshDynamic_updateBounds(Node *self)
{
	MeshObject *object = mesh_object(self);
	for (int i = 0; i < object->surfaces.num; i++)
	{
		Surface *s = &object->surfaces.surface[i];
		s->bound = bound_empty();
		for (int k = s->begin; k < s->end && k < object->num_indices; k++)
			if (object->indices[k] >= 0 && object->indices[k] < object->num_vertex)
				bound_expand(&s->bound, &object->vertex[object->indices[k]].xyz);
	}
	return 1;
}
