/* Stand-in for the native engine library: the interpreter. It keeps the extern functions and
 * extern variables C# registers (Interpreter.AddExtern*), one of each per name, and calls a
 * function plainly with Variable arguments when an expression (expression.c) or the engine
 * (Engine.RunSystemFunction) runs it; it evaluates no script language. The stand-in loads no
 * system script, so the system script's functions and variables are the extern ones. The
 * system interpreter also keeps the script arrays (ArrayVector, ArrayMap), one per id.
 * A stored value (a variable, an array element) is handed to C# as itself; what a function
 * returns comes in a new Variable for each run. */
#include <stdlib.h>
#include <string.h>
#include "script.h"

/* What an extern function returns: the suffixes of Interpreter.Function<n><kind>. */
enum { RETURNS_VOID, RETURNS_INT, RETURNS_FLOAT, RETURNS_DOUBLE, RETURNS_STRING, RETURNS_VARIABLE };

typedef struct Function
{
	char *name; /* NULL once removed: ids stay */
	void *func;
	int num_args;
	int returns;
} Function;

typedef struct Extern
{
	char *name;
	Variable *value;
} Extern;

static Function *functions;
static int num_functions;
static Extern *variables;
static int num_variables;

/* A script array: a vector, or a map (its keys beside the values). */
typedef struct Array
{
	Variable *id;
	int is_map;
	int num;
	Variable **keys;
	Variable **items;
	struct Array *next;
} Array;

typedef struct Interpreter
{
	Handle handle;
	Array *arrays;
} Interpreter;

/* What an ArrayVector or ArrayMap wrapper holds: one reference to an array. */
typedef struct ArrayRef
{
	Handle handle;
	Array *array;
} ArrayRef;

static Interpreter *system_interpreter;

static Interpreter *system_get(void)
{
	if (system_interpreter == NULL)
		system_interpreter = handle_new(sizeof(Interpreter), 0, "Interpreter");
	return system_interpreter;
}

/* Extern functions */

static void remove_function(const char *name)
{
	for (int i = 0; i < num_functions; i++)
		if (functions[i].name != NULL && strcmp(functions[i].name, name) == 0)
		{
			free(functions[i].name);
			functions[i].name = NULL;
		}
}

/* A name holds one function: a new one replaces the one of any shape before it. */
static void add_function(const char *name, void *func, int num_args, int returns)
{
	remove_function(name);
	functions = realloc(functions, (num_functions + 1) * sizeof(Function));
	if (functions == NULL)
		abort();
	functions[num_functions++] = (Function){ str_dup(name), func, num_args, returns };
}

#define ADD_FUNCTION(suffix, num_args, returns) \
	void Interpreter_addExternFunction_##suffix(const char *name, void *func, const char *args) { add_function(name, func, num_args, returns); }
