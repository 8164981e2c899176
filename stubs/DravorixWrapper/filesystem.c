/* Stand-in for the native engine library: the file system. It keeps the mounts
 * (a virtual path standing for a folder on the disk) and the extern packages that
 * C# gives (Package: four callbacks that list, select and read their files).
 * Names are looked up in the packages first, then on the disk through the mounts;
 * a name under no mount stays relative to the current directory. A package added
 * under a path lists its files under that path. A read-only mount opens its files
 * for reading only; a mount's name is the name of its folder. A mount keeps the
 * exclusive and ignore filters it is given as lists of names. The modifiers are
 * kept as a list of names. The virtual files are paths known by a GUID (one made
 * from the path when none is given), each maybe marked a blob or a cache file;
 * the GUID forms of the path calls act on the path of that GUID. Adding, removing
 * and changing a virtual file calls the callbacks of that kind (a rename removes
 * the old path and adds the new one). The GUIDs are saved as text, a line a file
 * (GUID, blank, path), in both modes. An asset path is a path under a mount. No
 * package or mount file format is known here: loading a package from the disk
 * and saving a mount file fail. */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>
#include <time.h>
#include <unistd.h>
#include "stream.h"

/* The callbacks of a C# Package, in the order of Package.get_delegates. */
typedef struct Package
{
	Handle handle;
	char *path; /* what its file names are under ("" for none) */
	int preloaded;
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
	char **exclusive_filters, **ignore_filters;
	int num_exclusive_filters, num_ignore_filters;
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

void FileSystem_preloadExternPackage(Package *package)
{
	package->preloaded = 1;
	FileSystem_addExternPackage(package);
}

void FileSystem_preloadExternPackage_2(const char *path, Package *package)
{
	package->preloaded = 1;
	FileSystem_addExternPackage_2(path, package);
}

void FileSystem_clearPreloadedExternPackages(void)
{
	int num = 0;
	for (int i = 0; i < num_packages; i++)
		if (!packages[i]->preloaded)
			packages[num++] = packages[i];
	num_packages = num;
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

/* A malloc'd copy of num names, in an array freed as wrapper_delete_string_array does. */
static char **names_copy(char **names, int num)
{
	char **copy = malloc((num > 0 ? num : 1) * sizeof(char *));
	if (copy == NULL)
		abort();
	for (int i = 0; i < num; i++)
		copy[i] = str_dup(names[i]);
	return copy;
}

/* Frees num names and their array. */
static void names_free(char **names, int num)
{
	for (int i = 0; i < num; i++)
		free(names[i]);
	free(names);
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
			names_free(mount->exclusive_filters, mount->num_exclusive_filters);
			names_free(mount->ignore_filters, mount->num_ignore_filters);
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

unsigned char FileSystem_isAssetPath(const char *path) { return path != NULL && path[0] != '/' && mount_find(path) != NULL; }
unsigned char FileSystem_saveMountFile(const char *umount_path) { (void)umount_path; return 0; }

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

void FileSystemMount_setExclusiveFilters(Mount *self, char **filters, int num)
{
	names_free(self->exclusive_filters, self->num_exclusive_filters);
	self->exclusive_filters = names_copy(filters, num);
	self->num_exclusive_filters = num;
}
void FileSystemMount_getExclusiveFilters(Mount *self, char ***filters, int *num)
{
	*filters = names_copy(self->exclusive_filters, self->num_exclusive_filters);
	*num = self->num_exclusive_filters;
}
void FileSystemMount_setIgnoreFilters(Mount *self, char **filters, int num)
{
	names_free(self->ignore_filters, self->num_ignore_filters);
	self->ignore_filters = names_copy(filters, num);
	self->num_ignore_filters = num;
}
void FileSystemMount_getIgnoreFilters(Mount *self, char ***filters, int *num)
{
	*filters = names_copy(self->ignore_filters, self->num_ignore_filters);
	*num = self->num_ignore_filters;
}

unsigned char FileSystem_loadPackage(const char *path) { (void)path; return 0; }
unsigned char FileSystem_loadPackage_1(const char *path, const char *extension) { (void)path; (void)extension; return 0; }
unsigned char FileSystem_removePackage(const char *path) { (void)path; return 0; }

/* An empty list, in an array freed by wrapper_delete_string_array. */
static void no_names(char ***names, int *num)
{
	*names = names_copy(NULL, 0);
	*num = 0;
}

void FileSystem_getSupportedPackagesExtensions(char ***extensions, int *num) { no_names(extensions, num); }
void FileSystem_getPackageVirtualFiles(const char *path, char ***files, int *num) { (void)path; no_names(files, num); }
void FileSystem_getPackageVirtualFiles_1(const char *path, const char *extension, char ***files, int *num) { (void)path; (void)extension; no_names(files, num); }
char *FileSystem_getPackageVirtualPath(const char *path) { (void)path; return str_dup(""); }
char *FileSystem_getPackageAbsolutePath(const char *path) { (void)path; return str_dup(""); }

/* Virtual files */

typedef struct UGUID /* uguid.c */
{
	uint64_t value[3];
	char str[48];
} UGUID;
void UGUID_generate_string(UGUID *guid, const char *str);

typedef struct VirtualFile
{
	char *path;
	UGUID guid;
	int blob, cache;
} VirtualFile;

static VirtualFile *files;
static int num_files;

enum { FILE_ADDED, FILE_REMOVED, FILE_CHANGED, FILES_ADDED, FILES_REMOVED, FILES_CHANGED, NUM_CALLBACKS };
static Listener *callbacks[NUM_CALLBACKS];

/* The callbacks of a kind of event, each file alone (path, GUID) and as a batch of one
 * (FilePath's native record: GUID text, path, extension). */
static void notify(int event, const VirtualFile *file)
{
	char *ext = FileSystem_getExtension(file->path);
	const char *record[3] = { file->guid.str, file->path, ext };
	for (Listener *c = callbacks[event]; c != NULL; c = c->next)
		((void (*)(const char *, UGUID))c->func)(file->path, file->guid);
	for (Listener *c = callbacks[event + FILES_ADDED]; c != NULL; c = c->next)
		((void (*)(const void *, int))c->func)(record, 1);
	free(ext);
}

void *FileSystem_addCallback(int index, void *func, void *gchandle)
{
	return index >= 0 && index < FILES_ADDED && func != NULL ? listener_add(&callbacks[index], func, gchandle) : NULL;
}

void *FileSystem_addCallbackFilePaths(int index, void *func, void *gchandle)
{
	return index >= FILES_ADDED && index < NUM_CALLBACKS && func != NULL ? listener_add(&callbacks[index], func, gchandle) : NULL;
}

unsigned char FileSystem_removeCallback(int index, void *id) { return index >= 0 && index < NUM_CALLBACKS && listener_remove(&callbacks[index], id); }

void FileSystem_clearCallbacks(int index)
{
	while (index >= 0 && index < NUM_CALLBACKS && callbacks[index] != NULL)
		listener_remove(&callbacks[index], callbacks[index]);
}

static VirtualFile *file_by_path(const char *path)
{
	for (int i = 0; path != NULL && i < num_files; i++)
		if (strcmp(files[i].path, path) == 0)
			return &files[i];
	return NULL;
}

/* The empty GUID (zeros) names no file. */
static VirtualFile *file_by_guid(const UGUID *guid)
{
	static const uint64_t empty[3];
	for (int i = 0; guid != NULL && memcmp(guid->value, empty, sizeof(empty)) != 0 && i < num_files; i++)
		if (memcmp(files[i].guid.value, guid->value, sizeof(guid->value)) == 0)
			return &files[i];
	return NULL;
}

static const char *path_of(const UGUID *guid)
{
	VirtualFile *file = file_by_guid(guid);
	return file != NULL ? file->path : NULL;
}

unsigned char FileSystem_isVirtualFile(const char *path) { return file_by_path(path) != NULL; }
unsigned char FileSystem_isVirtualFile_1(const UGUID *guid) { return file_by_guid(guid) != NULL; }

/* A path takes the GUID (a known path changes its GUID); 0 when the GUID is another file's,
 * or must_exist and the file is missing. */
unsigned char FileSystem_addVirtualFile(const char *path, const UGUID *guid, unsigned char must_exist)
{
	VirtualFile *file = file_by_guid(guid);
	if (path == NULL || (file != NULL && strcmp(file->path, path) != 0) || (must_exist && !FileSystem_isFileExist(path)))
		return 0;
	if ((file = file_by_path(path)) == NULL)
	{
		files = array_grow(files, num_files, sizeof(VirtualFile));
		file = &files[num_files++];
		*file = (VirtualFile){ str_dup(path) };
	}
	file->guid = *guid;
	notify(FILE_ADDED, file);
	return 1;
}

void FileSystem_addVirtualFile_1(const char *path, unsigned char must_exist, UGUID *ret)
{
	UGUID guid = { { 0 } };
	VirtualFile *file = file_by_path(path);
	if (file != NULL)
		guid = file->guid;
	else if (path != NULL)
		UGUID_generate_string(&guid, path);
	if (!FileSystem_addVirtualFile(path, &guid, must_exist))
		memset(&guid, 0, sizeof(guid));
	*ret = guid;
}

unsigned char FileSystem_setGUID(const char *path, const UGUID *guid) { return FileSystem_addVirtualFile(path, guid, 0); }

void FileSystem_getGUID(const char *path, UGUID *ret)
{
	VirtualFile *file = file_by_path(path);
	if (file != NULL)
		*ret = file->guid;
	else
		memset(ret, 0, sizeof(*ret));
}

/* A GUID made from a count that grows and the time: new in this process. */
void FileSystem_generateGUID(UGUID *ret)
{
	static unsigned long long count;
	char text[64];
	snprintf(text, sizeof(text), "generated %llu %ld %d", ++count, (long)time(NULL), (int)getpid());
	UGUID_generate_string(ret, text);
}

static unsigned char remove_file(VirtualFile *file)
{
	if (file == NULL)
		return 0;
	VirtualFile removed = *file;
	*file = files[--num_files];
	notify(FILE_REMOVED, &removed);
	free(removed.path);
	return 1;
}

unsigned char FileSystem_removeVirtualFile(const char *path) { return remove_file(file_by_path(path)); }
unsigned char FileSystem_removeVirtualFile_1(const UGUID *guid) { return remove_file(file_by_guid(guid)); }

void FileSystem_removeNonExistingVirtualFiles(void)
{
	for (int i = num_files - 1; i >= 0; i--)
		if (!FileSystem_isFileExist(files[i].path))
			remove_file(&files[i]);
}

/* A file takes a new path, and a new GUID when one is given; 0 when the new path is another
 * file's. */
static unsigned char rename_file(VirtualFile *file, const char *new_path, const UGUID *new_guid)
{
	if (file == NULL || new_path == NULL || (file_by_path(new_path) != NULL && file_by_path(new_path) != file))
		return 0;
	notify(FILE_REMOVED, file);
	str_set(&file->path, new_path);
	if (new_guid != NULL)
		file->guid = *new_guid;
	notify(FILE_ADDED, file);
	return 1;
}

unsigned char FileSystem_renameVirtualFile(const char *path, const char *new_path) { return rename_file(file_by_path(path), new_path, NULL); }
unsigned char FileSystem_renameVirtualFile_1(const UGUID *guid, const char *new_path) { return rename_file(file_by_guid(guid), new_path, NULL); }
unsigned char FileSystem_renameVirtualFile_2(const char *path, const char *new_path, const UGUID *new_guid) { return rename_file(file_by_path(path), new_path, new_guid); }
unsigned char FileSystem_renameVirtualFile_3(const UGUID *guid, const char *new_path, const UGUID *new_guid) { return rename_file(file_by_guid(guid), new_path, new_guid); }

static unsigned char change_file(VirtualFile *file)
{
	if (file != NULL)
		notify(FILE_CHANGED, file);
	return file != NULL;
}

unsigned char FileSystem_changeVirtualFile(const char *path) { return change_file(file_by_path(path)); }
unsigned char FileSystem_changeVirtualFile_1(const UGUID *guid) { return change_file(file_by_guid(guid)); }

/* Marks of virtual files (0 for a file that is none): is, add and remove, by path and by GUID. */
#define FILE_MARK(Name, field) \
	static unsigned char mark_##field(VirtualFile *file, int op) \
	{ \
		if (file == NULL) \
			return 0; \
		if (op < 0) \
			return file->field != 0; \
		file->field = op; \
		return 1; \
	} \
	unsigned char FileSystem_is##Name##File(const char *path) { return mark_##field(file_by_path(path), -1); } \
	unsigned char FileSystem_is##Name##File_1(const UGUID *guid) { return mark_##field(file_by_guid(guid), -1); } \
	unsigned char FileSystem_add##Name##File(const char *path) { return mark_##field(file_by_path(path), 1); } \
	unsigned char FileSystem_add##Name##File_1(const UGUID *guid) { return mark_##field(file_by_guid(guid), 1); } \
	unsigned char FileSystem_remove##Name##File(const char *path) { return mark_##field(file_by_path(path), 0); } \
	unsigned char FileSystem_remove##Name##File_1(const UGUID *guid) { return mark_##field(file_by_guid(guid), 0); }
FILE_MARK(Blob, blob)
FILE_MARK(Cache, cache)

/* The paths (an array freed by wrapper_delete_string_array) or the GUIDs of the virtual files. */
void FileSystem_getVirtualFiles(char ***paths, int *num)
{
	*paths = malloc((num_files + 1) * sizeof(char *));
	if (*paths == NULL)
		abort();
	for (int i = 0; i < num_files; i++)
		(*paths)[i] = str_dup(files[i].path);
	*num = num_files;
}

void FileSystem_getVirtualFiles_1(UGUID **guids, int *num)
{
	*guids = malloc((num_files + 1) * sizeof(UGUID));
	if (*guids == NULL)
		abort();
	for (int i = 0; i < num_files; i++)
		(*guids)[i] = files[i].guid;
	*num = num_files;
}

/* The virtual file whose path ends with path (after a slash), or path as given. */
char *FileSystem_resolvePartialVirtualPath(const char *path)
{
	size_t length = path != NULL ? strlen(path) : 0;
	for (int i = 0; length > 0 && i < num_files; i++)
	{
		size_t file_length = strlen(files[i].path);
		if (file_length >= length && strcmp(files[i].path + file_length - length, path) == 0
			&& (file_length == length || files[i].path[file_length - length - 1] == '/'))
			return str_dup(files[i].path);
	}
	return str_dup(path);
}

/* A path that is a GUID's text: 40 hex digits. */
unsigned char FileSystem_isGUIDPath(const char *path) { return path != NULL && strlen(path) == 40 && strspn(path, "0123456789abcdef") == 40; }

unsigned char FileSystem_isFileExist_1(const UGUID *guid) { return path_of(guid) != NULL && FileSystem_isFileExist(path_of(guid)); }
unsigned char FileSystem_isDiskFile_1(const UGUID *guid) { return path_of(guid) != NULL && FileSystem_isDiskFile(path_of(guid)); }
unsigned char FileSystem_isPackageFile_1(const UGUID *guid) { return path_of(guid) != NULL && FileSystem_isPackageFile(path_of(guid)); }
long long FileSystem_getFileSize_1(const UGUID *guid) { return path_of(guid) != NULL ? FileSystem_getFileSize(path_of(guid)) : -1; }
long long FileSystem_getMTime_1(const UGUID *guid) { return path_of(guid) != NULL ? FileSystem_getMTime(path_of(guid)) : -1; }
char *FileSystem_getVirtualPath_1(const UGUID *guid) { return str_dup(path_of(guid)); }
char *FileSystem_getAbsolutePath_1(const UGUID *guid) { return path_of(guid) != NULL ? FileSystem_getAbsolutePath(path_of(guid)) : str_dup(""); }
char *FileSystem_getExtension_1(const UGUID *guid) { return FileSystem_getExtension(path_of(guid)); }
char *FileSystem_getPackageVirtualPath_1(const UGUID *guid) { return FileSystem_getPackageVirtualPath(path_of(guid)); }
char *FileSystem_getPackageAbsolutePath_1(const UGUID *guid) { return FileSystem_getPackageAbsolutePath(path_of(guid)); }

unsigned char FileSystem_saveGUIDs(const char *path, unsigned char binary)
{
	(void)binary;
	FILE *file = path != NULL ? fopen(path, "wb") : NULL;
	if (file == NULL)
		return 0;
	for (int i = 0; i < num_files; i++)
		fprintf(file, "%016llx%016llx%016llx %s\n", (unsigned long long)files[i].guid.value[0],
			(unsigned long long)files[i].guid.value[1], (unsigned long long)files[i].guid.value[2], files[i].path);
	return fclose(file) == 0;
}

/* Adds the files the text lists; 0 when it can't be read or a line is no GUID and path. */
unsigned char FileSystem_loadGUIDs(const char *path)
{
	char *text = path != NULL ? file_read_text(path) : NULL;
	if (text == NULL)
		return 0;
	int ok = 1;
	for (char *line = strtok(text, "\n"); line != NULL && ok; line = strtok(NULL, "\n"))
	{
		unsigned long long words[3];
		int start = 0;
		UGUID guid = { { 0 } };
		ok = sscanf(line, "%16llx%16llx%16llx %n", &words[0], &words[1], &words[2], &start) == 3 && start > 0 && line[start] != '\0';
		if (!ok)
			break;
		for (int i = 0; i < 3; i++)
			guid.value[i] = words[i];
		snprintf(guid.str, sizeof(guid.str), "%.40s", line);
		ok = FileSystem_addVirtualFile(line + start, &guid, 0);
	}
	free(text);
	return ok;
}
