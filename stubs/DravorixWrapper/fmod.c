/* Stand-in for the native engine library: the FMOD plugin (FMOD_*). FMOD itself is not
 * here and nothing is heard; the stand-in keeps the state the calls set. The plugin,
 * its Core and its Studio system are one object each for the whole process.
 * A bank file is read as text, one path a line: "event:/...", "bus:/..." and "vca:/..."
 * lines are the bank's events, buses and VCAs, in that order (real .bank files are not
 * parsed). A bank that cannot be read is not loaded (NULL); loading a loaded path gives
 * that bank again. getEvent makes a new instance of the event with that path in a loaded
 * bank, else NULL. createSound needs a readable file (else NULL); playSound gives a new
 * channel that plays until stopped; a channel's DSP chain holds what addDSP inserted
 * (NULL for an index outside the chain). Buses, VCAs and channels start at volume 1. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include "stub.h"

/* An event description, bus or VCA: a path in a bank. */
typedef struct Item
{
	Handle handle;
	char *path;
} Item;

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

static void *list_get(const List *list, int index)
{
	return list != NULL && index >= 0 && index < list->num ? list->items[index] : NULL;
}

typedef struct Bank
{
	Handle handle;
	char *path;
	List events, buses, vcas;
} Bank;

typedef struct EventInstance
{
	Handle handle;
	Item *description;
	int playing;
} EventInstance;

typedef struct Channel
{
	Handle handle;
	int playing;
	List dsps;
} Channel;

static void *plugin, *core, *studio;
static List banks;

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

static Item *item_new(const char *path, const char *type_name)
{
	Item *item = handle_new(sizeof(Item), 0, type_name);
	float volume = 1.0f;
	item->path = str_dup(path);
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
		return NULL;
	Bank *bank = handle_new(sizeof(Bank), 0, "FMOD::Studio::Bank");
	bank->path = str_dup(path);
	char line[1024];
	while (fgets(line, sizeof(line), file) != NULL)
	{
		line[strcspn(line, "\r\n")] = '\0';
		if (strncmp(line, "event:/", 7) == 0)
			list_insert(&bank->events, bank->events.num, item_new(line, "FMOD::Studio::EventDescription"));
		else if (strncmp(line, "bus:/", 5) == 0)
			list_insert(&bank->buses, bank->buses.num, item_new(line, "FMOD::Studio::Bus"));
		else if (strncmp(line, "vca:/", 5) == 0)
			list_insert(&bank->vcas, bank->vcas.num, item_new(line, "FMOD::Studio::VCA"));
	}
	fclose(file);
	list_insert(&banks, banks.num, bank);
	return bank;
}

void *FMOD_FMODStudio_getEvent(void *self, const char *path)
{
	for (int i = 0; i < banks.num; i++)
	{
		Bank *bank = banks.items[i];
		for (int j = 0; j < bank->events.num; j++)
		{
			Item *description = bank->events.items[j];
			if (strcmp(description->path, path) != 0)
				continue;
			EventInstance *instance = handle_new(sizeof(EventInstance), 0, "FMOD::Studio::EventInstance");
			instance->description = description;
			return instance;
		}
	}
	return NULL;
}

unsigned char FMOD_Bank_isLoaded(Bank *self) { return self != NULL; }
char *FMOD_Bank_getPath(Bank *self) { return str_dup(self ? self->path : ""); }
int FMOD_Bank_getEventDescriptionCount(Bank *self) { return self ? self->events.num : 0; }
int FMOD_Bank_getBusCount(Bank *self) { return self ? self->buses.num : 0; }
int FMOD_Bank_getVCACount(Bank *self) { return self ? self->vcas.num : 0; }
void *FMOD_Bank_getBus(Bank *self, int index) { return list_get(self ? &self->buses : NULL, index); }
void *FMOD_Bank_getVCA(Bank *self, int index) { return list_get(self ? &self->vcas : NULL, index); }

STUB_VALUE(FMOD_Bus, Volume, float)
STUB_VALUE(FMOD_VCA, Volume, float)
char *FMOD_Bus_getPath(Item *self) { return str_dup(self ? self->path : ""); }
char *FMOD_VCA_getPath(Item *self) { return str_dup(self ? self->path : ""); }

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
	prop_set(self, key, &value, sizeof(float));
	free(key);
}

float FMOD_EventInstance_getParameter(EventInstance *self, const char *name)
{
	float value;
	char *key = parameter_key(name);
	prop_get(self, key, &value, sizeof(float));
	free(key);
	return value;
}

void FMOD_EventInstance_play(EventInstance *self) { if (self) self->playing = 1; }
void FMOD_EventInstance_stop(EventInstance *self) { if (self) self->playing = 0; }
unsigned char FMOD_EventInstance_isPlaying(EventInstance *self) { return self && self->playing; }
char *FMOD_EventInstance_getDescriptionPath(EventInstance *self)
{
	return str_dup(self ? self->description->path : "");
}

/* Nothing is mixed, so the channel count and the flags change nothing here. */
void FMOD_FMODCore_initCore(void *self, int max_channels, int flags) {}

void *FMOD_FMODCore_createSound(void *self, const char *name_of_data, int mode)
{
	FILE *file = fopen(name_of_data, "rb");
	if (file == NULL)
		return NULL;
	fclose(file);
	return handle_new(sizeof(Handle), 0, "FMOD::Sound");
}

void *FMOD_FMODCore_playSound(void *self, void *sound, void *channel_group, unsigned char paused)
{
	if (sound == NULL)
		return NULL;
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
		return NULL;
	void *dsp = handle_new(sizeof(Handle), dsp_type, "FMOD::DSP");
	list_insert(&self->dsps, index, dsp);
	return dsp;
}

void *FMOD_Channel_getDSP(Channel *self, int index) { return list_get(self ? &self->dsps : NULL, index); }
