/* Stand-in for the native engine library: images in memory and the image converter.
 * An Image keeps its size, format and one pixel buffer (the base level only: one
 * mipmap level once it has pixels, none before). The plain 8-bit, 16-bit and 32-bit
 * float formats (R..RGBA) are kept; the half, packed and compressed ones are refused
 * (no codecs). An image made from a path loads it, one made from an image copies
 * it; Clear leaves it without pixels. A pixel outside the image reads as zeros and
 * is not written. A pixel read at float coordinates (0 to 1 across the image) is the
 * bilinear blend of the four pixels around it, leaving out those equal to the skip
 * pixel given (the skip pixel itself when no other one weighs in). Resize takes, by
 * its filter, the nearest pixel (POINT), the bilinear blend of the four around it
 * (LINEAR, pixel centres aligned) or the least of those four (MIN); copies and format
 * changes go pixel by pixel through normalized floats, a format without alpha reading
 * as opaque. Save and Load write and read the stand-in's own raw buffer. The converter
 * keeps its settings in props; Run calls the begin callbacks, changes the image's
 * format, resizes it to the converter's Width x Height in the MANUAL resolution mode
 * (with its resize filter) and flips it as set, then calls the end callbacks. Its Width
 * and Height are the ones set on it, except in the ORIGINAL resolution mode, where they
 * are those of the image it last ran on or updated its parameters from. Its Type is
 * kept as set. Wrappers share the objects: their dtors release nothing. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include "stub.h"

enum { IMAGE_2D = 0 };
enum { FORMAT_R8 = 0, FORMAT_R16 = 4, FORMAT_R16F = 8, FORMAT_R32F = 12, FORMAT_RGBA32F = 15, AUTO_FORMAT = -1 };
enum { FILTER_POINT = 0, FILTER_LINEAR = 1, FILTER_MIN = 2 }; /* Image.FILTER */
enum { RESOLUTION_ORIGINAL = 1, RESOLUTION_MANUAL = 2 }; /* ImageConverter.RESOLUTION_MODE */

typedef union { int i[4]; float f[4]; } Pixel;

typedef struct Image
{
	Handle handle;
	int type, format, width, height;
	unsigned char *data;
} Image;

static int format_supported(int format)
{
	return format >= FORMAT_R8 && format <= FORMAT_RGBA32F && (format < FORMAT_R16F || format >= FORMAT_R32F);
}
static int format_channels(int format) { return format % 4 + 1; }
/* Bytes of one channel: 1, 2 or 4 (float). */
static int format_channel_size(int format) { return format < FORMAT_R16 ? 1 : format < FORMAT_R32F ? 2 : 4; }
static int pixel_size(int format) { return format_channels(format) * format_channel_size(format); }

static unsigned char *pixel_at(Image *self, int x, int y)
{
	if (self->data == NULL || x < 0 || y < 0 || x >= self->width || y >= self->height)
		return NULL;
	return self->data + ((size_t)y * self->width + x) * pixel_size(self->format);
}

static void read_pixel(Image *self, int x, int y, Pixel *ret)
{
	unsigned char *p = pixel_at(self, x, y);
	memset(ret, 0, sizeof(Pixel));
	for (int c = 0; p != NULL && c < format_channels(self->format); c++)
		switch (format_channel_size(self->format))
		{
			case 1: ret->i[c] = p[c]; break;
			case 2: ret->i[c] = ((unsigned short *)p)[c]; break;
			default: ret->f[c] = ((float *)p)[c]; break;
		}
}

static void write_pixel(Image *self, int x, int y, const Pixel *value)
{
	unsigned char *p = pixel_at(self, x, y);
	for (int c = 0; p != NULL && c < format_channels(self->format); c++)
		switch (format_channel_size(self->format))
		{
			case 1: p[c] = (unsigned char)value->i[c]; break;
			case 2: ((unsigned short *)p)[c] = (unsigned short)value->i[c]; break;
			default: ((float *)p)[c] = value->f[c]; break;
		}
}

