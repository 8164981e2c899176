/* Stand-in for the native engine library: textures. A Texture keeps what it was
 * created with: type, size, format and flags (format flags and sampler flags share one
 * int, as Texture.cs lays them out); it holds no pixels. Create2D refuses a size below
 * 1 or an unknown format and leaves the texture as it was; Create(Image) makes a 2D
 * texture of the image's size and of the texture format of its format (refused for an
 * image without pixels). Each mipmap level halves the size, down to 1; a level the
 * texture does not have (any above 0 without FORMAT_MIPMAPS, which CreateMipmaps sets)
 * is 0 wide and high, and NumMipmaps counts the levels it has. Clear and Destroy leave it
 * as before it was created (not valid). SetSamplerFlags replaces the sampler flags (the
 * bits of SAMPLER_FLAGS given) and keeps the format flags. Wrappers share the object: the
 * dtor releases nothing.
 * A TextureRamp keeps its number of channels (0 to 4), resolution and flags, and for each
 * channel a curve (Curve2d, curve.c) and the default curve SetDefaultCurve gave it, which
 * the curve is reset to; a channel is default while its curve has the default's keys and
 * repeat modes (a channel not there is not). Its texture is a 2D texture of resolution x 1,
 * R8 to RGBA8 by its channels, with its flags (made when asked for, made again on each
 * change, dropped by ReleaseTexture); each change calls its Changed callbacks. It saves to
 * and loads from an Xml's data, a Json string or a stream string, as the stand-in's own
 * text: the numbers above, then each channel's curve and default curve (their number of
 * keys, repeat modes and each key's point and tangents); a text that is not one changes
 * nothing. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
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
int Texture_getAllFlags(Texture *self) { return self->flags; }
void Texture_setSamplerFlags(Texture *self, int flags) { self->flags = (self->flags & ~SAMPLER_FLAGS) | (flags & SAMPLER_FLAGS); }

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

/* TextureRamp */

/* curve.c */
void *Curve2d_create(void);
void Curve2d_copy(void *self, void *curve);
void Curve2d_clear(void *self);
int Curve2d_getNumKeys(void *self);
int Curve2d_addKey_1(void *self, const vec2 *point, const vec2 *left, const vec2 *right);
void Curve2d_getKeyPoint(void *self, int index, vec2 *ret);
void Curve2d_getKeyLeftTangent(void *self, int index, vec2 *ret);
void Curve2d_getKeyRightTangent(void *self, int index, vec2 *ret);
void Curve2d_setRepeatModeStart(void *self, int mode);
int Curve2d_getRepeatModeStart(void *self);
void Curve2d_setRepeatModeEnd(void *self, int mode);
int Curve2d_getRepeatModeEnd(void *self);
/* xml.c, json.c, stream.c */
void Xml_setData(void *self, const char *data);
char *Xml_getData(void *self);
void Json_setString(void *self, const char *value);
char *Json_getString(void *self);
unsigned char Stream_writeString(void *self, const char *str);
char *Stream_readString(void *self);

enum { RAMP_CHANNELS = 4 };

typedef struct TextureRamp
{
	Handle handle;
	int num_channels, resolution, flags;
	void *curve[RAMP_CHANNELS], *fallback[RAMP_CHANNELS]; /* the curves and the default ones */
	Texture *texture;
	HandlerList changed;
} TextureRamp;

static intptr_t last_ramp_callback_id;

/* After a change: the texture made again and the callbacks called. */
static void ramp_changed(TextureRamp *self)
{
	if (self->texture != NULL)
	{
		Texture_clear(self->texture);
		Texture_create2D(self->texture, self->resolution, 1, self->num_channels - 1, self->flags);
	}
	int num = self->changed.num;
	self->changed.calling = 1;
	for (int i = 0; i < num; i++)
		if (self->changed.items[i].func != NULL)
			((void (*)(void))self->changed.items[i].func)();
	self->changed.calling = 0;
	handlers_drop_removed(&self->changed);
}

void *TextureRamp_create(void)
{
	TextureRamp *self = handle_new(sizeof(TextureRamp), 0, "TextureRamp");
	for (int i = 0; i < RAMP_CHANNELS; i++)
		self->curve[i] = Curve2d_create(), self->fallback[i] = Curve2d_create();
	return self;
}

void *TextureRamp_createEmptyPtr(void) { return NULL; }
void TextureRamp_dtor(TextureRamp *self) { (void)self; }
void *TextureRamp_getPtr(TextureRamp *self) { return self; }

