/* Stand-in for the native engine library: the Projection plugin (warping of each
 * projector's image) and the display Wall. A projector, by its number (0 and up), keeps
 * the warp grid last set (its points, columns and rows; reset: the four corners of the
 * image, 2 by 2) and its warp handles, the blends and masks added to it (each its points
 * and the handles left and right of them; a blend starts enabled with alpha 1, contrast 0
 * and gamma 1, a mask enabled and not smooth) and a copy of each mesh added with its
 * transform; its other values are kept by the plain layer under the plugin, by number.
 * The point lists go to C# as malloc'd copies (freed by wrapper_delete_vec2_array). Reset
 * forgets what a projector (or every projector, and the plugin's own values) keeps. Save
 * writes the same, less the meshes, cameras and textures, to a text file (binary or not)
 * that Load reads back, a projector read being reset first; SaveState and RestoreState
 * do the same through a string in a stream and return 0 on success, as C# documents.
 * The projection is as wide as the displays the system reports. The wall is the displays
 * the system reports (displays.c), one screen each, side by side: WallWidth screens by one
 * (0 by 0 without displays). A screen of the wall starts enabled; one off the wall is
 * not kept and reads as disabled. */
#define _GNU_SOURCE
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include "stub.h"

int Displays_getNum(void); /* displays.c */

/* A list of points: the warp's, its handles, a curve's. */
typedef struct Points
{
	vec2 *v;
	int num;
} Points;

/* A blend or a mask: its points and the handles on either side of them. */
typedef struct Curve
{
	Points points, left, right;
	int enabled, smooth;
	float alpha, contrast, gamma;
} Curve;

typedef struct ProjectionMesh
{
	void *mesh;
	dmat4 transform;
} ProjectionMesh;

typedef struct Projector
{
	Points warp, handles;
	int columns, rows;
	Curve *blends, *masks;
	int num_blends, num_masks;
	ProjectionMesh *meshes;
	int num_meshes;
} Projector;

typedef struct ProjectionPlugin
{
	Handle handle;
	Projector *projectors; /* by projector number */
	int num_projectors;
} ProjectionPlugin;

static ProjectionPlugin *projection;

/* mesh.c */
void *Mesh_create(void);
void Mesh_assignFrom(void *self, void *mesh);
/* stream.c */
unsigned char Stream_writeString(void *self, const char *str);
char *Stream_readString(void *self);
unsigned char Stream_isError(void *self);

void *Projection_Projection_get(void)
{
	if (projection == NULL)
		projection = handle_new(sizeof(ProjectionPlugin), 0, "Projection");
	return projection;
}

/* Projector num, made with the ones before it; NULL for a negative number. */
static Projector *projector(ProjectionPlugin *self, int num)
{
	if (num < 0)
		return NULL;
	if (num >= self->num_projectors)
	{
		self->projectors = realloc(self->projectors, (num + 1) * sizeof(Projector));
		if (self->projectors == NULL)
			abort();
		memset(self->projectors + self->num_projectors, 0, (num + 1 - self->num_projectors) * sizeof(Projector));
		self->num_projectors = num + 1;
	}
	return &self->projectors[num];
}

static void points_set(Points *p, const vec2 *v, int num)
{
	num = v != NULL && num > 0 ? num : 0;
	p->v = realloc(p->v, (num > 0 ? num : 1) * sizeof(vec2));
	if (p->v == NULL)
		abort();
	if (num > 0)
		memcpy(p->v, v, num * sizeof(vec2));
	p->num = num;
}

/* A malloc'd copy for C# (freed by wrapper_delete_vec2_array); NULL when empty. */
static void points_get(const Points *p, vec2 **ret, int *size)
{
	*size = p != NULL ? p->num : 0;
	*ret = NULL;
	if (*size == 0)
		return;
	*ret = malloc(*size * sizeof(vec2));
	if (*ret == NULL)
		abort();
	memcpy(*ret, p->v, *size * sizeof(vec2));
}

void Projection_Projection_setWarpPoints(ProjectionPlugin *self, int num, const vec2 *points, int points_length, int columns, int rows)
{
	Projector *p = projector(self, num);
	if (p == NULL)
		return;
	points_set(&p->warp, points, points_length);
	p->columns = columns;
	p->rows = rows;
}

static Projector *existing(ProjectionPlugin *self, int num) { return num >= 0 && num < self->num_projectors ? &self->projectors[num] : NULL; }

