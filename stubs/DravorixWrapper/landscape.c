/* Stand-in for the native engine library: the landscape. A LandscapeMapFileCreator's Run
 * splits its Resolution into Grid tiles (resolution / grid texels each, so the result is
 * the largest size that fits the grid), calls the begin callbacks, hands each tile (x, y)
 * to the create callbacks as LandscapeImages whose Height image (R32F) they fill, then
 * keeps the heights as a map file under its Path (in memory); progress (per cent of the
 * tiles done) is reported to the progress callbacks after each tile and the end callbacks
 * follow the last one. It fails, calling nothing, without a path or with a grid that is
 * empty or finer than the resolution; is_empty and is_safe are not used. A LandscapeLayerMap is a node
 * (node_new) that keeps its Path, Size, HeightScale (1 when made) and Order in props; it
 * covers the rectangle of its Size centred on its node, in the node's axes, with the
 * map file of its Path. A LandscapeFetch answers only while there is an active terrain:
 * among the enabled layer maps whose map file exists and that cover the point, the one
 * with the lowest Order (the first made on a tie) gives the height: its node's world
 * height plus HeightScale times the nearest texel; no such layer map fails the fetch and
 * leaves height 0. When the fetch uses normals (UsesNormal), its normal is that of the
 * slopes between the texel's neighbours. IntersectionForce finds where the segment first
 * goes under that ground: the position there and the ground's height and normal. An
 * async fetch is done at once (no queue); the precision is not used. Wrappers share the objects: their dtors
 * release nothing. */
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
	Callback *begin, *create, *progress, *end;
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
	unsigned char LandscapeMapFileCreator_remove##Name##Callback(Creator *self, void *id) { return callback_remove(&self->list, 0, id); } \
	void LandscapeMapFileCreator_clear##Name##Callbacks(Creator *self) { callback_clear(&self->list, 0); }
CREATOR_CALLBACKS(Begin, begin)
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
	creator_fire(self->begin, self);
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
	vec3 normal;
	unsigned char intersection;
} Fetch;

void *LandscapeFetch_create(void) { return handle_new(sizeof(Fetch), 0, "LandscapeFetch"); }
void LandscapeFetch_dtor(Fetch *self) { (void)self; }
float LandscapeFetch_getHeight(Fetch *self) { return self->height; }
void LandscapeFetch_getPosition(Fetch *self, dvec3 *ret) { *ret = self->position; }
void LandscapeFetch_getNormal(Fetch *self, vec3 *ret) { *ret = self->normal; }
unsigned char LandscapeFetch_isIntersection(Fetch *self) { return self->intersection; }

/* What the ground is at a point of the x-y plane: its layer map, that layer's texel and size. */
typedef struct Ground
{
	Node *layer;
	MapFile *file;
	int x, y;
	dvec2 size;
	double world[12];
} Ground;

static double texel_height(const Ground *g, int x, int y)
{
	x = x < 0 ? 0 : x < g->file->width ? x : g->file->width - 1;
	y = y < 0 ? 0 : y < g->file->height ? y : g->file->height - 1;
	return g->world[11] + LandscapeLayerMap_getHeightScale(g->layer) * g->file->heights[(size_t)y * g->file->width + x];
}

/* Among the enabled layer maps (while a terrain is active) whose map file exists and that
 * cover the point, the one of lowest Order (the first made on a tie); whether there is one. */
static int ground_at(double px, double py, Ground *ret)
{
	int found = 0, best_order = 0;
	for (int i = 0; Landscape_getActiveTerrain() != NULL && i < world_num_nodes; i++)
	{
		Node *layer = world_nodes[i];
		if (handle_type(layer) != LANDSCAPE_LAYER_MAP || !node_enabled(layer))
			continue;
		int order = LandscapeLayerMap_getOrder(layer);
		MapFile *file = layer_file(layer);
		Ground g = { layer, file };
		if ((found && order >= best_order) || file == NULL)
			continue;
		LandscapeLayerMap_getSize(layer, &g.size);
		double iworld[12], local[3];
		node_world_transform(layer, g.world);
		mat_inverse(g.world, iworld);
		double point[3] = { px, py, g.world[11] };
		mat_apply(iworld, point, local);
		if (g.size.v[0] <= 0.0 || g.size.v[1] <= 0.0 || fabs(local[0]) > g.size.v[0] / 2 || fabs(local[1]) > g.size.v[1] / 2)
			continue;
		g.x = (int)((local[0] / g.size.v[0] + 0.5) * file->width);
		g.y = (int)((local[1] / g.size.v[1] + 0.5) * file->height);
		g.x = g.x < file->width ? g.x : file->width - 1;
		g.y = g.y < file->height ? g.y : file->height - 1;
		*ret = g;
		found = 1;
		best_order = order;
	}
	return found;
}

/* Fills the fetch from the ground at the point (x, y) or clears it; the normal, from the
 * slopes between the neighbouring texels, when the fetch uses normals. */
