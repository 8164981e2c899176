/* Stand-in for the native engine library: textures. A Texture keeps what it was
 * created with: type, size, format and flags (format flags and sampler flags share one
 * int, as Texture.cs lays them out); it holds no pixels. Create2D refuses a size below
 * 1 or an unknown format and leaves the texture as it was; Create(Image) makes a 2D
 * texture of the image's size and of the texture format of its format (refused for an
 * image without pixels). Each mipmap level halves the size, down to 1; a level the
 * texture does not have (any above 0 without FORMAT_MIPMAPS, which CreateMipmaps sets)
 * is 0 wide and high, and NumMipmaps counts the levels it has. Clear and Destroy leave it
 * as before it was created (not valid). Wrappers share the object: the dtor releases
 * nothing. */
#include "stub.h"

/* image.c */
int Image_getWidth(void *self);
int Image_getHeight(void *self);
int Image_getFormat(void *self);
int Image_getNumChannels_1(void *self); /* 0 without pixels */

enum { TEXTURE_2D = 0, NUM_FORMATS = 40, FORMAT_INTEGER = 4, FORMAT_MIPMAPS = 8, FORMAT_FLAGS = (1 << 13) - 1, SAMPLER_FLAGS = (1 << 30) - (1 << 13) };
enum { TEXTURE_R16U = 8, TEXTURE_R16F = 16, TEXTURE_RGB565 = 24, TEXTURE_DXT1 = 30 }; /* Texture.FORMAT_* */
enum { IMAGE_R16 = 4, IMAGE_R16F = 8, IMAGE_RGB565 = 16, IMAGE_DXT1 = 21, IMAGE_NUM_FORMATS = 26 }; /* Image.FORMAT_* */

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

void Texture_clear(Texture *self) { self->type = -1, self->width = self->height = self->format = self->flags = 0; }
void Texture_destroy(Texture *self) { Texture_clear(self); }
unsigned char Texture_isValid(Texture *self) { return self->type >= 0; }

unsigned char Texture_createMipmaps(Texture *self)
{
	if (self->type < 0)
		return 0;
	self->flags |= FORMAT_MIPMAPS;
	return 1;
}

int Texture_getType(Texture *self) { return self->type; }
unsigned char Texture_is2DType(Texture *self) { return self->type == TEXTURE_2D; }
int Texture_getFormat(Texture *self) { return self->format; }
int Texture_getFormatFlags(Texture *self) { return self->flags & FORMAT_FLAGS; }
int Texture_getSamplerFlags(Texture *self) { return self->flags & SAMPLER_FLAGS; }

/* The mipmap levels the texture has: down to 1 with FORMAT_MIPMAPS, else only the first. */
int Texture_getNumMipmaps(Texture *self)
{
	int levels = 1;
	for (int largest = self->width > self->height ? self->width : self->height; (self->flags & FORMAT_MIPMAPS) && largest > 1; largest /= 2)
		levels++;
	return self->type < 0 ? 0 : levels;
}

/* The size at a level; 0 for a level the texture does not have. */
static int level_size(Texture *self, int size, int level)
{
	if (level < 0 || level >= Texture_getNumMipmaps(self))
		return 0;
	return size >> level > 1 ? size >> level : 1;
}

int Texture_getWidth(Texture *self, int level) { return level_size(self, self->width, level); }
int Texture_getHeight(Texture *self, int level) { return level_size(self, self->height, level); }
void *Texture_createEmptyPtr(void) { return NULL; }

/* An image format's texture format (the 16-bit ones unsigned integer with FORMAT_INTEGER),
 * and back; -1 for none. */
int Texture_formatImageToTexture(int image_format, int flags)
{
	if (image_format < 0 || image_format >= IMAGE_NUM_FORMATS)
		return -1;
	if (image_format >= IMAGE_DXT1)
		return image_format - IMAGE_DXT1 + TEXTURE_DXT1;
	if (image_format >= IMAGE_RGB565)
		return image_format - IMAGE_RGB565 + TEXTURE_RGB565;
	if (image_format >= IMAGE_R16F)
		return image_format - IMAGE_R16F + TEXTURE_R16F;
	if (image_format >= IMAGE_R16 && (flags & FORMAT_INTEGER))
		return image_format - IMAGE_R16 + TEXTURE_R16U;
	return image_format;
}

int Texture_formatTextureToImage(int texture_format)
{
	for (int image_format = 0; image_format < IMAGE_NUM_FORMATS; image_format++)
		if (Texture_formatImageToTexture(image_format, 0) == texture_format || Texture_formatImageToTexture(image_format, FORMAT_INTEGER) == texture_format)
			return image_format;
	return -1;
}

unsigned char Texture_create_1(Texture *self, void *image, int flags)
{
	if (image == NULL || Image_getNumChannels_1(image) == 0)
		return 0;
	return Texture_create2D(self, Image_getWidth(image), Image_getHeight(image), Texture_formatImageToTexture(Image_getFormat(image), flags), flags);
}
