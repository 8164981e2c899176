/* Stand-in for the native engine library: the intersection records that World and
 * Object ray queries fill (world.c finds the hit). A record remembers its type and
 * what was set or found; wrappers share it, so a dtor releases nothing. The "empty"
 * record that C# passes for null is a null pointer. An object's own query finds what
 * World's finds on that object alone. */
#include "node.h"

void *WorldIntersection_createEmptyPtr(void) { return NULL; }
void *WorldIntersection_create(void) { return handle_new(sizeof(Handle), 0, "WorldIntersection"); }
void *WorldIntersectionNormal_create(void) { return handle_new(sizeof(Handle), 1, "WorldIntersectionNormal"); }
void *WorldIntersectionTexCoord_create(void) { return handle_new(sizeof(Handle), 2, "WorldIntersectionTexCoord"); }
int WorldIntersection_getType(void *self) { return handle_type(self); }
char *WorldIntersection_getTypeName(Handle *self) { return str_dup(self->type_name); }
void WorldIntersection_dtor(void *self) {}
STUB_STRUCT(WorldIntersection, Point, dvec3)
STUB_VALUE(WorldIntersection, Index, int)
STUB_VALUE(WorldIntersection, Instance, int)
STUB_VALUE(WorldIntersection, Surface, int)
STUB_STRUCT(WorldIntersectionNormal, Normal, vec3)
STUB_STRUCT(WorldIntersectionTexCoord, TexCoord, vec4)

void *ObjectIntersection_createEmptyPtr(void) { return NULL; }
void *ObjectIntersection_create(void) { return handle_new(sizeof(Handle), 0, "ObjectIntersection"); }
void *ObjectIntersectionNormal_create(void) { return handle_new(sizeof(Handle), 1, "ObjectIntersectionNormal"); }
void *ObjectIntersectionTexCoord_create(void) { return handle_new(sizeof(Handle), 2, "ObjectIntersectionTexCoord"); }
int ObjectIntersection_getType(void *self) { return handle_type(self); }
char *ObjectIntersection_getTypeName(Handle *self) { return str_dup(self->type_name); }
void ObjectIntersection_dtor(void *self) {}
STUB_STRUCT(ObjectIntersection, Point, dvec3)
STUB_VALUE(ObjectIntersection, Index, int)
STUB_VALUE(ObjectIntersection, Instance, int)
STUB_STRUCT(ObjectIntersectionNormal, Normal, vec3)
STUB_STRUCT(ObjectIntersectionTexCoord, TexCoord, vec4)

/* The object's own ray query: whether the segment crosses its bounds (that surface's when
 * surface >= 0, else the surface hit goes to ret_surface). */
unsigned char Object_getIntersection_6(Node *self, const dvec3 *p0, const dvec3 *p1, void *v, int surface) { return ray_intersection(p0, p1, ~0, self, surface, NULL, 0, v, NULL) != NULL; }
unsigned char Object_getIntersection_7(Node *self, const dvec3 *p0, const dvec3 *p1, void *v, int surface) { return ray_intersection(p0, p1, ~0, self, surface, NULL, 0, v, NULL) != NULL; }
unsigned char Object_getIntersection_8(Node *self, const dvec3 *p0, const dvec3 *p1, void *v, int surface) { return ray_intersection(p0, p1, ~0, self, surface, NULL, 0, v, NULL) != NULL; }
unsigned char Object_getIntersection_3(Node *self, const dvec3 *p0, const dvec3 *p1, int mask, void *v, int *ret_surface) { return ray_intersection(p0, p1, mask, self, -1, NULL, 0, v, ret_surface) != NULL; }
unsigned char Object_getIntersection_4(Node *self, const dvec3 *p0, const dvec3 *p1, int mask, void *v, int *ret_surface) { return ray_intersection(p0, p1, mask, self, -1, NULL, 0, v, ret_surface) != NULL; }
unsigned char Object_getIntersection_5(Node *self, const dvec3 *p0, const dvec3 *p1, int mask, void *v, int *ret_surface) { return ray_intersection(p0, p1, mask, self, -1, NULL, 0, v, ret_surface) != NULL; }

/* The forms that fill arrays (each of one item, or NULL): the texture coordinates, triangle
 * index and instance are not worked out (zeros). */
static unsigned char object_query(Node *self, const dvec3 *p0, const dvec3 *p1, int mask, int surface, dvec3 *point, vec3 *normal,
	vec4 *texcoord, int *index, int *instance, int *ret_surface)
{
	static void *record;
	int hit;
	if (record == NULL)
		record = ObjectIntersectionNormal_create();
	if (ray_intersection(p0, p1, mask, self, surface, NULL, 0, record, &hit) == NULL)
		return 0;
	if (point != NULL)
		prop_get(record, "Point", point, sizeof(*point));
	if (normal != NULL)
		prop_get(record, "Normal", normal, sizeof(*normal));
	if (texcoord != NULL)
		*texcoord = (vec4){ { 0, 0, 0, 0 } };
	if (index != NULL)
		*index = 0;
	if (instance != NULL)
		*instance = 0;
	if (ret_surface != NULL)
		*ret_surface = hit;
	return 1;
}

unsigned char Object_getIntersection_1(Node *self, const dvec3 *p0, const dvec3 *p1, dvec3 *point, vec3 *normal, vec4 *texcoord,
	int *index, int *instance, int surface)
{
	return object_query(self, p0, p1, ~0, surface, point, normal, texcoord, index, instance, NULL);
}

unsigned char Object_getIntersection_2(Node *self, const dvec3 *p0, const dvec3 *p1, int mask, dvec3 *point, vec3 *normal,
	vec4 *texcoord, int *index, int *instance, int *ret_surface)
{
	return object_query(self, p0, p1, mask, -1, point, normal, texcoord, index, instance, ret_surface);
}
