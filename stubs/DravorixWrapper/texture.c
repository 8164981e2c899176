/* Stand-in for the native engine library: textures. A Texture keeps what it was
 * created with: type, size, format and flags (format flags and sampler flags share one
 * int, as Texture.cs lays them out); it holds no pixels. Create2D refuses a size below
 * 1 or an unknown format and leaves the texture as it was. Each mipmap level halves the
 * size, down to 1; a level the texture does not have (any above 0 without
 * FORMAT_MIPMAPS) is 0 wide and high. Wrappers share the object: the dtor releases
 * nothing. */
#include "stub.h"

enum { TEXTURE_2D = 0, NUM_FORMATS = 40, FORMAT_MIPMAPS = 8, FORMAT_FLAGS = (1 << 13) - 1, SAMPLER_FLAGS = (1 << 30) - (1 << 13) };

typedef struct Texture
{
	Handle handle;
	int type; /* -1 until created */
	int width, height, format, flags;
} Texture;

void *Texture_create(void)
{
	Texture *self = handle_new(sizeof(Texture), 0, "Texture");
	self->type = -1;
	return self;
}

void Texture_dtor(Texture *self) { (void)self; }
void *Texture_getPtr(Texture *self) { return self; }

unsigned char Texture_create2D(Texture *self, int width, int height, int format, int flags)
{
	if (width < 1 || height < 1 || format < 0 || format >= NUM_FORMATS)
		return 0;
	self->type = TEXTURE_2D;
	self->width = width, self->height = height, self->format = format, self->flags = flags;
	return 1;
}

int Texture_getType(Texture *self) { return self->type; }
unsigned char Texture_is2DType(Texture *self) { return self->type == TEXTURE_2D; }
int Texture_getFormat(Texture *self) { return self->format; }
int Texture_getFormatFlags(Texture *self) { return self->flags & FORMAT_FLAGS; }
int Texture_getSamplerFlags(Texture *self) { return self->flags & SAMPLER_FLAGS; }

/* The size at a level; 0 for a level the texture does not have. */
static int level_size(Texture *self, int size, int level)
{
	int levels = 1;
	for (int largest = self->width > self->height ? self->width : self->height; (self->flags & FORMAT_MIPMAPS) && largest > 1; largest /= 2)
		levels++;
	if (self->type < 0 || level < 0 || level >= levels)
		return 0;
	return size >> level > 1 ? size >> level : 1;
}

int Texture_getWidth(Texture *self, int level) { return level_size(self, self->width, level); }
int Texture_getHeight(Texture *self, int level) { return level_size(self, self->height, level); }
void *Texture_createEmptyPtr(void) { return NULL; }