void Projection_Projection_getWarpPoints(ProjectionPlugin *self, int num, vec2 **points, int *points_size, int *columns, int *rows)
{
	Projector *p = existing(self, num);
	points_get(p ? &p->warp : NULL, points, points_size);
	*columns = p ? p->columns : 0;
	*rows = p ? p->rows : 0;
}

void Projection_Projection_setWarpHandles(ProjectionPlugin *self, int num, const vec2 *handles, int handles_length)
{
	Projector *p = projector(self, num);
	if (p != NULL)
		points_set(&p->handles, handles, handles_length);
}

void Projection_Projection_getWarpHandles(ProjectionPlugin *self, int num, vec2 **handles, int *handles_size)
{
	Projector *p = existing(self, num);
	points_get(p ? &p->handles : NULL, handles, handles_size);
}

/* The default grid: the image's four corners, 2 columns by 2 rows, and no handles. */
void Projection_Projection_resetWarpGrid(ProjectionPlugin *self, int num)
{
	static const vec2 corners[4] = { { { 0, 0 } }, { { 1, 0 } }, { { 0, 1 } }, { { 1, 1 } } };
	Projection_Projection_setWarpPoints(self, num, corners, 4, 2, 2);
	Projection_Projection_setWarpHandles(self, num, NULL, 0);
}

/* blends and masks */

static int curve_add(Curve **curves, int *num, const vec2 *points, int num_points, const vec2 *left, int num_left, const vec2 *right, int num_right)
{
	*curves = array_grow(*curves, *num, sizeof(Curve));
	Curve *c = &(*curves)[*num];
	memset(c, 0, sizeof(*c));
	points_set(&c->points, points, num_points);
	points_set(&c->left, left, num_left);
	points_set(&c->right, right, num_right);
	c->enabled = 1;
	c->alpha = 1;
	c->gamma = 1;
	return (*num)++;
}

static void curve_get(Curve *c, vec2 **points, int *num_points, vec2 **left, int *num_left, vec2 **right, int *num_right)
{
	points_get(c ? &c->points : NULL, points, num_points);
	points_get(c ? &c->left : NULL, left, num_left);
	points_get(c ? &c->right : NULL, right, num_right);
}

static void curves_clear(Curve *curves, int *num)
{
	for (int i = 0; i < *num; i++)
	{
		free(curves[i].points.v);
		free(curves[i].left.v);
		free(curves[i].right.v);
	}
	*num = 0;
}

int Projection_Projection_addBlend(ProjectionPlugin *self, int num, const vec2 *points, int num_points, const vec2 *left, int num_left, const vec2 *right, int num_right)
{
	Projector *p = projector(self, num);
	return p ? curve_add(&p->blends, &p->num_blends, points, num_points, left, num_left, right, num_right) : -1;
}

int Projection_Projection_addMask(ProjectionPlugin *self, int num, const vec2 *points, int num_points, const vec2 *left, int num_left, const vec2 *right, int num_right)
{
	Projector *p = projector(self, num);
	return p ? curve_add(&p->masks, &p->num_masks, points, num_points, left, num_left, right, num_right) : -1;
}

static Curve *blend(ProjectionPlugin *self, int num, int blend_num)
{
	Projector *p = existing(self, num);
	return p && blend_num >= 0 && blend_num < p->num_blends ? &p->blends[blend_num] : NULL;
}

static Curve *mask(ProjectionPlugin *self, int num, int mask_num)
{
	Projector *p = existing(self, num);
	return p && mask_num >= 0 && mask_num < p->num_masks ? &p->masks[mask_num] : NULL;
}

void Projection_Projection_getBlend(ProjectionPlugin *self, int num, int blend_num, vec2 **points, int *num_points, vec2 **left, int *num_left, vec2 **right, int *num_right)
{
	curve_get(blend(self, num, blend_num), points, num_points, left, num_left, right, num_right);
}

void Projection_Projection_getMask(ProjectionPlugin *self, int num, int mask_num, vec2 **points, int *num_points, vec2 **left, int *num_left, vec2 **right, int *num_right)
{
	curve_get(mask(self, num, mask_num), points, num_points, left, num_left, right, num_right);
}

int Projection_Projection_getNumBlends(ProjectionPlugin *self, int num) { return existing(self, num) ? existing(self, num)->num_blends : 0; }
int Projection_Projection_getNumMasks(ProjectionPlugin *self, int num) { return existing(self, num) ? existing(self, num)->num_masks : 0; }

void Projection_Projection_clearBlends(ProjectionPlugin *self, int num)
{
	if (existing(self, num))
		curves_clear(existing(self, num)->blends, &existing(self, num)->num_blends);
}

