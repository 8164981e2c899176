/* Stand-in for the native engine library: ULON nodes, values and arguments.
 * A node keeps a type, a name, named arguments and a value, parsed plainly from
 * the stand-in's own one-line form
 *     type name <arg=value arg="text" ...> = value
 * where the arguments and the value are optional and a value is a bare word, a
 * quoted text (\ escapes the next character) or an array [1 0.5 0 1]. A value
 * keeps its text and whether it was an array; the typed getters read the text (a
 * char is its first character). A node's typed argument getters mark the value
 * used (its Usage flag): the unused arguments can be reported or dropped. The
 * one-line form has no conditions. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include "stub.h"

void Log_warning(const char *str); /* log.c */
char *file_read_text(const char *path); /* file.c */

typedef struct UlonValue
{
	Handle handle;
	char *str;
	int array;
} UlonValue;

typedef struct UlonNode
{
	Handle handle;
	char *type;
	char *name;
	UlonValue *value;
	char **arg_names;
	UlonValue **arg_values;
	int num_args;
} UlonNode;

typedef struct UlonArg
{
	Handle handle;
	char *name;
	UlonValue *value;
} UlonArg;

void *UlonValue_create(void)
{
	UlonValue *value = handle_new(sizeof(UlonValue), 0, "UlonValue");
	value->str = str_dup("");
	return value;
}

void *UlonNode_create(void)
{
	UlonNode *node = handle_new(sizeof(UlonNode), 0, "UlonNode");
	node->type = str_dup("");
	node->name = str_dup("");
	node->value = UlonValue_create();
	return node;
}

void *UlonValue_create_1(const char *str)
{
	UlonValue *value = UlonValue_create();
	str_set(&value->str, str);
	return value;
}

void *UlonArg_create(void)
{
	UlonArg *arg = handle_new(sizeof(UlonArg), 0, "UlonArg");
	arg->name = str_dup("");
	arg->value = UlonValue_create();
	return arg;
}

/* Values, nodes and arguments are shared by their wrappers: a dtor releases nothing. */
void UlonValue_dtor(void *self) {}
void UlonNode_dtor(void *self) {}
void UlonArg_dtor(void *self) {}

/* parsing */

static void skip_space(const char **s)
{
	while (**s == ' ' || **s == '\t' || **s == '\r' || **s == '\n')
		(*s)++;
}

static char *copy(const char *start, const char *end)
{
	char *text = malloc(end - start + 1);
	if (text == NULL)
		abort();
	memcpy(text, start, end - start);
	text[end - start] = '\0';
	return text;
}

/* A bare word at *s, possibly empty. */
static char *read_word(const char **s)
{
	const char *start = *s;
	while (**s && strchr(" \t\r\n<>=[]\"", **s) == NULL)
		(*s)++;
	return copy(start, *s);
}

/* Reads the value at *s into value; returns 0 on a syntax error. */
static int read_value(UlonValue *value, const char **s)
{
	char *text;
	value->array = **s == '[';
	if (**s == '"')
	{
		char *end = text = malloc(strlen(*s) + 1);
		if (text == NULL)
			abort();
		for ((*s)++; **s != '"'; (*s)++)
		{
			if (**s == '\\')
				(*s)++;
			if (**s == '\0')
				return free(text), 0;
			*end++ = **s;
		}
		(*s)++;
		*end = '\0';
	}
	else if (**s == '[')
	{
		const char *end = strchr(*s, ']');
		if (end == NULL)
			return 0;
		text = copy(*s + 1, end);
		*s = end + 1;
	}
	else if (*(text = read_word(s)) == '\0')
		return free(text), 0;
	free(value->str);
	value->str = text;
	return 1;
}

int UlonValue_read(UlonValue *self, const char *src)
{
	const char *s = src != NULL ? src : "";
	UlonValue value = *self;
	value.str = NULL;
	skip_space(&s);
	if (!read_value(&value, &s))
		return 0;
	skip_space(&s);
	if (*s != '\0')
		return free(value.str), 0;
	free(self->str);
	*self = value;
	return 1;
}

