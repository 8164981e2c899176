/* Stand-in for the native engine library: the Stream entry points shared by File,
 * Blob and Socket. Values are written as their bytes in the machine's order; a
 * string is its length (an int) and then its bytes. A short read or write sets
 * the stream's error flag and reads as zeros. Text goes as its bytes: Puts writes
 * them (giving their count, -1 on an error), Gets reads up to and with the next
 * line end (NULL at the end of the stream), ReadLine up to the line end without
 * it, ReadToken the next word between blanks. The 2 forms are shorter (see
 * Stream_writeUInt2). The byte order a stream is given is kept, not applied. */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include "stream.h"

void *stream_new(size_t size, int type, const char *type_name, const StreamOps *ops)
{
	Stream *self = handle_new(size, type, type_name);
	self->ops = ops;
	return self;
}

static int stream_read(Stream *self, void *data, size_t size)
{
	size_t done = self->ops->read(self, data, size);
	if (done < size)
	{
		memset((char *)data + done, 0, size - done);
		self->error = 1;
	}
	return done == size;
}

static int stream_write(Stream *self, const void *data, size_t size)
{
	int ok = self->ops->write(self, data, size) == size;
	if (!ok)
		self->error = 1;
	return ok;
}

/* The stream C# passes for a null Stream: nothing to read, nothing written. */
static size_t empty_read(Stream *self, void *data, size_t size) { (void)self; (void)data; (void)size; return 0; }
static size_t empty_write(Stream *self, const void *data, size_t size) { (void)self; (void)data; (void)size; return 0; }
static int empty_is_opened(Stream *self) { (void)self; return 0; }
static const StreamOps empty_ops = { empty_read, empty_write, empty_is_opened, NULL };

void *Stream_createEmptyPtr(void) { return stream_new(sizeof(Stream), STREAM_USER, "Stream", &empty_ops); }
void *Stream_getPtr(Stream *self) { return self; }
int Stream_getType(Stream *self) { return self->handle.type; }
unsigned char Stream_isOpened(Stream *self) { return self->ops->is_opened(self) != 0; }
unsigned char Stream_isError(Stream *self) { return self->error != 0; }

uint32_t Stream_read(Stream *self, void *ptr, uint32_t size) { return (uint32_t)self->ops->read(self, ptr, size); }
uint32_t Stream_write(Stream *self, const void *ptr, uint32_t size) { return (uint32_t)self->ops->write(self, ptr, size); }

int Stream_readInt(Stream *self)
{
	int value;
	stream_read(self, &value, sizeof(value));
	return value;
}

unsigned char Stream_writeInt(Stream *self, int value) { return stream_write(self, &value, sizeof(value)); }

char *Stream_readString(Stream *self)
{
	int length = Stream_readInt(self);
	char *str = malloc(length > 0 ? (size_t)length + 1 : 1);
	if (str == NULL)
		abort();
	if (length <= 0 || !stream_read(self, str, (size_t)length))
		length = 0;
	str[length] = '\0';
	return str;
}

unsigned char Stream_writeString(Stream *self, const char *str)
{
	int length = str != NULL ? (int)strlen(str) : 0;
	return stream_write(self, &length, sizeof(length)) && stream_write(self, str, (size_t)length);
}

int Stream_puts(Stream *self, const char *str)
{
	size_t length = str != NULL ? strlen(str) : 0;
	return stream_write(self, str, length) || length == 0 ? (int)length : -1;
}

char *Stream_gets(Stream *self)
{
	size_t length = 0, capacity = 64;
	char *line = malloc(capacity), c;
	if (line == NULL)
		abort();
	while (self->ops->read(self, &c, 1) == 1)
	{
		if (length + 2 > capacity && (line = realloc(line, capacity *= 2)) == NULL)
			abort();
		line[length++] = c;
		if (c == '\n')
			break;
	}
	line[length] = '\0';
	if (length == 0)
	{
		free(line);
		return NULL;
	}
	return line;
}

void Stream_dtor(Stream *self)
{
	if (self != NULL && self->ops->release != NULL)
		self->ops->release(self);
}

/* A value as its bytes: T Stream_read<Name>(self) and Stream_write<Name>(self, T). */
#define STREAM_VALUE(Name, T) \
	T Stream_read##Name(Stream *self) { T value; stream_read(self, &value, sizeof(value)); return value; } \
	unsigned char Stream_write##Name(Stream *self, T value) { return stream_write(self, &value, sizeof(value)); }
/* A struct, read through out T and written from in T. */
#define STREAM_STRUCT(Name, T) \
	void Stream_read##Name(Stream *self, T *ret) { stream_read(self, ret, sizeof(*ret)); } \
	unsigned char Stream_write##Name(Stream *self, const T *value) { return stream_write(self, value, sizeof(*value)); }