void Projection_Projection_clearMasks(ProjectionPlugin *self, int num)
{
	if (existing(self, num))
		curves_clear(existing(self, num)->masks, &existing(self, num)->num_masks);
}

/* The getter and setter of a value of a blend or a mask. */
#define CURVE_VALUE(Kind, find, Set, Get, field, T) \
	void Projection_Projection_set##Set(ProjectionPlugin *self, int num, int kind_num, T value) \
	{ \
		if (find(self, num, kind_num)) \
			find(self, num, kind_num)->field = value; \
	} \
	T Projection_Projection_##Get(ProjectionPlugin *self, int num, int kind_num) { return find(self, num, kind_num) ? find(self, num, kind_num)->field : 0; }
CURVE_VALUE(Blend, blend, BlendEnabled, isBlendEnabled, enabled, int)
CURVE_VALUE(Blend, blend, BlendAlpha, getBlendAlpha, alpha, float)
CURVE_VALUE(Blend, blend, BlendContrast, getBlendContrast, contrast, float)
CURVE_VALUE(Blend, blend, BlendGamma, getBlendGamma, gamma, float)
CURVE_VALUE(Mask, mask, MaskEnabled, isMaskEnabled, enabled, int)
CURVE_VALUE(Mask, mask, MaskSmooth, getMaskSmooth, smooth, int)

/* meshes: a copy of each mesh added, with its transform */

int Projection_Projection_addMesh(ProjectionPlugin *self, int num, void *mesh, const dmat4 *transform)
{
	Projector *p = projector(self, num);
	if (p == NULL)
		return -1;
	p->meshes = array_grow(p->meshes, p->num_meshes, sizeof(ProjectionMesh));
	p->meshes[p->num_meshes].mesh = Mesh_create();
	Mesh_assignFrom(p->meshes[p->num_meshes].mesh, mesh);
	p->meshes[p->num_meshes].transform = *transform;
	return p->num_meshes++;
}

static ProjectionMesh *projection_mesh(ProjectionPlugin *self, int num, int mesh_num)
{
	Projector *p = existing(self, num);
	return p && mesh_num >= 0 && mesh_num < p->num_meshes ? &p->meshes[mesh_num] : NULL;
}

void *Projection_Projection_getMesh(ProjectionPlugin *self, int num, int mesh_num) { return projection_mesh(self, num, mesh_num) ? projection_mesh(self, num, mesh_num)->mesh : NULL; }

void Projection_Projection_getMeshTransform(ProjectionPlugin *self, int num, int mesh_num, dmat4 *ret)
{
	ProjectionMesh *m = projection_mesh(self, num, mesh_num);
	if (m != NULL)
		*ret = m->transform;
	else
		memset(ret, 0, sizeof(*ret));
}

void Projection_Projection_resetMesh(ProjectionPlugin *self, int num)
{
	if (existing(self, num))
		existing(self, num)->num_meshes = 0;
}

int Projection_Projection_projectionGetWidth(ProjectionPlugin *self) { return Displays_getNum(); }

/* reset, save and load */

/* The projector a prop name belongs to ("Name/num..."), -1 for the plugin's own values. */
static int owner_num(const char *name)
{
	const char *slash = strchr(name, '/');
	return slash != NULL ? atoi(slash + 1) : -1;
}

typedef struct { FILE *file; int num; char **names; size_t *sizes; int num_names; } PropContext;

/* Notes the props of projector c->num: they are zeroed once prop_each is over. */
static void note_prop(const char *name, const void *data, size_t size, void *context)
{
	PropContext *c = context;
	if (owner_num(name) != c->num)
		return;
	c->names = array_grow(c->names, c->num_names, sizeof(char *));
	c->sizes = array_grow(c->sizes, c->num_names, sizeof(size_t));
	c->names[c->num_names] = str_dup(name);
	c->sizes[c->num_names++] = size;
}

static void zero_props(ProjectionPlugin *self, int num)
{
	PropContext c = { NULL, num, NULL, NULL, 0 };
	prop_each(self, note_prop, &c);
	for (int i = 0; i < c.num_names; i++)
	{
		void *zero = calloc(1, c.sizes[i] + 1);
		if (zero == NULL)
			abort();
		prop_set(self, c.names[i], zero, c.sizes[i]);
		free(zero);
		free(c.names[i]);
	}
	free(c.names);
	free(c.sizes);
}

