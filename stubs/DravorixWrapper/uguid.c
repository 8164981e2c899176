/* Stand-in for the native engine library: GUIDs. A GUID made from a string is
 * the same for the same string; its text is 40 hex digits, which SetString reads back
 * (any other text gives the empty GUID, all zeros). Generate makes a random one. */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>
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
	guid->value[2] &= 0xffffffff00000000ull;
	snprintf(guid->str, sizeof(guid->str), "%016llx%016llx%08llx", (unsigned long long)guid->value[0],
		(unsigned long long)guid->value[1], (unsigned long long)(guid->value[2] >> 32));
}

void UGUID_generate(UGUID *guid)
{
	static unsigned long long count;
	char seed[64];
	snprintf(seed, sizeof(seed), "%lld/%llu/%ld", (long long)time(NULL), ++count, random());
	UGUID_generate_string(guid, seed);
}

void UGUID_clear(UGUID *guid) { memset(guid, 0, sizeof(UGUID)); }

void UGUID_setString(UGUID *guid, const char *str)
{
	UGUID_clear(guid);
	if (str == NULL || strlen(str) != 40 || strspn(str, "0123456789abcdefABCDEF") != 40)
		return;
	unsigned long long value[3];
	sscanf(str, "%16llx%16llx%8llx", &value[0], &value[1], &value[2]);
	guid->value[0] = value[0];
	guid->value[1] = value[1];
	guid->value[2] = value[2] << 32;
	snprintf(guid->str, sizeof(guid->str), "%016llx%016llx%08llx", value[0], value[1], value[2]);
}

int UGUID_isEmpty(UGUID *guid) { return !guid->value[0] && !guid->value[1] && !guid->value[2]; }
int UGUID_isValid(UGUID *guid) { return !UGUID_isEmpty(guid); }
int UGUID_hash(UGUID *guid) { return (int)(guid->value[0] ^ guid->value[1] ^ guid->value[2] >> 32); }

char *UGUID_getString(UGUID *guid) { return str_dup(guid->str); }
