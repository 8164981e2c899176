/* Stand-in for the native engine library: meshes and the mesh objects. A Mesh keeps
 * its surfaces, each with its name, vertices, indices, bounding box and sphere, texture
 * coordinates 0 and 1, normals, tangents and colours (of target 0: other morph targets
 * and bones are not kept); its coordinate indices are its indices. AddBoxSurface makes a
 * box centred on the origin, 4 vertices and 2 triangles a face, with its bounds;
 * CreateBounds takes a surface's box from its vertices. A bounding sphere is the one set,
 * else the one around the box (radius 0 for an empty box); a mesh's own box and sphere,
 * when set, stand for its surfaces' until CreateBounds. Setting a number of vertices,
 * indices or other vertex data keeps those there and adds zeros. A surface or vertex or
 * index number outside the mesh reads as nothing (a null name, zero counts, an empty
 * box) and changes nothing. The empty mesh C# passes for null is a null pointer.
 * Save writes the stand-in's own file format, which Load, a mesh made from a path and a
 * mesh object's path read (Load keeps the mesh as it was when the file is not one).
 * ObjectMeshStatic and ObjectMeshCluster keep their own copy of a mesh (ObjectMeshStatic's
 * SetMesh, LoadMesh, CreateMesh and GetMesh replace it or hand it back, without the
 * materials; a surface of a mesh or another object can be added to it, or appended to one
 * of its surfaces, its indices after those there); a cluster keeps its instances'
 * transforms relative to its node. ObjectMeshDynamic keeps one vertex array and one index
 * array, and its surfaces as ranges of the indices: a surface takes the indices added
 * after it (SetMesh lays a mesh's surfaces out so, one after another, with their boxes;
 * GetMesh gives each range back as a surface of the vertices it names, positions only).
 * The Object_* surface entry points see the surfaces of these objects (other objects have
 * none); each surface of an object also keeps its material (material.c). A clone of a
 * mesh object (node.c) gets its own copy of all it keeps, and a world file (world.c) keeps
 * it too. Wrappers share the objects: dtors release nothing. */
#include <float.h>
#include <math.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include "mesh.h"
#include "node.h"

enum { OBJECT_MESH_STATIC = 33, OBJECT_MESH_CLUSTER = 34, OBJECT_MESH_DYNAMIC = 37 };

typedef struct { uint64_t value[3]; char str[48]; } UGUID; /* as uguid.c keeps it */
/* material.c */
void Material_getGUID(void *self, UGUID *ret);
void *material_by_guid(const UGUID *guid);

typedef struct { vec3 minimum, maximum; } BoundBox;
typedef struct { dvec3 minimum, maximum; } WorldBoundBox;

/* ObjectMeshDynamic.Vertex as C# lays it out. */
typedef struct { vec3 xyz; vec4 texcoord, tangent, color; } Vertex;

/* The sphere around a box; radius 0 for an empty box. */
typedef struct { vec3 center; float radius; } BoundSphere;

/* What a surface keeps of each vertex beside its position, an array each. */
enum { TEXCOORDS0, TEXCOORDS1, NORMALS, TANGENTS, COLORS, NUM_CHANNELS };
static const size_t channel_size[NUM_CHANNELS] = { sizeof(vec2), sizeof(vec2), sizeof(vec3), sizeof(quat), sizeof(vec4) };

typedef struct Channel { unsigned char *data; int num; } Channel;

typedef struct Surface
{
	char *name;
	vec3 *vertex;
	int num_vertex;
	int *indices;
	int num_indices;
	int begin, end; /* ObjectMeshDynamic: its part of the object's indices */
	BoundBox bound;
	BoundSphere sphere; /* the one set, when has_sphere */
	int has_sphere;
	Channel channel[NUM_CHANNELS];
	void *material; /* objects only */
} Surface;

typedef struct Surfaces { Surface *surface; int num; } Surfaces;

/* A mesh's own box and sphere, when set on it, stand for those of its surfaces. */
typedef struct Mesh
{
	Handle handle;
	Surfaces surfaces;
	BoundBox bound;
	BoundSphere sphere;
	int has_bound, has_sphere;
} Mesh;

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

