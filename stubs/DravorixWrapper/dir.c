/* Stand-in for the native engine library: folders on the disk. Open reads the
 * listing once: the folders and the files in it by name (without "." and ".."),
 * each list sorted. The static calls work on the disk straight away. */
#include <dirent.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>
#include <unistd.h>
#include "stub.h"

typedef struct Entry
{
	char *name;
	uint32_t size;
} Entry;

typedef struct Dir
{
	Handle handle;
	char *name;
	int opened;
	Entry *dirs, *files;
	int num_dirs, num_files;
} Dir;

static void entries_free(Entry *entries, int num)
{
	for (int i = 0; i < num; i++)
		free(entries[i].name);
	free(entries);
}

unsigned char Dir_close(Dir *self)
{
	int was_opened = self->opened;
	entries_free(self->dirs, self->num_dirs);
	entries_free(self->files, self->num_files);
	self->dirs = self->files = NULL;
	self->num_dirs = self->num_files = 0;
	free(self->name);
	self->name = NULL;
	self->opened = 0;
	return was_opened;
}

static void entries_add(Entry **entries, int *num, const char *name, uint32_t size)
{
	Entry *list = realloc(*entries, (*num + 1) * sizeof(Entry));
	if (list == NULL)
		abort();
	*entries = list;
	list[*num].name = str_dup(name);
	list[*num].size = size;
	(*num)++;
}

static int entry_compare(const void *a, const void *b) { return strcmp(((const Entry *)a)->name, ((const Entry *)b)->name); }

unsigned char Dir_open(Dir *self, const char *name)
{
	Dir_close(self);
	DIR *dir = name != NULL ? opendir(name) : NULL;
	if (dir == NULL)
		return 0;
	for (struct dirent *entry; (entry = readdir(dir)) != NULL;)
	{
		if (strcmp(entry->d_name, ".") == 0 || strcmp(entry->d_name, "..") == 0)
			continue;
		char *path = malloc(strlen(name) + strlen(entry->d_name) + 2);
		if (path == NULL)
			abort();
		sprintf(path, "%s/%s", name, entry->d_name);
		struct stat info;
		if (stat(path, &info) == 0)
		{
			if (S_ISDIR(info.st_mode))
				entries_add(&self->dirs, &self->num_dirs, entry->d_name, 0);
			else
				entries_add(&self->files, &self->num_files, entry->d_name, (uint32_t)info.st_size);
		}
		free(path);
	}
	closedir(dir);
	qsort(self->dirs, self->num_dirs, sizeof(Entry), entry_compare);
	qsort(self->files, self->num_files, sizeof(Entry), entry_compare);
	self->name = str_dup(name);
	self->opened = 1;
	return 1;
}

void *Dir_create(void) { return handle_new(sizeof(Dir), 0, "Dir"); }

void *Dir_create_1(const char *name)
{
	Dir *self = Dir_create();
	Dir_open(self, name);
	return self;
}

void Dir_dtor(Dir *self) { Dir_close(self); }
unsigned char Dir_isOpened(Dir *self) { return self->opened != 0; }
char *Dir_getName(Dir *self) { return str_dup(self->name); }
int Dir_getNumDirs(Dir *self) { return self->num_dirs; }
int Dir_getNumFiles(Dir *self) { return self->num_files; }
char *Dir_getDirName(Dir *self, int num) { return num >= 0 && num < self->num_dirs ? str_dup(self->dirs[num].name) : NULL; }
char *Dir_getFileName(Dir *self, int num) { return num >= 0 && num < self->num_files ? str_dup(self->files[num].name) : NULL; }
uint32_t Dir_getFileSize_1(Dir *self, int num) { return num >= 0 && num < self->num_files ? self->files[num].size : 0; }

unsigned char Dir_mkdir(const char *path) { return path != NULL && mkdir(path, 0777) == 0; }
unsigned char Dir_isDir(const char *path)
{
	struct stat info;
	return path != NULL && stat(path, &info) == 0 && S_ISDIR(info.st_mode);
}
unsigned char Dir_isFile(const char *path)
{
	struct stat info;
	return path != NULL && stat(path, &info) == 0 && S_ISREG(info.st_mode);
}
unsigned char Dir_remove(const char *path) { return path != NULL && unlink(path) == 0; }
