/* Stand-in for the native engine library: the TeslaSuit plugin. No suit service is run:
 * the run plays it through teslasuit_connect, which connects a suit (its name and serial)
 * into the first free of the manager's 8 slots; what the service does not say of a suit
 * (network names, firmware, hardware version) reads empty or 0. An asset is loaded from a
 * file that must open (its id, counting from 1, or 0), static and looped as loaded until
 * loopedAsset; a suit plays a loaded asset until it is stopped (a paused one is not playing
 * until unpaused), and answers the TSP_R_CODE of each call: TSP_SUCCESS, or TSP_FAIL_ARG
 * for an asset id never loaded or removed. Nothing is felt: an asset's position and duration
 * read 0. */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include "stream.h"

enum { TSP_SUCCESS = 1, TSP_FAIL_ARG = 3 }; /* Suit.TSP_R_CODE */
enum { MAX_SUITS = 8 }; /* SuitManager.SUIT_NUM */

typedef struct Asset
{
	uint64_t id;
	int is_static, looped;
	struct Asset *next;
} Asset;

typedef struct Playing
{
	uint64_t id;
	int paused;
} Playing;

typedef struct Suit
{
	Handle handle;
	uint64_t id;
	char *name, *serial;
	Playing *playing;
	int num_playing;
} Suit;

/* Suit.suit_info and Suit.asset_info as C# lays them out. */
typedef struct SuitInfo
{
	uint64_t id;
	char *name, *serial, *ssid, *user_ssid, *firmware;
	int hardware_version;
} SuitInfo;

typedef struct AssetInfo
{
	uint64_t id;
	int type;
	uint32_t position_ms, duration;
	int is_static, looped, is_playing;
} AssetInfo;

typedef struct SuitManager
{
	Handle handle;
	Suit *suits[MAX_SUITS];
} SuitManager;

typedef struct TeslaSuitGeneral
{
	Handle handle;
	SuitManager *manager;
	Asset *assets;
	uint64_t next_asset, next_suit;
} TeslaSuitGeneral;

static TeslaSuitGeneral *plugin;

void *TeslaSuit_TeslaSuitGeneral_get(void)
{
	if (plugin == NULL)
	{
		plugin = handle_new(sizeof(TeslaSuitGeneral), 0, "TeslaSuitGeneral");
		plugin->manager = handle_new(sizeof(SuitManager), 0, "SuitManager");
	}
	return plugin;
}

void *TeslaSuit_TeslaSuitGeneral_getSuitManager(TeslaSuitGeneral *self) { return self->manager; }

uint64_t TeslaSuit_TeslaSuitGeneral_loadAsset(TeslaSuitGeneral *self, const char *path, unsigned char is_static, unsigned char is_loop, short layer)
{
	(void)layer;
	void *buffer = NULL;
	FILE *file = filesystem_fopen(path, "rb", &buffer);
	if (file == NULL)
		return 0;
	fclose(file);
	free(buffer);
	Asset *asset = calloc(1, sizeof(Asset));
	if (asset == NULL)
		abort();
	asset->id = ++self->next_asset;
	asset->is_static = is_static;
	asset->looped = is_loop;
	asset->next = self->assets;
	self->assets = asset;
	return asset->id;
}

static Asset **asset_find(uint64_t id)
{
	Asset **asset = &plugin->assets;
	while (*asset != NULL && (*asset)->id != id)
		asset = &(*asset)->next;
	return asset;
}

/* Stops the asset on every suit. */
static void stop_everywhere(uint64_t id);

uint32_t TeslaSuit_TeslaSuitGeneral_removeAsset(TeslaSuitGeneral *self, uint64_t asset_id, unsigned char immediately)
{
	(void)self;
	(void)immediately;
	Asset **asset = asset_find(asset_id), *found = *asset;
	if (found == NULL)
		return TSP_FAIL_ARG;
	*asset = found->next;
	free(found);
	stop_everywhere(asset_id);
	return TSP_SUCCESS;
}

/* The service's side: a suit comes in; its id, or 0 when every slot is taken. */
uint64_t teslasuit_connect(const char *name, const char *serial)
{
	TeslaSuitGeneral *general = TeslaSuit_TeslaSuitGeneral_get();
	SuitManager *manager = general->manager;
	int slot = 0;
	while (slot < MAX_SUITS && manager->suits[slot] != NULL)
		slot++;
	if (slot == MAX_SUITS)
		return 0;
	Suit *suit = handle_new(sizeof(Suit), 0, "Suit");
	suit->id = ++general->next_suit;
	suit->name = str_dup(name);
	suit->serial = str_dup(serial);
	manager->suits[slot] = suit;
	return suit->id;
}

