/* Stand-in for the native engine library: the FMOD plugin (FMOD_*). FMOD itself is not
 * here and nothing is heard; the stand-in keeps the state the calls set. The plugin,
 * its Core and its Studio system are one object each for the whole process.
 * A bank file is read as text, one path a line: "event:/...", "bus:/..." and "vca:/..."
 * lines are the bank's events, buses and VCAs, in that order (real .bank files are not
 * parsed). A bank that cannot be read is not loaded (NULL); loading a loaded path gives
 * that bank again. The Studio finds events, buses and VCAs by path in the loaded banks, and
 * counts and numbers them (and the banks) across the loaded banks in the order loaded.
 * Unloading a bank (unloadBank, Bank.release, releaseBanks, release) makes its events, buses
 * and VCAs, and the instances of its events, invalid: they read false or zero and take
 * nothing. getEvent (or createEvent) makes a new instance of an event, stopped and not
 * paused, valid until released. createSound needs a readable file (else NULL); playSound
 * gives a new channel that plays until stopped; a channel's DSP chain holds what addDSP
 * inserted (NULL for an index outside the chain) until removed from it, and a DSP keeps
 * the parameters set until released. Buses, VCAs and channels start at volume 1. The Core and
 * the Studio share 8 listeners; setListenerTransform sets listener 0 as a camera: its
 * position the translation, up the Y axis, forward the -Z axis. A call that fails records
 * its FMODEnums.ERROR_TYPE, which hasErrors gives (the last one) and clears. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include "stub.h"

/* FMODEnums.ERROR_TYPE */
enum { ERR_DSP_NOTFOUND = 9, ERR_FILE_NOTFOUND = 18, ERR_INVALID_HANDLE = 30, ERR_INVALID_PARAM = 31,
	ERR_EVENT_NOTFOUND = 74, ERR_STUDIO_NOT_LOADED = 76 };
enum { EVENTS, BUSES, VCAS, MAX_LISTENERS = 8 };

typedef struct List
{
	void **items;
	int num;
} List;

static void list_insert(List *list, int index, void *item)
{
	list->items = realloc(list->items, (list->num + 1) * sizeof(void *));
	if (list->items == NULL)
		abort();
	memmove(list->items + index + 1, list->items + index, (list->num - index) * sizeof(void *));
	list->items[index] = item;
	list->num++;
}

static void list_remove(List *list, int index)
{
	list->num--;
	memmove(list->items + index, list->items + index + 1, (list->num - index) * sizeof(void *));
}

static void *list_get(const List *list, int index)
{
	return list != NULL && index >= 0 && index < list->num ? list->items[index] : NULL;
}

typedef struct Bank
{
	Handle handle;
	char *path;
	int loaded;
	List items[3]; /* EVENTS, BUSES, VCAS */
} Bank;

/* An event description, bus or VCA: a path in a bank. */
typedef struct Item
{
	Handle handle;
	char *path;
	Bank *bank;
} Item;

typedef struct EventInstance
{
	Handle handle;
	Item *description;
	int playing, paused, released;
} EventInstance;

typedef struct Channel
{
	Handle handle;
	int playing;
	List dsps;
} Channel;

typedef struct DSP
{
	Handle handle;
	Channel *channel; /* the chain it is in, or NULL */
	int released;
} DSP;

typedef struct Attributes
{
	dvec3 position, up, forward, velocity;
} Attributes;

static void *plugin, *core, *studio;
static List banks;
static Attributes listeners[MAX_LISTENERS];
static int last_error;

static void *fail(int error)
{
	last_error = error;
	return NULL;
}

void *FMOD_FMOD_get(void)
{
	if (plugin == NULL)
	{
		plugin = handle_new(sizeof(Handle), 0, "FMOD");
		core = handle_new(sizeof(Handle), 0, "FMODCore");
		studio = handle_new(sizeof(Handle), 0, "FMODStudio");
	}
	return plugin;
}

void *FMOD_FMOD_getCore(void *self) { return self == plugin ? core : NULL; }
void *FMOD_FMOD_getStudio(void *self) { return self == plugin ? studio : NULL; }