/* Replaces the node with the one in str; leaves it as it was on a syntax error. */
unsigned char UlonNode_parse(UlonNode *self, const char *str)
{
	const char *s = str != NULL ? str : "";
	UlonNode *node = UlonNode_create();
	skip_space(&s);
	free(node->type);
	node->type = read_word(&s);
	if (node->type[0] == '\0')
		return 0;
	skip_space(&s);
	free(node->name);
	node->name = read_word(&s);
	skip_space(&s);
	if (*s == '<')
		for (s++, skip_space(&s); *s != '>'; skip_space(&s))
		{
			char *name = read_word(&s);
			skip_space(&s);
			if (name[0] == '\0' || *s++ != '=')
				return free(name), 0;
			skip_space(&s);
			UlonValue *value = UlonValue_create();
			if (!read_value(value, &s))
				return free(name), 0;
			node->arg_names = realloc(node->arg_names, (node->num_args + 1) * sizeof(char *));
			node->arg_values = realloc(node->arg_values, (node->num_args + 1) * sizeof(UlonValue *));
			if (node->arg_names == NULL || node->arg_values == NULL)
				abort();
			node->arg_names[node->num_args] = name;
			node->arg_values[node->num_args++] = value;
		}
	if (*s == '>')
		s++;
	skip_space(&s);
	if (*s == '=')
	{
		s++;
		skip_space(&s);
		if (!read_value(node->value, &s))
			return 0;
		skip_space(&s);
	}
	if (*s != '\0')
		return 0;
	*self = *node;
	return 1;
}

/* nodes */

char *UlonNode_getType(UlonNode *self) { return str_dup(self->type); }
char *UlonNode_getName(UlonNode *self) { return str_dup(self->name); }
void *UlonNode_getValue(UlonNode *self) { return self->value; }

static UlonValue *find_arg(UlonNode *self, const char *name)
{
	for (int i = 0; i < self->num_args; i++)
		if (strcmp(self->arg_names[i], name) == 0)
			return self->arg_values[i];
	return NULL;
}

unsigned char UlonNode_isArg(UlonNode *self, const char *name) { return find_arg(self, name) != NULL; }

/* The argument's value, marked used (as UlonValue_setUsage keeps it), or NULL. */
static UlonValue *use_arg(UlonNode *self, const char *name)
{
	UlonValue *value = find_arg(self, name);
	unsigned char used = 1;
	if (value != NULL)
		prop_set(value, "Usage", &used, sizeof(used));
	return value;
}

static int is_used(UlonValue *value)
{
	unsigned char used;
	prop_get(value, "Usage", &used, sizeof(used));
	return used;
}

/* The typed getters give ret when the node has no such argument. */
float UlonNode_getArgFloat(UlonNode *self, const char *name, float ret)
{
	UlonValue *value = use_arg(self, name);
	return value != NULL ? strtof(value->str, NULL) : ret;
}

int UlonNode_getArgInt(UlonNode *self, const char *name, int ret)
{
	UlonValue *value = use_arg(self, name);
	return value != NULL ? (int)strtol(value->str, NULL, 10) : ret;
}

long long UlonNode_getArgLong(UlonNode *self, const char *name, long long ret)
{
	UlonValue *value = use_arg(self, name);
	return value != NULL ? strtoll(value->str, NULL, 10) : ret;
}

unsigned char UlonNode_getArgBool(UlonNode *self, const char *name, unsigned char ret)
{
	UlonValue *value = use_arg(self, name);
	return value != NULL ? strcmp(value->str, "true") == 0 || atoi(value->str) != 0 : ret;
}

unsigned char UlonNode_getArgChar(UlonNode *self, const char *name, unsigned char ret)
{
	UlonValue *value = use_arg(self, name);
	return value != NULL ? (unsigned char)value->str[0] : ret;
}

char *UlonNode_getArgStr(UlonNode *self, const char *name, const char *ret)
{
	UlonValue *value = use_arg(self, name);
	return str_dup(value != NULL ? value->str : ret);
}

char *UlonNode_getCondition(UlonNode *self) { (void)self; return str_dup(""); }