/* Every shape Interpreter declares: n arguments, returning nothing, i, f, d, s or v. */
#define ADD_FUNCTIONS(n) \
	ADD_FUNCTION(n, n, RETURNS_VOID) \
	ADD_FUNCTION(n##i, n, RETURNS_INT) \
	ADD_FUNCTION(n##f, n, RETURNS_FLOAT) \
	ADD_FUNCTION(n##d, n, RETURNS_DOUBLE) \
	ADD_FUNCTION(n##s, n, RETURNS_STRING) \
	ADD_FUNCTION(n##v, n, RETURNS_VARIABLE)
ADD_FUNCTIONS(0)
ADD_FUNCTIONS(1)
ADD_FUNCTIONS(2)
ADD_FUNCTIONS(3)
ADD_FUNCTIONS(4)
ADD_FUNCTIONS(5)
ADD_FUNCTIONS(6)
ADD_FUNCTIONS(7)
ADD_FUNCTIONS(8)

void Interpreter_removeExternFunction(const char *name) { remove_function(name); }

int interpreter_find_function(const char *name, int num_args)
{
	for (int i = 0; name != NULL && i < num_functions; i++)
		if (functions[i].name != NULL && functions[i].num_args == num_args && strcmp(functions[i].name, name) == 0)
			return i;
	return -1;
}

/* Calls f, of return type R, with the first n of the arguments a. */
#define CALL(R, f, a, n) ( \
	(n) == 0 ? ((R (*)(void))(f))() : \
	(n) == 1 ? ((R (*)(void *))(f))(a[0]) : \
	(n) == 2 ? ((R (*)(void *, void *))(f))(a[0], a[1]) : \
	(n) == 3 ? ((R (*)(void *, void *, void *))(f))(a[0], a[1], a[2]) : \
	(n) == 4 ? ((R (*)(void *, void *, void *, void *))(f))(a[0], a[1], a[2], a[3]) : \
	(n) == 5 ? ((R (*)(void *, void *, void *, void *, void *))(f))(a[0], a[1], a[2], a[3], a[4]) : \
	(n) == 6 ? ((R (*)(void *, void *, void *, void *, void *, void *))(f))(a[0], a[1], a[2], a[3], a[4], a[5]) : \
	(n) == 7 ? ((R (*)(void *, void *, void *, void *, void *, void *, void *))(f))(a[0], a[1], a[2], a[3], a[4], a[5], a[6]) : \
	((R (*)(void *, void *, void *, void *, void *, void *, void *, void *))(f))(a[0], a[1], a[2], a[3], a[4], a[5], a[6], a[7]))

int interpreter_call(int id, int num_args, Variable **args, Variable *result)
{
	if (id < 0 || id >= num_functions || functions[id].name == NULL || functions[id].num_args != num_args)
		return 0;
	/* The function may register others meanwhile, moving the table. */
	void *f = functions[id].func;
	void *a[MAX_ARGS] = { 0 };
	for (int i = 0; i < num_args; i++)
		a[i] = args[i];
	switch (functions[id].returns)
	{
	case RETURNS_VOID: CALL(void, f, a, num_args); variable_clear(result); break;
	case RETURNS_INT: Variable_setInt(result, CALL(int, f, a, num_args)); break;
	case RETURNS_FLOAT: Variable_setFloat(result, CALL(float, f, a, num_args)); break;
	case RETURNS_DOUBLE: Variable_setDouble(result, CALL(double, f, a, num_args)); break;
	case RETURNS_STRING:
	{
		/* .NET hands over the text in memory the caller frees. */
		char *text = CALL(char *, f, a, num_args);
		Variable_setString(result, text);
		free(text);
		break;
	}
	case RETURNS_VARIABLE: variable_assign(result, CALL(Variable *, f, a, num_args)); break;
	}
	return 1;
}

/* Extern variables: each keeps a copy of the value it was given. */

Variable *interpreter_find_variable(const char *name)
{
	for (int i = 0; name != NULL && i < num_variables; i++)
		if (strcmp(variables[i].name, name) == 0)
			return variables[i].value;
	return NULL;
}

static Variable *add_variable(const char *name)
{
	Variable *v = interpreter_find_variable(name);
	if (v != NULL)
		return v;
	variables = realloc(variables, (num_variables + 1) * sizeof(Extern));
	if (variables == NULL)
		abort();
	variables[num_variables++] = (Extern){ str_dup(name), variable_new() };
	return variables[num_variables - 1].value;
}

void Interpreter_addExternVariable_i(const char *name, int value) { Variable_setInt(add_variable(name), value); }
void Interpreter_addExternVariable_f(const char *name, float value) { Variable_setFloat(add_variable(name), value); }
void Interpreter_addExternVariable_d(const char *name, double value) { Variable_setDouble(add_variable(name), value); }
void Interpreter_addExternVariable_s(const char *name, const char *value) { Variable_setString(add_variable(name), value); }
void Interpreter_addExternVariable_v(const char *name, const Variable *value) { variable_assign(add_variable(name), value); }

void Interpreter_removeExternVariable(const char *name)
{
	for (int i = 0; name != NULL && i < num_variables; i++)
		if (strcmp(variables[i].name, name) == 0)
		{
			free(variables[i].name);
			variable_free(variables[i].value);
			variables[i] = variables[--num_variables];
			return;
		}
}

/* The engine's system script */

void *Engine_getSystemInterpreter(void *engine) { return system_get(); }
int Engine_isSystemVariable(void *engine, const char *name) { return interpreter_find_variable(name) != NULL; }

void Engine_setSystemVariable(void *engine, const char *name, const Variable *v)
{
	Variable *variable = interpreter_find_variable(name);
	if (variable == NULL)
		script_error("Engine::setSystemVariable(): unknown variable \"%s\"", name);
	else
		variable_assign(variable, v);
}

/* The variable itself, or a new empty one. */
void *Engine_getSystemVariable(void *engine, const char *name)
{
	Variable *variable = interpreter_find_variable(name);
	return variable != NULL ? variable : variable_new();
}

int Engine_isSystemFunction(void *engine, const char *name, int num_args) { return interpreter_find_function(name, num_args) != -1; }
int Engine_getSystemFunction(void *engine, const char *name, int num_args) { return interpreter_find_function(name, num_args); }

static Variable *run_system_function(int id, const Variable *name, int num_args, Variable **args)
{
	Variable *result = variable_new();
	char *text = name != NULL ? Variable_getString(name) : NULL;
	if (text != NULL)
		id = interpreter_find_function(text, num_args);
	if (!interpreter_call(id, num_args, args, result))
	{
		if (text != NULL)
			script_error("Engine::runSystemFunction(): unknown function \"%s\" with %d arguments", text, num_args);
		else
			script_error("Engine::runSystemFunction(): unknown function %d with %d arguments", id, num_args);
	}
	free(text);
	return result;
}

/* Engine.RunSystemFunction by name (_0 to _8) and by id (_9 to _17), with 0 to 8 arguments. */
#define RUN_BY_NAME(n, params, ...) \
	void *Engine_runSystemFunction_##n(void *engine, const Variable *name params) \
	{ \
		Variable *args[MAX_ARGS] = { __VA_ARGS__ }; \
		return run_system_function(-1, name, n, args); \
	}
#define RUN_BY_ID(suffix, n, params, ...) \
	void *Engine_runSystemFunction_##suffix(void *engine, int id params) \
	{ \
		Variable *args[MAX_ARGS] = { __VA_ARGS__ }; \
		return run_system_function(id, NULL, n, args); \
	}
#define P1 , Variable *a0
#define P2 P1, Variable *a1
#define P3 P2, Variable *a2
#define P4 P3, Variable *a3
#define P5 P4, Variable *a4
#define P6 P5, Variable *a5
#define P7 P6, Variable *a6
#define P8 P7, Variable *a7
RUN_BY_NAME(0, , NULL)
RUN_BY_NAME(1, P1, a0)
RUN_BY_NAME(2, P2, a0, a1)
RUN_BY_NAME(3, P3, a0, a1, a2)
RUN_BY_NAME(4, P4, a0, a1, a2, a3)
RUN_BY_NAME(5, P5, a0, a1, a2, a3, a4)
RUN_BY_NAME(6, P6, a0, a1, a2, a3, a4, a5)
RUN_BY_NAME(7, P7, a0, a1, a2, a3, a4, a5, a6)
RUN_BY_NAME(8, P8, a0, a1, a2, a3, a4, a5, a6, a7)
RUN_BY_ID(9, 0, , NULL)
RUN_BY_ID(10, 1, P1, a0)
RUN_BY_ID(11, 2, P2, a0, a1)
RUN_BY_ID(12, 3, P3, a0, a1, a2)
RUN_BY_ID(13, 4, P4, a0, a1, a2, a3)
RUN_BY_ID(14, 5, P5, a0, a1, a2, a3, a4)
RUN_BY_ID(15, 6, P6, a0, a1, a2, a3, a4, a5)
RUN_BY_ID(16, 7, P7, a0, a1, a2, a3, a4, a5, a6)
RUN_BY_ID(17, 8, P8, a0, a1, a2, a3, a4, a5, a6, a7)

/* Script arrays */

/* The interpreter's array of that kind with that id, made empty on the first request. */
static Array *array_get(Interpreter *interpreter, const Variable *id, int is_map)
{
	for (Array *a = interpreter->arrays; a != NULL; a = a->next)
		if (a->is_map == is_map && variable_equal(a->id, id))
			return a;
	Array *a = calloc(1, sizeof(Array));
	if (a == NULL)
		abort();
	a->id = variable_new();
	variable_assign(a->id, id);
	a->is_map = is_map;
	a->next = interpreter->arrays;
	interpreter->arrays = a;
	return a;
}

static ArrayRef *array_ref(Array *array)
{
	ArrayRef *ref = handle_new(sizeof(ArrayRef), 0, array->is_map ? "ArrayMap" : "ArrayVector");
	ref->array = array;
	return ref;
}

/* Puts a copy of key (a map's) and of v at pos. */
static void array_insert(Array *a, int pos, const Variable *key, const Variable *v)
{
	a->items = realloc(a->items, (a->num + 1) * sizeof(Variable *));
	a->keys = realloc(a->keys, (a->num + 1) * sizeof(Variable *));
	if (a->items == NULL || a->keys == NULL)
		abort();
	memmove(a->items + pos + 1, a->items + pos, (a->num - pos) * sizeof(Variable *));
	memmove(a->keys + pos + 1, a->keys + pos, (a->num - pos) * sizeof(Variable *));
	a->items[pos] = variable_new();
	variable_assign(a->items[pos], v);
	a->keys[pos] = NULL;
	if (a->is_map)
	{
		a->keys[pos] = variable_new();
		variable_assign(a->keys[pos], key);
	}
	a->num++;
}

static void array_remove(Array *a, int pos)
{
	variable_free(a->items[pos]);
	variable_free(a->keys[pos]);
	a->num--;
	memmove(a->items + pos, a->items + pos + 1, (a->num - pos) * sizeof(Variable *));
	memmove(a->keys + pos, a->keys + pos + 1, (a->num - pos) * sizeof(Variable *));
}

/* The position of the first element equal to v (of the key, in a map), or -1. */
static int array_find(const Array *a, const Variable *v)
{
	for (int i = 0; i < a->num; i++)
		if (variable_equal(a->is_map ? a->keys[i] : a->items[i], v))
			return i;
	return -1;
}

void *ArrayVector_get_0(Interpreter *interpreter, const Variable *id) { return array_ref(array_get(interpreter, id, 0)); }
void *ArrayVector_ctor(const ArrayRef *vector) { return array_ref(vector->array); }
void ArrayVector_dtor(ArrayRef *self) { handle_free(self); }
int ArrayVector_size(const ArrayRef *self) { return self->array->num; }
int ArrayVector_find(const ArrayRef *self, const Variable *v) { return array_find(self->array, v); }
void ArrayVector_append_0(ArrayRef *self, const Variable *v) { array_insert(self->array, self->array->num, NULL, v); }

void ArrayVector_append_1(ArrayRef *self, int pos, const Variable *v)
{
	if (pos < 0 || pos > self->array->num)
		script_error("ArrayVector::append(): bad position %d of %d", pos, self->array->num);
	else
		array_insert(self->array, pos, NULL, v);
}

/* The element itself; a new empty Variable for a bad index. */
void *ArrayVector_get_1(ArrayRef *self, int index)
{
	if (index >= 0 && index < self->array->num)
		return self->array->items[index];
	script_error("ArrayVector::get(): bad index %d of %d", index, self->array->num);
	return variable_new();
}

void ArrayVector_remove(ArrayRef *self, int pos)
{
	if (pos < 0 || pos >= self->array->num)
		script_error("ArrayVector::remove(): bad position %d of %d", pos, self->array->num);
	else
		array_remove(self->array, pos);
}

void ArrayVector_set(ArrayRef *self, int index, const Variable *v)
{
	if (index < 0 || index >= self->array->num)
		script_error("ArrayVector::set(): bad index %d of %d", index, self->array->num);
	else
		variable_assign(self->array->items[index], v);
}

/* New elements are empty; a smaller size drops the last ones. */
void ArrayVector_resize(ArrayRef *self, int size)
{
	if (size < 0)
		script_error("ArrayVector::resize(): bad size %d", size);
	while (size >= 0 && self->array->num > size)
		array_remove(self->array, self->array->num - 1);
	while (self->array->num < size)
		array_insert(self->array, self->array->num, NULL, NULL);
}

static void array_clear(Array *a)
{
	while (a->num > 0)
		array_remove(a, a->num - 1);
}

void ArrayVector_clear(ArrayRef *self) { array_clear(self->array); }

void *ArrayMap_get_0(Interpreter *interpreter, const Variable *id) { return array_ref(array_get(interpreter, id, 1)); }
void *ArrayMap_ctor(const ArrayRef *map) { return array_ref(map->array); }
void ArrayMap_clear(ArrayRef *self) { array_clear(self->array); }
void ArrayMap_dtor(ArrayRef *self) { handle_free(self); }
int ArrayMap_size(const ArrayRef *self) { return self->array->num; }

/* A map holds a key once: Set and Append both give the key this value. */
static void map_put(Array *a, const Variable *key, const Variable *v)
{
	int pos = array_find(a, key);
	if (pos == -1)
		array_insert(a, a->num, key, v);
	else
		variable_assign(a->items[pos], v);
}

void ArrayMap_set(ArrayRef *self, const Variable *key, const Variable *v) { map_put(self->array, key, v); }
void ArrayMap_append(ArrayRef *self, const Variable *key, const Variable *v) { map_put(self->array, key, v); }

/* The value itself; a new empty Variable for a missing key. */
void *ArrayMap_get_1(ArrayRef *self, const Variable *key)
{
	int pos = array_find(self->array, key);
	if (pos != -1)
		return self->array->items[pos];
	char *text = Variable_getString(key);
	script_error("ArrayMap::get(): unknown key \"%s\"", text);
	free(text);
	return variable_new();
}

void ArrayMap_remove(ArrayRef *self, const Variable *key)
{
	int pos = array_find(self->array, key);
	if (pos != -1)
		array_remove(self->array, pos);
}
