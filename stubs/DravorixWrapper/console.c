/* Stand-in for the native engine library: console variables, read by name. */
#include <string.h>
#include "stub.h"

static const char *variables[][2] = {
	{ "engine_version_info", "0.1.0 (stand-in for the native engine library)" },
};

char *Console_getString(const char *name)
{
	for (size_t i = 0; i < sizeof(variables) / sizeof(variables[0]); i++)
		if (strcmp(variables[i][0], name) == 0)
			return str_dup(variables[i][1]);
	return str_dup("");
}
