/* Stand-in for the native engine library: expressions. The stand-in evaluates no script
 * language: an expression's source is a list of calls of extern functions separated by
 * semicolons, name(arg, ...), each argument a variable name, a number or a "string".
 * Compiling checks that syntax and that each function is registered (interpreter.c) with
 * that many arguments; running calls them in order and gives, in a new Variable, what the
 * last one returned. A name that is no extern variable when the source is compiled is a
 * variable of the expression, empty until Expression.SetVariable gives it a value.
 * SaveState writes the expression's own variables to a stream (their count, then each one's
 * name, type, whether it is empty and its value); RestoreState gives them those values back. */
#include <ctype.h>
#include <stdlib.h>
#include <string.h>
#include "script.h"

/* stream.c */
typedef struct Stream Stream;
unsigned int Stream_read(Stream *self, void *ptr, unsigned int size);
unsigned int Stream_write(Stream *self, const void *ptr, unsigned int size);
int Stream_readInt(Stream *self);
unsigned char Stream_writeInt(Stream *self, int value);
char *Stream_readString(Stream *self);
unsigned char Stream_writeString(Stream *self, const char *str);
unsigned char Stream_isError(Stream *self);

typedef struct Arg
{
	char *name; /* a variable's, or NULL for a literal */
	Variable *literal;
} Arg;

typedef struct Call
{
	char *name;
	int num_args;
	Arg args[MAX_ARGS];
} Call;

typedef struct Expression
{
	Handle handle;
	char *name;
	int compiled;
	int num_calls;
	Call *calls;
	int num_locals;
	char **local_names;
	Variable **locals;
} Expression;

static void skip(const char **s)
{
	while (isspace((unsigned char)**s))
		(*s)++;
}

static char *identifier(const char **s)
{
	skip(s);
	const char *begin = *s;
	if (!isalpha((unsigned char)*begin) && *begin != '_')
		return NULL;
	while (isalnum((unsigned char)**s) || **s == '_')
		(*s)++;
	return strndup(begin, *s - begin);
}

/* A "string", or a number: an int without a point or an exponent, else a float. */
static Variable *literal(const char **s)
{
	skip(s);
	Variable *v = NULL;
	if (**s == '"')
	{
		const char *end = strchr(*s + 1, '"');
		if (end == NULL)
			return NULL;
		char *text = strndup(*s + 1, end - *s - 1);
		v = variable_new();
		Variable_setString(v, text);
		free(text);
		*s = end + 1;
		return v;
	}
	char *end;
	double number = strtod(*s, &end);
	if (end == *s)
		return NULL;
	v = variable_new();
	if (memchr(*s, '.', end - *s) || memchr(*s, 'e', end - *s) || memchr(*s, 'E', end - *s))
		Variable_setFloat(v, (float)number);
	else
		Variable_setInt(v, (int)number);
	*s = end;
	return v;
}

static int local_find(const Expression *e, const char *name)
{
	for (int i = 0; i < e->num_locals; i++)
		if (strcmp(e->local_names[i], name) == 0)
			return i;
	return -1;
}

static void local_add(Expression *e, const char *name)
{
	if (local_find(e, name) != -1 || interpreter_find_variable(name) != NULL)
		return;
	e->local_names = realloc(e->local_names, (e->num_locals + 1) * sizeof(char *));
	e->locals = realloc(e->locals, (e->num_locals + 1) * sizeof(Variable *));
	if (e->local_names == NULL || e->locals == NULL)
		abort();
	e->local_names[e->num_locals] = str_dup(name);
	e->locals[e->num_locals++] = variable_new();
}

/* The expression's variable or the extern one of that name, or NULL. */
static Variable *variable_find(const Expression *e, const char *name)
{
	int i = local_find(e, name);
	return i != -1 ? e->locals[i] : interpreter_find_variable(name);
}

/* Whether src reads as name(arg, ...); name(arg, ...) ... */
static int parse(Expression *e, const char *s)
{
	for (skip(&s); *s != '\0'; skip(&s))
	{
		e->calls = realloc(e->calls, (e->num_calls + 1) * sizeof(Call));
		if (e->calls == NULL)
			abort();
		Call *call = &e->calls[e->num_calls++];
		memset(call, 0, sizeof(Call));
		if ((call->name = identifier(&s)) == NULL)
			return 0;
		skip(&s);
		if (*s++ != '(')
			return 0;
		skip(&s);
		while (*s != ')')
		{
			if (call->num_args == MAX_ARGS)
				return 0;
			Arg *arg = &call->args[call->num_args++];
			if ((arg->name = identifier(&s)) == NULL && (arg->literal = literal(&s)) == NULL)
				return 0;
			skip(&s);
			if (*s == ',')
				s++;
			else if (*s != ')')
				return 0;
			skip(&s);
		}
		s++;
		skip(&s);
		if (*s == ';')
			s++;
		else if (*s != '\0')
			return 0;
	}
	return e->num_calls > 0;
}