unsigned char UlonNode_load(UlonNode *self, const char *path)
{
	char *text = path != NULL ? file_read_text(path) : NULL;
	unsigned char ok = text != NULL && UlonNode_parse(self, text);
	free(text);
	return ok;
}

/* Logs a warning for each argument no getter has read, with name (the file, say) first. */
void UlonNode_printUnusedData(UlonNode *self, const char *name)
{
	for (int i = 0; i < self->num_args; i++)
		if (!is_used(self->arg_values[i]))
		{
			char text[512];
			snprintf(text, sizeof(text), "%s: unused argument \"%s\" of %s %s\n", name != NULL ? name : "", self->arg_names[i], self->type, self->name);
			Log_warning(text);
		}
}

/* Drops the arguments no getter has read. */
void UlonNode_clearUnusedData(UlonNode *self)
{
	int num = 0;
	for (int i = 0; i < self->num_args; i++)
		if (is_used(self->arg_values[i]))
		{
			self->arg_names[num] = self->arg_names[i];
			self->arg_values[num++] = self->arg_values[i];
		}
		else
			free(self->arg_names[i]);
	self->num_args = num;
}

void *UlonNode_createEmptyPtr(void) { return UlonNode_create(); }
void *UlonNode_getPtr(UlonNode *self) { return self; }
unsigned char UlonNode_isValidPtr(UlonNode *self) { return self != NULL; }
unsigned char UlonNode_isNullPtr(UlonNode *self) { return self == NULL; }
unsigned char UlonNode_isDeletedPtr(UlonNode *self) { (void)self; return 0; }
void UlonNode_deleteLaterPtr(UlonNode *self) { (void)self; }
void UlonNode_deleteForcePtr(UlonNode *self) { (void)self; }
void UlonNode_setOwner(UlonNode *self, unsigned char owner) { prop_set(self, "Owner", &owner, sizeof(owner)); }
int UlonNode_isOwner(UlonNode *self)
{
	unsigned char owner;
	prop_get(self, "Owner", &owner, sizeof(owner));
	return owner;
}

/* values */

unsigned char UlonValue_isArray(UlonValue *self) { return self->array; }
char *UlonValue_getStr(UlonValue *self) { return str_dup(self->str); }

double UlonValue_getDouble(UlonValue *self) { return strtod(self->str, NULL); }
float UlonValue_getFloat(UlonValue *self) { return strtof(self->str, NULL); }
int UlonValue_getInt(UlonValue *self) { return (int)strtol(self->str, NULL, 10); }
long long UlonValue_getLong(UlonValue *self) { return strtoll(self->str, NULL, 10); }
unsigned char UlonValue_getChar(UlonValue *self) { return (unsigned char)self->str[0]; }
unsigned char UlonValue_getBool(UlonValue *self) { return strcmp(self->str, "true") == 0 || atoi(self->str) != 0; }

/* The first four numbers of the text (separated by spaces or commas); zeros after them. */
void UlonValue_getDVec4(UlonValue *self, dvec4 *ret)
{
	const char *s = self->str;
	for (int i = 0; i < 4; i++)
	{
		char *end;
		s += strspn(s, " \t\r\n,");
		ret->v[i] = strtod(s, &end);
		s = end;
	}
}

void UlonValue_getVec4(UlonValue *self, vec4 *ret)
{
	dvec4 value;
	UlonValue_getDVec4(self, &value);
	for (int i = 0; i < 4; i++)
		ret->v[i] = (float)value.v[i];
}

void UlonValue_getIVec4(UlonValue *self, ivec4 *ret)
{
	dvec4 value;
	UlonValue_getDVec4(self, &value);
	for (int i = 0; i < 4; i++)
		ret->v[i] = (int)value.v[i];
}

void UlonValue_get(UlonValue *self, dvec4 *ret) { UlonValue_getDVec4(self, ret); }
void UlonValue_get_1(UlonValue *self, vec4 *ret) { UlonValue_getVec4(self, ret); }
void UlonValue_get_2(UlonValue *self, ivec4 *ret) { UlonValue_getIVec4(self, ret); }

/* arguments */

char *UlonArg_getName(UlonArg *self) { return str_dup(self->name); }
void *UlonArg_getValue(UlonArg *self) { return self->value; }