void *TeslaSuit_SuitManager_getSuit(SuitManager *self, int num)
{
	return num >= 0 && num < MAX_SUITS ? self->suits[num] : NULL;
}

uint64_t TeslaSuit_Suit_getID(Suit *self) { return self->id; }
char *TeslaSuit_Suit_getName(Suit *self) { return str_dup(self->name); }
char *TeslaSuit_Suit_getSerial(Suit *self) { return str_dup(self->serial); }
char *TeslaSuit_Suit_getSSID(Suit *self) { return str_dup(""); }
char *TeslaSuit_Suit_getUserNetworkSSID(Suit *self) { return str_dup(""); }
char *TeslaSuit_Suit_getFirmwareVersion(Suit *self) { return str_dup(""); }
int TeslaSuit_Suit_getHardwareVersion(Suit *self) { return 0; }

void TeslaSuit_Suit_getInfo(Suit *self, SuitInfo *info)
{
	*info = (SuitInfo){ self->id, str_dup(self->name), str_dup(self->serial), str_dup(""), str_dup(""), str_dup(""), 0 };
}

static int playing_index(Suit *self, uint64_t id)
{
	for (int i = 0; i < self->num_playing; i++)
		if (self->playing[i].id == id)
			return i;
	return -1;
}

uint32_t TeslaSuit_Suit_playAsset(Suit *self, uint64_t id)
{
	if (*asset_find(id) == NULL)
		return TSP_FAIL_ARG;
	if (playing_index(self, id) < 0)
	{
		Playing *playing = realloc(self->playing, (self->num_playing + 1) * sizeof(Playing));
		if (playing == NULL)
			abort();
		self->playing = playing;
		playing[self->num_playing++] = (Playing){ id, 0 };
	}
	return TSP_SUCCESS;
}

uint32_t TeslaSuit_Suit_stopAsset(Suit *self, uint64_t id)
{
	if (*asset_find(id) == NULL)
		return TSP_FAIL_ARG;
	int i = playing_index(self, id);
	if (i >= 0)
		self->playing[i] = self->playing[--self->num_playing];
	return TSP_SUCCESS;
}

unsigned char TeslaSuit_Suit_isPlayingAsset(Suit *self, uint64_t id)
{
	int i = playing_index(self, id);
	return i >= 0 && !self->playing[i].paused;
}

uint32_t TeslaSuit_Suit_pausedAsset(Suit *self, uint64_t id, unsigned char paused)
{
	if (*asset_find(id) == NULL)
		return TSP_FAIL_ARG;
	int i = playing_index(self, id);
	if (i >= 0)
		self->playing[i].paused = paused;
	return TSP_SUCCESS;
}

uint32_t TeslaSuit_Suit_pausedAssets(Suit *self, unsigned char paused)
{
	for (int i = 0; i < self->num_playing; i++)
		self->playing[i].paused = paused;
	return TSP_SUCCESS;
}

uint32_t TeslaSuit_Suit_stopAssets(Suit *self)
{
	self->num_playing = 0;
	return TSP_SUCCESS;
}

uint32_t TeslaSuit_Suit_loopedAsset(Suit *self, uint64_t id, unsigned char looped)
{
	Asset *asset = *asset_find(id);
	if (asset == NULL)
		return TSP_FAIL_ARG;
	asset->looped = looped;
	return TSP_SUCCESS;
}

/* Zeros for an asset id never loaded or removed. */
void TeslaSuit_Suit_getAssetInfo(Suit *self, uint64_t id, AssetInfo *info)
{
	Asset *asset = *asset_find(id);
	*info = (AssetInfo){ 0 };
	if (asset != NULL)
		*info = (AssetInfo){ id, 0, 0, 0, asset->is_static, asset->looped, TeslaSuit_Suit_isPlayingAsset(self, id) };
}

static void stop_everywhere(uint64_t id)
{
	for (int s = 0; s < MAX_SUITS; s++)
	{
		Suit *suit = plugin->manager->suits[s];
		int i = suit != NULL ? playing_index(suit, id) : -1;
		if (i >= 0)
			suit->playing[i] = suit->playing[--suit->num_playing];
	}
}
