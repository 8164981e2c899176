/* Stand-in for the native engine library: materials. A Material keeps its parent and
 * the parameters and texture paths set on it by name; a value a material was not given
 * is read from its parents, nearest first (zeros, or "" for a texture, when none has
 * it). A parameter keeps up to four floats or ints, whichever kind sets it; its number
 * is its place among the parameter names the material sees, its root parent's first, in
 * the order they were first set (-1 and nothing for a name or number it does not see).
 * SetParent refuses the material itself and its own children (a loop); with
 * save_all_values the values the material read from its old parents become its own;
 * the empty material C# passes for null is a null pointer, no parent. A material keeps
 * its children; its base material is its root parent (itself when it has none).
 * The Object_* material entry points use the material of an object's surface (kept by
 * mesh.c), which a parameter set through the object changes; a surface that is not there
 * or has no material reads as nothing. Wrappers share the objects: their dtors release
 * nothing. */
#include <stdlib.h>
#include <string.h>
#include "mesh.h"

typedef struct Value
{
	char *name;
	int texture; /* a texture path, else a parameter */
	vec4 parameter; /* or ints, as the kind that sets it has them */
	char *path;
	struct Value *next;
} Value;

typedef struct Material
{
	Handle handle;
	struct Material *parent;
	struct Material **children; /* those whose parent it is, in the order they became so */
	int num_children;
	Value *values;
} Material;

static Value *value_own(Material *self, const char *name, int texture)
{
	for (Value *value = self->values; value != NULL && name != NULL; value = value->next)
		if (value->texture == texture && strcmp(value->name, name) == 0)
			return value;
	return NULL;
}

/* The value the material reads: its own, else its nearest parent's. */
static Value *value_find(Material *self, const char *name, int texture)
{
	Value *value = NULL;
	for (; self != NULL && value == NULL; self = self->parent)
		value = value_own(self, name, texture);
	return value;
}

/* The material's own value of that name, made when it has none. */
static Value *value_set(Material *self, const char *name, int texture)
{
	Value *value = value_own(self, name, texture);
	if (value != NULL)
		return value;
	value = calloc(1, sizeof(Value));
	if (value == NULL)
		abort();
	value->name = str_dup(name);
	value->texture = texture;
	value->path = str_dup("");
	Value **last = &self->values;
	while (*last != NULL)
		last = &(*last)->next;
	*last = value; /* in the order set */
	return value;
}

/* The parameters a material sees are numbered: its parent's first, then those it has of
 * its own that its parent does not see, in the order set. */
static int own_new(Material *self, Value *value)
{
	return !value->texture && (self->parent == NULL || value_find(self->parent, value->name, 0) == NULL);
}

static int parameters_count(Material *self)
{
	int num = self->parent != NULL ? parameters_count(self->parent) : 0;
	for (Value *value = self->values; value != NULL; value = value->next)
		num += own_new(self, value);
	return num;
}

/* The number of the parameter of that name; -1 when the material does not see it. */
static int parameter_find(Material *self, const char *name)
{
	if (self == NULL || name == NULL)
		return -1;
	int num = parameter_find(self->parent, name);
	if (num >= 0)
		return num;
	num = self->parent != NULL ? parameters_count(self->parent) : 0;
	for (Value *value = self->values; value != NULL; value = value->next)
		if (own_new(self, value))
		{
			if (strcmp(value->name, name) == 0)
				return num;
			num++;
		}
	return -1;
}

/* The name of parameter num; NULL when there is none. */
static const char *parameter_name(Material *self, int num)
{
	int inherited = self->parent != NULL ? parameters_count(self->parent) : 0;
	if (num < 0)
		return NULL;
	if (num < inherited)
		return parameter_name(self->parent, num);
	for (Value *value = self->values; value != NULL; value = value->next)
		if (own_new(self, value) && inherited++ == num)
			return value->name;
	return NULL;
}

/* A parameter's first size bytes, set on the material (ignored without a name) or read. */
static void parameter_set(Material *self, const char *name, const void *data, size_t size)
{
	if (name != NULL)
		memcpy(&value_set(self, name, 0)->parameter, data, size);
}

static void parameter_get(Material *self, const char *name, void *ret, size_t size)
{
	Value *value = value_find(self, name, 0);
	memset(ret, 0, size);
	if (value != NULL)
		memcpy(ret, &value->parameter, size);
}

void *Material_create(void) { return handle_new(sizeof(Material), 0, "Material"); }
void *Material_createEmptyPtr(void) { return NULL; }
void Material_dtor(Material *self) { (void)self; }
void *Material_getPtr(Material *self) { return self; }
void *Material_getParent(Material *self) { return self->parent; }

unsigned char Material_isParent(Material *self, Material *parent)
{
	for (Material *m = self->parent; m != NULL; m = m->parent)
		if (m == parent)
			return 1;
	return 0;
}

unsigned char Material_setParent(Material *self, Material *material, unsigned char save_all_values)
{
	if (material == self || (material != NULL && Material_isParent(material, self)))
		return 0;
	for (Material *m = save_all_values ? self->parent : NULL; m != NULL; m = m->parent)
		for (Value *from = m->values; from != NULL; from = from->next)
			if (value_own(self, from->name, from->texture) == NULL)
			{
				Value *to = value_set(self, from->name, from->texture);
				to->parameter = from->parameter;
				str_set(&to->path, from->path);
			}
	Material *old = self->parent;
	for (int i = 0; old != NULL && i < old->num_children; i++)
		if (old->children[i] == self)
		{
			old->num_children--;
			memmove(&old->children[i], &old->children[i + 1], (size_t)(old->num_children - i) * sizeof(Material *));
		}
	if (material != NULL)
	{
		material->children = array_grow(material->children, material->num_children, sizeof(Material *));
		material->children[material->num_children++] = self;
	}
	self->parent = material;
	return 1;
}