/* An array of num elements of size bytes (a negative num taken as 0): those it had kept,
 * zeros after them. */
static void *resize(void *array, int *num, int new_num, size_t size)
{
	new_num = new_num > 0 ? new_num : 0;
	array = grow(array, 0, new_num, size);
	if (new_num > *num)
		memset((char *)array + (size_t)*num * size, 0, (size_t)(new_num - *num) * size);
	*num = new_num;
	return array;
}

/* channels: c of a surface (NULL for a surface not there); a number outside reads zeros
 * and changes nothing */

static Channel *channel_at(Surfaces *surfaces, int surface, int c)
{
	Surface *s = surface_at(surfaces, surface);
	return s != NULL ? &s->channel[c] : NULL;
}

static void channel_resize(Channel *channel, int c, int num)
{
	if (channel != NULL)
		channel->data = resize(channel->data, &channel->num, num, channel_size[c]);
}

static void channel_add(Channel *channel, int c, const void *values, int num)
{
	if (channel == NULL || num <= 0)
		return;
	channel->data = grow(channel->data, channel->num, num, channel_size[c]);
	memcpy(channel->data + (size_t)channel->num * channel_size[c], values, (size_t)num * channel_size[c]);
	channel->num += num;
}

static void channel_set(Channel *channel, int c, int num, const void *value)
{
	if (channel != NULL && num >= 0 && num < channel->num)
		memcpy(channel->data + (size_t)num * channel_size[c], value, channel_size[c]);
}

static void channel_get(Channel *channel, int c, int num, void *ret)
{
	memset(ret, 0, channel_size[c]);
	if (channel != NULL && num >= 0 && num < channel->num)
		memcpy(ret, channel->data + (size_t)num * channel_size[c], channel_size[c]);
}

static int channel_num(Channel *channel) { return channel != NULL ? channel->num : 0; }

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
		for (int c = 0; c < NUM_CHANNELS; c++)
			channel_add(&to->channel[c], c, from->channel[c].data, from->channel[c].num);
		to->bound = from->bound;
		to->sphere = from->sphere;
		to->has_sphere = from->has_sphere;
	}
}

static void surfaces_clear(Surfaces *surfaces)
{
	for (int i = 0; i < surfaces->num; i++)
	{
		free(surfaces->surface[i].name), free(surfaces->surface[i].vertex), free(surfaces->surface[i].indices);
		for (int c = 0; c < NUM_CHANNELS; c++)
			free(surfaces->surface[i].channel[c].data);
	}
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
 * length first), vertices, indices (their numbers first), bounding box, bounding sphere
 * (whether set first) and its texture coordinates 0 and 1, normals, tangents and colours
 * (their numbers first) */

static const char file_magic[] = "DRAVORIX-STUB-MESH";

static void surfaces_write(FILE *file, const Surfaces *surfaces)
{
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
		fwrite(&surface->has_sphere, sizeof(int), 1, file);
		fwrite(&surface->sphere, sizeof(BoundSphere), 1, file);
		for (int c = 0; c < NUM_CHANNELS; c++)
		{
			fwrite(&surface->channel[c].num, sizeof(int), 1, file);
			fwrite(surface->channel[c].data, channel_size[c], (size_t)surface->channel[c].num, file);
		}
	}
}

