/* Stand-in for the native engine library: the async queue. Each load runs in its
 * own thread: a file is read whole through the file system (filesystem.c), an
 * image is loaded by Image_load (image.c). When a load succeeds, that thread calls
 * the callbacks of its kind with the name and the id. Check gives 1 once the data
 * are loaded; Force waits until the load (and its callbacks) ended and gives
 * whether it succeeded; Remove waits too and drops the data, Take waits and hands
 * the image over. An image's info is loaded as the whole image. Ids start at 1.
 * Meshes and nodes are not loaded by the stand-in. */
#include <pthread.h>
#include <stdlib.h>
#include <string.h>
#include "stream.h"

enum { FILE_LOADED = 0, IMAGE_LOADED = 1, NUM_CALLBACKS = 4 };

void *Image_create(void);
unsigned char Image_load(void *image, const char *file);

typedef struct Load
{
	int id, kind;
	char *name;
	int loaded, ended;
	void *data; /* a file's bytes or the Image */
	size_t size;
	struct Load *next;
} Load;

typedef struct Callback
{
	void (*func)(const char *name, int id);
	void *gchandle;
	struct Callback *next;
} Callback;

static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static pthread_cond_t ended = PTHREAD_COND_INITIALIZER;
static Load *loads;
static int last_id;
static Callback *callbacks[NUM_CALLBACKS];

static int load_file(Load *load)
{
	void *buffer = NULL;
	FILE *file = filesystem_fopen(load->name, "rb", &buffer);
	if (file == NULL)
		return 0;
	char chunk[4096];
	for (size_t read; (read = fread(chunk, 1, sizeof(chunk), file)) > 0;)
	{
		char *data = realloc(load->data, load->size + read);
		if (data == NULL)
			abort();
		memcpy(data + load->size, chunk, read);
		load->data = data;
		load->size += read;
	}
	fclose(file);
	free(buffer);
	return 1;
}

static int load_image(Load *load)
{
	char *path = filesystem_resolve(load->name);
	load->data = Image_create();
	int ok = Image_load(load->data, path);
	free(path);
	return ok;
}

static void *load_run(void *arg)
{
	Load *load = arg;
	int ok = load->kind == FILE_LOADED ? load_file(load) : load_image(load);
	pthread_mutex_lock(&lock);
	load->loaded = ok;
	pthread_mutex_unlock(&lock);
	if (ok)
		for (Callback *callback = callbacks[load->kind]; callback != NULL; callback = callback->next)
			callback->func(load->name, load->id);
	pthread_mutex_lock(&lock);
	load->ended = 1;
	pthread_cond_broadcast(&ended);
	pthread_mutex_unlock(&lock);
	return NULL;
}

static int load_start(const char *name, int kind)
{
	Load *load = calloc(1, sizeof(Load));
	if (load == NULL)
		abort();
	load->kind = kind;
	load->name = str_dup(name);
	pthread_mutex_lock(&lock);
	load->id = ++last_id;
	load->next = loads;
	loads = load;
	pthread_mutex_unlock(&lock);
	pthread_t thread;
	if (pthread_create(&thread, NULL, load_run, load) != 0)
		abort();
	pthread_detach(thread);
	return load->id;
}

/* The load of that id and kind, or NULL; called with the lock held. */
static Load *load_find(int id, int kind)
{
	Load *load = loads;
	while (load != NULL && (load->id != id || load->kind != kind))
		load = load->next;
	return load;
}

static int load_check(int id, int kind)
{
	pthread_mutex_lock(&lock);
	Load *load = load_find(id, kind);
	int loaded = load != NULL && load->loaded;
	pthread_mutex_unlock(&lock);
	return loaded;
}

/* Waits for the load to end; gives it with the lock held, or NULL. */
static Load *load_wait(int id, int kind)
{
	pthread_mutex_lock(&lock);
	Load *load = load_find(id, kind);
	while (load != NULL && !load->ended)
		pthread_cond_wait(&ended, &lock);
	return load;
}

static int load_force(int id, int kind)
{
	Load *load = load_wait(id, kind);
	int loaded = load != NULL && load->loaded;
	pthread_mutex_unlock(&lock);
	return loaded;
}

/* Waits for the load and unlinks it; gives it, or NULL. */
static Load *load_unlink(int id, int kind)
{
	Load *load = load_wait(id, kind);
	if (load != NULL)
	{
		Load **link = &loads;
		while (*link != load)
			link = &(*link)->next;
		*link = load->next;
	}
	pthread_mutex_unlock(&lock);
	return load;
}