unsigned char FMOD_FMOD_hasErrors(void *self, int *error_type)
{
	*error_type = last_error;
	last_error = 0;
	return *error_type != 0;
}

static Item *item_new(Bank *bank, const char *path, const char *type_name)
{
	Item *item = handle_new(sizeof(Item), 0, type_name);
	float volume = 1.0f;
	item->path = str_dup(path);
	item->bank = bank;
	prop_set(item, "Volume", &volume, sizeof(float));
	return item;
}

void *FMOD_FMODStudio_loadBank(void *self, const char *path)
{
	for (int i = 0; i < banks.num; i++)
		if (strcmp(((Bank *)banks.items[i])->path, path) == 0)
			return banks.items[i];
	FILE *file = fopen(path, "r");
	if (file == NULL)
		return fail(ERR_FILE_NOTFOUND);
	Bank *bank = handle_new(sizeof(Bank), 0, "FMOD::Studio::Bank");
	bank->path = str_dup(path);
	bank->loaded = 1;
	char line[1024];
	while (fgets(line, sizeof(line), file) != NULL)
	{
		line[strcspn(line, "\r\n")] = '\0';
		if (strncmp(line, "event:/", 7) == 0)
			list_insert(&bank->items[EVENTS], bank->items[EVENTS].num, item_new(bank, line, "FMOD::Studio::EventDescription"));
		else if (strncmp(line, "bus:/", 5) == 0)
			list_insert(&bank->items[BUSES], bank->items[BUSES].num, item_new(bank, line, "FMOD::Studio::Bus"));
		else if (strncmp(line, "vca:/", 5) == 0)
			list_insert(&bank->items[VCAS], bank->items[VCAS].num, item_new(bank, line, "FMOD::Studio::VCA"));
	}
	fclose(file);
	list_insert(&banks, banks.num, bank);
	return bank;
}

static void bank_unload(Bank *bank)
{
	for (int i = 0; i < banks.num; i++)
		if (banks.items[i] == bank)
			list_remove(&banks, i);
	bank->loaded = 0;
}

unsigned char FMOD_FMODStudio_unloadBank(void *self, const char *path)
{
	for (int i = 0; i < banks.num; i++)
		if (strcmp(((Bank *)banks.items[i])->path, path) == 0)
		{
			bank_unload(banks.items[i]);
			return 1;
		}
	fail(ERR_STUDIO_NOT_LOADED);
	return 0;
}

void FMOD_FMODStudio_releaseBanks(void *self)
{
	while (banks.num > 0)
		bank_unload(banks.items[0]);
}

void FMOD_FMODStudio_release(void *self) { FMOD_FMODStudio_releaseBanks(self); }

/* The loaded banks' events, buses or VCAs: by path, by number across the banks, counted. */
static Item *find(int kind, const char *path)
{
	for (int i = 0; i < banks.num; i++)
	{
		List *items = &((Bank *)banks.items[i])->items[kind];
		for (int j = 0; j < items->num; j++)
			if (strcmp(((Item *)items->items[j])->path, path) == 0)
				return items->items[j];
	}
	return fail(ERR_EVENT_NOTFOUND);
}

static int count(int kind)
{
	int num = 0;
	for (int i = 0; i < banks.num; i++)
		num += ((Bank *)banks.items[i])->items[kind].num;
	return num;
}

static Item *nth(int kind, int id)
{
	for (int i = 0; i < banks.num && id >= 0; i++)
	{
		List *items = &((Bank *)banks.items[i])->items[kind];
		if (id < items->num)
			return items->items[id];
		id -= items->num;
	}
	return fail(ERR_INVALID_PARAM);
}

