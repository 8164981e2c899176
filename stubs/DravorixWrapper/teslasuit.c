/* Stand-in for the native engine library: the TeslaSuit plugin. No suit service is run:
 * the run plays it through teslasuit_connect, which connects a suit (its name and serial)
 * into the first free of the manager's 8 slots; what the service does not say of a suit
 * (network names, firmware, hardware version) reads empty or 0. An asset is loaded from a
 * file that must open (its id, counting from 1, or 0), static and looped as loaded until
 * loopedAsset; a suit plays a loaded asset until it is stopped (a paused one is not playing
 * until unpaused), and answers the TSP_R_CODE of each call: TSP_SUCCESS, or TSP_FAIL_ARG
 * for an asset id never loaded or removed. Nothing is felt: an asset's position and duration
 * read 0. The manager's CONNECTED callbacks hear of each suit connected (by its id), which
 * getSuitByID finds. A suit starts and stops its motion capture, ECG, GSR and current
 * feedback streams (TSP_FAIL_STARTED or TSP_FAIL_NOT_STARTED when already so; nothing is
 * streamed but what the run feeds: teslasuit_feed_current gives a subscribed suit's
 * CURRENT_FEEDBACK_UPDATE callbacks a channel's values); it has one hit map, its id the suit's, until removed,
 * on which shapes are cached (ids from 1 up) and hit: a hit on another map, a cached hit
 * on a shape not cached there, or an asset built or multiplied for another map or an
 * unknown asset answers TSP_FAIL_ARG. clearAssets stops its assets. The service runs once
 * started (until stopped); the master multiplier keeps the last update, which its
 * callbacks hear once subscribed; codeToString names a TSP_R_CODE. */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include "node.h"
#include "stream.h"

enum { TSP_SUCCESS = 1, TSP_FAIL_ARG = 3, TSP_FAIL_STARTED = 7, TSP_FAIL_NOT_STARTED = 8 }; /* Suit.TSP_R_CODE */
enum { SUIT_CONNECTED = 0 }; /* SuitManager.CALLBACK_INDEX */
enum { SUIT_CURRENT_FEEDBACK_UPDATE = 6 }; /* Suit.CALLBACK_INDEX */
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
	int mocap, ecg, gsr, feedback; /* started */
	int map_removed;
	uint64_t *cached; /* the shapes cached on its map, by id */
	int num_cached;
	Callback *callbacks;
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
	Callback *callbacks;
} SuitManager;

typedef struct TeslaSuitGeneral
{
	Handle handle;
	SuitManager *manager;
	Asset *assets;
	uint64_t next_asset, next_suit, next_shape;
	int service, subscribed;
	float master[4]; /* TeslaSuitGeneral.MasterMulConf */
	Callback *callbacks;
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
	for (Callback *c = manager->callbacks, *next; c != NULL; c = next)
	{
		next = c->next;
		if (c->index == SUIT_CONNECTED)
			((void (*)(uint64_t))c->func)(suit->id);
	}
	return suit->id;
}

void *TeslaSuit_SuitManager_getSuitByID(SuitManager *self, uint64_t id)
{
	for (int i = 0; i < MAX_SUITS; i++)
		if (self->suits[i] != NULL && self->suits[i]->id == id)
			return self->suits[i];
	return NULL;
}

void *SuitManager_addCallback0(SuitManager *self, int index, void *func, void *handle) { return callback_add(&self->callbacks, index, func, handle); }
void *SuitManager_addCallback1(SuitManager *self, int index, void *func, void *handle) { return callback_add(&self->callbacks, index, func, handle); }
unsigned char SuitManager_removeCallback(SuitManager *self, int index, void *id) { return callback_remove(&self->callbacks, index, id); }
void SuitManager_clearCallbacks(SuitManager *self, int index) { callback_clear(&self->callbacks, index); }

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

uint32_t TeslaSuit_Suit_clearAssets(Suit *self) { return TeslaSuit_Suit_stopAssets(self); }

/* the service and the master multiplier */

unsigned char TeslaSuit_TeslaSuitGeneral_serviceStart(TeslaSuitGeneral *self) { return self->service = 1; }
unsigned char TeslaSuit_TeslaSuitGeneral_serviceRestart(TeslaSuitGeneral *self) { return self->service = 1; }
unsigned char TeslaSuit_TeslaSuitGeneral_isServiceRunning(TeslaSuitGeneral *self) { return self->service; }

unsigned char TeslaSuit_TeslaSuitGeneral_serviceStop(TeslaSuitGeneral *self)
{
	self->service = 0;
	return 1;
}

uint32_t TeslaSuit_TeslaSuitGeneral_subMasterMultiplierUpdate(TeslaSuitGeneral *self)
{
	self->subscribed = 1;
	return TSP_SUCCESS;
}

uint32_t TeslaSuit_TeslaSuitGeneral_updateMasterMul(TeslaSuitGeneral *self, const float *mul)
{
	memcpy(self->master, mul, sizeof(self->master));
	for (Callback *c = self->callbacks, *next; self->subscribed && c != NULL; c = next)
	{
		next = c->next;
		((void (*)(float, float, float, float))c->func)(mul[0], mul[1], mul[2], mul[3]);
	}
	return TSP_SUCCESS;
}

