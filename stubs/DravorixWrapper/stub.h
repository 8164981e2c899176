/* Stand-in for the native engine library (libDravorixWrapper_double_x64d.so): the
 * shared part. Every object the stand-in hands to C# is a handle made here; the
 * handle is the object itself, so X_getType reads its type from the pointer. */
#ifndef DRAVORIX_STUB_H
#define DRAVORIX_STUB_H

#include <stddef.h>

/* First member of every object given to C#. */
typedef struct Handle
{
	int type; /* the engine's type number, returned by X_getType */
	const char *type_name; /* a literal; X_getTypeName returns a copy */
} Handle;

/* A new zeroed object of size bytes (a struct that starts with a Handle),
 * distinct and non-null. */
void *handle_new(size_t size, int type, const char *type_name);
/* Releases an object made by handle_new; NULL is ignored. */
void handle_free(void *handle);
int handle_type(const void *handle);

/* A malloc'd copy of s ("" for NULL): .NET frees the strings returned to it,
 * and strings C# passes in are copied when kept. */
char *str_dup(const char *s);
/* Setter helper: replaces *field with a copy of s. */
void str_set(char **field, const char *s);

/* The function C# gave through Wrapper_setFreeHandle (frees a GCHandle). */
extern void (*wrapper_free_handle)(void *gchandle);

#endif
