/* Stand-in for the native engine library: properties and their parameters. A
 * property keeps its name, its parent and a tree of parameters loaded from a
 * property file (<property name=".." parent_name=".."><parameter name=".." type="..">value</parameter>...).
 * Properties.LoadProperty keeps the properties it loaded in a list, in the order loaded
 * (a path loaded again gives the property loaded from it) and gives each a GUID made from
 * its path, which the GUID forms find it by; a property file's parent_name
 * names a property of that list as its parent. A property given a parent gets the
 * parent's parameters; each shows the parent's value until it is set here (overridden).
 * A node's property slot holds the property added and the node's own property
 * inheriting from it, so each node keeps its own values; a slot found by name takes the
 * loaded property of that name. A parameter's value is set and read by the calls of its
 * type (SetValue(int) fits an int or a switch, SetValue(vec4) a vec4 or a colour; a node,
 * material, property or curve is kept by its pointer); another type's call changes
 * nothing and reads zeros. A Variable gives and takes the value of its type (a number
 * converts to a number parameter's type). An empty property or parameter is the null
 * object; wrappers share the objects, so a dtor leaves them. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include "node.h"
#include "script.h"

/* variable.c, world.c */
int Variable_getInt(const Variable *v);
float Variable_getFloat(const Variable *v);
double Variable_getDouble(const Variable *v);
void *World_getNodeByID(int id);
void UGUID_generate_string(void *guid, const char *str); /* uguid.c */

/* xml.c */
void *Xml_create(void);
unsigned char Xml_load(void *self, const char *name, unsigned char skip_errors);
char *Xml_getName(void *self);
char *Xml_getArg(void *self, const char *name);
char *Xml_getData(void *self);
int Xml_getNumChildren(void *self);
void *Xml_getChild(void *self, int num);

/* Property.PARAMETER_* in order, and how each keeps its value. */
enum { KIND_NONE, KIND_INT, KIND_FLOAT, KIND_DOUBLE, KIND_STRING };
enum { PARAMETER_INT, PARAMETER_FLOAT, PARAMETER_DOUBLE, PARAMETER_TOGGLE, PARAMETER_SWITCH, PARAMETER_STRING,
	PARAMETER_COLOR, PARAMETER_VEC2, PARAMETER_VEC3, PARAMETER_VEC4, PARAMETER_DVEC2, PARAMETER_DVEC3, PARAMETER_DVEC4,
	PARAMETER_IVEC2, PARAMETER_IVEC3, PARAMETER_IVEC4, PARAMETER_MASK, PARAMETER_FILE, PARAMETER_PROPERTY,
	PARAMETER_MATERIAL, PARAMETER_NODE, PARAMETER_CURVE2D, PARAMETER_ARRAY, PARAMETER_STRUCT };
static const struct { const char *name; int kind, count; } types[] = {
	{ "int", KIND_INT, 1 }, { "float", KIND_FLOAT, 1 }, { "double", KIND_DOUBLE, 1 }, { "toggle", KIND_INT, 1 },
	{ "switch", KIND_INT, 1 }, { "string", KIND_STRING, 1 }, { "color", KIND_FLOAT, 4 }, { "vec2", KIND_FLOAT, 2 },
	{ "vec3", KIND_FLOAT, 3 }, { "vec4", KIND_FLOAT, 4 }, { "dvec2", KIND_DOUBLE, 2 }, { "dvec3", KIND_DOUBLE, 3 },
	{ "dvec4", KIND_DOUBLE, 4 }, { "ivec2", KIND_INT, 2 }, { "ivec3", KIND_INT, 3 }, { "ivec4", KIND_INT, 4 },
	{ "mask", KIND_INT, 1 }, { "file", KIND_STRING, 1 }, { "property", KIND_NONE, 0 }, { "material", KIND_NONE, 0 },
	{ "node", KIND_NONE, 0 }, { "curve2d", KIND_NONE, 0 }, { "array", KIND_NONE, 0 }, { "struct", KIND_NONE, 0 },
};
#define NUM_PARAMETER_TYPES (int)(sizeof(types) / sizeof(types[0]))

typedef struct Param
{
	Handle handle;
	struct Property *property;
	struct Param *parent;
	struct Param **children;
	int num_children;
	char *name;
	int type;
	struct Param *base; /* the same parameter of the parent property */
	int set; /* the value is this parameter's own */
	unsigned char value[4 * sizeof(double)];
	char *string;
} Param;

typedef struct Property
{
	Handle handle;
	char *name;
	char *path; /* the file it was loaded from, "" for none */
	struct Property *parent;
	Param *root;
} Property;

