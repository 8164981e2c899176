/* Stand-in for the native engine library: the log. Each text goes to the callbacks
 * registered for its kind (in the order they were added), then to the console
 * (console.c), which prints it: messages to stdout, warnings and errors to stderr. */
#include <stdlib.h>
#include "stub.h"

enum { MESSAGE, WARNING, ERROR, FATAL, NUM_CALLBACKS }; /* Log.CALLBACK_INDEX */
enum { LEVEL_NORMAL, LEVEL_WARNING, LEVEL_ERROR }; /* Console.LEVEL */

void console_output(int level, const char *text); /* console.c */

static Listener *callbacks[NUM_CALLBACKS]; /* by kind (stub.h's lists) */

static void log_write(int index, int level, const char *str)
{
	for (Listener *c = callbacks[index]; c != NULL; c = c->next)
		((void (*)(const char *))c->func)(str ? str : "");
	console_output(level, str);
}

void Log_message_0(const char *str) { log_write(MESSAGE, LEVEL_NORMAL, str); }
/* The stand-in draws no colours: a message with one is a message. */
void Log_message_1(const vec4 *color, const char *str) { log_write(MESSAGE, LEVEL_NORMAL, str); }
void Log_warning(const char *str) { log_write(WARNING, LEVEL_WARNING, str); }
void Log_error(const char *str) { log_write(ERROR, LEVEL_ERROR, str); }

/* NULL (no id) for an index that names no kind of callback. */
void *Log_addCallback(int index, void (*func)(const char *), void *gchandle)
{
	if (index < 0 || index >= NUM_CALLBACKS || func == NULL)
		return NULL;
	return listener_add(&callbacks[index], func, gchandle);
}

/* Frees the GCHandle that kept the callback's delegate. */
unsigned char Log_removeCallback(int index, void *id)
{
	return index >= 0 && index < NUM_CALLBACKS && listener_remove(&callbacks[index], id);
}

void Log_clearCallbacks(int index)
{
	if (index >= 0 && index < NUM_CALLBACKS)
		while (callbacks[index] != NULL)
			listener_remove(&callbacks[index], callbacks[index]);
}

unsigned char Log_hasCallbacks(int index) { return index >= 0 && index < NUM_CALLBACKS && callbacks[index] != NULL; }

/* A fatal error closes the application, as Log.Fatal says. */
void Log_fatal(const char *str)
{
	log_write(FATAL, LEVEL_ERROR, str);
	exit(EXIT_FAILURE);
}
