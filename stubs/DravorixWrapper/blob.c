/* Stand-in for the native engine library: blobs, streams in memory. A Blob keeps
 * its bytes, their count and a position: a write goes at the position and grows
 * the blob, a read takes what lies between the position and the end. SeekEnd goes
 * back offset bytes from the end, SeekCur forward from the position. The hashes
 * (SHA-1, SHA-256, MD5, CRC-32) are of all the bytes, in lowercase hex. Encode
 * gives base64 (Z-Base-32 for the ZBase32 pair); a Decode replaces the bytes and
 * puts the position at the start. Compress writes all the bytes, as a zlib stream, into
 * the stream given; Decompress reads such a stream to its end and writes what it holds
 * at the position (lz4 is not kept: its pair gives 0). The Stream dtor frees the bytes. */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include <openssl/evp.h>
#include <zlib.h>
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

static char *hex_digest(const EVP_MD *type, const Blob *self)
{
	unsigned char digest[EVP_MAX_MD_SIZE];
	unsigned int size = 0;
	char hex[2 * EVP_MAX_MD_SIZE + 1] = "";
	EVP_Digest(self->data != NULL ? self->data : (unsigned char *)"", self->size, digest, &size, type, NULL);
	for (unsigned int i = 0; i < size; i++)
		snprintf(hex + 2 * i, 3, "%02x", digest[i]);
	return str_dup(hex);
}

char *Blob_getSHA256(Blob *self) { return hex_digest(EVP_sha256(), self); }
char *Blob_getMD5(Blob *self) { return hex_digest(EVP_md5(), self); }

char *Blob_getCRC32(Blob *self)
{
	uint32_t crc = 0xffffffff;
	for (size_t i = 0; i < self->size; i++)
	{
		crc ^= self->data[i];
		for (int bit = 0; bit < 8; bit++)
			crc = crc & 1 ? (crc >> 1) ^ 0xedb88320 : crc >> 1;
	}
	char hex[9];
	snprintf(hex, sizeof(hex), "%08x", ~crc);
	return str_dup(hex);
}

/* The blob holds size bytes: new ones are zeros, the position stays within them. */
void Blob_resize(Blob *self, uint32_t size)
{
	blob_reserve(self, size);
	if (size > self->size)
		memset(self->data + self->size, 0, size - self->size);
	self->size = size;
	if (self->position > size)
		self->position = size;
}

void Blob_allocate(Blob *self, uint32_t size) { Blob_resize(self, size); }
void Blob_reserve(Blob *self, uint32_t size) { blob_reserve(self, size); }

/* The blob holds a copy of data; the position goes to the start. */
void Blob_setData(Blob *self, const unsigned char *data, uint32_t size)
{
	Blob_resize(self, data != NULL ? size : 0);
	if (self->size > 0)
		memcpy(self->data, data, size);
	self->position = 0;
}

int Blob_getc(Blob *self) { return self->position < self->size ? self->data[self->position++] : -1; }

int Blob_seekEnd(Blob *self, uint32_t offset) { return offset <= self->size ? Blob_seekSet(self, (uint32_t)self->size - offset) : -1; }
int Blob_seekCur(Blob *self, uint32_t offset) { return self->position + offset <= self->size ? Blob_seekSet(self, (uint32_t)(self->position + offset)) : -1; }
int Blob_flush(Blob *self) { (void)self; return 0; }

unsigned char Blob_get(Blob *self, uint32_t offset) { return offset < self->size ? self->data[offset] : 0; }
void Blob_set(Blob *self, uint32_t offset, unsigned char value)
{
	if (offset < self->size)
		self->data[offset] = value;
}

char *Blob_encode(Blob *self)
{
	char *text = malloc(4 * ((self->size + 2) / 3) + 1);
	if (text == NULL)
		abort();
	text[EVP_EncodeBlock((unsigned char *)text, self->data != NULL ? self->data : (unsigned char *)"", (int)self->size)] = '\0';
	return text;
}

/* The size of the bytes decoded; 0, the blob left as it was, when src is no base64. */
int Blob_decode(Blob *self, const char *src)
{
	size_t length = src != NULL ? strlen(src) : 0;
	unsigned char *data = malloc(3 * (length / 4) + 1);
	if (data == NULL)
		abort();
	int size = length % 4 == 0 ? EVP_DecodeBlock(data, (const unsigned char *)src, (int)length) : -1;
	for (size_t i = length; size > 0 && i > 0 && src[i - 1] == '='; i--)
		size--;
	if (size >= 0)
		Blob_setData(self, data, (uint32_t)size);
	free(data);
	return size > 0 ? size : 0;
}

static const char zbase32[] = "ybndrfg8ejkmcpqxot1uwisza345h769";

char *Blob_encodeZBase32(Blob *self)
{
	char *text = malloc((self->size * 8 + 4) / 5 + 1), *end = text;
	if (text == NULL)
		abort();
	for (size_t bit = 0; bit < self->size * 8; bit += 5)
	{
		unsigned value = 0;
		for (size_t i = bit; i < bit + 5; i++)
			value = value << 1 | (i < self->size * 8 ? self->data[i / 8] >> (7 - i % 8) & 1 : 0);
		*end++ = zbase32[value];
	}
	*end = '\0';
	return text;
}

/* 1 when src is Z-Base-32 (its last bits that make no whole byte are dropped), else 0. */
int Blob_decodeZBase32(Blob *self, const char *src)
{
	size_t length = src != NULL ? strlen(src) : 0;
	unsigned char *data = calloc(length * 5 / 8 + 1, 1);
	if (data == NULL)
		abort();
	for (size_t i = 0; i < length; i++)
	{
		const char *c = strchr(zbase32, src[i]);
		if (c == NULL)
			return free(data), 0;
		for (int b = 0; b < 5 && (i * 5 + b) / 8 < length * 5 / 8; b++)
			data[(i * 5 + b) / 8] |= ((c - zbase32) >> (4 - b) & 1) << (7 - (i * 5 + b) % 8);
	}
	Blob_setData(self, data, (uint32_t)(length * 5 / 8));
	free(data);
	return 1;
}

int Blob_compress(Blob *self, Stream *dest, int quality)
{
	uLongf size = compressBound(self->size);
	unsigned char *data = malloc(size);
	if (data == NULL)
		abort();
	int ok = dest != NULL && compress2(data, &size, self->data, self->size, quality) == Z_OK
		&& dest->ops->write(dest, data, size) == size;
	free(data);
	return ok ? (int)size : 0;
}

int Blob_decompress(Blob *self, Stream *src)
{
	unsigned char in[4096], out[4096];
	z_stream z = { 0 };
	int written = 0, status = src != NULL && inflateInit(&z) == Z_OK ? Z_OK : Z_STREAM_ERROR;
	while (status == Z_OK && (z.avail_in = src->ops->read(src, in, sizeof(in))) > 0)
		for (z.next_in = in; status == Z_OK && (z.avail_in > 0 || z.avail_out == 0);)
		{
			z.next_out = out;
			z.avail_out = sizeof(out);
			status = inflate(&z, Z_NO_FLUSH);
			status = status == Z_BUF_ERROR ? Z_OK : status; /* no output left for now: read on */
			written += (int)blob_write(&self->stream, out, sizeof(out) - z.avail_out);
		}
	if (src != NULL && status != Z_STREAM_ERROR)
		inflateEnd(&z);
	return status == Z_STREAM_END ? written : 0;
}