static Param *param_new(Property *property, Param *parent, const char *name, int type)
{
	Param *param = handle_new(sizeof(Param), 0, "PropertyParameter");
	param->property = property;
	param->parent = parent;
	param->name = str_dup(name);
	param->type = type;
	param->string = str_dup("");
	if (parent != NULL)
	{
		parent->children = realloc(parent->children, (parent->num_children + 1) * sizeof(Param *));
		if (parent->children == NULL)
			abort();
		parent->children[parent->num_children++] = param;
	}
	return param;
}

/* The parameter whose value shows: the nearest one up the parents that was set. */
static const Param *source(const Param *param)
{
	while (!param->set && param->base != NULL)
		param = param->base;
	return param;
}

/* Parses the text of a parameter into its value. */
static void param_parse(Param *param, const char *text)
{
	if (param->type < 0 || param->type >= NUM_PARAMETER_TYPES)
		return;
	int kind = types[param->type].kind;
	if (kind == KIND_STRING)
		str_set(&param->string, text);
	for (int i = 0; kind != KIND_STRING && i < types[param->type].count; i++)
	{
		char *end;
		double number = strtod(text, &end);
		if (kind == KIND_INT)
			((int *)param->value)[i] = (int)number;
		else if (kind == KIND_FLOAT)
			((float *)param->value)[i] = (float)number;
		else
			((double *)param->value)[i] = number;
		for (text = end; *text == ' ' || *text == ','; text++)
			;
	}
	param->set = 1;
}

static int type_by_name(const char *name)
{
	for (int i = 0; i < NUM_PARAMETER_TYPES; i++)
		if (strcmp(types[i].name, name) == 0)
			return i;
	return -1;
}

static void load_parameters(Property *property, Param *parent, void *xml)
{
	for (int i = 0; i < Xml_getNumChildren(xml); i++)
	{
		void *child = Xml_getChild(xml, i);
		char *tag = Xml_getName(child), *name = Xml_getArg(child, "name"), *type = Xml_getArg(child, "type");
		if (strcmp(tag, "parameter") == 0)
		{
			Param *param = param_new(property, parent, name, type_by_name(type));
			char *data = Xml_getData(child);
			param_parse(param, data);
			free(data);
			load_parameters(property, param, child);
		}
		free(tag);
		free(name);
		free(type);
	}
}

/* A copy of base's children under parent, each inheriting from its base. */
static void param_inherit(Property *property, Param *parent, const Param *base)
{
	for (int i = 0; i < base->num_children; i++)
	{
		Param *param = param_new(property, parent, base->children[i]->name, base->children[i]->type);
		param->base = base->children[i];
		param_inherit(property, param, base->children[i]);
	}
}

static int same_value(const Param *a, const Param *b)
{
	return memcmp(a->value, b->value, sizeof(a->value)) == 0 && strcmp(a->string, b->string) == 0;
}

/* Keeps the values set in old for the parameters of the same name and type in param. */
static void param_keep(Param *param, const Param *old, int save_all_values)
{
	for (int i = 0; i < param->num_children; i++)
		for (int j = 0; j < old->num_children; j++)
		{
			Param *to = param->children[i];
			const Param *from = old->children[j];
			if (strcmp(to->name, from->name) != 0 || to->type != from->type)
				continue;
			if (from->set && (save_all_values || !same_value(from, source(to))))
			{
				memcpy(to->value, from->value, sizeof(to->value));
				str_set(&to->string, from->string);
				to->set = 1;
			}
			param_keep(to, from, save_all_values);
		}
}

static Property *property_new(const char *name)
{
	Property *property = handle_new(sizeof(Property), 0, "Property");
	property->name = str_dup(name);
	property->path = str_dup("");
	property->root = param_new(property, NULL, "", PARAMETER_STRUCT);
	return property;
}

void *Property_create(void) { return property_new(""); }
void *Property_createEmptyPtr(void) { return NULL; }
void Property_dtor(Property *self) {}
void *Property_getPtr(Property *self) { return self; }

void Property_setName(Property *self, const char *name) { str_set(&self->name, name); }
char *Property_getName(Property *self) { return str_dup(self->name); }

enum { GUID_BYTES = 72 }; /* UGUID as C# lays it out */

/* A property's GUID is the one kept as its GUID value (Property.GUID). */
static int has_guid(const Property *property, const void *guid)
{
	unsigned char own[GUID_BYTES];
	return property != NULL && prop_get(property, "GUID", own, sizeof(own)) && memcmp(own, guid, sizeof(own)) == 0;
}

/* Properties: the properties loaded, in the order loaded. */
static Property **loaded;
static int num_loaded;

static Property *find_loaded(const char *name)
{
	for (int i = 0; i < num_loaded; i++)
		if (strcmp(loaded[i]->name, name ? name : "") == 0)
			return loaded[i];
	return NULL;
}

