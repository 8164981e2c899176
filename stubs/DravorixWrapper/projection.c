/* Stand-in for the native engine library: the Projection plugin (warping of each
 * projector's image) and the display Wall. A projector, by its number (0 and up), keeps
 * the warp grid last set: its points, columns and rows; getWarpPoints hands out a
 * malloc'd copy (freed by wrapper_delete_vec2_array). The wall is the displays the
 * system reports (displays.c), one screen each, side by side: WallWidth screens by one
 * (0 by 0 without displays). A screen of the wall starts enabled; one off the wall is
 * not kept and reads as disabled. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include "stub.h"

int Displays_getNum(void); /* displays.c */

typedef struct Warp
{
	vec2 *points;
	int num_points, columns, rows;
} Warp;

typedef struct ProjectionPlugin
{
	Handle handle;
	Warp *warps; /* by projector number */
	int num_warps;
} ProjectionPlugin;

static ProjectionPlugin *projection;

void *Projection_Projection_get(void)
{
	if (projection == NULL)
		projection = handle_new(sizeof(ProjectionPlugin), 0, "Projection");
	return projection;
}

void Projection_Projection_setWarpPoints(ProjectionPlugin *self, int num, const vec2 *points, int points_length, int columns, int rows)
{
	if (num < 0)
		return;
	if (num >= self->num_warps)
	{
		self->warps = realloc(self->warps, (num + 1) * sizeof(Warp));
		if (self->warps == NULL)
			abort();
		memset(self->warps + self->num_warps, 0, (num + 1 - self->num_warps) * sizeof(Warp));
		self->num_warps = num + 1;
	}
	Warp *w = &self->warps[num];
	w->points = realloc(w->points, (points_length > 0 ? points_length : 1) * sizeof(vec2));
	if (w->points == NULL)
		abort();
	memcpy(w->points, points, points_length * sizeof(vec2));
	w->num_points = points_length;
	w->columns = columns;
	w->rows = rows;
}

void Projection_Projection_getWarpPoints(ProjectionPlugin *self, int num, vec2 **points, int *points_size, int *columns, int *rows)
{
	Warp *w = num >= 0 && num < self->num_warps ? &self->warps[num] : NULL;
	*points_size = w ? w->num_points : 0;
	*columns = w ? w->columns : 0;
	*rows = w ? w->rows : 0;
	*points = NULL;
	if (*points_size > 0)
	{
		*points = malloc(*points_size * sizeof(vec2));
		if (*points == NULL)
			abort();
		memcpy(*points, w->points, *points_size * sizeof(vec2));
	}
}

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
