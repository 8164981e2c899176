/* Stand-in for the native engine library: the file system. It keeps the mounts
 * (a virtual path standing for a folder on the disk) and the extern packages that
 * C# gives (Package: four callbacks that list, select and read their files).
 * Names are looked up in the packages first, then on the disk through the mounts;
 * a name under no mount stays relative to the current directory. A package added
 * under a path lists its files under that path. A read-only mount opens its files
 * for reading only; a mount's name is the name of its folder. The modifiers are
 * kept as a list of names. */
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>
#include <unistd.h>
#include "stream.h"

/* The callbacks of a C# Package, in the order of Package.get_delegates. */
typedef struct Package
{
	Handle handle;
	char *path; /* what its file names are under ("" for none) */
	int (*get_num_files)(void);
	char *(*get_file_name)(int num);
	int (*select_file)(const char *name, int *size);
	int (*read_file)(void *data, int size);
} Package;

typedef struct Mount
{
	Handle handle;
	char *data_path, *virtual_path;
	int access;
} Mount;

enum { ACCESS_READONLY = 0, ACCESS_READWRITE = 1 };

static Package **packages;
static int num_packages;
static Mount **mounts;
static int num_mounts;
static char **modifiers;
static int num_modifiers;

void *FileSystem_Package(void **delegates)
{
	Package *self = handle_new(sizeof(Package), 0, "Package");
	self->get_num_files = (int (*)(void))delegates[0];
	self->get_file_name = (char *(*)(int))delegates[1];
	self->select_file = (int (*)(const char *, int *))delegates[2];
	self->read_file = (int (*)(void *, int))delegates[3];
	self->path = str_dup("");
	return self;
}

void FileSystem_addExternPackage(Package *package)
{
	Package **list = realloc(packages, (num_packages + 1) * sizeof(Package *));
	if (list == NULL)
		abort();
	packages = list;
	packages[num_packages++] = package;
}

void FileSystem_addExternPackage_2(const char *path, Package *package)
{
	str_set(&package->path, path);
	FileSystem_addExternPackage(package);
}

/* The package that lists name, or NULL; *file is the name the package knows it by. */
static Package *package_lookup(const char *name, const char **file)
{
	for (int i = 0; i < num_packages; i++)
	{
		Package *package = packages[i];
		size_t length = strlen(package->path);
		const char *rest = name + length;
		if (strncmp(name, package->path, length) != 0)
			continue;
		if (length > 0 && package->path[length - 1] != '/' && *rest++ != '/')
			continue;
		int num_files = package->get_num_files();
		for (int j = 0; j < num_files; j++)
		{
			char *file_name = package->get_file_name(j);
			int found = file_name != NULL && strcmp(file_name, rest) == 0;
			free(file_name);
			if (found)
				return *file = rest, package;
		}
	}
	return NULL;
}

static Package *package_find(const char *name)
{
	const char *file;
	return package_lookup(name, &file);
}

/* The length of a mount's virtual path without its closing slashes. */
static size_t mount_length(const Mount *mount)
{
	size_t length = strlen(mount->virtual_path);
	while (length > 0 && mount->virtual_path[length - 1] == '/')
		length--;
	return length;
}

/* The mount whose virtual path is the longest start of name, or NULL. */
static Mount *mount_find(const char *name)
{
	Mount *found = NULL;
	for (int i = 0; i < num_mounts; i++)
	{
		size_t length = mount_length(mounts[i]);
		if (length > 0 && strncmp(name, mounts[i]->virtual_path, length) == 0 && (name[length] == '/' || name[length] == '\0')
			&& (found == NULL || length > mount_length(found)))
			found = mounts[i];
	}
	return found;
}

