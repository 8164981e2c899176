/* Stand-in for the native engine library: the callbacks C# registers at start
 * (Wrapper.Init) and the shared handles and strings of stub.h. */
#include <stdlib.h>
#include <string.h>
#include "stub.h"

static void (*wrapper_exception_null_pointer)(void);
static char *(*wrapper_create_string)(const char *str);
void (*wrapper_free_handle)(void *gchandle);

void Wrapper_setExceptionNullPointer(void (*func)(void)) { wrapper_exception_null_pointer = func; }
void Wrapper_setCreateString(char *(*func)(const char *str)) { wrapper_create_string = func; }
void Wrapper_setFreeHandle(void (*func)(void *gchandle)) { wrapper_free_handle = func; }

void *handle_new(size_t size, int type, const char *type_name)
{
	Handle *handle = calloc(1, size < sizeof(Handle) ? sizeof(Handle) : size);
	if (handle == NULL)
		abort();
	handle->type = type;
	handle->type_name = type_name;
	return handle;
}

void handle_free(void *handle) { free(handle); }

int handle_type(const void *handle) { return handle ? ((const Handle *)handle)->type : -1; }

char *str_dup(const char *s)
{
	char *copy = strdup(s ? s : "");
	if (copy == NULL)
		abort();
	return copy;
}

void str_set(char **field, const char *s)
{
	char *copy = str_dup(s);
	free(*field);
	*field = copy;
}

void *array_grow(void *items, int num, size_t size)
{
	items = realloc(items, (num + 1) * size);
	if (items == NULL)
		abort();
	return items;
}

/* Frees the arrays of strings handed to C# (Console_getMessages and the like); the plain
 * layer frees the other arrays. */
void wrapper_delete_string_array(char **array, int len)
{
	for (int i = 0; array != NULL && i < len; i++)
		free(array[i]);
	free(array);
}