void Projection_Projection_reset_1(ProjectionPlugin *self, int num)
{
	Projector *p = existing(self, num);
	if (p == NULL)
		return;
	points_set(&p->warp, NULL, 0);
	points_set(&p->handles, NULL, 0);
	p->columns = p->rows = 0;
	curves_clear(p->blends, &p->num_blends);
	curves_clear(p->masks, &p->num_masks);
	p->num_meshes = 0;
	zero_props(self, num);
}

void Projection_Projection_reset(ProjectionPlugin *self)
{
	for (int i = 0; i < self->num_projectors; i++)
		Projection_Projection_reset_1(self, i);
	zero_props(self, -1);
}

static void write_points(FILE *file, const Points *p)
{
	fprintf(file, " %d", p->num);
	for (int i = 0; i < p->num; i++)
		fprintf(file, " %.9g %.9g", p->v[i].v[0], p->v[i].v[1]);
}

static void write_prop(const char *name, const void *data, size_t size, void *context)
{
	PropContext *c = context;
	if (owner_num(name) != c->num || strncmp(name, "Camera/", 7) == 0 || strncmp(name, "MultiplyTexture/", 16) == 0)
		return;
	fprintf(c->file, "prop %zu ", size);
	for (size_t i = 0; i < size; i++)
		fprintf(c->file, "%02x", ((const unsigned char *)data)[i]);
	fprintf(c->file, " %s\n", name);
}

static void write_projector(ProjectionPlugin *self, FILE *file, int num)
{
	Projector *p = existing(self, num);
	PropContext c = { file, num, NULL, NULL, 0 };
	if (p == NULL)
		return;
	fprintf(file, "projector %d\nwarp %d %d", num, p->columns, p->rows);
	write_points(file, &p->warp);
	fprintf(file, "\nhandles");
	write_points(file, &p->handles);
	fputc('\n', file);
	for (int i = 0; i < p->num_blends + p->num_masks; i++)
	{
		Curve *curve = i < p->num_blends ? &p->blends[i] : &p->masks[i - p->num_blends];
		fprintf(file, "%s %d %d %.9g %.9g %.9g", i < p->num_blends ? "blend" : "mask", curve->enabled, curve->smooth, curve->alpha, curve->contrast, curve->gamma);
		write_points(file, &curve->points);
		write_points(file, &curve->left);
		write_points(file, &curve->right);
		fputc('\n', file);
	}
	prop_each(self, write_prop, &c);
}

/* Every projector (num < 0) with the plugin's own values, or projector num. */
static void write_projection(ProjectionPlugin *self, FILE *file, int num)
{
	PropContext c = { file, -1, NULL, NULL, 0 };
	if (num < 0)
		prop_each(self, write_prop, &c);
	for (int i = num < 0 ? 0 : num; i < (num < 0 ? self->num_projectors : num + 1); i++)
		write_projector(self, file, i);
}

static int read_points(FILE *file, Points *p)
{
	int num;
	if (fscanf(file, "%d", &num) != 1 || num < 0 || num > 1 << 20)
		return 0;
	vec2 *v = malloc((num + 1) * sizeof(vec2));
	if (v == NULL)
		abort();
	for (int i = 0; i < num; i++)
		if (fscanf(file, "%f %f", &v[i].v[0], &v[i].v[1]) != 2)
		{
			free(v);
			return 0;
		}
	points_set(p, v, num);
	free(v);
	return 1;
}

/* Reads what write_projection wrote (a projector read is reset first); whether all of it was read. */
static int read_projection(ProjectionPlugin *self, FILE *file)
{
	char word[32], hex[1024], name[256];
	unsigned char data[512];
	Projector *p = NULL;
	int num = -1;
	size_t size;
	while (fscanf(file, "%31s", word) == 1)
	{
		if (strcmp(word, "projector") == 0 && fscanf(file, "%d", &num) == 1 && num >= 0)
		{
			Projection_Projection_reset_1(self, num);
			p = projector(self, num);
		}
		else if (strcmp(word, "warp") == 0 && p != NULL && fscanf(file, "%d %d", &p->columns, &p->rows) == 2 && read_points(file, &p->warp))
			continue;
		else if (strcmp(word, "handles") == 0 && p != NULL && read_points(file, &p->handles))
			continue;
		else if ((strcmp(word, "blend") == 0 || strcmp(word, "mask") == 0) && p != NULL)
		{
			Curve c;
			memset(&c, 0, sizeof(c));
			if (fscanf(file, "%d %d %f %f %f", &c.enabled, &c.smooth, &c.alpha, &c.contrast, &c.gamma) != 5
				|| !read_points(file, &c.points) || !read_points(file, &c.left) || !read_points(file, &c.right))
				return 0;
			int blend = word[0] == 'b';
			Curve **curves = blend ? &p->blends : &p->masks;
			int *count = blend ? &p->num_blends : &p->num_masks;
			*curves = array_grow(*curves, *count, sizeof(Curve));
			(*curves)[(*count)++] = c;
		}
		else if (strcmp(word, "prop") == 0 && fscanf(file, "%zu %1023s %255s", &size, hex, name) == 3 && size <= sizeof(data) && strlen(hex) == size * 2)
		{
			for (size_t i = 0; i < size; i++)
				sscanf(hex + i * 2, "%2hhx", &data[i]);
			prop_set(self, name, data, size);
		}
		else
			return 0;
	}
	return feof(file);
}