char *filesystem_resolve(const char *name)
{
	Mount *mount = name[0] != '/' ? mount_find(name) : NULL;
	if (mount == NULL)
		return str_dup(name);
	const char *rest = name + mount_length(mount);
	while (*rest == '/')
		rest++;
	size_t length = strlen(mount->data_path);
	char *path = malloc(length + strlen(rest) + 2);
	if (path == NULL)
		abort();
	sprintf(path, "%s%s%s", mount->data_path, length > 0 && mount->data_path[length - 1] == '/' ? "" : "/", rest);
	return path;
}

FILE *filesystem_fopen(const char *name, const char *mode, void **buffer)
{
	const char *package_name = name;
	Package *package = strpbrk(mode, "wa+") == NULL ? package_lookup(name, &package_name) : NULL;
	if (package != NULL)
	{
		int size = 0;
		if (!package->select_file(package_name, &size) || size < 0)
			return NULL;
		*buffer = malloc(size > 0 ? (size_t)size : 1);
		if (*buffer == NULL)
			abort();
		if (package->read_file(*buffer, size))
		{
			FILE *file = fmemopen(*buffer, (size_t)size, "rb");
			if (file != NULL)
				return file;
		}
		free(*buffer);
		*buffer = NULL;
		return NULL;
	}
	Mount *mount = name[0] != '/' ? mount_find(name) : NULL;
	if (mount != NULL && mount->access == ACCESS_READONLY && strpbrk(mode, "wa+") != NULL)
		return NULL;
	char *path = filesystem_resolve(name);
	FILE *file = fopen(path, mode);
	free(path);
	return file;
}

unsigned char FileSystem_isPackageFile(const char *path) { return path != NULL && package_find(path) != NULL; }

long long FileSystem_getFileSize(const char *path)
{
	if (path == NULL)
		return -1;
	const char *file;
	Package *package = package_lookup(path, &file);
	if (package != NULL)
	{
		int size = 0;
		return package->select_file(file, &size) ? size : -1;
	}
	char *disk_path = filesystem_resolve(path);
	struct stat info;
	int found = stat(disk_path, &info) == 0 && S_ISREG(info.st_mode);
	free(disk_path);
	return found ? (long long)info.st_size : -1;
}

unsigned char FileSystem_isFileExist(const char *path) { return FileSystem_getFileSize(path) >= 0; }

char *FileSystem_getAbsolutePath(const char *path)
{
	char *disk_path = filesystem_resolve(path != NULL ? path : "");
	if (disk_path[0] == '/')
		return disk_path;
	char *cwd = getcwd(NULL, 0);
	char *absolute = malloc(strlen(cwd != NULL ? cwd : "") + strlen(disk_path) + 2);
	if (absolute == NULL)
		abort();
	sprintf(absolute, "%s/%s", cwd != NULL ? cwd : "", disk_path);
	free(cwd);
	free(disk_path);
	return absolute;
}

/* A mount of an existing folder; NULL when the folder is missing. */
void *FileSystem_createMount(const char *absolute_path, const char *virtual_path, int access)
{
	struct stat info;
	if (absolute_path == NULL || virtual_path == NULL || stat(absolute_path, &info) != 0 || !S_ISDIR(info.st_mode))
		return NULL;
	Mount *mount = handle_new(sizeof(Mount), 0, "FileSystemMount");
	mount->data_path = str_dup(absolute_path);
	mount->virtual_path = str_dup(virtual_path);
	mount->access = access;
	Mount **list = realloc(mounts, (num_mounts + 1) * sizeof(Mount *));
	if (list == NULL)
		abort();
	mounts = list;
	mounts[num_mounts++] = mount;
	return mount;
}

void FileSystem_getMounts(Mount ***container, int *container_size)
{
	*container = malloc((num_mounts > 0 ? num_mounts : 1) * sizeof(Mount *));
	if (*container == NULL)
		abort();
	memcpy(*container, mounts, num_mounts * sizeof(Mount *));
	*container_size = num_mounts;
}