int Property_setParent(Property *self, Property *parent, unsigned char save_all_values);

/* Loads the property's name and parameters from a property file, and its parent when
 * the file names one that is loaded. */
unsigned char Property_load(Property *self, const char *path)
{
	void *xml = Xml_create();
	char *tag = NULL, *name = NULL, *parent_name = NULL;
	int loaded = Xml_load(xml, path, 0) && strcmp(tag = Xml_getName(xml), "property") == 0;
	if (loaded)
	{
		str_set(&self->name, name = Xml_getArg(xml, "name"));
		self->parent = NULL;
		self->root = param_new(self, NULL, "", PARAMETER_STRUCT);
		load_parameters(self, self->root, xml);
		Property *parent = find_loaded(parent_name = Xml_getArg(xml, "parent_name"));
		if (parent != NULL)
			Property_setParent(self, parent, 0);
	}
	free(tag);
	free(name);
	free(parent_name);
	return loaded;
}

void *Properties_loadProperty(const char *path)
{
	for (int i = 0; i < num_loaded; i++)
		if (strcmp(loaded[i]->path, path ? path : "") == 0)
			return loaded[i];
	Property *property = property_new("");
	if (!Property_load(property, path))
		return NULL;
	str_set(&property->path, path);
	unsigned char guid[GUID_BYTES];
	UGUID_generate_string(guid, path);
	prop_set(property, "GUID", guid, sizeof(guid));
	loaded = array_grow(loaded, num_loaded, sizeof(Property *));
	loaded[num_loaded++] = property;
	return property;
}

int Properties_getNumProperties(void) { return num_loaded; }
void *Properties_getProperty(int num) { return num >= 0 && num < num_loaded ? loaded[num] : NULL; }
char *Properties_getPropertyName(int num) { return num >= 0 && num < num_loaded ? str_dup(loaded[num]->name) : NULL; }
unsigned char Properties_isProperty(const char *name) { return find_loaded(name) != NULL; }
void *Properties_findProperty(const char *name) { return find_loaded(name); }

void *Properties_findPropertyByGUID(const void *guid)
{
	for (int i = 0; i < num_loaded; i++)
		if (has_guid(loaded[i], guid))
			return loaded[i];
	return NULL;
}

unsigned char Properties_isProperty_1(const void *guid) { return Properties_findPropertyByGUID(guid) != NULL; }

unsigned char Properties_renameProperty(const void *guid, const char *new_name)
{
	Property *property = Properties_findPropertyByGUID(guid);
	if (property != NULL)
		str_set(&property->name, new_name);
	return property != NULL;
}

int Property_setParent(Property *self, Property *parent, unsigned char save_all_values);

unsigned char Properties_reparentProperty(const void *guid, const void *new_parent, unsigned char save_all_values)
{
	Property *property = Properties_findPropertyByGUID(guid), *parent = Properties_findPropertyByGUID(new_parent);
	return property != NULL && parent != NULL && Property_setParent(property, parent, save_all_values);
}

/* Takes the property off the list (its file too when asked), and the loaded properties
 * under it when asked; the properties it leaves keep it as their parent. */
static void unload(Property *property, int remove_file, int remove_children)
{
	for (int i = 0; i < num_loaded; i++)
		if (loaded[i] == property)
			memmove(&loaded[i], &loaded[i + 1], (size_t)(--num_loaded - i) * sizeof(Property *));
	if (remove_file)
		remove(property->path);
	for (int i = num_loaded - 1; remove_children && i >= 0; i--)
		if (i < num_loaded && loaded[i]->parent == property)
			unload(loaded[i], remove_file, remove_children);
}

unsigned char Properties_removeProperty(const void *guid, unsigned char remove_file, unsigned char remove_children)
{
	Property *property = Properties_findPropertyByGUID(guid);
	if (property != NULL)
		unload(property, remove_file, remove_children);
	return property != NULL;
}

void *Properties_findPropertyByPath(const char *path)
{
	for (int i = 0; i < num_loaded; i++)
		if (strcmp(loaded[i]->path, path ? path : "") == 0)
			return loaded[i];
	return NULL;
}

/* The property takes the parent's parameters, keeping the values set here that
 * differ from the parent's (all of them with save_all_values). */
int Property_setParent(Property *self, Property *parent, unsigned char save_all_values)
{
	for (Property *p = parent; p != NULL; p = p->parent)
		if (p == self)
			return 0;
	if (parent == NULL)
		return 0; /* detaching from the parent is not kept by the stand-in */
	Param *old = self->root;
	self->parent = parent;
	self->root = param_new(self, NULL, "", PARAMETER_STRUCT);
	param_inherit(self, self->root, parent->root);
	param_keep(self->root, old, save_all_values);
	return 1;
}