/* A pixel of format as normalized floats, and back. */
static void pixel_to_floats(int format, const Pixel *p, float ret[4])
{
	int size = format_channel_size(format);
	for (int c = 0; c < 4; c++)
		ret[c] = size == 4 ? p->f[c] : p->i[c] / (size == 1 ? 255.0f : 65535.0f);
	if (format_channels(format) < 4)
		ret[3] = 1.0f;
}
static void floats_to_pixel(int format, const float v[4], Pixel *ret)
{
	int size = format_channel_size(format);
	for (int c = 0; c < 4; c++)
	{
		float clamped = v[c] < 0.0f ? 0.0f : v[c] > 1.0f ? 1.0f : v[c];
		if (size == 4)
			ret->f[c] = v[c];
		else
			ret->i[c] = (int)(clamped * (size == 1 ? 255.0f : 65535.0f) + 0.5f);
	}
}

/* Replaces the buffer with a zeroed one of the given size and format. */
static int image_alloc(Image *self, int width, int height, int format)
{
	if (width <= 0 || height <= 0 || !format_supported(format))
		return 0;
	unsigned char *data = calloc((size_t)width * height, pixel_size(format));
	if (data == NULL)
		abort();
	free(self->data);
	self->data = data;
	self->type = IMAGE_2D;
	self->width = width;
	self->height = height;
	self->format = format;
	return 1;
}

static int image_convert(Image *self, int format)
{
	Image old = *self;
	if (old.data == NULL || !format_supported(format))
		return 0;
	self->data = NULL;
	image_alloc(self, old.width, old.height, format);
	for (int y = 0; y < old.height; y++)
		for (int x = 0; x < old.width; x++)
		{
			Pixel p;
			float v[4];
			read_pixel(&old, x, y, &p);
			pixel_to_floats(old.format, &p, v);
			floats_to_pixel(format, v, &p);
			write_pixel(self, x, y, &p);
		}
	free(old.data);
	return 1;
}

void *Image_create(void) { return handle_new(sizeof(Image), 0, "Image"); }
void *Image_createEmptyPtr(void) { return Image_create(); }
void Image_dtor(Image *self) { (void)self; }
void *Image_getPtr(Image *self) { return self; }
unsigned char Image_load(Image *self, const char *file);

void Image_clear(Image *self)
{
	free(self->data);
	self->data = NULL;
	self->type = self->format = self->width = self->height = 0;
}

void Image_assignFrom(Image *self, Image *src)
{
	if (src == self)
		return;
	Image_clear(self);
	if (src->data != NULL && image_alloc(self, src->width, src->height, src->format))
		memcpy(self->data, src->data, (size_t)src->width * src->height * pixel_size(src->format));
}

void *Image_create_1(const char *name)
{
	Image *self = Image_create();
	Image_load(self, name);
	return self;
}

void *Image_create_2(Image *image)
{
	Image *self = Image_create();
	Image_assignFrom(self, image);
	return self;
}

unsigned char Image_isLoaded(Image *self) { return self->data != NULL; }
unsigned char Image_is2DType(Image *self) { return self->data != NULL && self->type == IMAGE_2D; }
int Image_getNumMipmaps(Image *self) { return self->data != NULL; }

unsigned char Image_create2D(Image *self, int width, int height, int format, int num_mipmaps, unsigned char clear, unsigned char allocate)
{
	(void)num_mipmaps; (void)clear; (void)allocate;
	return image_alloc(self, width, height, format);
}

int Image_getWidth(Image *self) { return self->width; }
int Image_getHeight(Image *self) { return self->height; }
int Image_getFormat(Image *self) { return self->format; }

void Image_set2D(Image *self, int x, int y, const Pixel *p) { write_pixel(self, x, y, p); }
void Image_set2D_1(Image *self, const ivec2 *coord, const Pixel *p) { write_pixel(self, coord->v[0], coord->v[1], p); }
void Image_get2D(Image *self, int x, int y, Pixel *ret) { read_pixel(self, x, y, ret); }
void Image_get2D_1(Image *self, const ivec2 *coord, Pixel *ret) { read_pixel(self, coord->v[0], coord->v[1], ret); }

/* The pixel of img at (fx, fy), pixel centres at whole numbers (clamped to the image): the
 * bilinear blend of the four pixels around it, or with FILTER_MIN the least of them; those
 * equal to *skip (in the image's channels) are left out, and skip is the answer when no
 * other one weighs in. */
