/* Stand-in for the native engine library: script values (Variable). A Variable keeps one value
 * of a Variable.TYPE kind, or none until one is given. The getters convert between the numbers
 * (int, long, float, double) and to and from text; a vector, matrix, quaternion or GUID is read
 * back as such (zeros from a value of another type), and as text its components are separated
 * by spaces (a GUID is its own text). The operators work on numbers (the result takes the wider
 * of the two types: int, long, float, double), on two vectors of one type component by
 * component, on a vector and a number (each component with the number), and + joins a string
 * with the text of anything; & | ^ take integers (and integer vectors) only. Anything else, or
 * an integer division by zero, logs an error and gives an empty Variable. A NULL Variable (a wrapper round no value)
 * reads as an empty one. */
#include <math.h>
#include <stdarg.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include "script.h"

/* Each type's name and components: how many and of what kind (none for a string or a GUID). */
enum { C_INT, C_LONG, C_FLOAT, C_DOUBLE };
static const struct { const char *name; int num, kind; } types[NUM_TYPES] = {
	{ "int", 1, C_INT }, { "long", 1, C_LONG }, { "float", 1, C_FLOAT }, { "double", 1, C_DOUBLE },
	{ "vec2", 2, C_FLOAT }, { "vec3", 3, C_FLOAT }, { "vec4", 4, C_FLOAT },
	{ "dvec2", 2, C_DOUBLE }, { "dvec3", 3, C_DOUBLE }, { "dvec4", 4, C_DOUBLE },
	{ "ivec2", 2, C_INT }, { "ivec3", 3, C_INT }, { "ivec4", 4, C_INT },
	{ "mat4", 16, C_FLOAT }, { "dmat4", 12, C_DOUBLE }, { "quat", 4, C_FLOAT }, { "string", 0, 0 }, { "guid", 0, 0 } };
static const size_t kind_size[] = { 4, 8, 4, 8 };

/* UGUID's layout (uguid.c): three words, then its text. */
enum { GUID_SIZE = 72, GUID_TEXT = 24 };

static const Variable empty = { .type = TYPE_INT, .null = 1 };

static const Variable *value_of(const Variable *v) { return v != NULL ? v : &empty; }

size_t variable_size(int type) { return type == TYPE_GUID ? GUID_SIZE : types[type].num * kind_size[types[type].kind]; }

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

/* Component i of a value with components. */
static double component(const Variable *v, int i)
{
	const unsigned char *bytes = v->value.bytes + i * kind_size[types[v->type].kind];
	switch (types[v->type].kind)
	{
	case C_INT: return *(const int *)bytes;
	case C_LONG: return (double)*(const long long *)bytes;
	case C_FLOAT: return *(const float *)bytes;
	default: return *(const double *)bytes;
	}
}

static void set_component(Variable *v, int i, double value)
{
	unsigned char *bytes = v->value.bytes + i * kind_size[types[v->type].kind];
	switch (types[v->type].kind)
	{
	case C_INT: *(int *)bytes = (int)value; break;
	case C_LONG: *(long long *)bytes = (long long)value; break;
	case C_FLOAT: *(float *)bytes = (float)value; break;
	default: *(double *)bytes = value; break;
	}
}

static double number(const Variable *v)
{
	if (v->null || (v->type > TYPE_DOUBLE && v->type != TYPE_STRING))
		return 0.0;
	return v->type == TYPE_STRING ? strtod(v->string, NULL) : component(v, 0);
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
	return memcmp(&a->value, &b->value, variable_size(a->type)) == 0;
}

static void set_type(Variable *v, int type)
{
	variable_clear(v);
	v->type = type;
	v->null = 0;
}

/* v takes a value of that type from its bytes. */
static void set_value(Variable *v, int type, const void *data)
{
	set_type(v, type);
	memcpy(v->value.bytes, data, variable_size(type));
}

/* The value's bytes when it is of that type, else zeros. */
static void get_value(const Variable *v, int type, void *ret)
{
	v = value_of(v);
	memset(ret, 0, variable_size(type));
	if (!v->null && v->type == type)
		memcpy(ret, v->value.bytes, variable_size(type));
}

static int is_type(const Variable *v, int type) { return !value_of(v)->null && value_of(v)->type == type; }

void *Variable_ctor(void) { return variable_new(); }
void *Variable_ctor_Variable(const Variable *value) { Variable *v = variable_new(); variable_assign(v, value); return v; }
void Variable_dtor(Variable *v) { variable_free(v); }
void Variable_set(Variable *v, const Variable *value) { variable_assign(v, value); }
void *Variable_get(Variable *v) { return v; }

