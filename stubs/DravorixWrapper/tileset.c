/* Stand-in for the native engine library: tileset files. A TilesetFile made by CreateFile
 * (which writes the file empty) or opened by Load (which reads one) is open with its tile
 * size (bytes of one tile), its tiles in the order first set (setting a tile again replaces
 * its bytes) and its attributes (named strings; the int, float and double ones are kept as
 * their text). The file, in the stand-in's own format, is written again by Close, by the
 * flush calls and by every change made with force. Every call on a file that is not open
 * fails (0, "" or nothing), as do reading a tile that is not there and loading a file that
 * is not a tileset. Wrappers share the objects: the dtor releases nothing. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include "stub.h"

typedef struct Tile
{
	int x, y;
	unsigned char *data;
} Tile;

typedef struct Attribute
{
	char *name, *value;
} Attribute;

typedef struct TilesetFile
{
	Handle handle;
	int opened, tile_size;
	char *name;
	Tile *tiles;
	int num_tiles;
	Attribute *attributes;
	int num_attributes;
} TilesetFile;

static const char file_magic[] = "DRAVORIX-STUB-TILESET";

void *TilesetFile_create(void) { return handle_new(sizeof(TilesetFile), 0, "TilesetFile"); }
void TilesetFile_dtor(TilesetFile *self) { (void)self; }
int TilesetFile_isOpened(TilesetFile *self) { return self->opened; }
int TilesetFile_getTileSize(TilesetFile *self) { return self->opened ? self->tile_size : 0; }
int TilesetFile_getNumTiles(TilesetFile *self) { return self->opened ? self->num_tiles : 0; }

static Tile *tile_find(TilesetFile *self, int x, int y)
{
	for (int i = 0; self->opened && i < self->num_tiles; i++)
		if (self->tiles[i].x == x && self->tiles[i].y == y)
			return &self->tiles[i];
	return NULL;
}

static Attribute *attribute_find(TilesetFile *self, const char *name)
{
	for (int i = 0; self->opened && name != NULL && i < self->num_attributes; i++)
		if (strcmp(self->attributes[i].name, name) == 0)
			return &self->attributes[i];
	return NULL;
}

static void tiles_clear(TilesetFile *self)
{
	for (int i = 0; i < self->num_tiles; i++)
		free(self->tiles[i].data);
	free(self->tiles);
	self->tiles = NULL;
	self->num_tiles = 0;
	for (int i = 0; i < self->num_attributes; i++)
		free(self->attributes[i].name), free(self->attributes[i].value);
	free(self->attributes);
	self->attributes = NULL;
	self->num_attributes = 0;
}

static void write_string(FILE *file, const char *s)
{
	int length = (int)strlen(s);
	fwrite(&length, sizeof(int), 1, file);
	fwrite(s, 1, (size_t)length, file);
}

/* The file: the magic, the tile size, the tiles (their number first, each x, y and its
 * bytes), the attributes (their number first, each name and value, their lengths first). */
static int file_write(TilesetFile *self)
{
	FILE *file = self->opened ? fopen(self->name, "wb") : NULL;
	if (file == NULL)
		return 0;
	fwrite(file_magic, sizeof(file_magic), 1, file);
	fwrite(&self->tile_size, sizeof(int), 1, file);
	fwrite(&self->num_tiles, sizeof(int), 1, file);
	for (int i = 0; i < self->num_tiles; i++)
	{
		fwrite(&self->tiles[i].x, sizeof(int), 1, file);
		fwrite(&self->tiles[i].y, sizeof(int), 1, file);
		fwrite(self->tiles[i].data, 1, (size_t)self->tile_size, file);
	}
	fwrite(&self->num_attributes, sizeof(int), 1, file);
	for (int i = 0; i < self->num_attributes; i++)
	{
		write_string(file, self->attributes[i].name);
		write_string(file, self->attributes[i].value);
	}
	return fclose(file) == 0;
}

static int changed(TilesetFile *self, int force) { return !force || file_write(self); }

/* A malloc'd string of the file, NULL when the file ends first. */
static char *read_string(FILE *file)
{
	int length;
	char *s;
	if (fread(&length, sizeof(int), 1, file) != 1 || length < 0 || length > (1 << 24) || (s = calloc(1, (size_t)length + 1)) == NULL)
		return NULL;
	if (fread(s, 1, (size_t)length, file) == (size_t)length)
		return s;
	free(s);
	return NULL;
}

int TilesetFile_createFile(TilesetFile *self, const char *name, int tile_size)
{
	if (name == NULL || name[0] == '\0' || tile_size <= 0)
		return 0;
	tiles_clear(self);
	str_set(&self->name, name);
	self->opened = 1;
	self->tile_size = tile_size;
	self->opened = file_write(self);
	return self->opened;
}