void TextureRamp_setNumChannels(TextureRamp *self, int channels)
{
	self->num_channels = channels < 0 ? 0 : channels > RAMP_CHANNELS ? RAMP_CHANNELS : channels;
	ramp_changed(self);
}

void TextureRamp_setResolution(TextureRamp *self, int resolution) { self->resolution = resolution; ramp_changed(self); }
void TextureRamp_setFlags(TextureRamp *self, int flags) { self->flags = flags; ramp_changed(self); }
int TextureRamp_getNumChannels(TextureRamp *self) { return self->num_channels; }
int TextureRamp_getResolution(TextureRamp *self) { return self->resolution; }
int TextureRamp_getFlags(TextureRamp *self) { return self->flags; }

void *TextureRamp_create_1(int num_channels, int resolution, int flags)
{
	TextureRamp *self = TextureRamp_create();
	self->num_channels = num_channels < 0 ? 0 : num_channels > RAMP_CHANNELS ? RAMP_CHANNELS : num_channels;
	self->resolution = resolution;
	self->flags = flags;
	return self;
}

void TextureRamp_copy(TextureRamp *self, TextureRamp *src)
{
	if (src == NULL || src == self)
		return;
	self->num_channels = src->num_channels, self->resolution = src->resolution, self->flags = src->flags;
	for (int i = 0; i < RAMP_CHANNELS; i++)
		Curve2d_copy(self->curve[i], src->curve[i]), Curve2d_copy(self->fallback[i], src->fallback[i]);
	ramp_changed(self);
}

void *TextureRamp_create_2(TextureRamp *ramp)
{
	TextureRamp *self = TextureRamp_create();
	TextureRamp_copy(self, ramp);
	return self;
}

void *TextureRamp_clone(TextureRamp *self) { return TextureRamp_create_2(self); }

void *TextureRamp_getTexture(TextureRamp *self)
{
	if (self->texture == NULL)
	{
		self->texture = Texture_create();
		Texture_create2D(self->texture, self->resolution, 1, self->num_channels - 1, self->flags);
	}
	return self->texture;
}

void TextureRamp_releaseTexture(TextureRamp *self) { self->texture = NULL; }

static int channel_ok(TextureRamp *self, int channel) { return channel >= 0 && channel < self->num_channels; }

void *TextureRamp_getCurve(TextureRamp *self, int channel) { return channel_ok(self, channel) ? self->curve[channel] : NULL; }

void TextureRamp_setDefaultCurve(TextureRamp *self, int channel, void *curve)
{
	if (!channel_ok(self, channel))
		return;
	if (curve != NULL)
		Curve2d_copy(self->fallback[channel], curve);
	else
		Curve2d_clear(self->fallback[channel]);
	Curve2d_copy(self->curve[channel], self->fallback[channel]);
	ramp_changed(self);
}

unsigned char TextureRamp_isDefault(TextureRamp *self, int channel)
{
	if (!channel_ok(self, channel))
		return 0;
	void *a = self->curve[channel], *b = self->fallback[channel];
	int num = Curve2d_getNumKeys(a), same = num == Curve2d_getNumKeys(b)
		&& Curve2d_getRepeatModeStart(a) == Curve2d_getRepeatModeStart(b) && Curve2d_getRepeatModeEnd(a) == Curve2d_getRepeatModeEnd(b);
	for (int k = 0; same && k < num; k++)
	{
		vec2 va[3], vb[3];
		Curve2d_getKeyPoint(a, k, &va[0]), Curve2d_getKeyLeftTangent(a, k, &va[1]), Curve2d_getKeyRightTangent(a, k, &va[2]);
		Curve2d_getKeyPoint(b, k, &vb[0]), Curve2d_getKeyLeftTangent(b, k, &vb[1]), Curve2d_getKeyRightTangent(b, k, &vb[2]);
		same = memcmp(va, vb, sizeof(va)) == 0;
	}
	return same;
}

unsigned char TextureRamp_isDefaultAll(TextureRamp *self)
{
	for (int i = 0; i < self->num_channels; i++)
		if (!TextureRamp_isDefault(self, i))
			return 0;
	return 1;
}

/* the ramp as text, and back */