void TeslaSuit_TeslaSuitGeneral_getMasterMultiplier(TeslaSuitGeneral *self, uint32_t code, float *ret) { memcpy(ret, self->master, sizeof(self->master)); }
void *TeslaSuitGeneral_addCallback(TeslaSuitGeneral *self, int index, void *func, void *handle) { return callback_add(&self->callbacks, index, func, handle); }
unsigned char TeslaSuitGeneral_removeCallback(TeslaSuitGeneral *self, int index, void *id) { return callback_remove(&self->callbacks, index, id); }
void TeslaSuitGeneral_clearCallbacks(TeslaSuitGeneral *self, int index) { callback_clear(&self->callbacks, index); }

/* The name of a Suit.TSP_R_CODE; "" for another number. */
char *TeslaSuit_TeslaSuitGeneral_codeToString(TeslaSuitGeneral *self, uint32_t code)
{
	static const char *names[] = { "TSP_SUCCESS", "TSP_FAIL", "TSP_FAIL_ARG", "TSP_FAIL_SH_MEM", "TSP_FAIL_QUEUE_1",
		"TSP_FAIL_QUEUE_2", "TSP_FAIL_STARTED", "TSP_FAIL_NOT_STARTED", "TSP_FAIL_SUIT", "TSP_FAIL_MAPPING",
		"TSP_FAIL_SERVICE_0", "TSP_FAIL_SERVICE_1", "TSP_FAIL_SERVICE_2", "TSP_FAIL_SERVICE_3", "TSP_FAIL_SERVICE_4",
		"TSP_FAIL_SERVICE_5", "TSP_FAIL_SERVICE_6", "TSP_FAIL_SERVICE_7", "TSP_FAIL_SERVICE_8", "TSP_FAIL_SERVICE_9",
		"TSP_FAIL_SERVICE_10", "TSP_FAIL_SERVICE_11", "TSP_FAIL_SERVICE_12", "TSP_FAIL_MOCAP_1", "TSP_FAIL_MOCAP_2",
		"TSP_FAIL_ECG_1", "TSP_FAIL_ECG_2", "TSP_FAIL_GSR_1", "TSP_FAIL_GSR_2", "TSP_FAIL_CURRENT_FEEDBACK_1",
		"TSP_FAIL_CURRENT_FEEDBACK_2", "TSP_HAPTIC_1", "TSP_UPDATE_FAIL_1", "TSP_FAIL_CALIBRATION_1",
		"TSP_FAIL_CALIBRATION_2", "TSP_FAIL_CALIBRATION_3", "TSP_FAIL_CALIBRATION_4", "TSP_FAIL_CALIBRATION_5",
		"TSP_FAIL_CALIBRATION_6", "TSP_FAIL_MOCAP_3" };
	return str_dup(code >= 1 && code <= sizeof(names) / sizeof(names[0]) ? names[code - 1] : "");
}

/* streams a suit starts and stops: motion capture, ECG, GSR and current feedback */

static uint32_t start(int *started, int start)
{
	if (*started == start)
		return start ? TSP_FAIL_STARTED : TSP_FAIL_NOT_STARTED;
	*started = start;
	return TSP_SUCCESS;
}

uint32_t TeslaSuit_Suit_mocapStart(Suit *self) { return start(&self->mocap, 1); }
uint32_t TeslaSuit_Suit_mocapStartExtended(Suit *self) { return start(&self->mocap, 1); }
uint32_t TeslaSuit_Suit_mocapUpdatableStart(Suit *self, const void *opt) { return start(&self->mocap, 1); }
uint32_t TeslaSuit_Suit_mocapStop(Suit *self) { return start(&self->mocap, 0); }
uint32_t TeslaSuit_Suit_mocapStopExtended(Suit *self) { return start(&self->mocap, 0); }
uint32_t TeslaSuit_Suit_biometryStartEcg(Suit *self) { return start(&self->ecg, 1); }
uint32_t TeslaSuit_Suit_biometryStopEcg(Suit *self) { return start(&self->ecg, 0); }
uint32_t TeslaSuit_Suit_biometryStartGsr(Suit *self) { return start(&self->gsr, 1); }
uint32_t TeslaSuit_Suit_biometryStopGsr(Suit *self) { return start(&self->gsr, 0); }
uint32_t TeslaSuit_Suit_subCurrentFeedback(Suit *self) { return start(&self->feedback, 1); }
uint32_t TeslaSuit_Suit_unsubCurrentFeedback(Suit *self) { return start(&self->feedback, 0); }
uint32_t TeslaSuit_Suit_updateMocapFreq(Suit *self, int freq) { return TSP_SUCCESS; }
uint32_t TeslaSuit_Suit_updateMocapOptions(Suit *self, const void *opt) { return TSP_SUCCESS; }
uint32_t TeslaSuit_Suit_updateEcgFreq(Suit *self, int freq) { return TSP_SUCCESS; }
uint32_t TeslaSuit_Suit_updateGsrFreq(Suit *self, int freq) { return TSP_SUCCESS; }

