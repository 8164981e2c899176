/* Stand-in for the native engine library: the console. It keeps the variables
 * (name, type, value as text: a vector as its numbers apart by spaces) in the order
 * first set, the commands added from C# in the order added, the lines written to it
 * by Console and Log with their levels, and the output callbacks. Written text is
 * printed: messages to stdout, warnings and errors to stderr. A line run names a
 * command, or a variable: with a value after the name it sets the variable, alone
 * it prints "name = value". */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include "stub.h"

enum { LEVEL_NORMAL, LEVEL_WARNING, LEVEL_ERROR }; /* Console.LEVEL */
enum { TYPE_INT = 1, TYPE_STRING, TYPE_FLOAT, TYPE_VEC2, TYPE_VEC3, TYPE_VEC4 };

extern const char engine_version[]; /* engine.c */

typedef struct Variable
{
	char *name;
	int type;
	char *value;
	struct Variable *next;
} Variable;

typedef struct Command
{
	char *name;
	char *desc;
	void (*func)(int argc, char **argv);
	struct Command *next;
} Command;

typedef struct Line
{
	int level;
	char *text;
} Line;

static Variable *variables;
static Command *commands;
static Line *lines;
static int num_lines;
static int line_open; /* the last line has had no line break yet */
static Listener *outputs; /* the output callbacks */

static void variable_set(const char *name, int type, const char *value);

/* The first variable: engine_version_info is set before any. */
static Variable *variable_first(void)
{
	static int started;
	if (!started)
	{
		started = 1;
		char info[64];
		snprintf(info, sizeof(info), "%s (stand-in for the native engine library)", engine_version);
		variable_set("engine_version_info", TYPE_STRING, info);
	}
	return variables;
}

static Variable *variable_find(const char *name)
{
	Variable *v = variable_first();
	while (v != NULL && strcmp(v->name, name) != 0)
		v = v->next;
	return v;
}

static void variable_set(const char *name, int type, const char *value)
{
	Variable *v = variable_find(name);
	if (v == NULL)
	{
		Variable **last = &variables;
		while (*last != NULL)
			last = &(*last)->next;
		v = *last = calloc(1, sizeof(Variable));
		if (v == NULL)
			abort();
		v->name = str_dup(name);
	}
	v->type = type;
	str_set(&v->value, value);
}

static int variable_is(const char *name, int type)
{
	Variable *v = variable_find(name);
	return v != NULL && v->type == type;
}

/* A float or a vector of num floats, as text. */
static void floats_set(const char *name, int type, const float *values, int num)
{
	char text[128];
	int length = 0;
	for (int i = 0; i < num; i++)
		length += snprintf(text + length, sizeof(text) - length, i ? " %.9g" : "%.9g", values[i]);
	variable_set(name, type, text);
}

/* Reads num floats from the variable's text: zeros for a missing variable or number. */
static void floats_get(const char *name, float *values, int num)
{
	Variable *v = variable_find(name);
	char *text = v != NULL ? v->value : "";
	for (int i = 0; i < num; i++)
		values[i] = strtof(text, &text);
}

int Console_getNumVariables(void)
{
	int num = 0;
	for (Variable *v = variable_first(); v != NULL; v = v->next)
		num++;
	return num;
}

/* NULL (null in C#) for a number that names no variable. */
char *Console_getVariableName(int num)
{
	Variable *v = variable_first();
	for (int i = 0; v != NULL && i < num; i++)
		v = v->next;
	return num >= 0 && v != NULL ? str_dup(v->name) : NULL;
}

/* Variables set from C# have no description. */
char *Console_getVariableDescription(const char *name) { return str_dup(""); }

unsigned char Console_isVariable(const char *name) { return variable_find(name) != NULL; }

unsigned char Console_isInt(const char *name)
{
	Variable *v = variable_find(name);
	return v != NULL && v->type == TYPE_INT;
}

void Console_setInt(const char *name, int value)
{
	char text[16];
	snprintf(text, sizeof(text), "%d", value);
	variable_set(name, TYPE_INT, text);
}

int Console_getInt(const char *name)
{
	Variable *v = variable_find(name);
	return v != NULL ? atoi(v->value) : 0;
}

char *Console_getString(const char *name)
{
	Variable *v = variable_find(name);
	return str_dup(v != NULL ? v->value : "");
}

void Console_setString(const char *name, const char *value) { variable_set(name, TYPE_STRING, value); }
unsigned char Console_isString(const char *name) { return variable_is(name, TYPE_STRING); }
void Console_setFloat(const char *name, float value) { floats_set(name, TYPE_FLOAT, &value, 1); }
unsigned char Console_isFloat(const char *name) { return variable_is(name, TYPE_FLOAT); }

float Console_getFloat(const char *name)
{
	float value;
	floats_get(name, &value, 1);
	return value;
}