static void text_add(char **text, size_t *length, double value)
{
	char number[32];
	int n = snprintf(number, sizeof(number), "%s%.17g", *length ? " " : "", value);
	*text = realloc(*text, *length + n + 1);
	if (*text == NULL)
		abort();
	memcpy(*text + *length, number, (size_t)n + 1);
	*length += n;
}

static char *ramp_text(TextureRamp *self)
{
	char *text = NULL;
	size_t length = 0;
	text_add(&text, &length, self->num_channels), text_add(&text, &length, self->resolution), text_add(&text, &length, self->flags);
	for (int i = 0; i < self->num_channels * 2; i++)
	{
		void *curve = i % 2 ? self->fallback[i / 2] : self->curve[i / 2];
		int num = Curve2d_getNumKeys(curve);
		text_add(&text, &length, num);
		text_add(&text, &length, Curve2d_getRepeatModeStart(curve)), text_add(&text, &length, Curve2d_getRepeatModeEnd(curve));
		for (int k = 0; k < num; k++)
		{
			vec2 v[3];
			Curve2d_getKeyPoint(curve, k, &v[0]), Curve2d_getKeyLeftTangent(curve, k, &v[1]), Curve2d_getKeyRightTangent(curve, k, &v[2]);
			for (int c = 0; c < 6; c++)
				text_add(&text, &length, v[c / 2].v[c % 2]);
		}
	}
	return text;
}

/* The next number of the text; sets *ok to 0 when there is none. */
static double text_next(const char **text, int *ok)
{
	char *end;
	double value = *ok ? strtod(*text, &end) : 0;
	*ok = *ok && end != *text;
	*text = *ok ? end : *text;
	return value;
}

/* Takes what the text holds; nothing when it is not a ramp's text. (text is freed.) */
static void ramp_parse(TextureRamp *self, char *text)
{
	static TextureRamp *read; /* what was read, until it is taken */
	const char *s = text != NULL ? text : "";
	int ok = 1;
	if (read == NULL)
		read = TextureRamp_create();
	read->num_channels = (int)text_next(&s, &ok), read->resolution = (int)text_next(&s, &ok), read->flags = (int)text_next(&s, &ok);
	ok = ok && read->num_channels >= 0 && read->num_channels <= RAMP_CHANNELS;
	for (int i = 0; i < RAMP_CHANNELS * 2; i++)
		Curve2d_clear(i % 2 ? read->fallback[i / 2] : read->curve[i / 2]);
	for (int i = 0; ok && i < read->num_channels * 2; i++)
	{
		void *curve = i % 2 ? read->fallback[i / 2] : read->curve[i / 2];
		int num = (int)text_next(&s, &ok);
		Curve2d_setRepeatModeStart(curve, (int)text_next(&s, &ok));
		Curve2d_setRepeatModeEnd(curve, (int)text_next(&s, &ok));
		for (int k = 0; ok && k < num; k++)
		{
			vec2 v[3];
			for (int c = 0; c < 6; c++)
				v[c / 2].v[c % 2] = (float)text_next(&s, &ok);
			Curve2d_addKey_1(curve, &v[0], &v[1], &v[2]);
		}
	}
	if (ok)
		TextureRamp_copy(self, read);
	free(text);
}

void TextureRamp_save(TextureRamp *self, void *xml) { char *text = ramp_text(self); if (xml != NULL) Xml_setData(xml, text); free(text); }
void TextureRamp_load(TextureRamp *self, void *xml) { if (xml != NULL) ramp_parse(self, Xml_getData(xml)); }
void TextureRamp_save_1(TextureRamp *self, void *json) { char *text = ramp_text(self); if (json != NULL) Json_setString(json, text); free(text); }
void TextureRamp_load_1(TextureRamp *self, void *json) { if (json != NULL) ramp_parse(self, Json_getString(json)); }
void TextureRamp_saveState(TextureRamp *self, void *stream) { char *text = ramp_text(self); if (stream != NULL) Stream_writeString(stream, text); free(text); }
void TextureRamp_restoreState(TextureRamp *self, void *stream) { if (stream != NULL) ramp_parse(self, Stream_readString(stream)); }

void *TextureRamp_addChangedCallback(TextureRamp *self, void *func, void *gchandle) { return handlers_add(&self->changed, func, gchandle, ++last_ramp_callback_id, 0); }
unsigned char TextureRamp_removeChangedCallback(TextureRamp *self, void *id) { return handlers_remove(&self->changed, id); }
void TextureRamp_clearChangedCallbacks(TextureRamp *self) { handlers_clear(&self->changed); }