STREAM_VALUE(Char, unsigned char)
STREAM_VALUE(UChar, unsigned char)
STREAM_VALUE(Bool, unsigned char)
STREAM_VALUE(Short, short)
STREAM_VALUE(UShort, unsigned short)
STREAM_VALUE(UInt, unsigned int)
STREAM_VALUE(Long, long long)
STREAM_VALUE(Float, float)
STREAM_VALUE(Double, double)
STREAM_STRUCT(Vec2, vec2)
STREAM_STRUCT(Vec3, vec3)
STREAM_STRUCT(Vec4, vec4)
STREAM_STRUCT(DVec2, dvec2)
STREAM_STRUCT(DVec3, dvec3)
STREAM_STRUCT(DVec4, dvec4)
STREAM_STRUCT(IVec2, ivec2)
STREAM_STRUCT(IVec3, ivec3)
STREAM_STRUCT(IVec4, ivec4)
STREAM_STRUCT(Mat4, mat4)
STREAM_STRUCT(Mat44, mat4)
STREAM_STRUCT(DMat4, dmat4)
STREAM_STRUCT(Quat, quat)

/* A palette: 48 bytes (Palette's layout). */
typedef struct { int v[12]; } Palette;
void Stream_readPalette(Stream *self, Palette *ret) { stream_read(self, ret, sizeof(*ret)); }
int Stream_writePalette(Stream *self, const Palette *value) { return stream_write(self, value, sizeof(*value)); }

/* The 2 forms write a number in groups of 7 bits, low first, the high bit of a byte telling
 * that another follows (an Int2 is zigzagged first, so small negative numbers stay short);
 * a String2 is its length so written and then its bytes. */
unsigned char Stream_writeUInt2(Stream *self, unsigned int value)
{
	unsigned char bytes[5];
	int num = 0;
	do
		bytes[num++] = (value & 0x7f) | (value > 0x7f ? 0x80 : 0);
	while ((value >>= 7) != 0);
	return stream_write(self, bytes, num);
}

unsigned int Stream_readUInt2(Stream *self)
{
	unsigned int value = 0;
	unsigned char byte = 0x80;
	for (int shift = 0; (byte & 0x80) && shift < 35 && stream_read(self, &byte, 1); shift += 7)
		value |= (unsigned int)(byte & 0x7f) << shift;
	return value;
}

unsigned char Stream_writeInt2(Stream *self, int value) { return Stream_writeUInt2(self, ((unsigned int)value << 1) ^ (unsigned int)(value >> 31)); }
int Stream_readInt2(Stream *self)
{
	unsigned int value = Stream_readUInt2(self);
	return (int)(value >> 1) ^ -(int)(value & 1);
}

unsigned char Stream_writeString2(Stream *self, const char *str)
{
	size_t length = str != NULL ? strlen(str) : 0;
	return Stream_writeUInt2(self, (unsigned int)length) && stream_write(self, str, length);
}

char *Stream_readString2(Stream *self)
{
	unsigned int length = Stream_readUInt2(self);
	char *str = malloc((size_t)length + 1);
	if (str == NULL)
		abort();
	if (!stream_read(self, str, length))
		length = 0;
	str[length] = '\0';
	return str;
}

/* Text up to the next line end (not kept), or the next word between blanks. */
static char *read_text(Stream *self, int token)
{
	size_t length = 0, capacity = 64;
	char *text = malloc(capacity), c;
	if (text == NULL)
		abort();
	while (self->ops->read(self, &c, 1) == 1)
	{
		if (token && (c == ' ' || c == '\t' || c == '\r' || c == '\n'))
		{
			if (length > 0)
				break;
			continue;
		}
		if (!token && c == '\n')
			break;
		if (length + 2 > capacity && (text = realloc(text, capacity *= 2)) == NULL)
			abort();
		text[length++] = c;
	}
	if (!token && length > 0 && text[length - 1] == '\r')
		length--;
	text[length] = '\0';
	return text;
}

char *Stream_readLine(Stream *self) { return read_text(self, 0); }
char *Stream_readToken(Stream *self) { return read_text(self, 1); }

/* The _1 forms copy the text into str, cut to size - 1 bytes and closed by a zero; they give
 * the count of bytes copied. */
static int copy_text(char *text, char *str, int size)
{
	int length = (int)strlen(text);
	if (length > size - 1)
		length = size > 0 ? size - 1 : 0;
	if (size > 0)
	{
		memcpy(str, text, length);
		str[length] = '\0';
	}
	free(text);
	return length;
}

int Stream_readString_1(Stream *self, char *str, int size) { return copy_text(Stream_readString(self), str, size); }
int Stream_readString2_1(Stream *self, char *str, int size) { return copy_text(Stream_readString2(self), str, size); }
int Stream_readLine_1(Stream *self, char *str, int size) { return copy_text(Stream_readLine(self), str, size); }
int Stream_readToken_1(Stream *self, char *str, int size) { return copy_text(Stream_readToken(self), str, size); }

