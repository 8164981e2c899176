/* Stand-in for the native engine library: the landscape terrain and its details, and the
 * global terrain's masks and details. An
 * ObjectLandscapeTerrain is a node (node_new) made with its 20 detail masks (one per
 * mask of Landscape.TYPE_DATA, Index 0..19), found by index or name; the masks' render
 * order starts as their indices and changes as two masks swap their places in it. At most one terrain is active: making one
 * active makes the one before inactive, and a deleted terrain is not active. A
 * TerrainDetailMask keeps its name and the details added to it,
 * in order (a detail moved to an index or swapped takes that place); a TerrainDetail
 * keeps its mask, its name and its material, and moves to the end of a mask set on it. A detail or an index that is not there
 * gives -1 or NULL and changes nothing. An ObjectTerrainGlobal keeps its masks' names and
 * its details in order; a mask or detail added, cloned or made by a resize goes at the end
 * (a clone with the values of the one cloned), one removed moves the later ones down, and
 * clear removes them all. Wrappers share the objects: their dtors release nothing. */
#include <stdlib.h>
#include <string.h>
#include "node.h"

enum { OBJECT_LANDSCAPE_TERRAIN = 39 }; /* Node.TYPE */
enum { NUM_DETAIL_MASKS = 20 };

typedef struct DetailMask
{
	Handle handle;
	int index;
	int order; /* its place in the render order */
	struct Detail **details;
	int num_details;
} DetailMask;

typedef struct Detail
{
	Handle handle;
	DetailMask *mask;
	void *material;
} Detail;

/* terrain */

static Node *active_terrain;

void *ObjectLandscapeTerrain_create(void)
{
	Node *node = node_new(OBJECT_LANDSCAPE_TERRAIN, "ObjectLandscapeTerrain");
	DetailMask **masks = calloc(NUM_DETAIL_MASKS, sizeof(DetailMask *));
	if (masks == NULL)
		abort();
	for (int i = 0; i < NUM_DETAIL_MASKS; i++)
	{
		masks[i] = handle_new(sizeof(DetailMask), 0, "TerrainDetailMask");
		masks[i]->index = i;
		masks[i]->order = i;
	}
	prop_set(node, "DetailMasks", &masks, sizeof(masks));
	return node;
}
void ObjectLandscapeTerrain_dtor(Node *self) { (void)self; }
void Node_deleteForcePtr(Node *self);
void ObjectLandscapeTerrain_deleteForcePtr(Node *self) { Node_deleteForcePtr(self); }

void ObjectLandscapeTerrain_setActiveTerrain(Node *self, unsigned char terrain)
{
	if (terrain)
		active_terrain = self;
	else if (active_terrain == self)
		active_terrain = NULL;
}
void *Landscape_getActiveTerrain(void) { return active_terrain != NULL && !active_terrain->deleted ? active_terrain : NULL; }
unsigned char ObjectLandscapeTerrain_isActiveTerrain(Node *self) { return self != NULL && self == Landscape_getActiveTerrain(); }

int ObjectLandscapeTerrain_getNumDetailMasks(Node *self) { (void)self; return NUM_DETAIL_MASKS; }

/* A malloc'd copy of the masks, freed by wrapper_delete_TerrainDetailMask_array. */
void ObjectLandscapeTerrain_getDetailMasks(Node *self, DetailMask ***masks, int *size)
{
	DetailMask **own;
	prop_get(self, "DetailMasks", &own, sizeof(own));
	*masks = malloc(NUM_DETAIL_MASKS * sizeof(DetailMask *));
	if (*masks == NULL)
		abort();
	memcpy(*masks, own, NUM_DETAIL_MASKS * sizeof(DetailMask *));
	*size = NUM_DETAIL_MASKS;
}
void wrapper_delete_TerrainDetailMask_array(DetailMask **masks) { free(masks); }

void *ObjectLandscapeTerrain_getDetailMask(Node *self, int num)
{
	DetailMask **masks;
	prop_get(self, "DetailMasks", &masks, sizeof(masks));
	return num >= 0 && num < NUM_DETAIL_MASKS ? masks[num] : NULL;
}

void *ObjectLandscapeTerrain_findDetailMask(Node *self, const char *name)
{
	for (int i = 0; i < NUM_DETAIL_MASKS; i++)
	{
		char *mask_name = prop_get_string(ObjectLandscapeTerrain_getDetailMask(self, i), "Name");
		int found = strcmp(mask_name, name ? name : "") == 0;
		free(mask_name);
		if (found)
			return ObjectLandscapeTerrain_getDetailMask(self, i);
	}
	return NULL;
}

void *ObjectLandscapeTerrain_getDetailMaskSortRender(Node *self, int num)
{
	for (int i = 0; i < NUM_DETAIL_MASKS; i++)
	{
		DetailMask *mask = ObjectLandscapeTerrain_getDetailMask(self, i);
		if (mask->order == num)
			return mask;
	}
	return NULL;
}