void *Suit_addCallback0(Suit *self, int index, void *func, void *handle) { return callback_add(&self->callbacks, index, func, handle); }
void *Suit_addCallback1(Suit *self, int index, void *func, void *handle) { return callback_add(&self->callbacks, index, func, handle); }
void *Suit_addCallback2(Suit *self, int index, void *func, void *handle) { return callback_add(&self->callbacks, index, func, handle); }
void *Suit_addCallback3(Suit *self, int index, void *func, void *handle) { return callback_add(&self->callbacks, index, func, handle); }
void *Suit_addCallback4(Suit *self, int index, void *func, void *handle) { return callback_add(&self->callbacks, index, func, handle); }
void *Suit_addCallback5(Suit *self, int index, void *func, void *handle) { return callback_add(&self->callbacks, index, func, handle); }
void *Suit_addCallback6(Suit *self, int index, void *func, void *handle) { return callback_add(&self->callbacks, index, func, handle); }
unsigned char Suit_removeCallback(Suit *self, int index, void *id) { return callback_remove(&self->callbacks, index, id); }
void Suit_clearCallbacks(Suit *self, int index) { callback_clear(&self->callbacks, index); }

/* The run's current feedback of a suit: num values of a channel, heard once subscribed. */
void teslasuit_feed_current(uint64_t id, short channel, const float *values, uint32_t num)
{
	Suit *suit = TeslaSuit_SuitManager_getSuitByID(plugin->manager, id);
	for (Callback *c = suit != NULL && suit->feedback ? suit->callbacks : NULL, *next; c != NULL; c = next)
	{
		next = c->next;
		if (c->index == SUIT_CURRENT_FEEDBACK_UPDATE)
			((void (*)(Suit *, short, const float *, uint32_t))c->func)(suit, channel, values, num);
	}
}

/* haptics: each suit has one hit map, its id the suit's, until removed; shapes cached on it
 * get ids from 1 up */

static int map_valid(Suit *self, uint64_t map_id) { return map_id == self->id && !self->map_removed; }

uint64_t TeslaSuit_Suit_getSourceMapID(Suit *self) { return self->map_removed ? 0 : self->id; }

uint32_t TeslaSuit_Suit_removeHitMap(Suit *self, uint64_t map_id)
{
	if (!map_valid(self, map_id))
		return TSP_FAIL_ARG;
	self->map_removed = 1;
	self->num_cached = 0;
	return TSP_SUCCESS;
}

static uint64_t cache(Suit *self, uint64_t map_id)
{
	if (!map_valid(self, map_id))
		return 0;
	self->cached = array_grow(self->cached, self->num_cached, sizeof(uint64_t));
	return self->cached[self->num_cached++] = ++plugin->next_shape;
}

uint64_t TeslaSuit_Suit_cachePoly(Suit *self, uint64_t map_id, const vec2 *points, int num) { return num > 0 ? cache(self, map_id) : 0; }
uint64_t TeslaSuit_Suit_cacheCircle(Suit *self, uint64_t map_id, const vec2 *center, float radius) { return cache(self, map_id); }
uint64_t TeslaSuit_Suit_cachePoint(Suit *self, uint64_t map_id, const vec2 *point) { return cache(self, map_id); }

static uint32_t hit(Suit *self, uint64_t map_id) { return map_valid(self, map_id) ? TSP_SUCCESS : TSP_FAIL_ARG; }

uint32_t TeslaSuit_Suit_hapticPointHit(Suit *self, uint64_t map_id, const void *hits, int num) { return hit(self, map_id); }
uint32_t TeslaSuit_Suit_hapticCircleHit(Suit *self, uint64_t map_id, const void *hits, int num) { return hit(self, map_id); }
uint32_t TeslaSuit_Suit_hapticPolyHit(Suit *self, uint64_t map_id, const void *hits, int num) { return hit(self, map_id); }

/* Suit.cache_hit as C# lays it out: the shape id first (the hit_info after it is not read). */
typedef struct { uint32_t shape_id; int event_type; uint32_t count; vec2 points[24]; } CacheHit;

uint32_t TeslaSuit_Suit_hapticCacheHit(Suit *self, uint64_t map_id, const CacheHit *hits, int num)
{
	if (!map_valid(self, map_id))
		return TSP_FAIL_ARG;
	for (int i = 0; i < num; i++)
	{
		int found = 0;
		for (int k = 0; k < self->num_cached; k++)
			found |= (uint32_t)self->cached[k] == hits[i].shape_id;
		if (!found)
			return TSP_FAIL_ARG;
	}
	return TSP_SUCCESS;
}

uint32_t TeslaSuit_Suit_buildAssetForMap(Suit *self, uint64_t map_id, uint64_t asset_id) { return map_valid(self, map_id) && *asset_find(asset_id) != NULL ? TSP_SUCCESS : TSP_FAIL_ARG; }
uint32_t TeslaSuit_Suit_updateMul(Suit *self, uint64_t map_id, uint64_t asset_id, const void *mul) { return TeslaSuit_Suit_buildAssetForMap(self, map_id, asset_id); }