int TilesetFile_load(TilesetFile *self, const char *name)
{
	FILE *file = name != NULL ? fopen(name, "rb") : NULL;
	char magic[sizeof(file_magic)];
	TilesetFile read = { self->handle, 1 };
	int num, ok = file != NULL && fread(magic, sizeof(magic), 1, file) == 1 && memcmp(magic, file_magic, sizeof(magic)) == 0
		&& fread(&read.tile_size, sizeof(int), 1, file) == 1 && read.tile_size > 0 && fread(&num, sizeof(int), 1, file) == 1;
	for (int i = 0; ok && i < num; i++)
	{
		Tile tile;
		ok = fread(&tile.x, sizeof(int), 1, file) == 1 && fread(&tile.y, sizeof(int), 1, file) == 1
			&& (tile.data = malloc((size_t)read.tile_size)) != NULL;
		if (ok && fread(tile.data, 1, (size_t)read.tile_size, file) != (size_t)read.tile_size)
			free(tile.data), ok = 0;
		if (!ok)
			break;
		read.tiles = array_grow(read.tiles, read.num_tiles, sizeof(Tile));
		read.tiles[read.num_tiles++] = tile;
	}
	ok = ok && fread(&num, sizeof(int), 1, file) == 1;
	for (int i = 0; ok && i < num; i++)
	{
		Attribute attribute = { read_string(file), NULL };
		attribute.value = attribute.name != NULL ? read_string(file) : NULL;
		ok = attribute.value != NULL;
		if (!ok)
		{
			free(attribute.name);
			break;
		}
		read.attributes = array_grow(read.attributes, read.num_attributes, sizeof(Attribute));
		read.attributes[read.num_attributes++] = attribute;
	}
	if (file != NULL)
		fclose(file);
	if (!ok)
	{
		tiles_clear(&read);
		return 0;
	}
	tiles_clear(self);
	free(self->name);
	read.name = str_dup(name);
	*self = read;
	return 1;
}

int TilesetFile_close(TilesetFile *self)
{
	int written = file_write(self);
	self->opened = 0;
	return written;
}

int TilesetFile_flushHeader(TilesetFile *self) { return file_write(self); }
int TilesetFile_flushAttributes(TilesetFile *self) { return file_write(self); }

int TilesetFile_hasTile(TilesetFile *self, int x, int y) { return tile_find(self, x, y) != NULL; }

int TilesetFile_setTile(TilesetFile *self, int x, int y, const unsigned char *data, int force)
{
	if (!self->opened || data == NULL)
		return 0;
	Tile *tile = tile_find(self, x, y);
	if (tile == NULL)
	{
		self->tiles = array_grow(self->tiles, self->num_tiles, sizeof(Tile));
		tile = &self->tiles[self->num_tiles++];
		tile->x = x;
		tile->y = y;
		tile->data = malloc(self->tile_size);
		if (tile->data == NULL)
			abort();
	}
	memcpy(tile->data, data, self->tile_size);
	return changed(self, force);
}

int TilesetFile_removeTile(TilesetFile *self, int x, int y, int force)
{
	Tile *tile = tile_find(self, x, y);
	if (tile == NULL)
		return 0;
	free(tile->data);
	memmove(tile, tile + 1, (size_t)(self->tiles + self->num_tiles - tile - 1) * sizeof(Tile));
	self->num_tiles--;
	return changed(self, force);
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

/* attributes */

int TilesetFile_setAttribute(TilesetFile *self, const char *name, const char *value, int force)
{
	if (!self->opened || name == NULL || name[0] == '\0')
		return 0;
	Attribute *attribute = attribute_find(self, name);
	if (attribute == NULL)
	{
		self->attributes = array_grow(self->attributes, self->num_attributes, sizeof(Attribute));
		attribute = &self->attributes[self->num_attributes++];
		*attribute = (Attribute){ str_dup(name), NULL };
	}
	str_set(&attribute->value, value);
	return changed(self, force);
}

char *TilesetFile_getAttribute(TilesetFile *self, const char *name)
{
	Attribute *attribute = attribute_find(self, name);
	return str_dup(attribute != NULL ? attribute->value : "");
}

int TilesetFile_hasAttribute(TilesetFile *self, const char *name) { return attribute_find(self, name) != NULL; }

int TilesetFile_removeAttribute(TilesetFile *self, const char *name, int force)
{
	Attribute *attribute = attribute_find(self, name);
	if (attribute == NULL)
		return 0;
	free(attribute->name);
	free(attribute->value);
	memmove(attribute, attribute + 1, (size_t)(self->attributes + self->num_attributes - attribute - 1) * sizeof(Attribute));
	self->num_attributes--;
	return changed(self, force);
}

/* An int in radix 16 or 8 is written with its C prefix, so that it reads back. */
int TilesetFile_setIntAttribute(TilesetFile *self, const char *name, int value, int radix, int force)
{
	char text[32];
	snprintf(text, sizeof(text), radix == 16 ? "0x%x" : radix == 8 ? "0%o" : "%d", value);
	return TilesetFile_setAttribute(self, name, text, force);
}

int TilesetFile_setFloatAttribute(TilesetFile *self, const char *name, float value, int force)
{
	char text[32];
	snprintf(text, sizeof(text), "%.9g", value);
	return TilesetFile_setAttribute(self, name, text, force);
}

int TilesetFile_setDoubleAttribute(TilesetFile *self, const char *name, double value, int force)
{
	char text[32];
	snprintf(text, sizeof(text), "%.17g", value);
	return TilesetFile_setAttribute(self, name, text, force);
}

int TilesetFile_getIntAttribute(TilesetFile *self, const char *name)
{
	Attribute *attribute = attribute_find(self, name);
	return attribute != NULL ? (int)strtoll(attribute->value, NULL, 0) : 0;
}

double TilesetFile_getDoubleAttribute(TilesetFile *self, const char *name)
{
	Attribute *attribute = attribute_find(self, name);
	return attribute != NULL ? strtod(attribute->value, NULL) : 0.0;
}

float TilesetFile_getFloatAttribute(TilesetFile *self, const char *name) { return (float)TilesetFile_getDoubleAttribute(self, name); }
