/* Stand-in for the native engine library (libDravorixWrapper_double_x64d.so): the
 * shared part. Every object the stand-in hands to C# is a handle made here; the
 * handle is the object itself, so X_getType reads its type from the pointer. */
#ifndef DRAVORIX_STUB_H
#define DRAVORIX_STUB_H

#include <stddef.h>
#include <stdint.h>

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
/* items (num elements of size bytes, or NULL) reallocated to hold one more. */
void *array_grow(void *items, int num, size_t size);

/* A new node of the given Node.TYPE (node.c): every node kind is made by it, so the
 * Node_* entry points work on all of them; a kind's own state goes in props. */
void *node_new(int type, const char *type_name);

/* The function C# gave through Wrapper_setFreeHandle (frees a GCHandle). */
extern void (*wrapper_free_handle)(void *gchandle);

/* A callback C# added to a plain list (console.c; log.c uses it too): appended at the end,
 * its address is the id returned to C#. */
typedef struct Listener
{
	void *func;
	void *gchandle;
	struct Listener *next;
} Listener;

Listener *listener_add(Listener **list, void *func, void *gchandle);
/* Unlinks the callback of that id and frees it with the GCHandle that kept its delegate;
 * whether it was there. */
unsigned char listener_remove(Listener **list, void *id);

/* Callbacks C# added, kept in the order added (engine.c; window.c and cigi.c use them too).
 * func is NULL once removed: a removed callback is only marked while its list is being
 * called, and dropped (its GCHandle freed through wrapper_free_handle) once that is over. */
typedef struct Handler
{
	void *func;
	void *gchandle;
	intptr_t id; /* what C# keeps */
	int key; /* what the owner tells its callbacks apart by (cigi.c: the opcode), else 0 */
} Handler;

typedef struct HandlerList
{
	Handler *items;
	int num;
	int calling; /* set while the owner calls the list */
} HandlerList;

/* Appends a callback and returns its id. */
void *handlers_add(HandlerList *list, void *func, void *gchandle, intptr_t id, int key);
/* Marks the callback of that id removed; whether it was there. */
unsigned char handlers_remove(HandlerList *list, void *id);
void handlers_clear(HandlerList *list);
/* Drops the removed callbacks, unless the list is being called. */
void handlers_drop_removed(HandlerList *list);

/* Plain per-object state (props.c): a value stored under an object and a name. */
void prop_set(const void *owner, const char *name, const void *data, size_t size);
/* Copies the stored value into data (zeros when none) and returns whether there was one. */
int prop_get(const void *owner, const char *name, void *data, size_t size);
void prop_set_string(const void *owner, const char *name, const char *value);
/* A malloc'd copy of the stored string ("" when none). */
char *prop_get_string(const void *owner, const char *name);
/* A plain list under an owner (the generated add/remove/clear family): items name/0, name/1...
 * and their count Num<name>. add returns the new item's index; remove drops item num (or,
 * num < 0, the first item whose bytes are data) and moves the later ones down. */
int prop_list_add(const void *owner, const char *name, const void *data, size_t size);
int prop_list_remove(const void *owner, const char *name, int num, const void *data, size_t size);
void prop_list_clear(const void *owner, const char *name);
/* Calls func with each value stored under owner (in no set order); func may store values
 * under other owners. */
void prop_each(const void *owner, void (*func)(const char *name, const void *data, size_t size, void *context), void *context);
/* The owner of a static class's values (Engine, Render, Console...): one per class name. */
const void *class_owner(const char *class_name);

/* The value types as C# lays them out. */
typedef struct { float v[2]; } vec2;
typedef struct { float v[3]; } vec3;
typedef struct { float v[4]; } vec4;
typedef struct { double v[2]; } dvec2;
typedef struct { double v[3]; } dvec3;
typedef struct { double v[4]; } dvec4;
typedef struct { int v[2]; } ivec2;
typedef struct { int v[3]; } ivec3;
typedef struct { int v[4]; } ivec4;
typedef struct { float v[4]; } quat;
typedef struct { float m[16]; } mat4; /* column by column */
typedef struct { double m[12]; } dmat4; /* 3x4, column by column */

/* A setter that stores and the getter that gives back: X_setName(self, T) and T X_getName(self). */
#define STUB_VALUE(Class, Name, T) \
	void Class##_set##Name(void *self, T value) { prop_set(self, #Name, &value, sizeof(T)); } \
	T Class##_get##Name(void *self) { T value; prop_get(self, #Name, &value, sizeof(T)); return value; }
/* The same with the getter named X_isName (bool is unsigned char where C# marks it U1, else int). */
#define STUB_FLAG(Class, Name, T) \
	void Class##_set##Name(void *self, T value) { prop_set(self, #Name, &value, sizeof(T)); } \
	T Class##_is##Name(void *self) { T value; prop_get(self, #Name, &value, sizeof(T)); return value; }
/* A struct passed as `in T` and given back through `out T`. */
#define STUB_STRUCT(Class, Name, T) \
	void Class##_set##Name(void *self, const T *value) { prop_set(self, #Name, value, sizeof(T)); } \
	void Class##_get##Name(void *self, T *ret) { prop_get(self, #Name, ret, sizeof(T)); }
/* A string: copied in, a malloc'd copy handed out. */
#define STUB_STRING(Class, Name) \
	void Class##_set##Name(void *self, const char *value) { prop_set_string(self, #Name, value); } \
	char *Class##_get##Name(void *self) { return prop_get_string(self, #Name); }

#endif
