/* Stand-in for the native engine library: the console. It keeps the variables
 * (name, type, value as text), the commands added from C#, the lines written to it
 * by Console and Log with their levels, and the output callbacks. Written text is
 * printed: messages to stdout, warnings and errors to stderr. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include "stub.h"

enum { LEVEL_NORMAL, LEVEL_WARNING, LEVEL_ERROR }; /* Console.LEVEL */
enum { TYPE_INT = 1, TYPE_STRING };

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

static Variable *variable_find(const char *name)
{
	static int started;
	if (!started)
	{
		started = 1;
		variable_set("engine_version_info", TYPE_STRING, "0.1.0 (stand-in for the native engine library)");
	}
	Variable *v = variables;
	while (v != NULL && strcmp(v->name, name) != 0)
		v = v->next;
	return v;
}

static void variable_set(const char *name, int type, const char *value)
{
	Variable *v = variable_find(name);
	if (v == NULL)
	{
		v = calloc(1, sizeof(Variable));
		if (v == NULL)
			abort();
		v->name = str_dup(name);
		v->next = variables;
		variables = v;
	}
	v->type = type;
	str_set(&v->value, value);
}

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

/* The last line of the level, "" when there is none. */
static char *last_line(int level)
{
	for (int i = num_lines - 1; i >= 0; i--)
		if (lines[i].level == level)
			return str_dup(lines[i].text);
	return str_dup("");
}

char *Console_getLastMessage(void) { return last_line(LEVEL_NORMAL); }
char *Console_getLastError(void) { return last_line(LEVEL_ERROR); }

/* The newest lines, at most limit, oldest first, in arrays C# frees with
 * wrapper_delete_string_array and wrapper_delete_int_array. */
void Console_getMessages(char ***messages, int *messages_size, int **levels, int *levels_size, int limit)
{
	int first = num_lines - limit < 0 ? 0 : num_lines - limit;
	int num = num_lines - first;
	*messages = malloc((num + 1) * sizeof(char *));
	*levels = malloc((num + 1) * sizeof(int));
	if (*messages == NULL || *levels == NULL)
		abort();
	for (int i = 0; i < num; i++)
	{
		(*messages)[i] = str_dup(lines[first + i].text);
		(*levels)[i] = lines[first + i].level;
	}
	*messages_size = *levels_size = num;
}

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

/* Splits the line at blanks and calls the command named by the first word with all
 * the words (argv[0] is the name); an unknown name is reported as an error. */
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
		if (c != NULL)
			c->func(argc, argv);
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
