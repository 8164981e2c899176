/* Stand-in for the native engine library: files. A File opens its name through
 * the file system (filesystem.c): a file of an extern package is read from
 * memory, any other from the disk. The end is reached once the position is at
 * the size; SeekEnd goes back offset bytes from the end, SeekCur forward from the
 * position. The Stream dtor closes the file. */
#include <stdint.h>
#include <stdlib.h>
#include "stream.h"

typedef struct File
{
	Stream stream;
	FILE *file;
	void *buffer; /* a package file's data, read through fmemopen */
	char *name;
} File;

static size_t file_read(Stream *self, void *data, size_t size)
{
	File *file = (File *)self;
	return file->file != NULL && size > 0 ? fread(data, 1, size, file->file) : 0;
}

static size_t file_write(Stream *self, const void *data, size_t size)
{
	File *file = (File *)self;
	return file->file != NULL && size > 0 ? fwrite(data, 1, size, file->file) : 0;
}

static int file_is_opened(Stream *self) { return ((File *)self)->file != NULL; }

unsigned char File_close(File *self)
{
	int result = self->file != NULL && fclose(self->file) == 0;
	self->file = NULL;
	free(self->buffer);
	self->buffer = NULL;
	free(self->name);
	self->name = NULL;
	return result;
}

static void file_release(Stream *self) { File_close((File *)self); }

static const StreamOps file_ops = { file_read, file_write, file_is_opened, file_release };

void *File_create(void) { return stream_new(sizeof(File), STREAM_FILE, "File", &file_ops); }

unsigned char File_open(File *self, const char *name, const char *mode)
{
	if (self->file != NULL)
		File_close(self);
	self->file = name != NULL && mode != NULL ? filesystem_fopen(name, mode, &self->buffer) : NULL;
	if (self->file != NULL)
		self->name = str_dup(name);
	return self->file != NULL;
}

void *File_create_1(const char *name, const char *mode)
{
	File *self = File_create();
	File_open(self, name, mode);
	return self;
}

char *File_getName(File *self) { return str_dup(self->name); }

uint32_t File_getSize(File *self)
{
	if (self->file == NULL)
		return 0;
	long position = ftell(self->file);
	fseek(self->file, 0, SEEK_END);
	long size = ftell(self->file);
	fseek(self->file, position, SEEK_SET);
	return size > 0 ? (uint32_t)size : 0;
}

int File_seekSet(File *self, uint32_t offset) { return self->file != NULL ? fseek(self->file, offset, SEEK_SET) : -1; }
int File_seekEnd(File *self, uint32_t offset) { return self->file != NULL && offset <= File_getSize(self) ? fseek(self->file, -(long)offset, SEEK_END) : -1; }
int File_seekCur(File *self, uint32_t offset) { return self->file != NULL ? fseek(self->file, offset, SEEK_CUR) : -1; }
uint32_t File_tell(File *self) { return self->file != NULL ? (uint32_t)ftell(self->file) : 0; }
int File_eof(File *self) { return self->file == NULL || File_tell(self) >= File_getSize(self); }
int File_getc(File *self) { return self->file != NULL ? fgetc(self->file) : -1; }
int File_flush(File *self) { return self->file != NULL ? fflush(self->file) : -1; }

char *file_read_text(const char *path)
{
	FILE *file = fopen(path, "rb");
	if (file == NULL)
		return NULL;
	fseek(file, 0, SEEK_END);
	long size = ftell(file);
	fseek(file, 0, SEEK_SET);
	char *text = malloc(size + 1);
	if (text == NULL)
		abort();
	text[fread(text, 1, size, file)] = '\0';
	fclose(file);
	return text;
}