void *Property_getParent(Property *self) { return self->parent; }

/* Whether a property up the parents has that name. */
unsigned char Property_isParent(Property *self, const char *name)
{
	for (Property *p = self->parent; p != NULL; p = p->parent)
		if (strcmp(p->name, name ? name : "") == 0)
			return 1;
	return 0;
}

unsigned char Property_isParent_1(Property *self, const void *guid)
{
	for (Property *p = self->parent; p != NULL; p = p->parent)
		if (has_guid(p, guid))
			return 1;
	return 0;
}
void *Property_getParameterPtr(Property *self) { return self->root; }

/* parameters */

void *PropertyParameter_createEmptyPtr(void) { return NULL; }
void PropertyParameter_dtor(Param *self) {}
void *PropertyParameter_getPtr(Param *self) { return self; }
void *PropertyParameter_getProperty(Param *self) { return self->property; }
void *PropertyParameter_getParent(Param *self) { return self->parent; }
int PropertyParameter_getNumChildren(Param *self) { return self->num_children; }
void *PropertyParameter_getChild(Param *self, int num) { return num >= 0 && num < self->num_children ? self->children[num] : NULL; }
unsigned char PropertyParameter_isChild(Param *self, Param *parameter) { return parameter != NULL && parameter->parent == self; }
char *PropertyParameter_getName(Param *self) { return str_dup(self->name); }
int PropertyParameter_getType(Param *self) { return self->type; }
unsigned char PropertyParameter_isOverridden(Param *self) { return self->base != NULL && self->set; }

int PropertyParameter_findChild(Param *self, const char *name)
{
	for (int i = 0; i < self->num_children; i++)
		if (strcmp(self->children[i]->name, name) == 0)
			return i;
	return -1;
}

/* A setter works for the parameter types named, a getter gives zeros for others. */
static void param_set(Param *self, int type, int other_type, const void *value, size_t size)
{
	if (self->type != type && self->type != other_type)
		return;
	memcpy(self->value, value, size);
	self->set = 1;
}

static const Param *param_get(Param *self, int type, int other_type)
{
	static const Param none = { .string = "" };
	return self->type == type || self->type == other_type ? source(self) : &none;
}

void PropertyParameter_setValue(Param *self, int value) { param_set(self, PARAMETER_INT, PARAMETER_SWITCH, &value, sizeof(value)); }
void PropertyParameter_setValue_1(Param *self, float value) { param_set(self, PARAMETER_FLOAT, -1, &value, sizeof(value)); }
void PropertyParameter_setValue_2(Param *self, double value) { param_set(self, PARAMETER_DOUBLE, -1, &value, sizeof(value)); }

void PropertyParameter_setValue_3(Param *self, const char *value)
{
	if (self->type != PARAMETER_STRING && self->type != PARAMETER_FILE)
		return;
	str_set(&self->string, value);
	self->set = 1;
}

/* The vectors: SetValue for its types, the ValueX property for one type. */
#define VALUE_VECTOR(num, Name, T, TYPE, OTHER) \
	void PropertyParameter_setValue_##num(Param *self, const T *value) { param_set(self, TYPE, OTHER, value, sizeof(*value)); } \
	void PropertyParameter_setValue##Name(Param *self, const T *value) { param_set(self, TYPE, -1, value, sizeof(*value)); } \
	void PropertyParameter_getValue##Name(Param *self, T *ret) { memcpy(ret, param_get(self, TYPE, -1)->value, sizeof(*ret)); }
VALUE_VECTOR(4, Vec2, vec2, PARAMETER_VEC2, -1)
VALUE_VECTOR(5, Vec3, vec3, PARAMETER_VEC3, -1)
VALUE_VECTOR(6, Vec4, vec4, PARAMETER_VEC4, PARAMETER_COLOR)
VALUE_VECTOR(7, DVec2, dvec2, PARAMETER_DVEC2, -1)
VALUE_VECTOR(8, DVec3, dvec3, PARAMETER_DVEC3, -1)
VALUE_VECTOR(9, DVec4, dvec4, PARAMETER_DVEC4, -1)
VALUE_VECTOR(10, IVec2, ivec2, PARAMETER_IVEC2, -1)
VALUE_VECTOR(11, IVec3, ivec3, PARAMETER_IVEC3, -1)
VALUE_VECTOR(12, IVec4, ivec4, PARAMETER_IVEC4, -1)
void PropertyParameter_setValueColor(Param *self, const vec4 *value) { param_set(self, PARAMETER_COLOR, -1, value, sizeof(*value)); }
void PropertyParameter_getValueColor(Param *self, vec4 *ret) { memcpy(ret, param_get(self, PARAMETER_COLOR, -1)->value, sizeof(*ret)); }