void ObjectLandscapeTerrain_getDetailMasksSortRender(Node *self, DetailMask ***masks, int *size)
{
	*masks = malloc(NUM_DETAIL_MASKS * sizeof(DetailMask *));
	if (*masks == NULL)
		abort();
	for (int i = 0; i < NUM_DETAIL_MASKS; i++)
		(*masks)[i] = ObjectLandscapeTerrain_getDetailMaskSortRender(self, i);
	*size = NUM_DETAIL_MASKS;
}

/* detail masks */

void *TerrainDetailMask_getPtr(DetailMask *self) { return self; }
void TerrainDetailMask_dtor(DetailMask *self) { (void)self; }
int TerrainDetailMask_getIndex(DetailMask *self) { return self->index; }
int TerrainDetailMask_getRenderOrder(DetailMask *self) { return self->order; }

void TerrainDetailMask_swapRenderOrder(DetailMask *self, DetailMask *mask)
{
	if (mask == NULL)
		return;
	int order = self->order;
	self->order = mask->order;
	mask->order = order;
}
STUB_STRING(TerrainDetailMask, Name)
int TerrainDetailMask_getNumDetails(DetailMask *self) { return self->num_details; }
void *TerrainDetailMask_getDetail(DetailMask *self, int num) { return num >= 0 && num < self->num_details ? self->details[num] : NULL; }

void *TerrainDetailMask_addDetail(DetailMask *self)
{
	Detail *detail = handle_new(sizeof(Detail), 0, "TerrainDetail");
	detail->mask = self;
	self->details = realloc(self->details, (self->num_details + 1) * sizeof(Detail *));
	if (self->details == NULL)
		abort();
	self->details[self->num_details++] = detail;
	return detail;
}

/* -1 when no detail has that name. */
int TerrainDetailMask_findDetailIndex(DetailMask *self, const char *name)
{
	for (int i = 0; i < self->num_details; i++)
	{
		char *detail_name = prop_get_string(self->details[i], "Name");
		int found = strcmp(detail_name, name ? name : "") == 0;
		free(detail_name);
		if (found)
			return i;
	}
	return -1;
}

void *TerrainDetailMask_findDetail(DetailMask *self, const char *name) { return TerrainDetailMask_getDetail(self, TerrainDetailMask_findDetailIndex(self, name)); }

int TerrainDetailMask_getDetailIndex(DetailMask *self, Detail *detail)
{
	for (int i = 0; i < self->num_details; i++)
		if (self->details[i] == detail)
			return i;
	return -1;
}

unsigned char TerrainDetailMask_isDetail(DetailMask *self, Detail *detail) { return TerrainDetailMask_getDetailIndex(self, detail) >= 0; }

void TerrainDetailMask_setDetailIndex(DetailMask *self, Detail *detail, int index)
{
	int from = TerrainDetailMask_getDetailIndex(self, detail);
	if (from < 0 || index < 0 || index >= self->num_details)
		return;
	for (; from < index; from++)
		self->details[from] = self->details[from + 1];
	for (; from > index; from--)
		self->details[from] = self->details[from - 1];
	self->details[index] = detail;
}

void TerrainDetailMask_swapDetail(DetailMask *self, int num_0, int num_1)
{
	if (num_0 < 0 || num_1 < 0 || num_0 >= self->num_details || num_1 >= self->num_details)
		return;
	Detail *detail = self->details[num_0];
	self->details[num_0] = self->details[num_1];
	self->details[num_1] = detail;
}

/* details */

void *TerrainDetail_getPtr(Detail *self) { return self; }
void TerrainDetail_dtor(Detail *self) { (void)self; }
STUB_STRING(TerrainDetail, Name)
void *TerrainDetail_getDetailMask(Detail *self) { return self->mask; }

/* The detail leaves its mask's list and goes to the end of the new mask's. */
void TerrainDetail_setDetailMask(Detail *self, DetailMask *mask)
{
	DetailMask *old = self->mask;
	int num = old != NULL ? TerrainDetailMask_getDetailIndex(old, self) : -1;
	if (mask == old)
		return;
	if (num >= 0)
	{
		memmove(&old->details[num], &old->details[num + 1], (old->num_details - num - 1) * sizeof(Detail *));
		old->num_details--;
	}
	self->mask = mask;
	if (mask == NULL)
		return;
	mask->details = array_grow(mask->details, mask->num_details, sizeof(Detail *));
	mask->details[mask->num_details++] = self;
}
void TerrainDetail_setMaterial(Detail *self, void *material) { self->material = material; }
void *TerrainDetail_getMaterial(Detail *self) { return self->material; }

/* ObjectTerrainGlobal: its masks (by name) and its details (TerrainGlobalDetail objects,
 * which keep their values in props), in lists under its prop "Global". */

typedef struct
{
	char **masks;
	int num_masks;
	Handle **details;
	int num_details;
} Global;