static void sample(Image *img, float fx, float fy, int filter, const Pixel *skip, Pixel *ret)
{
	fx = fx < 0 ? 0 : fx > img->width - 1 ? img->width - 1 : fx;
	fy = fy < 0 ? 0 : fy > img->height - 1 ? img->height - 1 : fy;
	int x0 = (int)fx, y0 = (int)fy, x1 = x0 + (x0 + 1 < img->width), y1 = y0 + (y0 + 1 < img->height), found = 0;
	float tx = fx - x0, ty = fy - y0, v[4] = { 0, 0, 0, 0 }, total = 0;
	for (int k = 0; k < 4; k++) /* the corners (x0, y0), (x1, y0), (x0, y1), (x1, y1) */
	{
		float corner[4], weight = (k & 1 ? tx : 1 - tx) * (k & 2 ? ty : 1 - ty);
		int skipped = skip != NULL;
		read_pixel(img, k & 1 ? x1 : x0, k & 2 ? y1 : y0, ret);
		for (int c = 0; skipped && c < format_channels(img->format); c++)
			skipped = ret->i[c] == skip->i[c];
		if (skipped || (filter != FILTER_MIN && weight <= 0))
			continue;
		pixel_to_floats(img->format, ret, corner);
		for (int c = 0; c < 4; c++)
			if (filter == FILTER_MIN)
				v[c] = !found || corner[c] < v[c] ? corner[c] : v[c];
			else
				v[c] += weight * corner[c];
		total += weight;
		found = 1;
	}
	if (!found)
	{
		if (skip != NULL)
			*ret = *skip;
		else
			memset(ret, 0, sizeof(Pixel));
		return;
	}
	for (int c = 0; filter != FILTER_MIN && c < 4; c++)
		v[c] /= total;
	floats_to_pixel(img->format, v, ret);
}

/* The pixel of old that pixel (x, y) of a new_width x new_height image takes, by filter. */
static void resize_pixel(Image *old, int x, int y, int new_width, int new_height, int filter, Pixel *ret)
{
	if (filter == FILTER_POINT)
		read_pixel(old, x * old->width / new_width, y * old->height / new_height, ret);
	else
		sample(old, (x + 0.5f) * old->width / new_width - 0.5f, (y + 0.5f) * old->height / new_height - 0.5f, filter, NULL, ret);
}

/* The pixel at (x, y) across the image (0 to 1 each way), blended from those around it;
 * zeros for an image without pixels. */
static void get_uv(Image *self, float x, float y, const Pixel *skip, Pixel *ret)
{
	memset(ret, 0, sizeof(Pixel));
	if (self->data != NULL)
		sample(self, x * self->width - 0.5f, y * self->height - 0.5f, FILTER_LINEAR, skip, ret);
}

void Image_get2D_2(Image *self, float x, float y, Pixel *ret) { get_uv(self, x, y, NULL, ret); }
void Image_get2D_3(Image *self, const vec2 *uv, Pixel *ret) { get_uv(self, uv->v[0], uv->v[1], NULL, ret); }
void Image_get2D_4(Image *self, float x, float y, const Pixel *skip, Pixel *ret) { get_uv(self, x, y, skip, ret); }
void Image_get2D_5(Image *self, const vec2 *uv, const Pixel *skip, Pixel *ret) { get_uv(self, uv->v[0], uv->v[1], skip, ret); }

unsigned char Image_resize(Image *self, int new_width, int new_height, int filter)
{
	Image old = *self;
	if (old.data == NULL || new_width <= 0 || new_height <= 0)
		return 0;
	self->data = NULL;
	image_alloc(self, new_width, new_height, old.format);
	for (int y = 0; y < new_height; y++)
		for (int x = 0; x < new_width; x++)
		{
			Pixel p;
			resize_pixel(&old, x, y, new_width, new_height, filter, &p);
			write_pixel(self, x, y, &p);
		}
	free(old.data);
	return 1;
}

int Image_convertToFormat(Image *self, int new_format) { return image_convert(self, new_format); }