void Console_setVec2(const char *name, const vec2 *value) { floats_set(name, TYPE_VEC2, value->v, 2); }
void Console_getVec2(const char *name, vec2 *ret) { floats_get(name, ret->v, 2); }
unsigned char Console_isVec2(const char *name) { return variable_is(name, TYPE_VEC2); }
void Console_setVec3(const char *name, const vec3 *value) { floats_set(name, TYPE_VEC3, value->v, 3); }
void Console_getVec3(const char *name, vec3 *ret) { floats_get(name, ret->v, 3); }
unsigned char Console_isVec3(const char *name) { return variable_is(name, TYPE_VEC3); }
void Console_setVec4(const char *name, const vec4 *value) { floats_set(name, TYPE_VEC4, value->v, 4); }
void Console_getVec4(const char *name, vec4 *ret) { floats_get(name, ret->v, 4); }
unsigned char Console_isVec4(const char *name) { return variable_is(name, TYPE_VEC4); }

/* A value typed after the variable's name: a number is read as the variable's type
 * takes it, a string or a vector keeps the words given. */
static void variable_run(Variable *v, int argc, char **argv)
{
	char text[1024] = "";
	for (int i = 1; i < argc; i++)
	{
		if (i > 1)
			strncat(text, " ", sizeof(text) - strlen(text) - 1);
		strncat(text, argv[i], sizeof(text) - strlen(text) - 1);
	}
	if (v->type == TYPE_INT)
		Console_setInt(v->name, atoi(text));
	else if (v->type == TYPE_FLOAT)
		Console_setFloat(v->name, strtof(text, NULL));
	else
		str_set(&v->value, text);
}

/* Adds text to the lines: it continues the last line while that has no line break
 * and the same level. */
static void lines_add(int level, const char *text)
{
	while (*text)
	{
		size_t len = strcspn(text, "\n");
		if (!line_open || lines[num_lines - 1].level != level)
		{
			lines = realloc(lines, (num_lines + 1) * sizeof(Line));
			if (lines == NULL)
				abort();
			lines[num_lines].level = level;
			lines[num_lines++].text = str_dup("");
		}
		Line *line = &lines[num_lines - 1];
		size_t old = strlen(line->text);
		line->text = realloc(line->text, old + len + 1);
		if (line->text == NULL)
			abort();
		memcpy(line->text + old, text, len);
		line->text[old + len] = '\0';
		line_open = text[len] != '\n';
		text += len + (text[len] == '\n');
	}
}

/* Where Console and Log writes go. */
void console_output(int level, const char *text)
{
	if (text == NULL)
		text = "";
	FILE *stream = level == LEVEL_NORMAL ? stdout : stderr;
	fputs(text, stream);
	fflush(stream);
	lines_add(level, text);
	for (Listener *o = outputs; o != NULL; o = o->next)
		((void (*)(const char *, int))o->func)(text, level);
}

void Console_write_2(int level, const char *text) { console_output(level, text); }
/* Text with a colour is a message: the stand-in draws no colours. */
void Console_write(const char *text) { console_output(LEVEL_NORMAL, text); }
void Console_write_1(const vec4 *color, const char *text) { console_output(LEVEL_NORMAL, text); }

void Console_writeLine_2(int level, const char *text)
{
	char *line = malloc(strlen(text ? text : "") + 2);
	if (line == NULL)
		abort();
	strcpy(line, text ? text : "");
	strcat(line, "\n");
	console_output(level, line);
	free(line);
}

void Console_writeLine(const char *text) { Console_writeLine_2(LEVEL_NORMAL, text); }
void Console_writeLine_1(const vec4 *color, const char *text) { Console_writeLine_2(LEVEL_NORMAL, text); }

/* The last line of the level, "" when there is none. */
static char *last_line(int level)
{
	for (int i = num_lines - 1; i >= 0; i--)
		if (lines[i].level == level)
			return str_dup(lines[i].text);
	return str_dup("");
}

char *Console_getLastMessage(void) { return last_line(LEVEL_NORMAL); }
char *Console_getLastWarning(void) { return last_line(LEVEL_WARNING); }
char *Console_getLastError(void) { return last_line(LEVEL_ERROR); }

/* The newest lines of the level (-1: of every level), at most limit, oldest first, in
 * arrays C# frees with wrapper_delete_string_array and wrapper_delete_int_array. */
static void lines_get(int level, char ***messages, int *messages_size, int **levels, int limit)
{
	int first = num_lines, num = 0;
	while (first > 0 && num < limit)
	{
		first--;
		if (level < 0 || lines[first].level == level)
			num++;
	}
	*messages = malloc((num + 1) * sizeof(char *));
	*levels = malloc((num + 1) * sizeof(int));
	if (*messages == NULL || *levels == NULL)
		abort();
	num = 0;
	for (int i = first; i < num_lines; i++)
		if (level < 0 || lines[i].level == level)
		{
			(*messages)[num] = str_dup(lines[i].text);
			(*levels)[num++] = lines[i].level;
		}
	*messages_size = num;
}