int Variable_getType(const Variable *v) { return value_of(v)->type; }
char *Variable_getTypeName(const Variable *v) { return str_dup(types[value_of(v)->type].name); }
int Variable_isNull(const Variable *v) { return value_of(v)->null; }

void Variable_setInt(Variable *v, int value) { set_value(v, TYPE_INT, &value); }
int Variable_getInt(const Variable *v) { return (int)integer(value_of(v)); }
void Variable_setLong(Variable *v, long long value) { set_value(v, TYPE_LONG, &value); }
long long Variable_getLong(const Variable *v) { return integer(value_of(v)); }
void Variable_setFloat(Variable *v, float value) { set_value(v, TYPE_FLOAT, &value); }
float Variable_getFloat(const Variable *v) { return (float)number(value_of(v)); }
void Variable_setDouble(Variable *v, double value) { set_value(v, TYPE_DOUBLE, &value); }
double Variable_getDouble(const Variable *v) { return number(value_of(v)); }

/* The constructor and the type test of a number. */
#define VARIABLE_NUMBER(Name, lower, TYPE, T) \
	void *Variable_ctor_##lower(T value) { Variable *v = variable_new(); Variable_set##Name(v, value); return v; } \
	int Variable_is##Name(const Variable *v) { return is_type(v, TYPE); }
VARIABLE_NUMBER(Int, int, TYPE_INT, int)
VARIABLE_NUMBER(Long, long, TYPE_LONG, long long)
VARIABLE_NUMBER(Float, float, TYPE_FLOAT, float)
VARIABLE_NUMBER(Double, double, TYPE_DOUBLE, double)

/* The constructor, setter, getter and type test of a value passed by reference. */
#define VARIABLE_STRUCT(Name, lower, TYPE, T) \
	void *Variable_ctor_##lower(const T *value) { Variable *v = variable_new(); set_value(v, TYPE, value); return v; } \
	void Variable_set##Name(Variable *v, const T *value) { set_value(v, TYPE, value); } \
	void Variable_get##Name(const Variable *v, T *ret) { get_value(v, TYPE, ret); } \
	int Variable_is##Name(const Variable *v) { return is_type(v, TYPE); }
VARIABLE_STRUCT(Vec2, vec2, TYPE_VEC2, vec2)
VARIABLE_STRUCT(Vec3, vec3, TYPE_VEC3, vec3)
VARIABLE_STRUCT(Vec4, vec4, TYPE_VEC4, vec4)
VARIABLE_STRUCT(DVec2, dvec2, TYPE_DVEC2, dvec2)
VARIABLE_STRUCT(DVec3, dvec3, TYPE_DVEC3, dvec3)
VARIABLE_STRUCT(DVec4, dvec4, TYPE_DVEC4, dvec4)
VARIABLE_STRUCT(IVec2, ivec2, TYPE_IVEC2, ivec2)
VARIABLE_STRUCT(IVec3, ivec3, TYPE_IVEC3, ivec3)
VARIABLE_STRUCT(IVec4, ivec4, TYPE_IVEC4, ivec4)
VARIABLE_STRUCT(Mat4, mat4, TYPE_MAT4, mat4)
VARIABLE_STRUCT(DMat4, dmat4, TYPE_DMAT4, dmat4)
VARIABLE_STRUCT(Quat, quat, TYPE_QUAT, quat)
VARIABLE_STRUCT(GUID, GUID, TYPE_GUID, unsigned char)

void *Variable_ctor_string(const char *value) { Variable *v = variable_new(); Variable_setString(v, value); return v; }
void Variable_setString(Variable *v, const char *value) { set_type(v, TYPE_STRING); v->string = str_dup(value); }
int Variable_isString(const Variable *v) { return is_type(v, TYPE_STRING); }

char *Variable_getString(const Variable *v)
{
	char text[512] = "";
	size_t length = 0;
	v = value_of(v);
	if (!v->null && v->type == TYPE_STRING)
		return str_dup(v->string);
	if (!v->null && v->type == TYPE_GUID)
		return str_dup((const char *)v->value.bytes + GUID_TEXT);
	for (int i = 0; !v->null && i < types[v->type].num; i++)
	{
		const char *space = i > 0 ? " " : "";
		if (types[v->type].kind == C_INT)
			length += snprintf(text + length, sizeof(text) - length, "%s%d", space, (int)component(v, i));
		else if (types[v->type].kind == C_LONG)
			length += snprintf(text + length, sizeof(text) - length, "%s%lld", space, v->value.l);
		else
			length += snprintf(text + length, sizeof(text) - length, "%s%g", space, component(v, i));
	}
	return str_dup(text);
}

/* Operators */

enum { OP_ADD, OP_SUB, OP_MUL, OP_DIV, OP_MOD, OP_AND, OP_OR, OP_XOR };

