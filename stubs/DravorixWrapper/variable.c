/* Stand-in for the native engine library: script values (Variable). A Variable keeps one value
 * of a Variable.TYPE kind, or none until one is given. The getters convert between the numbers
 * (int, long, float, double) and to and from text; a vector is read back as such, and as text
 * its components are separated by spaces. A NULL Variable (a wrapper round no value) reads as
 * an empty one. */
#include <stdarg.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include "script.h"

static const char *type_names[NUM_TYPES] = { "int", "long", "float", "double", "vec2", "vec3", "vec4",
	"dvec2", "dvec3", "dvec4", "ivec2", "ivec3", "ivec4", "mat4", "dmat4", "quat", "string" };

static const Variable empty = { .type = TYPE_INT, .null = 1 };

static const Variable *value_of(const Variable *v) { return v != NULL ? v : &empty; }

Variable *variable_new(void)
{
	Variable *v = handle_new(sizeof(Variable), 0, "Variable");
	v->null = 1;
	return v;
}

void variable_clear(Variable *v)
{
	free(v->string);
	v->string = NULL;
	memset(&v->value, 0, sizeof(v->value));
	v->type = TYPE_INT;
	v->null = 1;
}

void variable_free(Variable *v)
{
	if (v == NULL)
		return;
	free(v->string);
	handle_free(v);
}

void variable_assign(Variable *dst, const Variable *src)
{
	if (dst == src)
		return;
	src = value_of(src);
	free(dst->string);
	dst->type = src->type;
	dst->null = src->null;
	dst->value = src->value;
	dst->string = src->string != NULL ? str_dup(src->string) : NULL;
}

static int is_number(const Variable *v) { return !v->null && v->type <= TYPE_DOUBLE; }

static double number(const Variable *v)
{
	switch (v->null ? -1 : v->type)
	{
	case TYPE_INT: return v->value.i;
	case TYPE_LONG: return (double)v->value.l;
	case TYPE_FLOAT: return v->value.f;
	case TYPE_DOUBLE: return v->value.d;
	case TYPE_STRING: return strtod(v->string, NULL);
	default: return 0.0;
	}
}

static long long integer(const Variable *v)
{
	switch (v->null ? -1 : v->type)
	{
	case TYPE_INT: return v->value.i;
	case TYPE_LONG: return v->value.l;
	case TYPE_STRING: return strtoll(v->string, NULL, 10);
	default: return (long long)number(v);
	}
}

int variable_equal(const Variable *a, const Variable *b)
{
	a = value_of(a);
	b = value_of(b);
	if (a->null || b->null)
		return a->null && b->null;
	if (is_number(a) && is_number(b))
		return number(a) == number(b);
	if (a->type != b->type)
		return 0;
	if (a->type == TYPE_STRING)
		return strcmp(a->string, b->string) == 0;
	return memcmp(&a->value, &b->value, sizeof(a->value)) == 0;
}

static Variable *variable_of_type(int type)
{
	Variable *v = variable_new();
	v->type = type;
	v->null = 0;
	return v;
}

void *Variable_ctor_int(int value) { Variable *v = variable_of_type(TYPE_INT); v->value.i = value; return v; }
void *Variable_ctor_float(float value) { Variable *v = variable_of_type(TYPE_FLOAT); v->value.f = value; return v; }
void *Variable_ctor_double(double value) { Variable *v = variable_of_type(TYPE_DOUBLE); v->value.d = value; return v; }
void *Variable_ctor_vec3(const vec3 *value) { Variable *v = variable_of_type(TYPE_VEC3); memcpy(v->value.v, value->v, sizeof(value->v)); return v; }
void *Variable_ctor_string(const char *value) { Variable *v = variable_of_type(TYPE_STRING); v->string = str_dup(value); return v; }
void Variable_dtor(Variable *v) { variable_free(v); }

int Variable_getType(const Variable *v) { return value_of(v)->type; }
char *Variable_getTypeName(const Variable *v) { return str_dup(type_names[value_of(v)->type]); }
int Variable_isNull(const Variable *v) { return value_of(v)->null; }

static void set_type(Variable *v, int type)
{
	variable_clear(v);
	v->type = type;
	v->null = 0;
}

void Variable_setInt(Variable *v, int value) { set_type(v, TYPE_INT); v->value.i = value; }
int Variable_getInt(const Variable *v) { return (int)integer(value_of(v)); }
long long Variable_getLong(const Variable *v) { return integer(value_of(v)); }

void Variable_setFloat(Variable *v, float value) { set_type(v, TYPE_FLOAT); v->value.f = value; }
float Variable_getFloat(const Variable *v) { return (float)number(value_of(v)); }

void Variable_setDouble(Variable *v, double value) { set_type(v, TYPE_DOUBLE); v->value.d = value; }
/* Zeros for a value that is no vec3. */
void Variable_getVec3(const Variable *v, vec3 *ret)
{
	v = value_of(v);
	memset(ret, 0, sizeof(*ret));
	if (!v->null && v->type == TYPE_VEC3)
		memcpy(ret->v, v->value.v, sizeof(ret->v));
}

void Variable_setString(Variable *v, const char *value) { set_type(v, TYPE_STRING); v->string = str_dup(value); }
char *Variable_getString(const Variable *v)
{
	char text[128];
	v = value_of(v);
	switch (v->null ? -1 : v->type)
	{
	case TYPE_STRING: return str_dup(v->string);
	case TYPE_INT: snprintf(text, sizeof(text), "%d", v->value.i); break;
	case TYPE_LONG: snprintf(text, sizeof(text), "%lld", v->value.l); break;
	case TYPE_FLOAT: snprintf(text, sizeof(text), "%g", v->value.f); break;
	case TYPE_DOUBLE: snprintf(text, sizeof(text), "%g", v->value.d); break;
	case TYPE_VEC3: snprintf(text, sizeof(text), "%g %g %g", v->value.v[0], v->value.v[1], v->value.v[2]); break;
	default: text[0] = '\0'; break;
	}
	return str_dup(text);
}

void script_error(const char *format, ...)
{
	char text[512];
	va_list args;
	va_start(args, format);
	vsnprintf(text, sizeof(text) - 1, format, args);
	va_end(args);
	strcat(text, "\n");
	Log_error(text);
}