int FMOD_FMODStudio_getBankCount(void *self) { return banks.num; }
void *FMOD_FMODStudio_getBank(void *self, int id) { return id >= 0 && id < banks.num ? banks.items[id] : fail(ERR_INVALID_PARAM); }
void *FMOD_FMODStudio_getEventDescription(void *self, const char *path) { return find(EVENTS, path); }
void *FMOD_FMODStudio_getBus(void *self, const char *path) { return find(BUSES, path); }
void *FMOD_FMODStudio_getVCA(void *self, const char *path) { return find(VCAS, path); }
void *FMOD_FMODStudio_getEventDescription_1(void *self, int id) { return nth(EVENTS, id); }
void *FMOD_FMODStudio_getBus_1(void *self, int id) { return nth(BUSES, id); }
void *FMOD_FMODStudio_getVCA_1(void *self, int id) { return nth(VCAS, id); }
int FMOD_FMODStudio_getEventDescriptionCount(void *self) { return count(EVENTS); }
int FMOD_FMODStudio_getBusCount(void *self) { return count(BUSES); }
int FMOD_FMODStudio_getVCACount(void *self) { return count(VCAS); }

unsigned char FMOD_Bank_isLoaded(Bank *self) { return self != NULL && self->loaded; }
unsigned char FMOD_Bank_isUnloaded(Bank *self) { return self != NULL && !self->loaded; }
unsigned char FMOD_Bank_isValid(Bank *self) { return self != NULL && self->loaded; }
void FMOD_Bank_release(Bank *self) { if (self) bank_unload(self); }
char *FMOD_Bank_getPath(Bank *self) { return str_dup(self ? self->path : ""); }
int FMOD_Bank_getEventDescriptionCount(Bank *self) { return self ? self->items[EVENTS].num : 0; }
int FMOD_Bank_getBusCount(Bank *self) { return self ? self->items[BUSES].num : 0; }
int FMOD_Bank_getVCACount(Bank *self) { return self ? self->items[VCAS].num : 0; }
void *FMOD_Bank_getEventDescription(Bank *self, int index) { return list_get(self ? &self->items[EVENTS] : NULL, index); }
void *FMOD_Bank_getBus(Bank *self, int index) { return list_get(self ? &self->items[BUSES] : NULL, index); }
void *FMOD_Bank_getVCA(Bank *self, int index) { return list_get(self ? &self->items[VCAS] : NULL, index); }

/* An event description, bus or VCA takes and gives values while its bank is loaded. */
static int item_valid(const Item *item) { return item != NULL && item->bank->loaded; }

static void item_set(Item *item, const char *name, const void *value, size_t size)
{
	if (item_valid(item))
		prop_set(item, name, value, size);
	else
		fail(ERR_INVALID_HANDLE);
}

static void item_get(Item *item, const char *name, void *value, size_t size)
{
	memset(value, 0, size);
	if (item_valid(item))
		prop_get(item, name, value, size);
	else
		fail(ERR_INVALID_HANDLE);
}

void FMOD_Bus_setVolume(Item *self, float volume) { item_set(self, "Volume", &volume, sizeof(float)); }
float FMOD_Bus_getVolume(Item *self) { float v; item_get(self, "Volume", &v, sizeof(float)); return v; }
void FMOD_Bus_setPaused(Item *self, unsigned char paused) { item_set(self, "Paused", &paused, 1); }
unsigned char FMOD_Bus_isPaused(Item *self) { unsigned char v; item_get(self, "Paused", &v, 1); return v; }
void FMOD_Bus_setMuted(Item *self, unsigned char muted) { item_set(self, "Muted", &muted, 1); }
unsigned char FMOD_Bus_isMuted(Item *self) { unsigned char v; item_get(self, "Muted", &v, 1); return v; }
unsigned char FMOD_Bus_isValid(Item *self) { return item_valid(self); }
void FMOD_VCA_setVolume(Item *self, float volume) { item_set(self, "Volume", &volume, sizeof(float)); }
float FMOD_VCA_getVolume(Item *self) { float v; item_get(self, "Volume", &v, sizeof(float)); return v; }
unsigned char FMOD_VCA_isValid(Item *self) { return item_valid(self); }
char *FMOD_Bus_getPath(Item *self) { return str_dup(self ? self->path : ""); }
char *FMOD_VCA_getPath(Item *self) { return str_dup(self ? self->path : ""); }
char *FMOD_EventDescription_getPath(Item *self) { return str_dup(self ? self->path : ""); }
unsigned char FMOD_EventDescription_isValid(Item *self) { return item_valid(self); }

