/* Stand-in for the native engine library: what import.c and export.c share. */
#ifndef DRAVORIX_STUB_IMPORT_H
#define DRAVORIX_STUB_IMPORT_H

#include <stdio.h>
#include "node.h"

/* What follows the last dot of the file name ("" when none). */
const char *file_extension(const char *filename);
/* Makes the directories of path, its last part too when last is set; returns whether they are there. */
int make_dirs(const char *path, int last);

/* An importer's or exporter's parameters: numbers kept as doubles under "parameter:NAME",
 * strings under "parameter$NAME". */
#define PARAMETER_NUMBER(Class, Type, T) \
	void Class##_setParameter##Type(void *self, const char *name, T v) \
	{ double value = v; char key[160]; snprintf(key, sizeof(key), "parameter:%s", name); prop_set(self, key, &value, sizeof(value)); } \
	T Class##_getParameter##Type(void *self, const char *name) \
	{ double value; char key[160]; snprintf(key, sizeof(key), "parameter:%s", name); prop_get(self, key, &value, sizeof(value)); return (T)value; }
#define PARAMETERS(Class) \
	PARAMETER_NUMBER(Class, Int, int) \
	PARAMETER_NUMBER(Class, Float, float) \
	PARAMETER_NUMBER(Class, Double, double) \
	void Class##_setParameterString(void *self, const char *name, const char *v) \
	{ char key[160]; snprintf(key, sizeof(key), "parameter$%s", name); prop_set_string(self, key, v); } \
	char *Class##_getParameterString(void *self, const char *name) \
	{ char key[160]; snprintf(key, sizeof(key), "parameter$%s", name); return prop_get_string(self, key); } \
	unsigned char Class##_containsParameter(void *self, const char *name) \
	{ \
		char key[160], string[1]; \
		double value; \
		snprintf(key, sizeof(key), "parameter:%s", name); \
		if (prop_get(self, key, &value, sizeof(value))) \
			return 1; \
		snprintf(key, sizeof(key), "parameter$%s", name); \
		return (unsigned char)prop_get(self, key, string, sizeof(string)); \
	}

#endif