/* A node, material, property or curve is kept by its pointer. */
#define VALUE_OBJECT(num, Name, TYPE) \
	void PropertyParameter_setValue_##num(Param *self, void *value) { param_set(self, TYPE, -1, &value, sizeof(value)); } \
	void PropertyParameter_setValue##Name(Param *self, void *value) { param_set(self, TYPE, -1, &value, sizeof(value)); } \
	void *PropertyParameter_getValue##Name(Param *self) { return *(void *const *)param_get(self, TYPE, -1)->value; }
VALUE_OBJECT(15, Material, PARAMETER_MATERIAL)
VALUE_OBJECT(16, Property, PARAMETER_PROPERTY)
VALUE_OBJECT(17, Curve2d, PARAMETER_CURVE2D)

/* A deleted node reads as none. */
void PropertyParameter_setValue_14(Param *self, Node *value) { param_set(self, PARAMETER_NODE, -1, &value, sizeof(value)); }
void PropertyParameter_setValueNode(Param *self, Node *value) { PropertyParameter_setValue_14(self, value); }
void PropertyParameter_setValueNodeID(Param *self, int id) { PropertyParameter_setValue_14(self, World_getNodeByID(id)); }

void *PropertyParameter_getValueNode(Param *self)
{
	Node *node = *(Node *const *)param_get(self, PARAMETER_NODE, -1)->value;
	return node != NULL && !node->deleted ? node : NULL;
}

int PropertyParameter_getValueNodeID(Param *self)
{
	Node *node = PropertyParameter_getValueNode(self);
	return node != NULL ? node->id : 0;
}

/* No parameter type holds a GUID: SetValue(UGUID) keeps it as ValueGUID does. */
void PropertyParameter_setValue_13(Param *self, const void *guid) { prop_set(self, "ValueGUID", guid, GUID_BYTES); }

int PropertyParameter_getValueInt(Param *self) { return *(const int *)param_get(self, PARAMETER_INT, PARAMETER_SWITCH)->value; }
float PropertyParameter_getValueFloat(Param *self) { return *(const float *)param_get(self, PARAMETER_FLOAT, -1)->value; }
char *PropertyParameter_getValueString(Param *self) { return str_dup(param_get(self, PARAMETER_STRING, PARAMETER_FILE)->string); }
double PropertyParameter_getValueDouble(Param *self) { return *(const double *)param_get(self, PARAMETER_DOUBLE, -1)->value; }

/* The Value properties act as setValue does. */
void PropertyParameter_setValueInt(Param *self, int value) { PropertyParameter_setValue(self, value); }
void PropertyParameter_setValueFloat(Param *self, float value) { PropertyParameter_setValue_1(self, value); }
void PropertyParameter_setValueDouble(Param *self, double value) { PropertyParameter_setValue_2(self, value); }
void PropertyParameter_setValueString(Param *self, const char *value) { PropertyParameter_setValue_3(self, value); }

void PropertyParameter_setValueToggle(Param *self, unsigned char toggle)
{
	int value = toggle != 0;
	param_set(self, PARAMETER_TOGGLE, -1, &value, sizeof(value));
}

unsigned char PropertyParameter_getValueToggle(Param *self) { return *(const int *)param_get(self, PARAMETER_TOGGLE, -1)->value != 0; }
void PropertyParameter_setValueSwitch(Param *self, int value) { param_set(self, PARAMETER_SWITCH, -1, &value, sizeof(value)); }
int PropertyParameter_getValueSwitch(Param *self) { return *(const int *)param_get(self, PARAMETER_SWITCH, -1)->value; }
void PropertyParameter_setValueMask(Param *self, int value) { param_set(self, PARAMETER_MASK, -1, &value, sizeof(value)); }
int PropertyParameter_getValueMask(Param *self) { return *(const int *)param_get(self, PARAMETER_MASK, -1)->value; }

void PropertyParameter_setValueFile(Param *self, const char *file)
{
	if (self->type == PARAMETER_FILE)
		PropertyParameter_setValue_3(self, file);
}

char *PropertyParameter_getValueFile(Param *self) { return str_dup(param_get(self, PARAMETER_FILE, -1)->string); }
char *PropertyParameter_getValueFile_1(Param *self, unsigned char fast) { return PropertyParameter_getValueFile(self); }

/* A reset value shows the parent property's again. */
void PropertyParameter_resetValue(Param *self) { self->set = self->base == NULL && self->set; }
unsigned char PropertyParameter_isInherited(Param *self) { return self->base != NULL; }

