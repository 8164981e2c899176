/* Stand-in for the native engine library: tileset files. A TilesetFile made by CreateFile
 * is open with its tile size (bytes of one tile) and keeps its tiles in memory, in the
 * order first set (no file is written); setting a tile again replaces its bytes. Every
 * call on a file that is not open fails (0), as does reading a tile that is not there.
 * Wrappers share the objects: the dtor releases nothing. */
#include <stdlib.h>
#include <string.h>
#include "stub.h"

typedef struct Tile
{
	int x, y;
	unsigned char *data;
} Tile;

typedef struct TilesetFile
{
	Handle handle;
	int opened, tile_size;
	Tile *tiles;
	int num_tiles;
} TilesetFile;

void *TilesetFile_create(void) { return handle_new(sizeof(TilesetFile), 0, "TilesetFile"); }
void TilesetFile_dtor(TilesetFile *self) { (void)self; }
int TilesetFile_getNumTiles(TilesetFile *self) { return self->opened ? self->num_tiles : 0; }

static Tile *tile_find(TilesetFile *self, int x, int y)
{
	for (int i = 0; self->opened && i < self->num_tiles; i++)
		if (self->tiles[i].x == x && self->tiles[i].y == y)
			return &self->tiles[i];
	return NULL;
}

static void tiles_clear(TilesetFile *self)
{
	for (int i = 0; i < self->num_tiles; i++)
		free(self->tiles[i].data);
	free(self->tiles);
	self->tiles = NULL;
	self->num_tiles = 0;
}

int TilesetFile_createFile(TilesetFile *self, const char *name, int tile_size)
{
	if (name == NULL || name[0] == '\0' || tile_size <= 0)
		return 0;
	tiles_clear(self);
	self->opened = 1;
	self->tile_size = tile_size;
	return 1;
}

int TilesetFile_hasTile(TilesetFile *self, int x, int y) { return tile_find(self, x, y) != NULL; }

int TilesetFile_setTile(TilesetFile *self, int x, int y, const unsigned char *data, int force)
{
	(void)force;
	if (!self->opened || data == NULL)
		return 0;
	Tile *tile = tile_find(self, x, y);
	if (tile == NULL)
	{
		self->tiles = realloc(self->tiles, (self->num_tiles + 1) * sizeof(Tile));
		if (self->tiles == NULL)
			abort();
		tile = &self->tiles[self->num_tiles++];
		tile->x = x;
		tile->y = y;
		tile->data = malloc(self->tile_size);
		if (tile->data == NULL)
			abort();
	}
	memcpy(tile->data, data, self->tile_size);
	return 1;
}

int TilesetFile_getTile(TilesetFile *self, int x, int y, unsigned char *data)
{
	Tile *tile = tile_find(self, x, y);
	if (tile == NULL || data == NULL)
		return 0;
	memcpy(data, tile->data, self->tile_size);
	return 1;
}

int TilesetFile_getTilePos(TilesetFile *self, int num, int *x, int *y)
{
	int found = self->opened && num >= 0 && num < self->num_tiles;
	*x = found ? self->tiles[num].x : 0;
	*y = found ? self->tiles[num].y : 0;
	return found;
}