/* Removes the mount of that virtual path. */
unsigned char FileSystem_removeMount(const char *path)
{
	for (int i = 0; path != NULL && i < num_mounts; i++)
		if (strcmp(mounts[i]->virtual_path, path) == 0)
		{
			Mount *mount = mounts[i];
			memmove(mounts + i, mounts + i + 1, (num_mounts - i - 1) * sizeof(Mount *));
			num_mounts--;
			free(mount->data_path);
			free(mount->virtual_path);
			handle_free(mount);
			return 1;
		}
	return 0;
}

void FileSystem_clearMounts(void)
{
	while (num_mounts > 0)
		FileSystem_removeMount(mounts[0]->virtual_path);
}

unsigned char FileSystem_isDiskFile(const char *path) { return path != NULL && package_find(path) == NULL && FileSystem_getFileSize(path) >= 0; }

/* Seconds since 1970 of the disk file's last change; 0 for a package file, -1 when missing. */
long long FileSystem_getMTime(const char *path)
{
	if (path == NULL || package_find(path) != NULL)
		return path != NULL ? 0 : -1;
	char *disk_path = filesystem_resolve(path);
	struct stat info;
	int found = stat(disk_path, &info) == 0;
	free(disk_path);
	return found ? (long long)info.st_mtime : -1;
}

/* The part of the file name after its last dot, without the dot ("" for none). */
char *FileSystem_getExtension(const char *path)
{
	const char *name = path != NULL ? strrchr(path, '/') : NULL;
	const char *dot = strrchr(name != NULL ? name : path != NULL ? path : "", '.');
	return str_dup(dot != NULL ? dot + 1 : "");
}

/* A disk path under a mount's folder as the virtual path of the mount; any other as given. */
char *FileSystem_getVirtualPath(const char *path)
{
	for (int i = 0; path != NULL && i < num_mounts; i++)
	{
		size_t length = strlen(mounts[i]->data_path);
		while (length > 1 && mounts[i]->data_path[length - 1] == '/')
			length--;
		if (strncmp(path, mounts[i]->data_path, length) == 0 && path[length] == '/')
		{
			char *virtual_path = malloc(mount_length(mounts[i]) + strlen(path + length) + 1);
			if (virtual_path == NULL)
				abort();
			sprintf(virtual_path, "%.*s%s", (int)mount_length(mounts[i]), mounts[i]->virtual_path, path + length);
			return virtual_path;
		}
	}
	return str_dup(path);
}

int FileSystem_getNumModifiers(void) { return num_modifiers; }
char *FileSystem_getModifier(int num) { return num >= 0 && num < num_modifiers ? str_dup(modifiers[num]) : NULL; }

void FileSystem_removeModifier(const char *name)
{
	for (int i = 0; name != NULL && i < num_modifiers; i++)
		if (strcmp(modifiers[i], name) == 0)
		{
			free(modifiers[i]);
			memmove(modifiers + i, modifiers + i + 1, (--num_modifiers - i) * sizeof(char *));
			return;
		}
}

/* A name is kept once. */
void FileSystem_addModifier(const char *name)
{
	FileSystem_removeModifier(name);
	modifiers = array_grow(modifiers, num_modifiers, sizeof(char *));
	modifiers[num_modifiers++] = str_dup(name);
}

void FileSystem_clearModifiers(void)
{
	while (num_modifiers > 0)
		free(modifiers[--num_modifiers]);
}

void FileSystemMount_dtor(Mount *self) { (void)self; }

char *FileSystemMount_getName(Mount *self)
{
	size_t length = strlen(self->data_path);
	while (length > 1 && self->data_path[length - 1] == '/')
		length--;
	size_t start = length;
	while (start > 0 && self->data_path[start - 1] != '/')
		start--;
	return strndup(self->data_path + start, length - start);
}
void *FileSystemMount_getPtr(Mount *self) { return self; }
char *FileSystemMount_getDataPath(Mount *self) { return str_dup(self->data_path); }
char *FileSystemMount_getVirtualPath(Mount *self) { return str_dup(self->virtual_path); }
int FileSystemMount_getAccess(Mount *self) { return self->access; }
