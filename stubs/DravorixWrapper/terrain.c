/* Stand-in for the native engine library: the landscape terrain and its details. An
 * ObjectLandscapeTerrain is a node (node_new) made with its 20 detail masks (one per
 * mask of Landscape.TYPE_DATA, Index 0..19). At most one terrain is active: making one
 * active makes the one before inactive, and a deleted terrain is not active. A
 * TerrainDetailMask keeps its name and the details added to it,
 * in order (a detail moved to an index or swapped takes that place); a TerrainDetail
 * keeps its mask, its name and its material. A detail or an index that is not there
 * gives -1 or NULL and changes nothing. Wrappers share the objects: their dtors release
 * nothing. */
#include <stdlib.h>
#include <string.h>
#include "node.h"

enum { OBJECT_LANDSCAPE_TERRAIN = 39 }; /* Node.TYPE */
enum { NUM_DETAIL_MASKS = 20 };

typedef struct DetailMask
{
	Handle handle;
	int index;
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

/* detail masks */

void *TerrainDetailMask_getPtr(DetailMask *self) { return self; }
void TerrainDetailMask_dtor(DetailMask *self) { (void)self; }
int TerrainDetailMask_getIndex(DetailMask *self) { return self->index; }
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
void TerrainDetail_setMaterial(Detail *self, void *material) { self->material = material; }
void *TerrainDetail_getMaterial(Detail *self) { return self->material; }
