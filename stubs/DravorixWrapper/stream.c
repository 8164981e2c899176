/* Stand-in for the native engine library: the Stream entry points shared by File,
 * Blob and Socket. Values are written as their bytes in the machine's order; a
 * string is its length (an int) and then its bytes. A short read or write sets
 * the stream's error flag and reads as zeros. Text goes as its bytes: Puts writes
 * them (giving their count, -1 on an error), Gets reads up to and with the next
 * line end (NULL at the end of the stream). */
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

float Stream_readFloat(Stream *self)
{
	float value;
	stream_read(self, &value, sizeof(value));
	return value;
}

void Stream_readVec3(Stream *self, vec3 *ret) { stream_read(self, ret, sizeof(*ret)); }
void Stream_readMat4(Stream *self, mat4 *ret) { stream_read(self, ret, sizeof(*ret)); }