/* The errors of an operation. */
enum { NO_ERROR, BAD_OPERANDS, DIVISION_BY_ZERO };

/* x op y; sets *error on an integer division by zero or a bit operation of no integers. */
static double operate(double x, double y, int op, int integers, int *error)
{
	if (integers && (op == OP_DIV || op == OP_MOD) && y == 0.0)
		return *error = DIVISION_BY_ZERO, 0.0;
	switch (op)
	{
	case OP_ADD: return x + y;
	case OP_SUB: return x - y;
	case OP_MUL: return x * y;
	case OP_DIV: return integers ? (double)((long long)x / (long long)y) : x / y;
	case OP_MOD: return integers ? (double)((long long)x % (long long)y) : fmod(x, y);
	default: break;
	}
	if (!integers)
		return *error = BAD_OPERANDS, 0.0;
	long long a = (long long)x, b = (long long)y;
	return (double)(op == OP_AND ? a & b : op == OP_OR ? a | b : a ^ b);
}

static Variable *operation(const Variable *a, const Variable *b, int op)
{
	Variable *result = variable_new();
	int error = NO_ERROR;
	a = value_of(a);
	b = value_of(b);
	if (a->null || b->null)
		error = BAD_OPERANDS;
	else if (op == OP_ADD && (a->type == TYPE_STRING || b->type == TYPE_STRING))
	{
		char *x = Variable_getString(a), *y = Variable_getString(b);
		set_type(result, TYPE_STRING);
		result->string = malloc(strlen(x) + strlen(y) + 1);
		if (result->string == NULL)
			abort();
		sprintf(result->string, "%s%s", x, y);
		free(x);
		free(y);
	}
	else if (is_number(a) && is_number(b))
	{
		int type = a->type > b->type ? a->type : b->type;
		if (type <= TYPE_LONG)
		{
			/* Integers go through long long, not double, to keep all their bits. */
			long long x = integer(a), y = integer(b), z = 0;
			if ((op == OP_DIV || op == OP_MOD) && y == 0)
				error = DIVISION_BY_ZERO;
			else
				z = op == OP_ADD ? x + y : op == OP_SUB ? x - y : op == OP_MUL ? x * y : op == OP_DIV ? x / y
					: op == OP_MOD ? x % y : op == OP_AND ? (x & y) : op == OP_OR ? (x | y) : (x ^ y);
			if (type == TYPE_INT)
				Variable_setInt(result, (int)z);
			else
				Variable_setLong(result, z);
		}
		else
		{
			double z = operate(number(a), number(b), op, 0, &error);
			if (type == TYPE_FLOAT)
				Variable_setFloat(result, (float)z);
			else
				Variable_setDouble(result, z);
		}
	}
	else
	{
		/* Vectors: of one type, or one with a number. */
		const Variable *vector = is_number(a) ? b : a;
		if (vector->type < TYPE_VEC2 || vector->type > TYPE_IVEC4 || (!is_number(a) && !is_number(b) && a->type != b->type))
			error = BAD_OPERANDS;
		else
		{
			set_type(result, vector->type);
			for (int i = 0; i < types[vector->type].num && !error; i++)
				set_component(result, i, operate(is_number(a) ? number(a) : component(a, i), is_number(b) ? number(b) : component(b, i),
					op, types[vector->type].kind == C_INT, &error));
		}
	}
	if (error == DIVISION_BY_ZERO)
		script_error("Variable::operator%c(): division by zero", "+-*/%&|^"[op]);
	else if (error == BAD_OPERANDS)
		script_error("Variable::operator%c(): can't apply to %s and %s", "+-*/%&|^"[op],
			a->null ? "an empty variable" : types[a->type].name, b->null ? "an empty variable" : types[b->type].name);
	if (error != NO_ERROR)
		variable_clear(result);
	return result;
}

void *Variable_add(const Variable *a, const Variable *b) { return operation(a, b, OP_ADD); }
void *Variable_sub(const Variable *a, const Variable *b) { return operation(a, b, OP_SUB); }
void *Variable_mul(const Variable *a, const Variable *b) { return operation(a, b, OP_MUL); }
void *Variable_div(const Variable *a, const Variable *b) { return operation(a, b, OP_DIV); }
void *Variable_mod(const Variable *a, const Variable *b) { return operation(a, b, OP_MOD); }
void *Variable_and(const Variable *a, const Variable *b) { return operation(a, b, OP_AND); }
void *Variable_or(const Variable *a, const Variable *b) { return operation(a, b, OP_OR); }
void *Variable_xor(const Variable *a, const Variable *b) { return operation(a, b, OP_XOR); }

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
