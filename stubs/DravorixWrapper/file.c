/* Stand-in for the native engine library: files, opened straight on the disk by
 * their path. A File belongs to its one wrapper, whose Stream dtor closes and
 * releases it. */
#include <stdio.h>
#include <string.h>
#include "stub.h"

typedef struct File
{
	Handle handle;
	FILE *file;
} File;

void *File_create(void) { return handle_new(sizeof(File), 0, "File"); }

unsigned char File_close(File *self)
{
	int result = self->file != NULL && fclose(self->file) == 0;
	self->file = NULL;
	return result;
}

unsigned char File_open(File *self, const char *name, const char *mode)
{
	if (self->file != NULL)
		File_close(self);
	self->file = fopen(name, mode);
	return self->file != NULL;
}

void Stream_dtor(File *self)
{
	if (self == NULL || strcmp(self->handle.type_name, "File") != 0)
		return;
	File_close(self);
	handle_free(self);
}