/* The Variable type of a parameter's value: an int for a toggle, switch or mask, a vec4 for
 * a colour, a string for a file; -1 for the types that hold none. */
static int variable_type(const Param *param)
{
	if (param->type < 0 || param->type >= NUM_PARAMETER_TYPES || types[param->type].kind == KIND_NONE)
		return -1;
	int kind = types[param->type].kind, count = types[param->type].count;
	if (kind == KIND_STRING)
		return TYPE_STRING;
	if (count == 1)
		return kind == KIND_INT ? TYPE_INT : kind == KIND_FLOAT ? TYPE_FLOAT : TYPE_DOUBLE;
	return (kind == KIND_INT ? TYPE_IVEC2 : kind == KIND_FLOAT ? TYPE_VEC2 : TYPE_DVEC2) + count - 2;
}

void PropertyParameter_getValue(Param *self, Variable *ret)
{
	int type = variable_type(self);
	const Param *from = source(self);
	if (ret == NULL)
		return;
	variable_clear(ret);
	if (type == TYPE_STRING)
		Variable_setString(ret, from->string);
	else if (type >= 0)
	{
		ret->type = type;
		ret->null = 0;
		memcpy(ret->value.bytes, from->value, variable_size(type));
	}
}

/* A number converts to the parameter's number type; any other value needs its type. */
unsigned char PropertyParameter_setValue_18(Param *self, const Variable *v)
{
	int type = variable_type(self);
	if (type < 0 || v == NULL || v->null || (v->type != type && !(type <= TYPE_DOUBLE && v->type <= TYPE_DOUBLE)))
		return 0;
	if (type == TYPE_STRING)
		str_set(&self->string, v->string);
	else if (type == TYPE_INT)
		*(int *)self->value = self->type == PARAMETER_TOGGLE ? Variable_getInt(v) != 0 : Variable_getInt(v);
	else if (type == TYPE_FLOAT)
		*(float *)self->value = Variable_getFloat(v);
	else if (type == TYPE_DOUBLE)
		*(double *)self->value = Variable_getDouble(v);
	else
		memcpy(self->value, v->value.bytes, variable_size(type));
	self->set = 1;
	return 1;
}

/* The type tests. */
#define TYPE_TEST(Name, TYPE) unsigned char PropertyParameter_is##Name(Param *self) { return self->type == TYPE; }
TYPE_TEST(Int, PARAMETER_INT) TYPE_TEST(Float, PARAMETER_FLOAT) TYPE_TEST(Double, PARAMETER_DOUBLE)
TYPE_TEST(Toggle, PARAMETER_TOGGLE) TYPE_TEST(Switch, PARAMETER_SWITCH) TYPE_TEST(String, PARAMETER_STRING)
TYPE_TEST(Color, PARAMETER_COLOR) TYPE_TEST(Vec2, PARAMETER_VEC2) TYPE_TEST(Vec3, PARAMETER_VEC3) TYPE_TEST(Vec4, PARAMETER_VEC4)
TYPE_TEST(DVec2, PARAMETER_DVEC2) TYPE_TEST(DVec3, PARAMETER_DVEC3) TYPE_TEST(DVec4, PARAMETER_DVEC4)
TYPE_TEST(IVec2, PARAMETER_IVEC2) TYPE_TEST(IVec3, PARAMETER_IVEC3) TYPE_TEST(IVec4, PARAMETER_IVEC4)
TYPE_TEST(Mask, PARAMETER_MASK) TYPE_TEST(File, PARAMETER_FILE) TYPE_TEST(Property, PARAMETER_PROPERTY)
TYPE_TEST(Material, PARAMETER_MATERIAL) TYPE_TEST(Node, PARAMETER_NODE) TYPE_TEST(Curve2d, PARAMETER_CURVE2D)
TYPE_TEST(Array, PARAMETER_ARRAY) TYPE_TEST(Struct, PARAMETER_STRUCT)

unsigned char PropertyParameter_isValidPtr(Param *self) { return self != NULL; }
unsigned char PropertyParameter_isNullPtr(Param *self) { return self == NULL; }
unsigned char PropertyParameter_isDeletedPtr(Param *self) { return 0; }
void PropertyParameter_deleteLaterPtr(Param *self) {}
void PropertyParameter_deleteForcePtr(Param *self) {}

/* node property slots: the property added and the node's own one inheriting from it */

typedef struct Slots
{
	Property **added;
	Property **own;
	unsigned char *enabled;
	int num;
} Slots;

static Slots *node_slots(const void *node)
{
	Slots *slots;
	if (!prop_get(node, "PropertySlots", &slots, sizeof(slots)))
	{
		slots = calloc(1, sizeof(Slots));
		if (slots == NULL)
			abort();
		prop_set(node, "PropertySlots", &slots, sizeof(slots));
	}
	return slots;
}