/* Mirrors the image left to right (flip_x), else top to bottom. */
static unsigned char image_flip(Image *self, int flip_x)
{
	int size = pixel_size(self->format);
	unsigned char swap[16];
	if (self->data == NULL)
		return 0;
	for (int y = 0; y < (flip_x ? self->height : self->height / 2); y++)
		for (int x = 0; x < (flip_x ? self->width / 2 : self->width); x++)
		{
			unsigned char *a = pixel_at(self, x, y);
			unsigned char *b = flip_x ? pixel_at(self, self->width - 1 - x, y) : pixel_at(self, x, self->height - 1 - y);
			memcpy(swap, a, size);
			memcpy(a, b, size);
			memcpy(b, swap, size);
		}
	return 1;
}

unsigned char Image_flipX(Image *self) { return image_flip(self, 1); }
unsigned char Image_flipY(Image *self) { return image_flip(self, 0); }

/* The channels of every Image.FORMAT_*, the kept ones and the others (by their names). */
int Image_getNumChannels(int format)
{
	static const int channels[] = { 1, 2, 3, 4, 1, 2, 3, 4, 1, 2, 3, 4, 1, 2, 3, 4, 3, 4, 4, 4, 3, 3, 4, 4, 1, 2 };
	return format >= 0 && format < (int)(sizeof(channels) / sizeof(channels[0])) ? channels[format] : 0;
}

int Image_getNumChannels_1(Image *self) { return self->data != NULL ? Image_getNumChannels(self->format) : 0; }

/* Copies a width x height region of src at (x_src, y_src) to (x_dst, y_dst). A region
 * that does not fit in both images is clipped when safe, refused otherwise. */
unsigned char Image_copy_2(Image *self, Image *src, int x_dst, int y_dst, int x_src, int y_src, int width, int height, unsigned char safe)
{
	if (self->data == NULL || src->data == NULL || width <= 0 || height <= 0)
		return 0;
	int fits = x_dst >= 0 && y_dst >= 0 && x_src >= 0 && y_src >= 0
		&& x_dst + width <= self->width && y_dst + height <= self->height
		&& x_src + width <= src->width && y_src + height <= src->height;
	if (!fits && !safe)
		return 0;
	for (int y = 0; y < height; y++)
		for (int x = 0; x < width; x++)
		{
			Pixel p;
			float v[4];
			if (pixel_at(self, x_dst + x, y_dst + y) == NULL || pixel_at(src, x_src + x, y_src + y) == NULL)
				continue;
			read_pixel(src, x_src + x, y_src + y, &p);
			pixel_to_floats(src->format, &p, v);
			floats_to_pixel(self->format, v, &p);
			write_pixel(self, x_dst + x, y_dst + y, &p);
		}
	return 1;
}

/* The raw file: a magic, then type, format, width and height as ints, then the pixels. */
static const char image_magic[8] = "DRVXIMG";

unsigned char Image_save_1(Image *self, const char *file)
{
	FILE *f = self->data != NULL && file != NULL ? fopen(file, "wb") : NULL;
	if (f == NULL)
		return 0;
	int header[4] = { self->type, self->format, self->width, self->height };
	size_t size = (size_t)self->width * self->height * pixel_size(self->format);
	int ok = fwrite(image_magic, sizeof(image_magic), 1, f) == 1 && fwrite(header, sizeof(header), 1, f) == 1
		&& fwrite(self->data, size, 1, f) == 1;
	return fclose(f) == 0 && ok;
}

unsigned char Image_load(Image *self, const char *file)
{
	FILE *f = file != NULL ? fopen(file, "rb") : NULL;
	if (f == NULL)
		return 0;
	char magic[sizeof(image_magic)];
	int header[4];
	Image loaded = { .data = NULL };
	int ok = fread(magic, sizeof(magic), 1, f) == 1 && memcmp(magic, image_magic, sizeof(magic)) == 0
		&& fread(header, sizeof(header), 1, f) == 1 && header[0] == IMAGE_2D
		&& image_alloc(&loaded, header[2], header[3], header[1])
		&& fread(loaded.data, (size_t)loaded.width * loaded.height * pixel_size(loaded.format), 1, f) == 1;
	fclose(f);
	if (!ok)
	{
		free(loaded.data);
		return 0;
	}
	free(self->data);
	self->type = loaded.type;
	self->format = loaded.format;
	self->width = loaded.width;
	self->height = loaded.height;
	self->data = loaded.data;
	return 1;
}

