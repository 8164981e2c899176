/* Stand-in for the native engine library: blobs, streams in memory. A Blob keeps
 * its bytes, their count and a position: a write goes at the position and grows
 * the blob, a read takes what lies between the position and the end. The hash is
 * SHA-1 of all the bytes, in lowercase hex. The Stream dtor frees the bytes. */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include "stream.h"

typedef struct Blob
{
	Stream stream;
	unsigned char *data;
	size_t size, capacity, position;
} Blob;

static void blob_reserve(Blob *self, size_t size)
{
	if (size <= self->capacity)
		return;
	size_t capacity = self->capacity ? self->capacity : 64;
	while (capacity < size)
		capacity *= 2;
	unsigned char *data = realloc(self->data, capacity);
	if (data == NULL)
		abort();
	memset(data + self->capacity, 0, capacity - self->capacity);
	self->data = data;
	self->capacity = capacity;
}

static size_t blob_read(Stream *stream, void *data, size_t size)
{
	Blob *self = (Blob *)stream;
	size_t left = self->position < self->size ? self->size - self->position : 0;
	if (size > left)
		size = left;
	if (size > 0)
		memcpy(data, self->data + self->position, size);
	self->position += size;
	return size;
}

static size_t blob_write(Stream *stream, const void *data, size_t size)
{
	Blob *self = (Blob *)stream;
	if (size == 0)
		return 0;
	blob_reserve(self, self->position + size);
	memcpy(self->data + self->position, data, size);
	self->position += size;
	if (self->size < self->position)
		self->size = self->position;
	return size;
}

static int blob_is_opened(Stream *stream) { (void)stream; return 1; }

static void blob_release(Stream *stream)
{
	Blob *self = (Blob *)stream;
	free(self->data);
	self->data = NULL;
	self->size = self->capacity = self->position = 0;
}

static const StreamOps blob_ops = { blob_read, blob_write, blob_is_opened, blob_release };

void *Blob_create(uint32_t size)
{
	Blob *self = stream_new(sizeof(Blob), STREAM_BLOB, "Blob", &blob_ops);
	blob_reserve(self, size);
	self->size = size;
	return self;
}

void *Blob_getData(Blob *self) { return self->data; }
uint32_t Blob_getSize(Blob *self) { return (uint32_t)self->size; }
uint32_t Blob_tell(Blob *self) { return (uint32_t)self->position; }
int Blob_eof(Blob *self) { return self->position >= self->size; }

int Blob_seekSet(Blob *self, uint32_t offset)
{
	if (offset > self->size)
		return -1;
	self->position = offset;
	return 0;
}

/* SHA-1 (FIPS 180-4). */
static uint32_t rol(uint32_t x, int n) { return (x << n) | (x >> (32 - n)); }

static void sha1_block(uint32_t h[5], const unsigned char *block)
{
	uint32_t w[80];
	for (int i = 0; i < 16; i++)
		w[i] = (uint32_t)block[4 * i] << 24 | (uint32_t)block[4 * i + 1] << 16 | (uint32_t)block[4 * i + 2] << 8 | block[4 * i + 3];
	for (int i = 16; i < 80; i++)
		w[i] = rol(w[i - 3] ^ w[i - 8] ^ w[i - 14] ^ w[i - 16], 1);
	uint32_t a = h[0], b = h[1], c = h[2], d = h[3], e = h[4];
	for (int i = 0; i < 80; i++)
	{
		uint32_t f, k;
		if (i < 20) { f = (b & c) | (~b & d); k = 0x5a827999; }
		else if (i < 40) { f = b ^ c ^ d; k = 0x6ed9eba1; }
		else if (i < 60) { f = (b & c) | (b & d) | (c & d); k = 0x8f1bbcdc; }
		else { f = b ^ c ^ d; k = 0xca62c1d6; }
		uint32_t t = rol(a, 5) + f + e + k + w[i];
		e = d; d = c; c = rol(b, 30); b = a; a = t;
	}
	h[0] += a; h[1] += b; h[2] += c; h[3] += d; h[4] += e;
}

char *Blob_getSHA1(Blob *self)
{
	uint32_t h[5] = { 0x67452301, 0xefcdab89, 0x98badcfe, 0x10325476, 0xc3d2e1f0 };
	size_t size = self->size, done = 0;
	for (; size - done >= 64; done += 64)
		sha1_block(h, self->data + done);
	unsigned char last[128] = { 0 };
	size_t rest = size - done, padded = rest < 56 ? 64 : 128;
	if (rest > 0)
		memcpy(last, self->data + done, rest);
	last[rest] = 0x80;
	uint64_t bits = (uint64_t)size * 8;
	for (int i = 0; i < 8; i++)
		last[padded - 1 - i] = (unsigned char)(bits >> (8 * i));
	for (size_t i = 0; i < padded; i += 64)
		sha1_block(h, last + i);
	char hex[41];
	for (int i = 0; i < 5; i++)
		snprintf(hex + 8 * i, 9, "%08x", h[i]);
	return str_dup(hex);
}

void Blob_clear(Blob *self) { self->size = self->position = 0; }