/* Arrays are their elements' bytes, one after another; a read gives the count of whole
 * elements it read. */
#define STREAM_ARRAY(Name, T) \
	int Stream_read##Name##Array(Stream *self, T *dest, int size) { return size > 0 ? (int)(self->ops->read(self, dest, size * sizeof(T)) / sizeof(T)) : 0; } \
	unsigned char Stream_write##Name##Array(Stream *self, const T *src, int size) { return size >= 0 && stream_write(self, src, size * sizeof(T)); }
STREAM_ARRAY(Short, short)
STREAM_ARRAY(UShort, unsigned short)
STREAM_ARRAY(Int, int)
STREAM_ARRAY(UInt, unsigned int)
STREAM_ARRAY(Long, long long)
STREAM_ARRAY(Float, float)
STREAM_ARRAY(Double, double)

/* Copies up to size bytes from one stream to the other; gives the count copied. */
static uint32_t stream_copy(Stream *from, Stream *to, uint32_t size)
{
	char chunk[4096];
	uint32_t done = 0;
	while (done < size)
	{
		size_t part = size - done < sizeof(chunk) ? size - done : sizeof(chunk);
		size_t read = from->ops->read(from, chunk, part);
		size_t written = read > 0 ? to->ops->write(to, chunk, read) : 0;
		done += (uint32_t)written;
		if (read < part || written < read)
			break;
	}
	return done;
}

uint32_t Stream_readStream(Stream *self, Stream *dest, uint32_t size) { return dest != NULL ? stream_copy(self, dest, size) : 0; }
uint32_t Stream_writeStream(Stream *self, Stream *src, uint32_t size) { return src != NULL ? stream_copy(src, self, size) : 0; }

/* The Read(out T) and Write(T) overloads, in Stream.cs's order. */
void Stream_read_1(Stream *self, unsigned char *val) { *val = Stream_readUChar(self); }
unsigned char Stream_write_1(Stream *self, unsigned char val) { return Stream_writeUChar(self, val); }
void Stream_read_2(Stream *self, short *val) { *val = Stream_readShort(self); }
unsigned char Stream_write_2(Stream *self, short val) { return Stream_writeShort(self, val); }
void Stream_read_3(Stream *self, unsigned short *val) { *val = Stream_readUShort(self); }
unsigned char Stream_write_3(Stream *self, unsigned short val) { return Stream_writeUShort(self, val); }
void Stream_read_4(Stream *self, unsigned char *val) { *val = Stream_readBool(self); }
unsigned char Stream_write_4(Stream *self, unsigned char val) { return Stream_writeBool(self, val); }
void Stream_read_5(Stream *self, int *val) { *val = Stream_readInt(self); }
unsigned char Stream_write_5(Stream *self, int val) { return Stream_writeInt(self, val); }
void Stream_read_6(Stream *self, unsigned int *val) { *val = Stream_readUInt(self); }
unsigned char Stream_write_6(Stream *self, unsigned int val) { return Stream_writeUInt(self, val); }
void Stream_read_7(Stream *self, long long *val) { *val = Stream_readLong(self); }
unsigned char Stream_write_7(Stream *self, long long val) { return Stream_writeLong(self, val); }
void Stream_read_8(Stream *self, float *val) { *val = Stream_readFloat(self); }
unsigned char Stream_write_8(Stream *self, float val) { return Stream_writeFloat(self, val); }
void Stream_read_9(Stream *self, double *val) { *val = Stream_readDouble(self); }
unsigned char Stream_write_9(Stream *self, double val) { return Stream_writeDouble(self, val); }
unsigned char Stream_write_10(Stream *self, const char *val) { return Stream_writeString(self, val); }
#define STREAM_OVERLOAD(read_num, write_num, Name, T) \
	void Stream_read_##read_num(Stream *self, T *val) { Stream_read##Name(self, val); } \
	unsigned char Stream_write_##write_num(Stream *self, const T *val) { return Stream_write##Name(self, val); }
STREAM_OVERLOAD(10, 11, Vec2, vec2)
STREAM_OVERLOAD(11, 12, Vec3, vec3)
STREAM_OVERLOAD(12, 13, Vec4, vec4)
STREAM_OVERLOAD(13, 14, DVec2, dvec2)
STREAM_OVERLOAD(14, 15, DVec3, dvec3)
STREAM_OVERLOAD(15, 16, DVec4, dvec4)
STREAM_OVERLOAD(16, 17, IVec2, ivec2)
STREAM_OVERLOAD(17, 18, IVec3, ivec3)
STREAM_OVERLOAD(18, 19, IVec4, ivec4)
STREAM_OVERLOAD(19, 20, Mat4, mat4)
STREAM_OVERLOAD(20, 21, DMat4, dmat4)
STREAM_OVERLOAD(21, 22, Quat, quat)