/* Puts property into slot num: a new slot there when insert (num past the end adds at
 * the end), else in place of that slot's property. Returns the slot, -1 for none. */
static int slot_put(void *node, int num, Property *property, int insert)
{
	Slots *slots = node_slots(node);
	if (property == NULL || num < 0 || (!insert && num >= slots->num))
		return -1;
	if (insert)
	{
		num = num > slots->num ? slots->num : num;
		slots->added = array_grow(slots->added, slots->num, sizeof(Property *));
		slots->own = array_grow(slots->own, slots->num, sizeof(Property *));
		slots->enabled = array_grow(slots->enabled, slots->num, 1);
		memmove(&slots->added[num + 1], &slots->added[num], (slots->num - num) * sizeof(Property *));
		memmove(&slots->own[num + 1], &slots->own[num], (slots->num - num) * sizeof(Property *));
		memmove(&slots->enabled[num + 1], &slots->enabled[num], slots->num - num);
		slots->num++;
	}
	Property *own = property_new(property->name);
	Property_setParent(own, property, 0);
	slots->added[num] = property;
	slots->own[num] = own;
	slots->enabled[num] = 1;
	return num;
}

static void slot_remove(void *node, int num)
{
	Slots *slots = node_slots(node);
	if (num < 0 || num >= slots->num)
		return;
	slots->num--;
	memmove(&slots->added[num], &slots->added[num + 1], (slots->num - num) * sizeof(Property *));
	memmove(&slots->own[num], &slots->own[num + 1], (slots->num - num) * sizeof(Property *));
	memmove(&slots->enabled[num], &slots->enabled[num + 1], slots->num - num);
}

int Node_addProperty_2(void *self, Property *property) { return slot_put(self, node_slots(self)->num, property, 1); }
int Node_addProperty(void *self, const char *name) { return Node_addProperty_2(self, find_loaded(name)); }
int Node_insertProperty(void *self, int num, const char *name) { return slot_put(self, num, find_loaded(name), 1); }
int Node_insertProperty_2(void *self, int num, Property *property) { return slot_put(self, num, property, 1); }
/* setProperty replaces slot num (the first for the calls without num), or adds the first. */
int Node_setProperty_5(void *self, int num, Property *property) { return slot_put(self, num, property, num == 0 && node_slots(self)->num == 0); }
int Node_setProperty_3(void *self, int num, const char *name) { return Node_setProperty_5(self, num, find_loaded(name)); }
int Node_setProperty_2(void *self, Property *property) { return Node_setProperty_5(self, 0, property); }
int Node_setProperty(void *self, const char *name) { return Node_setProperty_5(self, 0, find_loaded(name)); }
int Node_getNumProperties(void *self) { return node_slots(self)->num; }

void *Node_getProperty(void *self, int num)
{
	Slots *slots = node_slots(self);
	return num >= 0 && num < slots->num ? slots->own[num] : NULL;
}

char *Node_getPropertyName(void *self, int num)
{
	Slots *slots = node_slots(self);
	return str_dup(num >= 0 && num < slots->num ? slots->added[num]->name : "");
}

/* The GUID forms take the loaded property of that GUID. */
void *Properties_findPropertyByGUID(const void *guid);
int Node_addProperty_1(void *self, const void *guid) { return Node_addProperty_2(self, Properties_findPropertyByGUID(guid)); }
int Node_insertProperty_1(void *self, int num, const void *guid) { return slot_put(self, num, Properties_findPropertyByGUID(guid), 1); }
int Node_setProperty_4(void *self, int num, const void *guid) { return Node_setProperty_5(self, num, Properties_findPropertyByGUID(guid)); }
int Node_setProperty_1(void *self, const void *guid) { return Node_setProperty_5(self, 0, Properties_findPropertyByGUID(guid)); }

int Node_findProperty(void *self, const char *name)
{
	Slots *slots = node_slots(self);
	for (int i = 0; i < slots->num; i++)
		if (strcmp(slots->added[i]->name, name ? name : "") == 0)
			return i;
	return -1;
}

int Node_findProperty_2(void *self, Property *property)
{
	Slots *slots = node_slots(self);
	for (int i = 0; i < slots->num; i++)
		if (slots->added[i] == property || slots->own[i] == property)
			return i;
	return -1;
}

