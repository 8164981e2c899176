/* Stand-in for the native engine library: the landscape. A LandscapeMapFileCreator's Run
 * splits its Resolution into Grid tiles (resolution / grid texels each, so the result is
 * the largest size that fits the grid), hands each tile (x, y) to the create callbacks as
 * LandscapeImages whose Height image (R32F) they fill, then keeps the heights as a map
 * file under its Path (in memory); progress (per cent of the tiles done) is reported to
 * the progress callbacks after each tile and the end callbacks follow the last one. It
 * fails, calling nothing, without a path or with a grid that is empty or finer than the
 * resolution; is_empty and is_safe are not used. A LandscapeLayerMap is a node
 * (node_new) that keeps its Path, Size, HeightScale (1 when made) and Order in props; it
 * covers the rectangle of its Size centred on its node, in the node's axes, with the
 * map file of its Path. A LandscapeFetch answers only while there is an active terrain:
 * among the enabled layer maps whose map file exists and that cover the point, the one
 * with the lowest Order (the first made on a tie) gives the height: its node's world
 * height plus HeightScale times the nearest texel; no such layer map fails the fetch and
 * leaves height 0. Wrappers share the objects: their dtors release nothing. */
#include <math.h>
#include <stdlib.h>
#include <string.h>
#include "node.h"

enum { LANDSCAPE_LAYER_MAP = 30 }; /* Node.TYPE */
enum { FORMAT_R32F = 12 }; /* Image.FORMAT_R32F */

/* image.c and terrain.c */
void *Image_create(void);
unsigned char Image_create2D(void *self, int width, int height, int format, int num_mipmaps, unsigned char clear, unsigned char allocate);
void Image_get2D(void *self, int x, int y, float ret[4]);
void *Landscape_getActiveTerrain(void);

/* map files */

typedef struct MapFile
{
	char *path;
	int width, height;
	float *heights; /* row by row */
	struct MapFile *next;
} MapFile;

static MapFile *map_files;

static MapFile *map_file_find(const char *path)
{
	MapFile *file = map_files;
	while (file != NULL && strcmp(file->path, path) != 0)
		file = file->next;
	return file;
}

/* images */

typedef struct LandscapeImages
{
	Handle handle;
	ivec2 resolution;
	void *height;
} LandscapeImages;

void *LandscapeImages_create(const ivec2 *resolution)
{
	LandscapeImages *images = handle_new(sizeof(LandscapeImages), 0, "LandscapeImages");
	images->resolution = *resolution;
	images->height = Image_create();
	Image_create2D(images->height, resolution->v[0], resolution->v[1], FORMAT_R32F, 1, 1, 1);
	return images;
}
void LandscapeImages_dtor(LandscapeImages *self) { (void)self; }
void LandscapeImages_getResolution(LandscapeImages *self, ivec2 *ret) { *ret = self->resolution; }
void *LandscapeImages_getHeight(LandscapeImages *self) { return self->height; }

/* map file creator */

typedef struct Creator
{
	Handle handle;
	Callback *create, *progress, *end;
	float progress_value;
} Creator;

typedef void (*CreatorCallback)(Creator *creator);
typedef void (*CreateCallback)(Creator *creator, LandscapeImages *images, int x, int y);

void *LandscapeMapFileCreator_create(void) { return handle_new(sizeof(Creator), 0, "LandscapeMapFileCreator"); }
void LandscapeMapFileCreator_dtor(Creator *self) { (void)self; }
void *LandscapeMapFileCreator_getPtr(Creator *self) { return self; }
STUB_STRUCT(LandscapeMapFileCreator, Resolution, ivec2)
STUB_STRUCT(LandscapeMapFileCreator, Grid, ivec2)
STUB_STRING(LandscapeMapFileCreator, Path)
float LandscapeMapFileCreator_getProgress(Creator *self) { return self->progress_value; }

#define CREATOR_CALLBACKS(Name, list) \
	void *LandscapeMapFileCreator_add##Name##Callback(Creator *self, void *func, void *handle) { return callback_add(&self->list, 0, func, handle); } \
	unsigned char LandscapeMapFileCreator_remove##Name##Callback(Creator *self, void *id) { return callback_remove(&self->list, 0, id); }
CREATOR_CALLBACKS(Create, create)
CREATOR_CALLBACKS(Progress, progress)
CREATOR_CALLBACKS(End, end)

static void creator_fire(Callback *list, Creator *creator)
{
	for (Callback *callback = list; callback != NULL; callback = callback->next)
		((CreatorCallback)callback->func)(creator);
}