/* The converter: settings in props (the plain layer keeps those not written here under
 * the same names), callbacks in two lists, and the size of the image it last saw. */
typedef void (*ConverterCallback)(void *converter, void *image);

typedef struct ImageConverter
{
	Handle handle;
	HandlerList begin;
	HandlerList end;
	int source_width, source_height;
} ImageConverter;

static intptr_t last_callback_id;

STUB_VALUE(ImageConverter, Format, int)
STUB_VALUE(ImageConverter, Type, int)

static int setting(ImageConverter *self, const char *name)
{
	int value;
	prop_get(self, name, &value, sizeof(value));
	return value;
}

void *ImageConverter_create(void)
{
	ImageConverter *self = handle_new(sizeof(ImageConverter), 0, "ImageConverter");
	ImageConverter_setFormat(self, AUTO_FORMAT);
	return self;
}
void ImageConverter_dtor(ImageConverter *self) { (void)self; }
void *ImageConverter_getPtr(ImageConverter *self) { return self; }

void ImageConverter_setWidth(ImageConverter *self, int width) { prop_set(self, "Width", &width, sizeof(width)); }
void ImageConverter_setHeight(ImageConverter *self, int height) { prop_set(self, "Height", &height, sizeof(height)); }
int ImageConverter_getWidth(ImageConverter *self) { return setting(self, "ResolutionMode") == RESOLUTION_ORIGINAL ? self->source_width : setting(self, "Width"); }
int ImageConverter_getHeight(ImageConverter *self) { return setting(self, "ResolutionMode") == RESOLUTION_ORIGINAL ? self->source_height : setting(self, "Height"); }

void ImageConverter_updateParameters(ImageConverter *self, Image *image)
{
	self->source_width = image->width;
	self->source_height = image->height;
}

/* Calls the callbacks there were when it began; those removed meanwhile are skipped. */
static void callbacks_call(HandlerList *list, ImageConverter *converter, Image *image)
{
	int num = list->num;
	list->calling = 1;
	for (int i = 0; i < num; i++)
		if (list->items[i].func != NULL)
			((ConverterCallback)list->items[i].func)(converter, image);
	list->calling = 0;
	handlers_drop_removed(list);
}

void *ImageConverter_addBeginCallback(ImageConverter *self, ConverterCallback func, void *gchandle) { return handlers_add(&self->begin, func, gchandle, ++last_callback_id, 0); }
void *ImageConverter_addEndCallback(ImageConverter *self, ConverterCallback func, void *gchandle) { return handlers_add(&self->end, func, gchandle, ++last_callback_id, 0); }
unsigned char ImageConverter_removeBeginCallback(ImageConverter *self, void *id) { return handlers_remove(&self->begin, id); }
unsigned char ImageConverter_removeEndCallback(ImageConverter *self, void *id) { return handlers_remove(&self->end, id); }
void ImageConverter_clearBeginCallbacks(ImageConverter *self) { handlers_clear(&self->begin); }
void ImageConverter_clearEndCallbacks(ImageConverter *self) { handlers_clear(&self->end); }

unsigned char ImageConverter_run(ImageConverter *self, Image *image)
{
	int format = ImageConverter_getFormat(self);
	unsigned char flip_x, flip_y;
	if (image->data == NULL)
		return 0;
	ImageConverter_updateParameters(self, image);
	callbacks_call(&self->begin, self, image);
	int ok = format == AUTO_FORMAT || format == image->format || image_convert(image, format);
	if (ok && setting(self, "ResolutionMode") == RESOLUTION_MANUAL)
		ok = Image_resize(image, setting(self, "Width"), setting(self, "Height"), setting(self, "ResizeFilter"));
	prop_get(self, "FlipX", &flip_x, 1);
	prop_get(self, "FlipY", &flip_y, 1);
	if (ok && flip_x)
		image_flip(image, 1);
	if (ok && flip_y)
		image_flip(image, 0);
	callbacks_call(&self->end, self, image);
	return ok;
}
