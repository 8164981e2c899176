/* Stand-in for the native engine library: plain per-object state. A setter stores
 * its value under the object and the property's name; the matching getter gives it
 * back, or zeros when nothing was set. All the values of an owner can be walked (a
 * clone copies them, a world file saves them). */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include "stub.h"

typedef struct Prop
{
	const void *owner;
	char *name;
	struct Prop *next;
	size_t size;
	unsigned char data[];
} Prop;

#define NUM_BUCKETS 4096
static Prop *buckets[NUM_BUCKETS];

static Prop **prop_find(const void *owner, const char *name)
{
	size_t hash = (size_t)(uintptr_t)owner;
	for (const char *c = name; *c; c++)
		hash = hash * 31 + (unsigned char)*c;
	Prop **prop = &buckets[hash % NUM_BUCKETS];
	while (*prop != NULL && ((*prop)->owner != owner || strcmp((*prop)->name, name) != 0))
		prop = &(*prop)->next;
	return prop;
}

void prop_set(const void *owner, const char *name, const void *data, size_t size)
{
	Prop **slot = prop_find(owner, name);
	Prop *prop = realloc(*slot, sizeof(Prop) + size);
	if (prop == NULL)
		abort();
	if (*slot == NULL)
	{
		prop->owner = owner;
		prop->name = str_dup(name);
		prop->next = NULL;
	}
	prop->size = size;
	memcpy(prop->data, data, size);
	*slot = prop;
}

int prop_get(const void *owner, const char *name, void *data, size_t size)
{
	Prop *prop = *prop_find(owner, name);
	memset(data, 0, size);
	if (prop == NULL)
		return 0;
	memcpy(data, prop->data, prop->size < size ? prop->size : size);
	return 1;
}

void prop_set_string(const void *owner, const char *name, const char *value)
{
	prop_set(owner, name, value ? value : "", strlen(value ? value : "") + 1);
}

char *prop_get_string(const void *owner, const char *name)
{
	Prop *prop = *prop_find(owner, name);
	return str_dup(prop ? (const char *)prop->data : "");
}

static int list_count(const void *owner, const char *name, char *key)
{
	int num;
	snprintf(key, 512, "Num%s", name);
	prop_get(owner, key, &num, sizeof(num));
	return num;
}

int prop_list_add(const void *owner, const char *name, const void *data, size_t size)
{
	char key[512], item[512];
	int num = list_count(owner, name, key), next = num + 1;
	prop_set(owner, key, &next, sizeof(next));
	snprintf(item, sizeof(item), "%s/%d", name, num);
	prop_set(owner, item, data, size);
	return num;
}

int prop_list_remove(const void *owner, const char *name, int num, const void *data, size_t size)
{
	char key[512], item[512];
	int count = list_count(owner, name, key);
	for (int i = 0; num < 0 && i < count; i++)
	{
		snprintf(item, sizeof(item), "%s/%d", name, i);
		Prop *prop = *prop_find(owner, item);
		if (prop != NULL && prop->size >= size && memcmp(prop->data, data, size) == 0)
			num = i;
	}
	if (num < 0 || num >= count)
		return 0;
	for (int i = num; i + 1 < count; i++)
	{
		snprintf(item, sizeof(item), "%s/%d", name, i + 1);
		Prop *prop = *prop_find(owner, item);
		snprintf(item, sizeof(item), "%s/%d", name, i);
		prop_set(owner, item, prop->data, prop->size);
	}
	count--;
	prop_set(owner, key, &count, sizeof(count));
	return 1;
}

void prop_list_clear(const void *owner, const char *name)
{
	char key[512];
	int zero = 0;
	list_count(owner, name, key);
	prop_set(owner, key, &zero, sizeof(zero));
}

void prop_each(const void *owner, void (*func)(const char *name, const void *data, size_t size, void *context), void *context)
{
	for (int i = 0; i < NUM_BUCKETS; i++)
		for (Prop *prop = buckets[i]; prop != NULL; prop = prop->next)
			if (prop->owner == owner)
				func(prop->name, prop->data, prop->size, context);
}

const void *class_owner(const char *class_name)
{
	static char **names;
	static int num;
	for (int i = 0; i < num; i++)
		if (strcmp(names[i], class_name) == 0)
			return names[i];
	names = array_grow(names, num, sizeof(char *));
	return names[num++] = str_dup(class_name);
}
