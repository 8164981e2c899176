/* Stand-in for the native engine library: GUIDs. A GUID made from a string is
 * the same for the same string; its text is 40 hex digits. */
#include <stdint.h>
#include <stdio.h>
#include "stub.h"

typedef struct UGUID
{
	uint64_t value[3];
	char str[48];
} UGUID;

void UGUID_generate_string(UGUID *guid, const char *str)
{
	for (int i = 0; i < 3; i++)
	{
		uint64_t hash = 14695981039346656037ull + i; /* FNV-1a */
		for (const unsigned char *c = (const unsigned char *)str; *c; c++)
			hash = (hash ^ *c) * 1099511628211ull;
		guid->value[i] = hash;
	}
	snprintf(guid->str, sizeof(guid->str), "%016llx%016llx%08llx", (unsigned long long)guid->value[0],
		(unsigned long long)guid->value[1], (unsigned long long)(guid->value[2] >> 32));
}

char *UGUID_getString(UGUID *guid) { return str_dup(guid->str); }