unsigned char LandscapeMapFileCreator_run(Creator *self, unsigned char is_empty, unsigned char is_safe)
{
	(void)is_empty;
	(void)is_safe;
	ivec2 resolution, grid;
	LandscapeMapFileCreator_getResolution(self, &resolution);
	LandscapeMapFileCreator_getGrid(self, &grid);
	char *path = LandscapeMapFileCreator_getPath(self);
	if (path[0] == '\0' || grid.v[0] <= 0 || grid.v[1] <= 0 || resolution.v[0] < grid.v[0] || resolution.v[1] < grid.v[1])
	{
		free(path);
		return 0;
	}
	ivec2 tile = { { resolution.v[0] / grid.v[0], resolution.v[1] / grid.v[1] } };
	MapFile *file = map_file_find(path);
	if (file == NULL)
	{
		file = calloc(1, sizeof(MapFile));
		if (file == NULL)
			abort();
		file->path = path;
		file->next = map_files;
		map_files = file;
	}
	else
		free(path);
	file->width = tile.v[0] * grid.v[0];
	file->height = tile.v[1] * grid.v[1];
	free(file->heights);
	file->heights = calloc((size_t)file->width * file->height, sizeof(float));
	if (file->heights == NULL)
		abort();
	self->progress_value = 0.0f;
	int done = 0;
	for (int y = 0; y < grid.v[1]; y++)
		for (int x = 0; x < grid.v[0]; x++)
		{
			LandscapeImages *images = LandscapeImages_create(&tile);
			for (Callback *callback = self->create; callback != NULL; callback = callback->next)
				((CreateCallback)callback->func)(self, images, x, y);
			for (int ty = 0; ty < tile.v[1]; ty++)
				for (int tx = 0; tx < tile.v[0]; tx++)
				{
					float pixel[4];
					Image_get2D(images->height, tx, ty, pixel);
					file->heights[(size_t)(y * tile.v[1] + ty) * file->width + x * tile.v[0] + tx] = pixel[0];
				}
			self->progress_value = 100.0f * ++done / (grid.v[0] * grid.v[1]);
			creator_fire(self->progress, self);
		}
	creator_fire(self->end, self);
	return 1;
}

/* layer maps */

void *LandscapeLayerMap_create(void)
{
	Node *node = node_new(LANDSCAPE_LAYER_MAP, "LandscapeLayerMap");
	float scale = 1.0f;
	prop_set(node, "HeightScale", &scale, sizeof(scale));
	return node;
}
void LandscapeLayerMap_dtor(Node *self) { (void)self; }
STUB_STRING(LandscapeLayerMap, Path)
STUB_STRUCT(LandscapeLayerMap, Size, dvec2)
STUB_VALUE(LandscapeLayerMap, HeightScale, float)
STUB_VALUE(LandscapeLayerMap, Order, int)

static MapFile *layer_file(Node *layer)
{
	char *path = LandscapeLayerMap_getPath(layer);
	MapFile *file = map_file_find(path);
	free(path);
	return file;
}

void LandscapeLayerMap_getResolution(Node *self, ivec2 *ret)
{
	MapFile *file = layer_file(self);
	ret->v[0] = file ? file->width : 0;
	ret->v[1] = file ? file->height : 0;
}

/* Size over resolution; zeros without a map file. */
void LandscapeLayerMap_getTexelSize(Node *self, dvec2 *ret)
{
	MapFile *file = layer_file(self);
	dvec2 size;
	LandscapeLayerMap_getSize(self, &size);
	ret->v[0] = file && file->width ? size.v[0] / file->width : 0.0;
	ret->v[1] = file && file->height ? size.v[1] / file->height : 0.0;
}

/* fetch */

typedef struct Fetch
{
	Handle handle;
	dvec3 position;
	float height;
} Fetch;

void *LandscapeFetch_create(void) { return handle_new(sizeof(Fetch), 0, "LandscapeFetch"); }
void LandscapeFetch_dtor(Fetch *self) { (void)self; }
float LandscapeFetch_getHeight(Fetch *self) { return self->height; }
void LandscapeFetch_getPosition(Fetch *self, dvec3 *ret) { *ret = self->position; }

unsigned char LandscapeFetch_fetchForce(Fetch *self, const dvec2 *position)
{
	Node *best = NULL;
	int best_order = 0;
	double best_height = 0.0;
	for (int i = 0; Landscape_getActiveTerrain() != NULL && i < world_num_nodes; i++)
	{
		Node *layer = world_nodes[i];
		if (handle_type(layer) != LANDSCAPE_LAYER_MAP || !node_enabled(layer))
			continue;
		int order = LandscapeLayerMap_getOrder(layer);
		MapFile *file = layer_file(layer);
		dvec2 size;
		if ((best != NULL && order >= best_order) || file == NULL)
			continue;
		LandscapeLayerMap_getSize(layer, &size);
		double world[12], iworld[12], local[3];
		node_world_transform(layer, world);
		mat_inverse(world, iworld);
		double point[3] = { position->v[0], position->v[1], world[11] };
		mat_apply(iworld, point, local);
		if (size.v[0] <= 0.0 || size.v[1] <= 0.0 || fabs(local[0]) > size.v[0] / 2 || fabs(local[1]) > size.v[1] / 2)
			continue;
		int x = (int)((local[0] / size.v[0] + 0.5) * file->width);
		int y = (int)((local[1] / size.v[1] + 0.5) * file->height);
		x = x < file->width ? x : file->width - 1;
		y = y < file->height ? y : file->height - 1;
		best = layer;
		best_order = order;
		best_height = world[11] + LandscapeLayerMap_getHeightScale(layer) * file->heights[(size_t)y * file->width + x];
	}
	self->height = (float)best_height;
	self->position = (dvec3){ { position->v[0], position->v[1], best_height } };
	return best != NULL;
}