static void save(ProjectionPlugin *self, int num, const char *file_name)
{
	FILE *file = file_name != NULL ? fopen(file_name, "w") : NULL;
	if (file == NULL)
		return;
	write_projection(self, file, num);
	fclose(file);
}

static void load(ProjectionPlugin *self, const char *file_name)
{
	FILE *file = file_name != NULL ? fopen(file_name, "r") : NULL;
	if (file == NULL)
		return;
	read_projection(self, file);
	fclose(file);
}

void Projection_Projection_save(ProjectionPlugin *self, const char *file_name, int binary) { save(self, -1, file_name); }
void Projection_Projection_save_1(ProjectionPlugin *self, int num, const char *file_name, int binary) { save(self, num, file_name); }
void Projection_Projection_load(ProjectionPlugin *self, const char *file_name, int binary) { load(self, file_name); }
void Projection_Projection_load_1(ProjectionPlugin *self, int num, const char *file_name, int binary) { load(self, file_name); }

/* A state is the text of a save, as a string in the stream; 0 on success (as C# documents). */
static int save_state(ProjectionPlugin *self, int num, void *stream)
{
	char *text = NULL;
	size_t size = 0;
	FILE *file = open_memstream(&text, &size);
	if (file == NULL)
		return 1;
	write_projection(self, file, num);
	fclose(file);
	int ok = Stream_writeString(stream, text);
	free(text);
	return !ok;
}

static int restore_state(ProjectionPlugin *self, void *stream)
{
	char *text = Stream_readString(stream);
	FILE *file = text != NULL && text[0] != 0 ? fmemopen(text, strlen(text), "r") : NULL;
	int ok = !Stream_isError(stream) && (text[0] == 0 || (file != NULL && read_projection(self, file)));
	if (file != NULL)
		fclose(file);
	free(text);
	return !ok;
}

int Projection_Projection_saveState(ProjectionPlugin *self, void *stream) { return save_state(self, -1, stream); }
int Projection_Projection_saveState_1(ProjectionPlugin *self, int num, void *stream) { return save_state(self, num, stream); }
int Projection_Projection_restoreState(ProjectionPlugin *self, void *stream) { return restore_state(self, stream); }
int Projection_Projection_restoreState_1(ProjectionPlugin *self, int num, void *stream) { return restore_state(self, stream); }

/* the wall */

typedef struct Wall
{
	Handle handle;
} Wall;

static Wall *wall;

void *Wall_Wall_get(void)
{
	if (wall == NULL)
		wall = handle_new(sizeof(Wall), 0, "Wall");
	return wall;
}

int Wall_Wall_getWallWidth(Wall *self) { (void)self; return Displays_getNum(); }
int Wall_Wall_getWallHeight(Wall *self) { (void)self; return Displays_getNum() > 0 ? 1 : 0; }

static int on_wall(Wall *self, int x, int y)
{
	return x >= 0 && x < Wall_Wall_getWallWidth(self) && y >= 0 && y < Wall_Wall_getWallHeight(self);
}

static void screen_key(char *key, int x, int y) { sprintf(key, "Disabled %d %d", x, y); }

void Wall_Wall_setEnabled(Wall *self, int x, int y, int enable)
{
	char key[64];
	int disabled = !enable;
	if (!on_wall(self, x, y))
		return;
	screen_key(key, x, y);
	prop_set(self, key, &disabled, sizeof(disabled));
}

int Wall_Wall_isEnabled(Wall *self, int x, int y)
{
	char key[64];
	int disabled;
	if (!on_wall(self, x, y))
		return 0;
	screen_key(key, x, y);
	prop_get(self, key, &disabled, sizeof(disabled));
	return !disabled;
}