static Global *global(Node *self)
{
	Global *g = NULL;
	if (!prop_get(self, "Global", &g, sizeof(g)))
	{
		g = calloc(1, sizeof(Global));
		if (g == NULL)
			abort();
		prop_set(self, "Global", &g, sizeof(g));
	}
	return g;
}

/* Removes item num of a list of num pointers (the item is not freed). */
static void list_remove(void **items, int *num, int index)
{
	memmove(&items[index], &items[index + 1], (*num - index - 1) * sizeof(void *));
	(*num)--;
}

static void list_swap(void **items, int num, int num_0, int num_1)
{
	if (num_0 < 0 || num_1 < 0 || num_0 >= num || num_1 >= num)
		return;
	void *item = items[num_0];
	items[num_0] = items[num_1];
	items[num_1] = item;
}

int ObjectTerrainGlobal_addMask(Node *self, const char *name)
{
	Global *g = global(self);
	g->masks = array_grow(g->masks, g->num_masks, sizeof(char *));
	g->masks[g->num_masks] = str_dup(name);
	return g->num_masks++;
}

void ObjectTerrainGlobal_removeMask(Node *self, int num)
{
	Global *g = global(self);
	if (num < 0 || num >= g->num_masks)
		return;
	free(g->masks[num]);
	list_remove((void **)g->masks, &g->num_masks, num);
}

void ObjectTerrainGlobal_resizeMasks(Node *self, int size)
{
	Global *g = global(self);
	while (g->num_masks > size && g->num_masks > 0)
		ObjectTerrainGlobal_removeMask(self, g->num_masks - 1);
	while (g->num_masks < size)
		ObjectTerrainGlobal_addMask(self, "");
}

int ObjectTerrainGlobal_getNumMasks(Node *self) { return global(self)->num_masks; }
void ObjectTerrainGlobal_swapMask(Node *self, int num_0, int num_1) { list_swap((void **)global(self)->masks, global(self)->num_masks, num_0, num_1); }

int ObjectTerrainGlobal_cloneMask(Node *self, int num)
{
	Global *g = global(self);
	return num >= 0 && num < g->num_masks ? ObjectTerrainGlobal_addMask(self, g->masks[num]) : -1;
}

void ObjectTerrainGlobal_setMaskName(Node *self, int num, const char *name)
{
	Global *g = global(self);
	if (num >= 0 && num < g->num_masks)
		str_set(&g->masks[num], name);
}

char *ObjectTerrainGlobal_getMaskName(Node *self, int num)
{
	Global *g = global(self);
	return str_dup(num >= 0 && num < g->num_masks ? g->masks[num] : NULL);
}

void ObjectTerrainGlobal_replaceMasks(Node *self, const char **names, int num)
{
	ObjectTerrainGlobal_resizeMasks(self, 0);
	for (int i = 0; i < num; i++)
		ObjectTerrainGlobal_addMask(self, names[i]);
}

static int add_detail(Global *g, Handle *detail)
{
	g->details = array_grow(g->details, g->num_details, sizeof(Handle *));
	g->details[g->num_details] = detail;
	return g->num_details++;
}

int ObjectTerrainGlobal_addDetail(Node *self, const char *name)
{
	Handle *detail = handle_new(sizeof(Handle), 0, "TerrainGlobalDetail");
	prop_set_string(detail, "Name", name);
	return add_detail(global(self), detail);
}

int ObjectTerrainGlobal_getNumDetails(Node *self) { return global(self)->num_details; }

void *ObjectTerrainGlobal_getDetail(Node *self, int num)
{
	Global *g = global(self);
	return num >= 0 && num < g->num_details ? g->details[num] : NULL;
}

void ObjectTerrainGlobal_removeDetail(Node *self, int num)
{
	Global *g = global(self);
	if (num >= 0 && num < g->num_details)
		list_remove((void **)g->details, &g->num_details, num);
}

void ObjectTerrainGlobal_resizeDetails(Node *self, int size)
{
	Global *g = global(self);
	if (size >= 0 && size < g->num_details)
		g->num_details = size;
	while (g->num_details < size)
		ObjectTerrainGlobal_addDetail(self, "");
}

void ObjectTerrainGlobal_swapDetail(Node *self, int num_0, int num_1) { list_swap((void **)global(self)->details, global(self)->num_details, num_0, num_1); }

static void copy_value(const char *name, const void *data, size_t size, void *copy) { prop_set(copy, name, data, size); }

/* A new detail with the values of detail num; its index, or -1. */
int ObjectTerrainGlobal_cloneDetail(Node *self, int num)
{
	Handle *detail = ObjectTerrainGlobal_getDetail(self, num);
	if (detail == NULL)
		return -1;
	Handle *copy = handle_new(sizeof(Handle), 0, "TerrainGlobalDetail");
	prop_each(detail, copy_value, copy);
	return add_detail(global(self), copy);
}

void ObjectTerrainGlobal_clear(Node *self)
{
	ObjectTerrainGlobal_resizeMasks(self, 0);
	global(self)->num_details = 0;
}