void *FMOD_EventDescription_createEvent(Item *self)
{
	if (!item_valid(self))
		return fail(ERR_INVALID_HANDLE);
	EventInstance *instance = handle_new(sizeof(EventInstance), 0, "FMOD::Studio::EventInstance");
	instance->description = self;
	return instance;
}

void *FMOD_FMODStudio_getEvent(void *self, const char *path)
{
	Item *description = find(EVENTS, path);
	return description ? FMOD_EventDescription_createEvent(description) : NULL;
}

/* An instance is valid until released, while its event's bank is loaded. */
static EventInstance *instance(EventInstance *self)
{
	if (self != NULL && !self->released && item_valid(self->description))
		return self;
	return fail(ERR_INVALID_HANDLE);
}

unsigned char FMOD_EventInstance_isValid(EventInstance *self) { return self != NULL && !self->released && item_valid(self->description); }
void FMOD_EventInstance_release(EventInstance *self) { if (instance(self)) self->released = 1; }
void FMOD_EventInstance_play(EventInstance *self) { if (instance(self)) self->playing = 1; }
void FMOD_EventInstance_stop(EventInstance *self) { if (instance(self)) self->playing = 0; }
unsigned char FMOD_EventInstance_isPlaying(EventInstance *self) { return instance(self) && self->playing; }
unsigned char FMOD_EventInstance_isStopped(EventInstance *self) { return instance(self) && !self->playing; }
void FMOD_EventInstance_setPaused(EventInstance *self, unsigned char paused) { if (instance(self)) self->paused = paused; }
unsigned char FMOD_EventInstance_isPaused(EventInstance *self) { return instance(self) && self->paused; }
char *FMOD_EventInstance_getDescriptionPath(EventInstance *self)
{
	return str_dup(self ? self->description->path : "");
}

/* An instance's parameters are kept under "Parameter:<name>". */
static char *parameter_key(const char *name)
{
	char *key = malloc(strlen(name) + 11);
	if (key == NULL)
		abort();
	return strcat(strcpy(key, "Parameter:"), name);
}

void FMOD_EventInstance_setParameter(EventInstance *self, const char *name, float value)
{
	char *key = parameter_key(name);
	if (instance(self))
		prop_set(self, key, &value, sizeof(float));
	free(key);
}

float FMOD_EventInstance_getParameter(EventInstance *self, const char *name)
{
	float value = 0.0f;
	char *key = parameter_key(name);
	if (instance(self))
		prop_get(self, key, &value, sizeof(float));
	free(key);
	return value;
}

/* Listeners */
static Attributes *listener(int index) { return index >= 0 && index < MAX_LISTENERS ? &listeners[index] : fail(ERR_INVALID_PARAM); }

static void listener_set(int index, const dvec3 *position, const dvec3 *up, const dvec3 *forward, const dvec3 *velocity)
{
	Attributes *l = listener(index);
	if (l)
		*l = (Attributes){ *position, *up, *forward, *velocity };
}

static void listener_get(int index, dvec3 *position, dvec3 *up, dvec3 *forward, dvec3 *velocity)
{
	Attributes *l = listener(index), none = { 0 };
	if (l == NULL)
		l = &none;
	*position = l->position;
	*up = l->up;
	*forward = l->forward;
	*velocity = l->velocity;
}

void FMOD_FMODStudio_setListener3DAttributes(void *self, int index, const dvec3 *position, const dvec3 *up, const dvec3 *forward, const dvec3 *velocity) { listener_set(index, position, up, forward, velocity); }
void FMOD_FMODStudio_getListener3DAttributes(void *self, int index, dvec3 *position, dvec3 *up, dvec3 *forward, dvec3 *velocity) { listener_get(index, position, up, forward, velocity); }
void FMOD_FMODCore_setListener3DAttributes(void *self, int index, const dvec3 *position, const dvec3 *up, const dvec3 *forward, const dvec3 *velocity) { listener_set(index, position, up, forward, velocity); }
void FMOD_FMODCore_getListener3DAttributes(void *self, int index, dvec3 *position, dvec3 *up, dvec3 *forward, dvec3 *velocity) { listener_get(index, position, up, forward, velocity); }
void FMOD_FMODStudio_setListenerVelocity(void *self, const dvec3 *velocity) { listeners[0].velocity = *velocity; }

