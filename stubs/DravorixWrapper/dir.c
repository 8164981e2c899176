/* Stand-in for the native engine library: folders on the disk. Open reads the
 * listing once: the folders and the files in it by name (without "." and ".."),
 * each list sorted, with the files' sizes and times. The static calls work on the
 * disk straight away; times are seconds since 1970. Of the attributes, a file
 * without write permission is read-only and a name starting with a dot is hidden;
 * only read-only can be set (a temporary file is unknown here). */
#include <dirent.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>
#include <sys/time.h>
#include <unistd.h>
#include "stub.h"

typedef struct Entry
{
	char *name;
	uint32_t size;
	long long mtime;
} Entry;

typedef struct Dir
{
	Handle handle;
	char *name;
	int opened, owner;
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

static void entries_add(Entry **entries, int *num, const char *name, uint32_t size, long long mtime)
{
	Entry *list = realloc(*entries, (*num + 1) * sizeof(Entry));
	if (list == NULL)
		abort();
	*entries = list;
	list[*num].name = str_dup(name);
	list[*num].size = size;
	list[*num].mtime = mtime;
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
				entries_add(&self->dirs, &self->num_dirs, entry->d_name, 0, info.st_mtime);
			else
				entries_add(&self->files, &self->num_files, entry->d_name, (uint32_t)info.st_size, info.st_mtime);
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
long long Dir_getFileMTime(Dir *self, int num) { return num >= 0 && num < self->num_files ? self->files[num].mtime : 0; }
uint32_t Dir_getSize(Dir *self) { return (uint32_t)(self->num_dirs + self->num_files); }

void *Dir_createEmptyPtr(void) { return Dir_create(); }
void *Dir_getPtr(Dir *self) { return self; }
unsigned char Dir_isValidPtr(Dir *self) { return self != NULL; }
unsigned char Dir_isNullPtr(Dir *self) { return self == NULL; }
unsigned char Dir_isDeletedPtr(Dir *self) { (void)self; return 0; }
void Dir_deleteLaterPtr(Dir *self) { (void)self; }
void Dir_deleteForcePtr(Dir *self) { (void)self; }
void Dir_setOwner(Dir *self, unsigned char owner) { self->owner = owner; }
int Dir_isOwner(Dir *self) { return self->owner; }

unsigned char Dir_mkdir(const char *path) { return path != NULL && mkdir(path, 0777) == 0; }

/* With recursion, the missing folders on the way are made too. */
unsigned char Dir_mkdir_1(const char *path, unsigned char recursion)
{
	if (!recursion || path == NULL)
		return Dir_mkdir(path);
	char *part = str_dup(path);
	for (char *slash = strchr(part + 1, '/'); slash != NULL; slash = strchr(slash + 1, '/'))
	{
		*slash = '\0';
		mkdir(part, 0777);
		*slash = '/';
	}
	free(part);
	return Dir_mkdir(path);
}

unsigned char Dir_rmdir(const char *path) { return path != NULL && rmdir(path) == 0; }

/* With recursion, what the folder holds goes first. */
unsigned char Dir_rmdir_1(const char *path, unsigned char recursion)
{
	DIR *dir = recursion && path != NULL ? opendir(path) : NULL;
	for (struct dirent *entry; dir != NULL && (entry = readdir(dir)) != NULL;)
	{
		if (strcmp(entry->d_name, ".") == 0 || strcmp(entry->d_name, "..") == 0)
			continue;
		char *child = malloc(strlen(path) + strlen(entry->d_name) + 2);
		if (child == NULL)
			abort();
		sprintf(child, "%s/%s", path, entry->d_name);
		struct stat info;
		if (lstat(child, &info) == 0 && S_ISDIR(info.st_mode))
			Dir_rmdir_1(child, 1);
		else
			unlink(child);
		free(child);
	}
	if (dir != NULL)
		closedir(dir);
	return Dir_rmdir(path);
}

unsigned char Dir_rename(const char *path, const char *new_name) { return path != NULL && new_name != NULL && rename(path, new_name) == 0; }

unsigned char Dir_copy(const char *path, const char *new_name)
{
	FILE *from = path != NULL ? fopen(path, "rb") : NULL;
	FILE *to = from != NULL && new_name != NULL ? fopen(new_name, "wb") : NULL;
	int ok = to != NULL;
	char chunk[4096];
	for (size_t read; ok && (read = fread(chunk, 1, sizeof(chunk), from)) > 0;)
		ok = fwrite(chunk, 1, read, to) == read;
	if (from != NULL)
		fclose(from);
	if (to != NULL)
		ok = fclose(to) == 0 && ok;
	return ok;
}

char *Dir_getHomeDir(void) { return str_dup(getenv("HOME")); }

char *Dir_getCurrentDir(void)
{
	char *cwd = getcwd(NULL, 0);
	char *copy = str_dup(cwd);
	free(cwd);
	return copy;
}

unsigned char Dir_chdir(const char *path) { return path != NULL && chdir(path) == 0; }
unsigned char Dir_chmod(const char *path, int mode) { return path != NULL && chmod(path, (mode_t)mode) == 0; }
unsigned char Dir_isAbsolute(const char *path) { return path != NULL && path[0] == '/'; }

/* -1 when the path is missing. */
static long long stat_field(const char *path, int mode)
{
	struct stat info;
	if (path == NULL || stat(path, &info) != 0)
		return -1;
	return mode ? (long long)(info.st_mode & 07777) : (long long)info.st_mtime;
}

int Dir_getmod(const char *path) { return (int)stat_field(path, 1); }
long long Dir_getMTime(const char *path) { return stat_field(path, 0); }

/* 1 when the time was set, else 0. */
int Dir_setMTime(const char *path, long long time)
{
	struct timeval times[2] = { { (time_t)time, 0 }, { (time_t)time, 0 } };
	return path != NULL && utimes(path, times) == 0;
}

long long Dir_getFileSize(const char *path)
{
	struct stat info;
	return path != NULL && stat(path, &info) == 0 && S_ISREG(info.st_mode) ? (long long)info.st_size : -1;
}

enum { ATTRIBUTE_HIDDEN = 1, ATTRIBUTE_READONLY = 2, ATTRIBUTE_TEMPORARY = 4 };

int Dir_getAttribute(const char *path)
{
	int mode = Dir_getmod(path);
	if (mode < 0)
		return 0;
	const char *name = strrchr(path, '/') != NULL ? strrchr(path, '/') + 1 : path;
	return (name[0] == '.' ? ATTRIBUTE_HIDDEN : 0) | (mode & 0222 ? 0 : ATTRIBUTE_READONLY);
}

/* Read-only takes the write permissions away, without it the owner may write again. */
unsigned char Dir_setAttribute(const char *path, int attribute)
{
	int mode = Dir_getmod(path);
	if (mode < 0 || (attribute & (ATTRIBUTE_HIDDEN | ATTRIBUTE_TEMPORARY)))
		return 0;
	return Dir_chmod(path, attribute & ATTRIBUTE_READONLY ? mode & ~0222 : mode | 0200);
}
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
