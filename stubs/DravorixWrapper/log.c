/* Stand-in for the native engine library: the log. Each text goes to the callbacks
 * registered for its kind (in the order they were added), then to the console
 * (console.c), which prints it: messages to stdout, warnings and errors to stderr. */
#include <stdlib.h>
#include "stub.h"

enum { MESSAGE, WARNING, ERROR, FATAL, NUM_CALLBACKS }; /* Log.CALLBACK_INDEX */
enum { LEVEL_NORMAL, LEVEL_WARNING, LEVEL_ERROR }; /* Console.LEVEL */

void console_output(int level, const char *text); /* console.c */

/* A registered callback; its address is the id returned to C#. */
typedef struct Callback
{
	void (*func)(const char *str);
	void *gchandle;
	struct Callback *next;
} Callback;

static Callback *callbacks[NUM_CALLBACKS];

static void log_write(int index, int level, const char *str)
{
	for (Callback *c = callbacks[index]; c != NULL; c = c->next)
		c->func(str ? str : "");
	console_output(level, str);
}

void Log_message_0(const char *str) { log_write(MESSAGE, LEVEL_NORMAL, str); }
void Log_warning(const char *str) { log_write(WARNING, LEVEL_WARNING, str); }
void Log_error(const char *str) { log_write(ERROR, LEVEL_ERROR, str); }

/* NULL (no id) for an index that names no kind of callback. */
void *Log_addCallback(int index, void (*func)(const char *), void *gchandle)
{
	if (index < 0 || index >= NUM_CALLBACKS || func == NULL)
		return NULL;
	Callback **last = &callbacks[index];
	while (*last != NULL)
		last = &(*last)->next;
	*last = calloc(1, sizeof(Callback));
	if (*last == NULL)
		abort();
	(*last)->func = func;
	(*last)->gchandle = gchandle;
	return *last;
}

/* Unlinks *c and frees it with the GCHandle that kept its delegate. */
static void callback_remove(Callback **c)
{
	Callback *removed = *c;
	*c = removed->next;
	if (removed->gchandle != NULL && wrapper_free_handle != NULL)
		wrapper_free_handle(removed->gchandle);
	free(removed);
}

unsigned char Log_removeCallback(int index, void *id)
{
	if (index < 0 || index >= NUM_CALLBACKS)
		return 0;
	for (Callback **c = &callbacks[index]; *c != NULL; c = &(*c)->next)
		if (*c == id)
		{
			callback_remove(c);
			return 1;
		}
	return 0;
}

void Log_clearCallbacks(int index)
{
	if (index >= 0 && index < NUM_CALLBACKS)
		while (callbacks[index] != NULL)
			callback_remove(&callbacks[index]);
}

unsigned char Log_hasCallbacks(int index) { return index >= 0 && index < NUM_CALLBACKS && callbacks[index] != NULL; }

/* A fatal error closes the application, as Log.Fatal says. */
void Log_fatal(const char *str)
{
	log_write(FATAL, LEVEL_ERROR, str);
	exit(EXIT_FAILURE);
}
