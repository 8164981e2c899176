/* Stand-in for the native engine library: materials. A Material keeps its parent and
 * the parameters and texture paths set on it by name; a value a material was not given
 * is read from its parents, nearest first (zeros, or "" for a texture, when none has
 * it). A parameter keeps up to four floats or ints, whichever kind sets it last (which
 * IsParameterFloat and IsParameterInt tell); its number is its place among the parameter
 * names the material sees, its root parent's first, in the order they were first set (-1
 * and nothing for a name or number it does not see). Textures are numbered the same way
 * among the texture names. Each material has a GUID of its own (made with it), by which
 * IsParent, Materials.FindMaterialByGUID and the GUID forms of the object and decal calls
 * find it.
 * SetParent refuses the material itself and its own children (a loop); with
 * save_all_values the values the material read from its old parents become its own;
 * the empty material C# passes for null is a null pointer, no parent. A material keeps
 * its children; its base material is its root parent (itself when it has none).
 * The Object_* material entry points use the material of an object's surface (kept by
 * mesh.c), which a parameter set through the object changes; a surface that is not there
 * or has no material reads as nothing. A pattern of surfaces is a list of names apart by
 * commas, "MASK:" before a name making it a mask (* any text, ? one character), the empty
 * pattern all surfaces. The inherited material of a surface (or a decal) is a child of
 * the material it had, made the first time it is asked for and set in its place;
 * ClearMaterialInherit puts the parent back. Wrappers share the objects: their dtors
 * release nothing. */
#include <fnmatch.h>
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include "mesh.h"

typedef struct { uint64_t value[3]; char str[48]; } UGUID; /* as uguid.c keeps it */
void UGUID_generate(UGUID *guid);
/* mesh.c */
int Object_getNumSurfaces(void *self);
char *Object_getSurfaceName(void *self, int surface);

typedef struct Value
{
	char *name;
	int texture; /* a texture path, else a parameter */
	int is_int; /* a parameter set as ints */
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
	UGUID guid;
	const void *inherited_by; /* the object or decal that made it as its inherited material */
} Material;

/* Every material made, for the GUID look-ups. */
static Material **materials;
static int num_materials;

static Material *material_find(const UGUID *guid)
{
	for (int i = 0; guid != NULL && i < num_materials; i++)
		if (memcmp(materials[i]->guid.value, guid->value, sizeof(guid->value)) == 0)
			return materials[i];
	return NULL;
}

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

/* The parameters (or textures) a material sees are numbered: its parent's first, then
 * those it has of its own that its parent does not see, in the order set. */
static int own_new(Material *self, Value *value, int texture)
{
	return value->texture == texture && (self->parent == NULL || value_find(self->parent, value->name, texture) == NULL);
}

static int values_count(Material *self, int texture)
{
	int num = self->parent != NULL ? values_count(self->parent, texture) : 0;
	for (Value *value = self->values; value != NULL; value = value->next)
		num += own_new(self, value, texture);
	return num;
}

/* The number of the parameter (or texture) of that name; -1 when the material does not see it. */
static int value_number(Material *self, const char *name, int texture)
{
	if (self == NULL || name == NULL)
		return -1;
	int num = value_number(self->parent, name, texture);
	if (num >= 0)
		return num;
	num = self->parent != NULL ? values_count(self->parent, texture) : 0;
	for (Value *value = self->values; value != NULL; value = value->next)
		if (own_new(self, value, texture))
		{
			if (strcmp(value->name, name) == 0)
				return num;
			num++;
		}
	return -1;
}

/* The name of parameter (or texture) num; NULL when there is none. */
static const char *value_name(Material *self, int num, int texture)
{
	int inherited = self->parent != NULL ? values_count(self->parent, texture) : 0;
	if (num < 0)
		return NULL;
	if (num < inherited)
		return value_name(self->parent, num, texture);
	for (Value *value = self->values; value != NULL; value = value->next)
		if (own_new(self, value, texture) && inherited++ == num)
			return value->name;
	return NULL;
}

static const char *parameter_name(Material *self, int num) { return value_name(self, num, 0); }

/* A parameter's first size bytes, set on the material (ignored without a name) or read. */
static void parameter_set(Material *self, const char *name, const void *data, size_t size, int is_int)
{
	if (name == NULL)
		return;
	Value *value = value_set(self, name, 0);
	memcpy(&value->parameter, data, size);
	value->is_int = is_int;
}

static void parameter_get(Material *self, const char *name, void *ret, size_t size)
{
	Value *value = value_find(self, name, 0);
	memset(ret, 0, size);
	if (value != NULL)
		memcpy(ret, &value->parameter, size);
}