void FMOD_FMODStudio_setListenerTransform(void *self, const dmat4 *t)
{
	const double *m = t->m;
	listeners[0].position = (dvec3){ { m[9], m[10], m[11] } };
	listeners[0].up = (dvec3){ { m[3], m[4], m[5] } };
	listeners[0].forward = (dvec3){ { -m[6], -m[7], -m[8] } };
}

/* Nothing is mixed, so the channel count and the flags change nothing here. */
void FMOD_FMODCore_initCore(void *self, int max_channels, int flags) {}

void *FMOD_FMODCore_createSound(void *self, const char *name_of_data, int mode)
{
	FILE *file = fopen(name_of_data, "rb");
	if (file == NULL)
		return fail(ERR_FILE_NOTFOUND);
	fclose(file);
	return handle_new(sizeof(Handle), 0, "FMOD::Sound");
}

void *FMOD_FMODCore_playSound(void *self, void *sound, void *channel_group, unsigned char paused)
{
	if (sound == NULL)
		return fail(ERR_INVALID_HANDLE);
	Channel *channel = handle_new(sizeof(Channel), 0, "FMOD::Channel");
	float volume = 1.0f;
	channel->playing = 1;
	prop_set(channel, "Paused", &paused, sizeof(paused));
	prop_set(channel, "Volume", &volume, sizeof(float));
	return channel;
}


STUB_FLAG(FMOD_Channel, Paused, unsigned char)
STUB_VALUE(FMOD_Channel, Volume, float)
void FMOD_Channel_stop(Channel *self) { if (self) self->playing = 0; }
unsigned char FMOD_Channel_isPlaying(Channel *self) { return self && self->playing; }

void *FMOD_Channel_addDSP(Channel *self, int index, int dsp_type)
{
	if (self == NULL || index < 0 || index > self->dsps.num)
		return fail(ERR_INVALID_PARAM);
	DSP *dsp = handle_new(sizeof(DSP), dsp_type, "FMOD::DSP");
	dsp->channel = self;
	list_insert(&self->dsps, index, dsp);
	return dsp;
}

void *FMOD_Channel_getDSP(Channel *self, int index) { return list_get(self ? &self->dsps : NULL, index); }

void FMOD_Channel_removeDSP(Channel *self, int index)
{
	DSP *dsp = list_get(self ? &self->dsps : NULL, index);
	if (dsp == NULL)
	{
		fail(ERR_INVALID_PARAM);
		return;
	}
	list_remove(&self->dsps, index);
	dsp->channel = NULL;
}

void FMOD_DSP_releaseFromChannel(DSP *self)
{
	Channel *channel = self ? self->channel : NULL;
	for (int i = 0; channel != NULL && i < channel->dsps.num; i++)
		if (channel->dsps.items[i] == self)
			FMOD_Channel_removeDSP(channel, i);
	if (channel == NULL)
		fail(ERR_DSP_NOTFOUND);
}

void FMOD_DSP_release(DSP *self)
{
	if (self && self->channel)
		FMOD_DSP_releaseFromChannel(self);
	if (self)
		self->released = 1;
}

/* A DSP keeps its parameters under "Parameter/<index>" until released. */
static void dsp_set(DSP *self, int index, const void *value, size_t size)
{
	char key[32];
	if (self == NULL || self->released || index < 0)
	{
		fail(self == NULL || self->released ? ERR_INVALID_HANDLE : ERR_INVALID_PARAM);
		return;
	}
	snprintf(key, sizeof(key), "Parameter/%d", index);
	prop_set(self, key, value, size);
}

void FMOD_DSP_setParameterFloat(DSP *self, int index, float value) { dsp_set(self, index, &value, sizeof(value)); }
void FMOD_DSP_setParameterInt(DSP *self, int index, int value) { dsp_set(self, index, &value, sizeof(value)); }
