/* Stand-in for the native engine library: what variable.c, interpreter.c and expression.c
 * share about script values, extern functions and extern variables. */
#ifndef DRAVORIX_SCRIPT_H
#define DRAVORIX_SCRIPT_H

#include "stub.h"

/* Variable.TYPE */
enum { TYPE_INT = 0, TYPE_LONG, TYPE_FLOAT, TYPE_DOUBLE, TYPE_VEC2, TYPE_VEC3, TYPE_VEC4, TYPE_DVEC2,
	TYPE_DVEC3, TYPE_DVEC4, TYPE_IVEC2, TYPE_IVEC3, TYPE_IVEC4, TYPE_MAT4, TYPE_DMAT4, TYPE_QUAT,
	TYPE_STRING, TYPE_GUID, NUM_TYPES };

/* One script value. */
typedef struct Variable
{
	Handle handle;
	int type; /* Variable.TYPE */
	int null; /* no value was given yet */
	union
	{
		int i;
		long long l;
		float f;
		double d;
		unsigned char bytes[96]; /* a vector, a matrix (a dmat4 fills it) or a GUID */
	} value;
	char *string;
} Variable;

Variable *variable_new(void);
void variable_free(Variable *v);
/* dst takes a copy of src's value (NULL src: dst becomes empty). */
void variable_assign(Variable *dst, const Variable *src);
void variable_clear(Variable *v);
/* Numbers equal by value whatever their types, strings by text, vectors by type and components. */
int variable_equal(const Variable *a, const Variable *b);
/* The bytes a value of that type takes in value (0 for a string). */
size_t variable_size(int type);

/* The exported setters and getters that the other files use. */
void Variable_setInt(Variable *v, int value);
void Variable_setFloat(Variable *v, float value);
void Variable_setDouble(Variable *v, double value);
void Variable_setString(Variable *v, const char *value);
char *Variable_getString(const Variable *v);

/* The most arguments an extern function takes (Interpreter.Function8). */
enum { MAX_ARGS = 8 };

/* The extern function of that name taking num_args arguments: its id, or -1. */
int interpreter_find_function(const char *name, int num_args);
/* Calls the extern function id with num_args arguments; result takes what it returns (empty when
 * it returns nothing). Returns 0, calling nothing, when there is no such function. */
int interpreter_call(int id, int num_args, Variable **args, Variable *result);
/* The extern variable of that name, or NULL. */
Variable *interpreter_find_variable(const char *name);

void Log_error(const char *str); /* log.c */
/* Logs an error line made with printf's format. */
void script_error(const char *format, ...);

#endif