static unsigned char fetch_at(Fetch *self, double px, double py)
{
	Ground g;
	unsigned char uses_normal;
	int found = ground_at(px, py, &g);
	double height = found ? texel_height(&g, g.x, g.y) : 0.0;
	prop_get(self, "UsesNormal", &uses_normal, sizeof(uses_normal));
	self->height = (float)height;
	self->position = (dvec3){ { px, py, height } };
	self->normal = (vec3){ { 0.0f, 0.0f, 0.0f } };
	if (found && uses_normal)
	{
		double dx = (texel_height(&g, g.x + 1, g.y) - texel_height(&g, g.x - 1, g.y)) * g.file->width / g.size.v[0];
		double dy = (texel_height(&g, g.x, g.y + 1) - texel_height(&g, g.x, g.y - 1)) * g.file->height / g.size.v[1];
		double local[3] = { -dx / (g.x > 0 && g.x + 1 < g.file->width ? 2 : 1), -dy / (g.y > 0 && g.y + 1 < g.file->height ? 2 : 1), 1.0 };
		double n[3], length = 0.0;
		for (int i = 0; i < 3; i++)
			n[i] = g.world[i] * local[0] + g.world[3 + i] * local[1] + g.world[6 + i] * local[2], length += n[i] * n[i];
		for (int i = 0; i < 3; i++)
			self->normal.v[i] = (float)(n[i] / sqrt(length));
	}
	return found;
}

unsigned char LandscapeFetch_fetchForce(Fetch *self, const dvec2 *position)
{
	self->intersection = 0;
	return fetch_at(self, position->v[0], position->v[1]);
}

unsigned char LandscapeFetch_fetchForce_1(Fetch *self)
{
	dvec2 position;
	prop_get(self, "FetchPosition", &position, sizeof(position));
	return LandscapeFetch_fetchForce(self, &position);
}

/* Below the ground at p, or not over any ground. */
static int under(const double *p)
{
	Ground g;
	return ground_at(p[0], p[1], &g) && p[2] <= texel_height(&g, g.x, g.y);
}

/* The segment is walked in steps of a quarter of the finest texel of the layer maps, then
 * the first step that goes under the ground is halved down to the crossing. */
unsigned char LandscapeFetch_intersectionForce(Fetch *self, const dvec3 *p0, const dvec3 *p1)
{
	double d[3], length = 0.0, step = INFINITY, a = 0.0;
	for (int i = 0; i < 3; i++)
		d[i] = p1->v[i] - p0->v[i], length += d[i] * d[i];
	length = sqrt(length);
	for (int i = 0; i < world_num_nodes; i++)
	{
		dvec2 texel;
		if (handle_type(world_nodes[i]) != LANDSCAPE_LAYER_MAP || layer_file(world_nodes[i]) == NULL)
			continue;
		LandscapeLayerMap_getTexelSize(world_nodes[i], &texel);
		step = fmin(step, fmin(texel.v[0], texel.v[1]) / 4);
	}
	int num = length > 0.0 && step > 0.0 && isfinite(step) ? (int)fmin(ceil(length / step), 1e6) : 0;
	self->intersection = 0;
	for (int i = 0; i <= num && !self->intersection; i++)
	{
		double b = (double)i / (num > 0 ? num : 1), p[3];
		for (int k = 0; k < 3; k++)
			p[k] = p0->v[k] + d[k] * b;
		if (!under(p))
		{
			a = b;
			continue;
		}
		for (int halve = 0; i > 0 && halve < 40; halve++)
		{
			double m = (a + b) / 2;
			for (int k = 0; k < 3; k++)
				p[k] = p0->v[k] + d[k] * m;
			*(under(p) ? &b : &a) = m;
		}
		for (int k = 0; k < 3; k++)
			p[k] = p0->v[k] + d[k] * b;
		fetch_at(self, p[0], p[1]);
		self->position.v[2] = p[2];
		self->intersection = 1;
	}
	if (!self->intersection)
	{
		self->height = 0.0f;
		memset(&self->position, 0, sizeof(self->position));
		memset(&self->normal, 0, sizeof(self->normal));
	}
	return self->intersection;
}

unsigned char LandscapeFetch_intersectionForce_1(Fetch *self)
{
	dvec3 p0, p1;
	prop_get(self, "IntersectionPositionBegin", &p0, sizeof(p0));
	prop_get(self, "IntersectionPositionEnd", &p1, sizeof(p1));
	return LandscapeFetch_intersectionForce(self, &p0, &p1);
}

/* The stand-in has no queue: an async fetch is done at once. */
void LandscapeFetch_fetchAsync(Fetch *self, const dvec2 *position, unsigned char critical) { LandscapeFetch_fetchForce(self, position); }
void LandscapeFetch_fetchAsync_1(Fetch *self, unsigned char critical) { LandscapeFetch_fetchForce_1(self); }
void LandscapeFetch_intersectionAsync(Fetch *self, const dvec3 *p0, const dvec3 *p1, unsigned char critical) { LandscapeFetch_intersectionForce(self, p0, p1); }
void LandscapeFetch_intersectionAsync_1(Fetch *self, unsigned char critical) { LandscapeFetch_intersectionForce_1(self); }
unsigned char LandscapeFetch_isAsyncCompleted(Fetch *self) { return 1; }
