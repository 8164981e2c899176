/* Stand-in for the native engine library: properties and their parameters. A
 * property keeps its name, its parent and a tree of parameters loaded from a
 * property file (<property name=".."><parameter name=".." type="..">value</parameter>...).
 * A property given a parent gets the parent's parameters; each shows the parent's
 * value until it is set here (overridden). A node's property slot holds the property
 * added and the node's own property inheriting from it, so each node keeps its
 * own values. An empty property or parameter is the null object; wrappers share
 * the objects, so a dtor leaves them. */
#include <stdlib.h>
#include <string.h>
#include "stub.h"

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
enum { PARAMETER_INT = 0, PARAMETER_FLOAT = 1, PARAMETER_SWITCH = 4, PARAMETER_STRING = 5, PARAMETER_VEC3 = 8,
	PARAMETER_FILE = 17, PARAMETER_STRUCT = 23 };
static const struct { const char *name; int kind, count; } types[] = {
	{ "int", KIND_INT, 1 }, { "float", KIND_FLOAT, 1 }, { "double", KIND_DOUBLE, 1 }, { "toggle", KIND_INT, 1 },
	{ "switch", KIND_INT, 1 }, { "string", KIND_STRING, 1 }, { "color", KIND_FLOAT, 4 }, { "vec2", KIND_FLOAT, 2 },
	{ "vec3", KIND_FLOAT, 3 }, { "vec4", KIND_FLOAT, 4 }, { "dvec2", KIND_DOUBLE, 2 }, { "dvec3", KIND_DOUBLE, 3 },
	{ "dvec4", KIND_DOUBLE, 4 }, { "ivec2", KIND_INT, 2 }, { "ivec3", KIND_INT, 3 }, { "ivec4", KIND_INT, 4 },
	{ "mask", KIND_INT, 1 }, { "file", KIND_STRING, 1 }, { "property", KIND_NONE, 0 }, { "material", KIND_NONE, 0 },
	{ "node", KIND_NONE, 0 }, { "curve2d", KIND_NONE, 0 }, { "array", KIND_NONE, 0 }, { "struct", KIND_NONE, 0 },
};
#define NUM_TYPES (int)(sizeof(types) / sizeof(types[0]))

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
	if (param->type < 0 || param->type >= NUM_TYPES)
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
	for (int i = 0; i < NUM_TYPES; i++)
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
	property->root = param_new(property, NULL, "", PARAMETER_STRUCT);
	return property;
}

void *Property_create(void) { return property_new(""); }
void *Property_createEmptyPtr(void) { return NULL; }
void Property_dtor(Property *self) {}
void *Property_getPtr(Property *self) { return self; }

void Property_setName(Property *self, const char *name) { str_set(&self->name, name); }
char *Property_getName(Property *self) { return str_dup(self->name); }

/* Loads the property's name and parameters from a property file. */
unsigned char Property_load(Property *self, const char *path)
{
	void *xml = Xml_create();
	char *tag = NULL, *name = NULL;
	int loaded = Xml_load(xml, path, 0) && strcmp(tag = Xml_getName(xml), "property") == 0;
	if (loaded)
	{
		str_set(&self->name, name = Xml_getArg(xml, "name"));
		self->root = param_new(self, NULL, "", PARAMETER_STRUCT);
		load_parameters(self, self->root, xml);
	}
	free(tag);
	free(name);
	return loaded;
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
void PropertyParameter_setValue_5(Param *self, const vec3 *value) { param_set(self, PARAMETER_VEC3, -1, value, sizeof(*value)); }

void PropertyParameter_setValue_3(Param *self, const char *value)
{
	if (self->type != PARAMETER_STRING && self->type != PARAMETER_FILE)
		return;
	str_set(&self->string, value);
	self->set = 1;
}

int PropertyParameter_getValueInt(Param *self) { return *(const int *)param_get(self, PARAMETER_INT, PARAMETER_SWITCH)->value; }
float PropertyParameter_getValueFloat(Param *self) { return *(const float *)param_get(self, PARAMETER_FLOAT, -1)->value; }
char *PropertyParameter_getValueString(Param *self) { return str_dup(param_get(self, PARAMETER_STRING, PARAMETER_FILE)->string); }
void PropertyParameter_getValueVec3(Param *self, vec3 *ret) { memcpy(ret, param_get(self, PARAMETER_VEC3, -1)->value, sizeof(*ret)); }

/* node property slots: the property added and the node's own one inheriting from it */

typedef struct Slots
{
	Property **added;
	Property **own;
	int num;
} Slots;

static Slots *node_slots(void *node)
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

int Node_addProperty_2(void *self, Property *property)
{
	if (property == NULL)
		return -1;
	Slots *slots = node_slots(self);
	Property *own = property_new(property->name);
	Property_setParent(own, property, 0);
	slots->added = realloc(slots->added, (slots->num + 1) * sizeof(Property *));
	slots->own = realloc(slots->own, (slots->num + 1) * sizeof(Property *));
	if (slots->added == NULL || slots->own == NULL)
		abort();
	slots->added[slots->num] = property;
	slots->own[slots->num] = own;
	return slots->num++;
}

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

int Node_findProperty(void *self, const char *name)
{
	Slots *slots = node_slots(self);
	for (int i = 0; i < slots->num; i++)
		if (strcmp(slots->added[i]->name, name) == 0)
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

void Node_removeProperty_3(void *self, Property *property)
{
	Slots *slots = node_slots(self);
	int i = Node_findProperty_2(self, property);
	if (i < 0)
		return;
	slots->num--;
	memmove(&slots->added[i], &slots->added[i + 1], (slots->num - i) * sizeof(Property *));
	memmove(&slots->own[i], &slots->own[i + 1], (slots->num - i) * sizeof(Property *));
}