static int mesh_write(const Surfaces *surfaces, const char *path)
{
	FILE *file = path != NULL ? fopen(path, "wb") : NULL;
	if (file == NULL)
		return 0;
	surfaces_write(file, surfaces);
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

/* Reads a count and as many items of size bytes into a new array. */
static int read_array(FILE *file, size_t size, void **array, int *num)
{
	int count;
	if (!read_count(file, (long)size, &count))
		return 0;
	*array = grow(*array, 0, count, size);
	*num = count;
	return fread(*array, size, (size_t)count, file) == (size_t)count;
}

/* Appends the surfaces the file holds at its place to surfaces; nothing when they are not
 * there. */
static int surfaces_read(FILE *file, Surfaces *surfaces)
{
	char magic[sizeof(file_magic)];
	Surfaces read = { NULL, 0 };
	int num, ok = fread(magic, sizeof(magic), 1, file) == 1 && memcmp(magic, file_magic, sizeof(magic)) == 0
		&& read_count(file, sizeof(int), &num);
	for (int i = 0; ok && i < num; i++)
	{
		int length;
		char *name;
		ok = read_count(file, 1, &length) && (name = calloc(1, (size_t)length + 1)) != NULL
			&& fread(name, 1, (size_t)length, file) == (size_t)length;
		if (!ok)
			break;
		int added = surface_add(&read, name);
		Surface *surface = &read.surface[added];
		free(name);
		ok = read_array(file, sizeof(vec3), (void **)&surface->vertex, &surface->num_vertex)
			&& read_array(file, sizeof(int), (void **)&surface->indices, &surface->num_indices)
			&& fread(&surface->bound, sizeof(BoundBox), 1, file) == 1
			&& fread(&surface->has_sphere, sizeof(int), 1, file) == 1 && fread(&surface->sphere, sizeof(BoundSphere), 1, file) == 1;
		for (int c = 0; ok && c < NUM_CHANNELS; c++)
			ok = read_array(file, channel_size[c], (void **)&surface->channel[c].data, &surface->channel[c].num);
	}
	if (ok)
		surfaces_append(surfaces, &read);
	surfaces_clear(&read);
	return ok;
}

/* Appends the surfaces of a file to surfaces; nothing when the file is not one. */
static int mesh_read(Surfaces *surfaces, const char *path)
{
	FILE *file = path != NULL ? fopen(path, "rb") : NULL;
	if (file == NULL)
		return 0;
	int ok = surfaces_read(file, surfaces);
	fclose(file);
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
void Mesh_clear(Mesh *self) { surfaces_clear(&self->surfaces); self->has_bound = self->has_sphere = 0; }

void Mesh_assignFrom(Mesh *self, Mesh *mesh)
{
	if (mesh == NULL)
	{
		Mesh_clear(self);
		return;
	}
	surfaces_assign(&self->surfaces, &mesh->surfaces);
	self->bound = mesh->bound, self->sphere = mesh->sphere;
	self->has_bound = mesh->has_bound, self->has_sphere = mesh->has_sphere;
}

int Mesh_load(Mesh *self, const char *name)
{
	Surfaces read = { NULL, 0 };
	if (!mesh_read(&read, name))
		return 0;
	Mesh_clear(self);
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

void Mesh_setSurfaceName(Mesh *self, int surface, const char *name)
{
	Surface *s = surface_at(&self->surfaces, surface);
	if (s != NULL)
		str_set(&s->name, name);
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

void Mesh_setNumVertex(Mesh *self, int size, int surface, int target)
{
	Surface *s = surface_at(&self->surfaces, surface);
	if (s != NULL && target == 0)
		s->vertex = resize(s->vertex, &s->num_vertex, size, sizeof(vec3));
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

void Mesh_setNumIndices(Mesh *self, int size, int surface)
{
	Surface *s = surface_at(&self->surfaces, surface);
	if (s != NULL)
		s->indices = resize(s->indices, &s->num_indices, size, sizeof(int));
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

/* The surface's box from its vertices, its sphere the one around that box. */
static void surface_bounds(Surface *s)
{
	s->bound = bound_empty();
	s->has_sphere = 0;
	for (int v = 0; v < s->num_vertex; v++)
		bound_expand(&s->bound, &s->vertex[v]);
}

/* (The mesh's own box and sphere, if set, give way to its surfaces'.) */
int Mesh_createBounds(Mesh *self, int surface)
{
	if (surface != -1 && surface_at(&self->surfaces, surface) == NULL)
		return 0;
	for (int i = 0; i < self->surfaces.num; i++)
		if (surface == -1 || i == surface)
			surface_bounds(&self->surfaces.surface[i]);
	self->has_bound = self->has_sphere = 0;
	return 1;
}

void Mesh_getBoundBox(Mesh *self, BoundBox *ret)
{
	*ret = self->has_bound ? self->bound : bound_empty();
	for (int i = 0; !self->has_bound && i < self->surfaces.num; i++)
		bound_add(ret, &self->surfaces.surface[i].bound);
}

void Mesh_setBoundBox_1(Mesh *self, const BoundBox *bound)
{
	self->bound = *bound;
	self->has_bound = 1;
}

void Mesh_setBoundSphere_1(Mesh *self, const BoundSphere *sphere)
{
	self->sphere = *sphere;
	self->has_sphere = 1;
}

void Mesh_setBoundSphere(Mesh *self, const BoundSphere *sphere, int surface)
{
	Surface *s = surface_at(&self->surfaces, surface);
	if (s != NULL)
		s->sphere = *sphere, s->has_sphere = 1;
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
	if (self->has_sphere)
		*ret = self->sphere;
}

void Mesh_getBoundSphere_1(Mesh *self, int surface, BoundSphere *ret)
{
	BoundBox bound;
	Surface *s = surface_at(&self->surfaces, surface);
	Mesh_getBoundBox_1(self, surface, &bound);
	bound_sphere(&bound, ret);
	if (s != NULL && s->has_sphere)
		*ret = s->sphere;
}

/* The coordinate indices are the indices. */
void Mesh_setNumCIndices(Mesh *self, int size, int surface) { Mesh_setNumIndices(self, size, surface); }
int Mesh_getNumCIndices(Mesh *self, int surface) { return Mesh_getNumIndices(self, surface); }
void Mesh_addCIndices(Mesh *self, const int *indices, int num, int surface) { Mesh_addIndices(self, indices, num, surface); }
void Mesh_addCIndex(Mesh *self, int index, int surface) { Mesh_addIndex(self, index, surface); }
void Mesh_setCIndex(Mesh *self, int num, int index, int surface) { Mesh_setIndex(self, num, index, surface); }
int Mesh_getCIndex(Mesh *self, int num, int surface) { return Mesh_getIndex(self, num, surface); }

/* The other vertex arrays of a surface, each kind by size, adding, number (only target 0
 * of those that have targets). */
#define MESH_CHANNEL(Plural, Single, T, C) \
	void Mesh_setNum##Plural(Mesh *self, int size, int surface) { channel_resize(channel_at(&self->surfaces, surface, C), C, size); } \
	int Mesh_getNum##Plural(Mesh *self, int surface) { return channel_num(channel_at(&self->surfaces, surface, C)); } \
	void Mesh_add##Plural(Mesh *self, const T *values, int num, int surface) { channel_add(channel_at(&self->surfaces, surface, C), C, values, num); } \
	void Mesh_add##Single(Mesh *self, const T *value, int surface) { channel_add(channel_at(&self->surfaces, surface, C), C, value, 1); } \
	void Mesh_set##Single(Mesh *self, int num, const T *value, int surface) { channel_set(channel_at(&self->surfaces, surface, C), C, num, value); } \
	void Mesh_get##Single(Mesh *self, int num, int surface, T *ret) { channel_get(channel_at(&self->surfaces, surface, C), C, num, ret); }
#define TARGET(C) (target == 0 ? channel_at(&self->surfaces, surface, C) : NULL)
#define MESH_TARGET_CHANNEL(Plural, Single, T, C) \
	void Mesh_setNum##Plural(Mesh *self, int size, int surface, int target) { channel_resize(TARGET(C), C, size); } \
	int Mesh_getNum##Plural(Mesh *self, int surface, int target) { return channel_num(TARGET(C)); } \
	void Mesh_add##Plural(Mesh *self, const T *values, int num, int surface, int target) { channel_add(TARGET(C), C, values, num); } \
	void Mesh_add##Single(Mesh *self, const T *value, int surface, int target) { channel_add(TARGET(C), C, value, 1); } \
	void Mesh_set##Single(Mesh *self, int num, const T *value, int surface, int target) { channel_set(TARGET(C), C, num, value); } \
	void Mesh_get##Single(Mesh *self, int num, int surface, int target, T *ret) { channel_get(TARGET(C), C, num, ret); }

MESH_CHANNEL(TexCoords0, TexCoord0, vec2, TEXCOORDS0)
MESH_CHANNEL(TexCoords1, TexCoord1, vec2, TEXCOORDS1)
MESH_CHANNEL(Colors, Color, vec4, COLORS)
MESH_TARGET_CHANNEL(Normals, Normal, vec3, NORMALS)
MESH_TARGET_CHANNEL(Tangents, Tangent, quat, TANGENTS)

/* mesh objects */

static MeshObject *mesh_object(const void *node)
{
	MeshObject *object = NULL;
	if (node != NULL)
		prop_get(node, "MeshObject", &object, sizeof(object));
	return object;
}

static MeshObject *mesh_object_attach(void *node)
{
	MeshObject *object = calloc(1, sizeof(MeshObject));
	if (object == NULL)
		abort();
	prop_set(node, "MeshObject", &object, sizeof(object));
	return object;
}

static Node *mesh_object_new(int type, const char *type_name)
{
	Node *node = node_new(type, type_name);
	mesh_object_attach(node);
	return node;
}

/* How the plain layer makes these kinds (and any made from them). */
void *objectmeshstatic_new(int type, const char *type_name) { return mesh_object_new(type, type_name); }
void *objectmeshcluster_new(int type, const char *type_name) { return mesh_object_new(type, type_name); }
void *objectmeshdynamic_new(int type, const char *type_name) { return mesh_object_new(type, type_name); }

static void *copy_array(const void *data, int num, size_t size)
{
	void *copy = grow(NULL, 0, num, size);
	memcpy(copy, data, (size_t)num * size);
	return copy;
}

/* Has object hold a copy of what source holds, the surfaces' materials too. */
static void mesh_object_assign(MeshObject *object, const MeshObject *source)
{
	surfaces_assign(&object->surfaces, &source->surfaces);
	for (int i = 0; i < source->surfaces.num; i++)
	{
		Surface *to = &object->surfaces.surface[i], *from = &source->surfaces.surface[i];
		to->begin = from->begin, to->end = from->end, to->material = from->material;
	}
	free(object->vertex), free(object->indices), free(object->instances);
	object->vertex = copy_array(source->vertex, source->num_vertex, sizeof(Vertex));
	object->indices = copy_array(source->indices, source->num_indices, sizeof(int));
	object->instances = copy_array(source->instances, source->num_instances, sizeof(*source->instances));
	object->num_vertex = source->num_vertex, object->num_indices = source->num_indices, object->num_instances = source->num_instances;
}

/* A clone's own copy of what a mesh object keeps (node.c). */
void mesh_object_copy(const void *from, void *to)
{
	if (mesh_object(from) != NULL)
		mesh_object_assign(mesh_object_attach(to), mesh_object(from));
}

/* What a mesh object keeps, as a line of a world file (world.c): "meshobject" and, in hex,
 * its surfaces as a mesh file has them, then each surface's range of indices and its
 * material's GUID (read back as the material of that GUID, none when there is none), its
 * vertices, indices and instances (their numbers first). */
void mesh_object_write(FILE *file, const void *node)
{
	MeshObject *object = mesh_object(node);
	char *data = NULL;
	size_t size = 0;
	FILE *blob = object != NULL ? open_memstream(&data, &size) : NULL;
	if (blob == NULL)
		return;
	surfaces_write(blob, &object->surfaces);
	for (int i = 0; i < object->surfaces.num; i++)
	{
		Surface *s = &object->surfaces.surface[i];
		UGUID guid = { { 0, 0, 0 } };
		if (s->material != NULL)
			Material_getGUID(s->material, &guid);
		fwrite(&s->begin, sizeof(int), 1, blob), fwrite(&s->end, sizeof(int), 1, blob), fwrite(&guid, sizeof(guid), 1, blob);
	}
	fwrite(&object->num_vertex, sizeof(int), 1, blob);
	fwrite(object->vertex, sizeof(Vertex), (size_t)object->num_vertex, blob);
	fwrite(&object->num_indices, sizeof(int), 1, blob);
	fwrite(object->indices, sizeof(int), (size_t)object->num_indices, blob);
	fwrite(&object->num_instances, sizeof(int), 1, blob);
	fwrite(object->instances, sizeof(*object->instances), (size_t)object->num_instances, blob);
	fclose(blob);
	fprintf(file, "meshobject ");
	for (size_t i = 0; i < size; i++)
		fprintf(file, "%02x", (unsigned char)data[i]);
	fputc('\n', file);
	free(data);
}

/* Takes back a line mesh_object_write wrote; whether the line was one that could be read. */
int mesh_object_read(void *node, const char *line)
{
	size_t size = strncmp(line, "meshobject ", 11) == 0 ? strlen(line + 11) / 2 : 0;
	unsigned char *data = size > 0 ? malloc(size) : NULL;
	FILE *blob = NULL;
	MeshObject read = { { NULL, 0 } };
	for (size_t i = 0; data != NULL && i < size; i++)
		sscanf(line + 11 + i * 2, "%2hhx", &data[i]);
	int ok = data != NULL && (blob = fmemopen(data, size, "rb")) != NULL && surfaces_read(blob, &read.surfaces);
	for (int i = 0; ok && i < read.surfaces.num; i++)
	{
		Surface *s = &read.surfaces.surface[i];
		UGUID guid;
		ok = fread(&s->begin, sizeof(int), 1, blob) == 1 && fread(&s->end, sizeof(int), 1, blob) == 1
			&& fread(&guid, sizeof(guid), 1, blob) == 1;
		s->material = ok ? material_by_guid(&guid) : NULL;
	}
	ok = ok && read_array(blob, sizeof(Vertex), (void **)&read.vertex, &read.num_vertex)
		&& read_array(blob, sizeof(int), (void **)&read.indices, &read.num_indices)
		&& read_array(blob, sizeof(*read.instances), (void **)&read.instances, &read.num_instances);
	if (ok)
		mesh_object_assign(mesh_object(node) != NULL ? mesh_object(node) : mesh_object_attach(node), &read);
	if (blob != NULL)
		fclose(blob);
	surfaces_clear(&read.surfaces);
	free(read.vertex), free(read.indices), free(read.instances), free(data);
	return ok;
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

/* What its wrapper asks of its pointer, answered by node.c's. */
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
	Mesh_clear(mesh);
	surfaces_append(&mesh->surfaces, object_surfaces(self));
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

/* The surface of src appended to surface dest_surface of dest (a new surface of that name
 * for dest_surface -1): its vertices, indices (after those dest_surface has), vertex arrays
 * and box; the surface's number, -1 when one of them is not there. */
static int surface_append(Surfaces *dest, int dest_surface, const char *name, Surface *source)
{
	if (source == NULL || dest == NULL || (dest_surface != -1 && surface_at(dest, dest_surface) == NULL))
		return -1;
	Surfaces one = { source, 1 }, copy = { NULL, 0 }; /* (source may be in dest) */
	surfaces_append(&copy, &one);
	Surface *from = &copy.surface[0];
	if (dest_surface == -1)
		dest_surface = surface_add(dest, name != NULL ? name : from->name);
	Surface *to = &dest->surface[dest_surface];
	int base = to->num_vertex;
	surface_add_vertex(to, from->vertex, from->num_vertex);
	for (int k = 0; k < from->num_indices; k++)
	{
		int index = base + from->indices[k];
		surface_add_indices(to, &index, 1);
	}
	for (int c = 0; c < NUM_CHANNELS; c++)
		channel_add(&to->channel[c], c, from->channel[c].data, from->channel[c].num);
	bound_add(&to->bound, &from->bound);
	surfaces_clear(&copy);
	return dest_surface;
}

int ObjectMeshStatic_addMeshSurface(Node *self, const char *name, Mesh *mesh, int surface, int target)
{
	return mesh != NULL ? surface_append(object_surfaces(self), -1, name, surface_at(&mesh->surfaces, surface)) : -1;
}

int ObjectMeshStatic_addMeshSurface_1(Node *self, const char *name, Node *mesh, int surface, int target)
{
	return surface_append(object_surfaces(self), -1, name, surface_at(object_surfaces(mesh), surface));
}

int ObjectMeshStatic_addMeshSurface_2(Node *self, int dest_surface, Node *mesh, int surface, int target)
{
	return dest_surface < 0 ? -1 : surface_append(object_surfaces(self), dest_surface, NULL, surface_at(object_surfaces(mesh), surface));
}

int ObjectMeshStatic_getMeshSurface(Node *self, Mesh *mesh, int surface, int target)
{
	return mesh != NULL ? surface_append(&mesh->surfaces, -1, NULL, surface_at(object_surfaces(self), surface)) : -1;
}

/* A surface of num_vertex vertices and num_indices indices, all zeros. */
int ObjectMeshStatic_addEmptySurface(Node *self, const char *name, int num_vertex, int num_indices)
{
	Surfaces *surfaces = object_surfaces(self);
	int surface = surface_add(surfaces, name);
	Surface *s = &surfaces->surface[surface];
	s->vertex = resize(s->vertex, &s->num_vertex, num_vertex, sizeof(vec3));
	s->indices = resize(s->indices, &s->num_indices, num_indices, sizeof(int));
	return surface;
}

/* Each surface's box (all for -1) from its vertices. */
void ObjectMeshStatic_updateSurfaceBounds(Node *self, int surface)
{
	Surfaces *surfaces = object_surfaces(self);
	for (int i = 0; surfaces != NULL && i < surfaces->num; i++)
		if (surface == -1 || i == surface)
			surface_bounds(&surfaces->surface[i]);
}

/* Moves the surface's vertices (target -1 or 0) by the transform, and its box with them. */
void ObjectMeshStatic_setSurfaceTransform(Node *self, const mat4 *transform, int surface, int target)
{
	Surface *s = surface_at(object_surfaces(self), surface);
	const float *m = transform->m;
	if (s == NULL || target > 0)
		return;
	for (int v = 0; v < s->num_vertex; v++)
	{
		vec3 p = s->vertex[v];
		for (int r = 0; r < 3; r++)
			s->vertex[v].v[r] = m[r] * p.v[0] + m[4 + r] * p.v[1] + m[8 + r] * p.v[2] + m[12 + r];
	}
	surface_bounds(s);
}

/* Loads the mesh of the path, which becomes its MeshName. */
unsigned char ObjectMeshStatic_createMesh(Node *self, const char *path, unsigned char unique)
{
	ObjectMeshStatic_setMeshName(self, path);
	return ObjectMeshStatic_loadMesh(self, path);
}

void ObjectMeshStatic_setMeshNameForce(Node *self, const char *path) { ObjectMeshStatic_createMesh(self, path, 0); }

/* The coordinate indices are the indices; the other vertex arrays as a Mesh keeps them. */
int ObjectMeshStatic_getNumCIndices(Node *self, int surface)
{
	Surface *s = surface_at(object_surfaces(self), surface);
	return s != NULL ? s->num_indices : 0;
}

void ObjectMeshStatic_setCIndex(Node *self, int num, int index, int surface)
{
	Surface *s = surface_at(object_surfaces(self), surface);
	if (s != NULL && num >= 0 && num < s->num_indices)
		s->indices[num] = index;
}

int ObjectMeshStatic_getCIndex(Node *self, int num, int surface)
{
	Surface *s = surface_at(object_surfaces(self), surface);
	return s != NULL && num >= 0 && num < s->num_indices ? s->indices[num] : 0;
}

#define OBJECT_CHANNEL(Plural, Single, T, C) \
	int ObjectMeshStatic_getNum##Plural(Node *self, int surface) { return channel_num(channel_at(object_surfaces(self), surface, C)); } \
	void ObjectMeshStatic_set##Single(Node *self, int num, const T *value, int surface) { channel_set(channel_at(object_surfaces(self), surface, C), C, num, value); } \
	void ObjectMeshStatic_get##Single(Node *self, int num, int surface, T *ret) { channel_get(channel_at(object_surfaces(self), surface, C), C, num, ret); }
OBJECT_CHANNEL(TexCoords0, TexCoord0, vec2, TEXCOORDS0)
OBJECT_CHANNEL(TexCoords1, TexCoord1, vec2, TEXCOORDS1)
OBJECT_CHANNEL(Colors, Color, vec4, COLORS)

void ObjectMeshStatic_setNumTexCoords0(Node *self, int num, int surface) { channel_resize(channel_at(object_surfaces(self), surface, TEXCOORDS0), TEXCOORDS0, num); }
void ObjectMeshStatic_setNumTexCoords1(Node *self, int num, int surface) { channel_resize(channel_at(object_surfaces(self), surface, TEXCOORDS1), TEXCOORDS1, num); }
int ObjectMeshStatic_getNumTangents(Node *self, int surface) { return channel_num(channel_at(object_surfaces(self), surface, TANGENTS)); }

void ObjectMeshStatic_setTangent(Node *self, int num, const quat *tangent, int surface, int target)
{
	channel_set(target == 0 ? channel_at(object_surfaces(self), surface, TANGENTS) : NULL, TANGENTS, num, tangent);
}

void ObjectMeshStatic_getTangent(Node *self, int num, int surface, int target, quat *ret)
{
	channel_get(target == 0 ? channel_at(object_surfaces(self), surface, TANGENTS) : NULL, TANGENTS, num, ret);
}

void ObjectMeshStatic_getNormal(Node *self, int num, int surface, int target, vec3 *ret)
{
	channel_get(target == 0 ? channel_at(object_surfaces(self), surface, NORMALS) : NULL, NORMALS, num, ret);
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

void *ObjectMeshDynamic_create(Mesh *mesh, int flags)
{
	Node *node = ObjectMeshDynamic_create_2(flags);
	ObjectMeshDynamic_setMesh(node, mesh);
	return node;
}

/* (made from the path of a mesh file, its MeshName) */
void *ObjectMeshDynamic_create_1(const char *path, int flags)
{
	Node *node = ObjectMeshDynamic_create_2(flags);
	Mesh mesh = { .surfaces = { NULL, 0 } };
	mesh_read(&mesh.surfaces, path);
	ObjectMeshDynamic_setMesh(node, &mesh);
	surfaces_clear(&mesh.surfaces);
	prop_set_string(node, "MeshName", path);
	return node;
}

void ObjectMeshDynamic_setSurfaceBegin(Node *self, int begin, int surface)
{
	Surface *s = surface_at(object_surfaces(self), surface);
	if (s != NULL)
		s->begin = begin;
}

void ObjectMeshDynamic_setSurfaceEnd(Node *self, int end, int surface)
{
	Surface *s = surface_at(object_surfaces(self), surface);
	if (s != NULL)
		s->end = end;
}

void ObjectMeshDynamic_setNumVertex(Node *self, int num)
{
	MeshObject *object = mesh_object(self);
	object->vertex = resize(object->vertex, &object->num_vertex, num, sizeof(Vertex));
}

void ObjectMeshDynamic_setNumIndices(Node *self, int num)
{
	MeshObject *object = mesh_object(self);
	object->indices = resize(object->indices, &object->num_indices, num, sizeof(int));
}

/* Replaces the mesh's surfaces with the object's: each takes the vertices its range of
 * indices names (in the order first named) and its box. */
int ObjectMeshDynamic_getMesh(Node *self, Mesh *mesh)
{
	MeshObject *object = mesh_object(self);
	int *map = grow(NULL, 0, object->num_vertex, sizeof(int));
	if (mesh == NULL)
	{
		free(map);
		return 0;
	}
	Mesh_clear(mesh);
	for (int i = 0; i < object->surfaces.num; i++)
	{
		const Surface *from = &object->surfaces.surface[i];
		int added = surface_add(&mesh->surfaces, from->name);
		Surface *to = &mesh->surfaces.surface[added];
		for (int v = 0; v < object->num_vertex; v++)
			map[v] = -1;
		for (int k = from->begin; k < from->end && k < object->num_indices; k++)
		{
			int index = object->indices[k];
			if (index < 0 || index >= object->num_vertex)
				continue;
			if (map[index] < 0)
			{
				map[index] = to->num_vertex;
				surface_add_vertex(to, &object->vertex[index].xyz, 1);
			}
			surface_add_indices(to, &map[index], 1);
		}
		to->bound = from->bound;
	}
	free(map);
	return 1;
}