void Console_getMessages(char ***messages, int *messages_size, int **levels, int *levels_size, int limit)
{
	lines_get(-1, messages, messages_size, levels, limit);
	*levels_size = *messages_size;
}

static void lines_get_text(int level, char ***messages, int *messages_size, int limit)
{
	int *levels;
	lines_get(level, messages, messages_size, &levels, limit);
	free(levels);
}

void Console_getMessages_1(char ***messages, int *messages_size, int limit) { lines_get_text(-1, messages, messages_size, limit); }
void Console_getWarnings(char ***messages, int *messages_size, int limit) { lines_get_text(LEVEL_WARNING, messages, messages_size, limit); }
void Console_getErrors(char ***messages, int *messages_size, int limit) { lines_get_text(LEVEL_ERROR, messages, messages_size, limit); }

Listener *listener_add(Listener **list, void *func, void *gchandle)
{
	while (*list != NULL)
		list = &(*list)->next;
	*list = calloc(1, sizeof(Listener));
	if (*list == NULL)
		abort();
	(*list)->func = func;
	(*list)->gchandle = gchandle;
	return *list;
}

unsigned char listener_remove(Listener **list, void *id)
{
	for (; *list != NULL; list = &(*list)->next)
		if (*list == id)
		{
			Listener *removed = *list;
			*list = removed->next;
			if (removed->gchandle != NULL && wrapper_free_handle != NULL)
				wrapper_free_handle(removed->gchandle);
			free(removed);
			return 1;
		}
	return 0;
}

void *Console_addOutputCallback(void (*func)(const char *, int), void *gchandle) { return listener_add(&outputs, func, gchandle); }
/* Unregisters the callback and frees the GCHandle that kept its delegate. */
unsigned char Console_removeOutputCallback(void *id) { return listener_remove(&outputs, id); }

void Console_clearOutputCallbacks(void)
{
	while (outputs != NULL)
		listener_remove(&outputs, outputs);
}

static Command **command_find(const char *name)
{
	Command **c = &commands;
	while (*c != NULL && strcmp((*c)->name, name) != 0)
		c = &(*c)->next;
	return c;
}

/* A name added again gets the new description and function. */
void Console_addCommand(const char *name, const char *desc, void (*func)(int, char **))
{
	Command **c = command_find(name);
	if (*c == NULL)
	{
		*c = calloc(1, sizeof(Command));
		if (*c == NULL)
			abort();
		(*c)->name = str_dup(name);
	}
	str_set(&(*c)->desc, desc);
	(*c)->func = func;
}

unsigned char Console_removeCommand(const char *name)
{
	Command **c = command_find(name);
	if (*c == NULL)
		return 0;
	Command *removed = *c;
	*c = removed->next;
	free(removed->name);
	free(removed->desc);
	free(removed);
	return 1;
}

unsigned char Console_isCommand(const char *name) { return *command_find(name) != NULL; }

int Console_getNumCommands(void)
{
	int num = 0;
	for (Command *c = commands; c != NULL; c = c->next)
		num++;
	return num;
}

/* NULL (null in C#) for a number that names no command. */
char *Console_getCommandName(int num)
{
	Command *c = commands;
	for (int i = 0; c != NULL && i < num; i++)
		c = c->next;
	return num >= 0 && c != NULL ? str_dup(c->name) : NULL;
}

/* "" for a name that is no command. */
char *Console_getCommandDescription(const char *name)
{
	Command *c = *command_find(name);
	return str_dup(c != NULL ? c->desc : "");
}

/* Splits the line at blanks and calls the command named by the first word with all
 * the words (argv[0] is the name), or sets or prints the variable it names; an
 * unknown name is reported as an error. */
void Console_run(const char *command)
{
	char *copy = str_dup(command);
	char **argv = malloc((strlen(copy) / 2 + 2) * sizeof(char *));
	if (argv == NULL)
		abort();
	int argc = 0;
	char *save = NULL;
	for (char *word = strtok_r(copy, " \t\n", &save); word != NULL; word = strtok_r(NULL, " \t\n", &save))
		argv[argc++] = word;
	argv[argc] = NULL;
	if (argc > 0)
	{
		Command *c = *command_find(argv[0]);
		Variable *v = variable_find(argv[0]);
		if (c != NULL)
			c->func(argc, argv);
		else if (v != NULL && argc > 1)
			variable_run(v, argc, argv);
		else if (v != NULL)
		{
			char *line = malloc(strlen(v->name) + strlen(v->value) + 5);
			if (line == NULL)
				abort();
			sprintf(line, "%s = %s\n", v->name, v->value);
			console_output(LEVEL_NORMAL, line);
			free(line);
		}
		else
		{
			char *error = malloc(strlen(argv[0]) + 64);
			if (error == NULL)
				abort();
			sprintf(error, "Console::run(): unknown command \"%s\"\n", argv[0]);
			console_output(LEVEL_ERROR, error);
			free(error);
		}
	}
	free(argv);
	free(copy);
}