static int load_remove(int id, int kind)
{
	Load *load = load_unlink(id, kind);
	if (load == NULL)
		return 0;
	if (kind == FILE_LOADED)
		free(load->data);
	free(load->name);
	free(load);
	return 1;
}

static int load_count(int kind, int loaded)
{
	int count = 0;
	pthread_mutex_lock(&lock);
	for (Load *load = loads; load != NULL; load = load->next)
		if (load->kind == kind && (loaded ? load->loaded : !load->ended))
			count++;
	pthread_mutex_unlock(&lock);
	return count;
}

int AsyncQueue_loadFile(const char *name, int group, float weight) { (void)group; (void)weight; return load_start(name, FILE_LOADED); }
int AsyncQueue_checkFile(int id) { return load_check(id, FILE_LOADED); }
int AsyncQueue_forceFile(int id) { return load_force(id, FILE_LOADED); }
int AsyncQueue_removeFile(int id) { return load_remove(id, FILE_LOADED); }
int AsyncQueue_getNumQueuedFiles(void) { return load_count(FILE_LOADED, 0); }
int AsyncQueue_getNumLoadedFiles(void) { return load_count(FILE_LOADED, 1); }

int AsyncQueue_loadImage(const char *name, int group, float weight) { (void)group; (void)weight; return load_start(name, IMAGE_LOADED); }
int AsyncQueue_loadImageInfo(const char *name, int group, float weight) { return AsyncQueue_loadImage(name, group, weight); }
int AsyncQueue_checkImage(int id) { return load_check(id, IMAGE_LOADED); }
int AsyncQueue_forceImage(int id) { return load_force(id, IMAGE_LOADED); }
int AsyncQueue_removeImage(int id) { return load_remove(id, IMAGE_LOADED); }
int AsyncQueue_getNumQueuedImages(void) { return load_count(IMAGE_LOADED, 0); }
int AsyncQueue_getNumLoadedImages(void) { return load_count(IMAGE_LOADED, 1); }

/* The loaded image, which the queue forgets; NULL when it was not loaded. */
void *AsyncQueue_takeImage(int id)
{
	Load *load = load_unlink(id, IMAGE_LOADED);
	if (load == NULL)
		return NULL;
	void *image = load->loaded ? load->data : NULL;
	free(load->name);
	free(load);
	return image;
}

void *AsyncQueue_getImage(int id)
{
	pthread_mutex_lock(&lock);
	Load *load = load_find(id, IMAGE_LOADED);
	void *image = load != NULL && load->loaded ? load->data : NULL;
	pthread_mutex_unlock(&lock);
	return image;
}

void *AsyncQueue_addCallback(int index, void (*func)(const char *, int), void *gchandle)
{
	if (index < 0 || index >= NUM_CALLBACKS || func == NULL)
		return NULL;
	Callback *callback = malloc(sizeof(Callback));
	if (callback == NULL)
		abort();
	callback->func = func;
	callback->gchandle = gchandle;
	callback->next = NULL;
	pthread_mutex_lock(&lock);
	Callback **link = &callbacks[index];
	while (*link != NULL)
		link = &(*link)->next;
	*link = callback;
	pthread_mutex_unlock(&lock);
	return callback;
}

unsigned char AsyncQueue_removeCallback(int index, void *id)
{
	if (index < 0 || index >= NUM_CALLBACKS)
		return 0;
	pthread_mutex_lock(&lock);
	Callback **link = &callbacks[index];
	while (*link != NULL && *link != id)
		link = &(*link)->next;
	Callback *callback = *link;
	if (callback != NULL)
		*link = callback->next;
	pthread_mutex_unlock(&lock);
	if (callback == NULL)
		return 0;
	/* The entry stays allocated: a load may be going through the list. */
	if (wrapper_free_handle != NULL)
		wrapper_free_handle(callback->gchandle);
	return 1;
}

void AsyncQueue_clearCallbacks(int index)
{
	if (index < 0 || index >= NUM_CALLBACKS)
		return;
	pthread_mutex_lock(&lock);
	Callback *callback = callbacks[index];
	callbacks[index] = NULL;
	pthread_mutex_unlock(&lock);
	for (; callback != NULL && wrapper_free_handle != NULL; callback = callback->next)
		wrapper_free_handle(callback->gchandle);
}