void Node_removeProperty(void *self, int num) { slot_remove(self, num); }
void Node_removeProperty_1(void *self, const char *name) { slot_remove(self, Node_findProperty(self, name)); }
void Node_removeProperty_3(void *self, Property *property) { slot_remove(self, Node_findProperty_2(self, property)); }
int Node_findProperty_1(void *self, const void *guid)
{
	Property *property = Properties_findPropertyByGUID(guid);
	return property != NULL ? Node_findProperty_2(self, property) : -1;
}
void Node_removeProperty_2(void *self, const void *guid) { slot_remove(self, Node_findProperty_1(self, guid)); }
void Node_clearProperties(void *self) { node_slots(self)->num = 0; }

void Node_swapProperty(void *self, int from_num, int to_num)
{
	Slots *slots = node_slots(self);
	if (from_num < 0 || to_num < 0 || from_num >= slots->num || to_num >= slots->num)
		return;
	Property *added = slots->added[from_num], *own = slots->own[from_num];
	unsigned char enabled = slots->enabled[from_num];
	slots->added[from_num] = slots->added[to_num], slots->own[from_num] = slots->own[to_num], slots->enabled[from_num] = slots->enabled[to_num];
	slots->added[to_num] = added, slots->own[to_num] = own, slots->enabled[to_num] = enabled;
}

void Node_setPropertyEnabled(void *self, int num, unsigned char enable)
{
	Slots *slots = node_slots(self);
	if (num >= 0 && num < slots->num)
		slots->enabled[num] = enable != 0;
}

unsigned char Node_isPropertyEnabled(void *self, int num)
{
	Slots *slots = node_slots(self);
	return num >= 0 && num < slots->num && slots->enabled[num];
}

/* clone and world file */

void node_properties_copy(const void *from, void *to)
{
	Slots *slots = node_slots(from);
	for (int i = 0; i < slots->num; i++)
	{
		int num = slot_put(to, i, slots->added[i], 1);
		param_keep(node_slots(to)->own[num]->root, slots->own[i]->root, 1);
		node_slots(to)->enabled[num] = slots->enabled[i];
	}
}

/* "value PATH TEXT" for each value set on the node's own parameters (PATH: the names
 * from the property's root, joined by '/'). */
static void write_values(FILE *file, const Param *param, const char *path)
{
	for (int i = 0; i < param->num_children; i++)
	{
		const Param *child = param->children[i];
		char *child_path = malloc(strlen(path) + strlen(child->name) + 2);
		if (child_path == NULL)
			abort();
		sprintf(child_path, "%s%s%s", path, *path ? "/" : "", child->name);
		if (child->set && child->type >= 0 && child->type < NUM_PARAMETER_TYPES && types[child->type].kind != KIND_NONE)
		{
			fprintf(file, "value %s ", child_path);
			int kind = types[child->type].kind;
			for (int k = 0; kind != KIND_STRING && k < types[child->type].count; k++)
				if (kind == KIND_INT)
					fprintf(file, k ? " %d" : "%d", ((const int *)child->value)[k]);
				else if (kind == KIND_FLOAT)
					fprintf(file, k ? " %.9g" : "%.9g", ((const float *)child->value)[k]);
				else
					fprintf(file, k ? " %.17g" : "%.17g", ((const double *)child->value)[k]);
			fprintf(file, "%s\n", kind == KIND_STRING ? child->string : "");
		}
		write_values(file, child, child_path);
		free(child_path);
	}
}

/* "property ENABLED NAME" for each slot, then its values. */
void node_properties_write(FILE *file, const void *node)
{
	Slots *slots = node_slots(node);
	for (int i = 0; i < slots->num; i++)
	{
		fprintf(file, "property %d %s\n", slots->enabled[i], slots->added[i]->name);
		write_values(file, slots->own[i]->root, "");
	}
}

/* A slot takes the loaded property of its name; the values of a property that is not
 * loaded are dropped. */
int node_properties_read(void *node, const char *line)
{
	static Property *own;
	int enabled, used = 0;
	if (sscanf(line, "property %d %n", &enabled, &used) == 1 && used > 0)
	{
		int num = slot_put(node, node_slots(node)->num, find_loaded(line + used), 1);
		own = num >= 0 ? node_slots(node)->own[num] : NULL;
		if (num >= 0)
			node_slots(node)->enabled[num] = enabled != 0;
		return 1;
	}
	if (strncmp(line, "value ", 6) != 0)
		return 0;
	char path[512];
	if (own == NULL || sscanf(line + 6, "%511s %n", path, &used) != 1)
		return 1;
	Param *param = own->root;
	for (char *name = strtok(path, "/"); param != NULL && name != NULL; name = strtok(NULL, "/"))
	{
		int i = PropertyParameter_findChild(param, name);
		param = i >= 0 ? param->children[i] : NULL;
	}
	if (param != NULL)
		param_parse(param, line + 6 + used);
	return 1;
}