int Material_getNumChildren(Material *self) { return self->num_children; }
void *Material_getChild(Material *self, int num) { return num >= 0 && num < self->num_children ? self->children[num] : NULL; }

void *Material_getBaseMaterial(Material *self)
{
	while (self->parent != NULL)
		self = self->parent;
	return self;
}

int Material_getNumParameters(Material *self) { return parameters_count(self); }
int Material_findParameter(Material *self, const char *name) { return parameter_find(self, name); }

char *Material_getParameterName(Material *self, int num)
{
	const char *name = parameter_name(self, num);
	return name != NULL ? str_dup(name) : NULL;
}


/* Each kind by number and by name: a single value passed by value, the others by pointer. */
#define PARAMETER_SCALAR(Kind, T) \
	void Material_setParameter##Kind(Material *self, int num, T value) { parameter_set(self, parameter_name(self, num), &value, sizeof(T)); } \
	void Material_setParameter##Kind##_1(Material *self, const char *name, T value) { parameter_set(self, name, &value, sizeof(T)); } \
	T Material_getParameter##Kind(Material *self, int num) { T ret; parameter_get(self, parameter_name(self, num), &ret, sizeof(T)); return ret; } \
	T Material_getParameter##Kind##_1(Material *self, const char *name) { T ret; parameter_get(self, name, &ret, sizeof(T)); return ret; }
#define PARAMETER_VECTOR(Kind, T) \
	void Material_setParameter##Kind(Material *self, int num, const T *value) { parameter_set(self, parameter_name(self, num), value, sizeof(T)); } \
	void Material_setParameter##Kind##_1(Material *self, const char *name, const T *value) { parameter_set(self, name, value, sizeof(T)); } \
	void Material_getParameter##Kind(Material *self, int num, T *ret) { parameter_get(self, parameter_name(self, num), ret, sizeof(T)); } \
	void Material_getParameter##Kind##_1(Material *self, const char *name, T *ret) { parameter_get(self, name, ret, sizeof(T)); }

PARAMETER_SCALAR(Float, float)
PARAMETER_VECTOR(Float2, vec2)
PARAMETER_VECTOR(Float3, vec3)
PARAMETER_VECTOR(Float4, vec4)
PARAMETER_SCALAR(Int, int)
PARAMETER_VECTOR(Int2, ivec2)
PARAMETER_VECTOR(Int3, ivec3)
PARAMETER_VECTOR(Int4, ivec4)

void Material_setTexturePath_1(Material *self, const char *name, const char *path) { str_set(&value_set(self, name, 1)->path, path); }

char *Material_getTexturePath_1(Material *self, const char *name)
{
	Value *value = value_find(self, name, 1);
	return str_dup(value != NULL ? value->path : "");
}

/* the material of an object's surface */

void Object_setMaterial(void *self, Material *material, int surface)
{
	void **slot = object_surface_material(self, surface);
	if (slot != NULL)
		*slot = material;
}

void *Object_getMaterial(void *self, int surface)
{
	void **slot = object_surface_material(self, surface);
	return slot != NULL ? *slot : NULL;
}

/* Each kind on the surface's material: set (surface last) and read. */
#define OBJECT_PARAMETER_SCALAR(Kind, T) \
	void Object_setMaterialParameter##Kind(void *self, const char *name, T value, int surface) \
	{ Material *material = Object_getMaterial(self, surface); if (material != NULL) parameter_set(material, name, &value, sizeof(T)); } \
	T Object_getMaterialParameter##Kind(void *self, const char *name, int surface) \
	{ T ret; parameter_get(Object_getMaterial(self, surface), name, &ret, sizeof(T)); return ret; }
#define OBJECT_PARAMETER_VECTOR(Kind, T) \
	void Object_setMaterialParameter##Kind(void *self, const char *name, const T *value, int surface) \
	{ Material *material = Object_getMaterial(self, surface); if (material != NULL) parameter_set(material, name, value, sizeof(T)); } \
	void Object_getMaterialParameter##Kind(void *self, const char *name, int surface, T *ret) \
	{ parameter_get(Object_getMaterial(self, surface), name, ret, sizeof(T)); }

OBJECT_PARAMETER_SCALAR(Float, float)
OBJECT_PARAMETER_VECTOR(Float2, vec2)
OBJECT_PARAMETER_VECTOR(Float3, vec3)
OBJECT_PARAMETER_VECTOR(Float4, vec4)
OBJECT_PARAMETER_SCALAR(Int, int)
OBJECT_PARAMETER_VECTOR(Int2, ivec2)
OBJECT_PARAMETER_VECTOR(Int3, ivec3)
OBJECT_PARAMETER_VECTOR(Int4, ivec4)

char *Object_getMaterialTexture(void *self, const char *name, int surface)
{
	Material *material = Object_getMaterial(self, surface);
	return material != NULL ? Material_getTexturePath_1(material, name) : NULL;
}