void *Material_create(void)
{
	Material *self = handle_new(sizeof(Material), 0, "Material");
	UGUID_generate(&self->guid);
	materials = array_grow(materials, num_materials, sizeof(Material *));
	materials[num_materials++] = self;
	return self;
}

void *Material_createEmptyPtr(void) { return NULL; }
void Material_dtor(Material *self) { (void)self; }
void *Material_getPtr(Material *self) { return self; }
void Material_getGUID(Material *self, UGUID *ret) { *ret = self->guid; }
void *Materials_findMaterialByGUID(const UGUID *guid) { return material_find(guid); }
unsigned char Materials_isMaterialGUID(const UGUID *guid) { return material_find(guid) != NULL; }
void *Material_getParent(Material *self) { return self->parent; }

unsigned char Material_isParent(Material *self, Material *parent)
{
	for (Material *m = self->parent; m != NULL; m = m->parent)
		if (m == parent)
			return 1;
	return 0;
}

unsigned char Material_isParent_1(Material *self, const UGUID *guid)
{
	Material *parent = material_find(guid);
	return parent != NULL && Material_isParent(self, parent);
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
				to->is_int = from->is_int;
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

int Material_getNumParameters(Material *self) { return values_count(self, 0); }
int Material_findParameter(Material *self, const char *name) { return value_number(self, name, 0); }

/* Whether parameter num was last set as ints (or as floats). */
static int parameter_is(Material *self, int num, int is_int)
{
	Value *value = value_find(self, parameter_name(self, num), 0);
	return value != NULL && value->is_int == is_int;
}

unsigned char Material_isParameterInt(Material *self, int num) { return parameter_is(self, num, 1); }
unsigned char Material_isParameterFloat(Material *self, int num) { return parameter_is(self, num, 0); }

char *Material_getParameterName(Material *self, int num)
{
	const char *name = parameter_name(self, num);
	return name != NULL ? str_dup(name) : NULL;
}


/* Each kind by number and by name: a single value passed by value, the others by pointer. */
#define PARAMETER_SCALAR(Kind, T, IS_INT) \
	void Material_setParameter##Kind(Material *self, int num, T value) { parameter_set(self, parameter_name(self, num), &value, sizeof(T), IS_INT); } \
	void Material_setParameter##Kind##_1(Material *self, const char *name, T value) { parameter_set(self, name, &value, sizeof(T), IS_INT); } \
	T Material_getParameter##Kind(Material *self, int num) { T ret; parameter_get(self, parameter_name(self, num), &ret, sizeof(T)); return ret; } \
	T Material_getParameter##Kind##_1(Material *self, const char *name) { T ret; parameter_get(self, name, &ret, sizeof(T)); return ret; }
#define PARAMETER_VECTOR(Kind, T, IS_INT) \
	void Material_setParameter##Kind(Material *self, int num, const T *value) { parameter_set(self, parameter_name(self, num), value, sizeof(T), IS_INT); } \
	void Material_setParameter##Kind##_1(Material *self, const char *name, const T *value) { parameter_set(self, name, value, sizeof(T), IS_INT); } \
	void Material_getParameter##Kind(Material *self, int num, T *ret) { parameter_get(self, parameter_name(self, num), ret, sizeof(T)); } \
	void Material_getParameter##Kind##_1(Material *self, const char *name, T *ret) { parameter_get(self, name, ret, sizeof(T)); }

PARAMETER_SCALAR(Float, float, 0)
PARAMETER_VECTOR(Float2, vec2, 0)
PARAMETER_VECTOR(Float3, vec3, 0)
PARAMETER_VECTOR(Float4, vec4, 0)
PARAMETER_SCALAR(Int, int, 1)
PARAMETER_VECTOR(Int2, ivec2, 1)
PARAMETER_VECTOR(Int3, ivec3, 1)
PARAMETER_VECTOR(Int4, ivec4, 1)

void Material_setTexturePath_1(Material *self, const char *name, const char *path)
{
	if (name != NULL)
		str_set(&value_set(self, name, 1)->path, path);
}

char *Material_getTexturePath_1(Material *self, const char *name)
{
	Value *value = value_find(self, name, 1);
	return str_dup(value != NULL ? value->path : "");
}

int Material_getNumTextures(Material *self) { return values_count(self, 1); }
int Material_findTexture(Material *self, const char *name) { return value_number(self, name, 1); }

char *Material_getTextureName(Material *self, int num)
{
	const char *name = value_name(self, num, 1);
	return name != NULL ? str_dup(name) : NULL;
}

void Material_setTexturePath(Material *self, int num, const char *path) { Material_setTexturePath_1(self, value_name(self, num, 1), path); }
char *Material_getTexturePath(Material *self, int num) { return Material_getTexturePath_1(self, value_name(self, num, 1)); }

/* The inherited material of an owner that has material: material itself when the owner
 * made it so, else a new child of it (NULL for none). */
void *material_inherit(Material *material, const void *owner)
{
	if (material == NULL || material->inherited_by == owner)
		return material;
	Material *child = Material_create();
	Material_setParent(child, material, 0);
	child->inherited_by = owner;
	return child;
}

int material_inherited(Material *material, const void *owner) { return material != NULL && material->inherited_by == owner; }
void *material_by_guid(const UGUID *guid) { return material_find(guid); }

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

/* Whether a surface's name is in a pattern (see above). */
static int surface_matches(void *self, int surface, const char *pattern)
{
	char *name = Object_getSurfaceName(self, surface), *list = str_dup(pattern), *save = NULL;
	int match = *list == 0;
	for (char *item = strtok_r(list, ",", &save); item != NULL && !match; item = strtok_r(NULL, ",", &save))
		match = strncmp(item, "MASK:", 5) == 0 ? fnmatch(item + 5, name, 0) == 0 : strcmp(item, name) == 0;
	free(name);
	free(list);
	return match;
}

void Object_setMaterial_1(void *self, Material *material, const char *pattern)
{
	for (int i = 0; i < Object_getNumSurfaces(self); i++)
		if (surface_matches(self, i, pattern))
			Object_setMaterial(self, material, i);
}

/* A GUID no material has sets nothing. */
void Object_setMaterialGUID(void *self, const UGUID *guid, int surface)
{
	if (material_find(guid) != NULL)
		Object_setMaterial(self, material_find(guid), surface);
}

void Object_setMaterialGUID_1(void *self, const UGUID *guid, const char *pattern)
{
	if (material_find(guid) != NULL)
		Object_setMaterial_1(self, material_find(guid), pattern);
}

void Object_getMaterialGUID(void *self, int surface, UGUID *ret)
{
	Material *material = Object_getMaterial(self, surface);
	if (material != NULL)
		*ret = material->guid;
	else
		memset(ret, 0, sizeof(*ret));
}

void *Object_getMaterialInherit(void *self, int surface)
{
	Material *material = material_inherit(Object_getMaterial(self, surface), self);
	Object_setMaterial(self, material, surface);
	return material;
}

unsigned char Object_isMaterialInherited(void *self, int surface) { return material_inherited(Object_getMaterial(self, surface), self); }

void Object_clearMaterialInherit(void *self, int surface)
{
	Material *material = Object_getMaterial(self, surface);
	if (material_inherited(material, self))
		Object_setMaterial(self, material->parent, surface);
}

/* Each kind on the surface's material: set (surface last) and read. */
#define OBJECT_PARAMETER_SCALAR(Kind, T, IS_INT) \
	void Object_setMaterialParameter##Kind(void *self, const char *name, T value, int surface) \
	{ Material *material = Object_getMaterial(self, surface); if (material != NULL) parameter_set(material, name, &value, sizeof(T), IS_INT); } \
	T Object_getMaterialParameter##Kind(void *self, const char *name, int surface) \
	{ T ret; parameter_get(Object_getMaterial(self, surface), name, &ret, sizeof(T)); return ret; }
#define OBJECT_PARAMETER_VECTOR(Kind, T, IS_INT) \
	void Object_setMaterialParameter##Kind(void *self, const char *name, const T *value, int surface) \
	{ Material *material = Object_getMaterial(self, surface); if (material != NULL) parameter_set(material, name, value, sizeof(T), IS_INT); } \
	void Object_getMaterialParameter##Kind(void *self, const char *name, int surface, T *ret) \
	{ parameter_get(Object_getMaterial(self, surface), name, ret, sizeof(T)); }

OBJECT_PARAMETER_SCALAR(Float, float, 0)
OBJECT_PARAMETER_VECTOR(Float2, vec2, 0)
OBJECT_PARAMETER_VECTOR(Float3, vec3, 0)
OBJECT_PARAMETER_VECTOR(Float4, vec4, 0)
OBJECT_PARAMETER_SCALAR(Int, int, 1)
OBJECT_PARAMETER_VECTOR(Int2, ivec2, 1)
OBJECT_PARAMETER_VECTOR(Int3, ivec3, 1)
OBJECT_PARAMETER_VECTOR(Int4, ivec4, 1)

char *Object_getMaterialTexture(void *self, const char *name, int surface)
{
	Material *material = Object_getMaterial(self, surface);
	return material != NULL ? Material_getTexturePath_1(material, name) : NULL;
}

void Object_setMaterialTexture(void *self, const char *name, const char *texture, int surface)
{
	Material *material = Object_getMaterial(self, surface);
	if (material != NULL)
		Material_setTexturePath_1(material, name, texture);
}
