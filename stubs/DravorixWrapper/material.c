/* Stand-in for the native engine library: materials. A Material keeps its parent and
 * the parameters and texture paths set on it by name; a value a material was not given
 * is read from its parents, nearest first (zeros, or "" for a texture, when none has
 * it). SetParent refuses the material itself and its own children (a loop); with
 * save_all_values the values the material read from its old parents become its own;
 * the empty material C# passes for null is a null pointer, no parent.
 * The Object_* material entry points use the material of an object's surface (kept by
 * mesh.c); a surface that is not there or has no material reads as nothing. Wrappers
 * share the objects: their dtors release nothing. */
#include <stdlib.h>
#include <string.h>
#include "mesh.h"

typedef struct Value
{
	char *name;
	int texture; /* a texture path, else a parameter */
	vec4 parameter;
	char *path;
	struct Value *next;
} Value;

typedef struct Material
{
	Handle handle;
	struct Material *parent;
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
	value->next = self->values;
	self->values = value;
	return value;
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
	self->parent = material;
	return 1;
}

void Material_setParameterFloat4_1(Material *self, const char *name, const vec4 *value) { value_set(self, name, 0)->parameter = *value; }

void Material_getParameterFloat4_1(Material *self, const char *name, vec4 *ret)
{
	Value *value = value_find(self, name, 0);
	memset(ret, 0, sizeof(vec4));
	if (value != NULL)
		*ret = value->parameter;
}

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

void Object_getMaterialParameterFloat4(void *self, const char *name, int surface, vec4 *ret)
{
	Material *material = Object_getMaterial(self, surface);
	memset(ret, 0, sizeof(vec4));
	if (material != NULL)
		Material_getParameterFloat4_1(material, name, ret);
}

char *Object_getMaterialTexture(void *self, const char *name, int surface)
{
	Material *material = Object_getMaterial(self, surface);
	return material != NULL ? Material_getTexturePath_1(material, name) : NULL;
}
