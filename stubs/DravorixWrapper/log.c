/* Stand-in for the native engine library: the log, printed to stdout (messages)
 * and stderr (warnings, errors, fatal errors). */
#include <stdio.h>
#include <stdlib.h>

static void print(FILE *stream, const char *str)
{
	fputs(str ? str : "", stream);
	fflush(stream);
}

void Log_message_0(const char *str) { print(stdout, str); }
void Log_warning(const char *str) { print(stderr, str); }
void Log_error(const char *str) { print(stderr, str); }

/* A fatal error closes the application, as Log.Fatal says. */
void Log_fatal(const char *str)
{
	print(stderr, str);
	exit(EXIT_FAILURE);
}