void *Expression_ctor(void *interpreter, const char *src, int scope)
{
	Expression *e = handle_new(sizeof(Expression), 0, "Expression");
	if (src == NULL || !parse(e, src))
	{
		script_error("Expression::Expression(): syntax error in \"%s\"", src != NULL ? src : "");
		return e;
	}
	for (int i = 0; i < e->num_calls; i++)
	{
		Call *call = &e->calls[i];
		if (interpreter_find_function(call->name, call->num_args) == -1)
		{
			script_error("Expression::Expression(): unknown function \"%s\" with %d arguments", call->name, call->num_args);
			return e;
		}
		for (int j = 0; j < call->num_args; j++)
			if (call->args[j].name != NULL)
				local_add(e, call->args[j].name);
	}
	e->compiled = 1;
	return e;
}

void Expression_dtor(Expression *e)
{
	for (int i = 0; i < e->num_calls; i++)
	{
		free(e->calls[i].name);
		for (int j = 0; j < e->calls[i].num_args; j++)
		{
			free(e->calls[i].args[j].name);
			variable_free(e->calls[i].args[j].literal);
		}
	}
	for (int i = 0; i < e->num_locals; i++)
	{
		free(e->local_names[i]);
		variable_free(e->locals[i]);
	}
	free(e->calls);
	free(e->local_names);
	free(e->locals);
	free(e->name);
	handle_free(e);
}

void Expression_setName(Expression *e, const char *name) { str_set(&e->name, name); }
char *Expression_getName(const Expression *e) { return str_dup(e->name); }
int Expression_isFunction(const Expression *e, const char *name, int num_args) { return interpreter_find_function(name, num_args) != -1; }
int Expression_getFunction(const Expression *e, const char *name, int num_args) { return interpreter_find_function(name, num_args); }

/* The variable itself; NULL (an empty Variable in C#) when there is none. */
void *Expression_getVariable(const Expression *e, const char *name)
{
	Variable *variable = name != NULL ? variable_find(e, name) : NULL;
	if (variable == NULL)
		script_error("Expression::getVariable(): unknown variable \"%s\"", name != NULL ? name : "");
	return variable;
}

int Expression_saveState(const Expression *e, Stream *stream)
{
	if (stream == NULL)
		return 0;
	Stream_writeInt(stream, e->num_locals);
	for (int i = 0; i < e->num_locals; i++)
	{
		Variable *v = e->locals[i];
		Stream_writeString(stream, e->local_names[i]);
		Stream_writeInt(stream, v->type);
		Stream_writeInt(stream, v->null);
		if (v->type == TYPE_STRING && !v->null)
			Stream_writeString(stream, v->string);
		else
			Stream_write(stream, v->value.bytes, (unsigned int)variable_size(v->type));
	}
	return !Stream_isError(stream);
}

/* Gives the variables saved in the stream that the expression has their values; 0 when the
 * stream holds no whole state. */
int Expression_restoreState(Expression *e, Stream *stream)
{
	int num = stream != NULL ? Stream_readInt(stream) : -1;
	for (int i = 0; i < num && !Stream_isError(stream); i++)
	{
		char *name = Stream_readString(stream);
		Variable *v = variable_new();
		v->type = Stream_readInt(stream);
		v->null = Stream_readInt(stream);
		if (v->type < 0 || v->type >= NUM_TYPES)
			v->type = TYPE_INT, v->null = 1, num = -1;
		else if (v->type == TYPE_STRING && !v->null)
			v->string = Stream_readString(stream);
		else if (Stream_read(stream, v->value.bytes, (unsigned int)variable_size(v->type)) != variable_size(v->type))
			num = -1;
		int local = local_find(e, name);
		if (local != -1 && num >= 0 && !Stream_isError(stream))
			variable_assign(e->locals[local], v);
		variable_free(v);
		free(name);
	}
	return num >= 0 && !Stream_isError(stream);
}

int Expression_isCompiled(const Expression *e) { return e->compiled; }
int Expression_isVariable(const Expression *e, const char *name) { return variable_find(e, name) != NULL; }

void Expression_setVariable(Expression *e, const char *name, const Variable *v)
{
	Variable *variable = variable_find(e, name);
	if (variable == NULL)
		script_error("Expression::setVariable(): unknown variable \"%s\"", name);
	else
		variable_assign(variable, v);
}

void *Expression_run(Expression *e)
{
	Variable *result = variable_new();
	if (!e->compiled)
	{
		script_error("Expression::run(): the expression is not compiled");
		return result;
	}
	for (int i = 0; i < e->num_calls; i++)
	{
		Call *call = &e->calls[i];
		Variable *args[MAX_ARGS];
		for (int j = 0; j < call->num_args; j++)
		{
			Arg *arg = &call->args[j];
			if ((args[j] = arg->literal != NULL ? arg->literal : variable_find(e, arg->name)) == NULL)
			{
				script_error("Expression::run(): unknown variable \"%s\"", arg->name);
				variable_clear(result);
				return result;
			}
		}
		if (!interpreter_call(interpreter_find_function(call->name, call->num_args), call->num_args, args, result))
		{
			script_error("Expression::run(): unknown function \"%s\" with %d arguments", call->name, call->num_args);
			variable_clear(result);
			return result;
		}
	}
	return result;
}
