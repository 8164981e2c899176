/* Stand-in for the native engine library: the Steam plugin. No Steam client or server is
 * run. The run logs a user in through StandIn_Steam_login (the client's side): the plugin
 * then answers that app id, user id and name, and the user is online. The account is
 * unpaid: isSubscribed answers false and nothing here changes it. An overlay call only
 * shows the overlay and records the request (StandIn_Steam_getOverlay reads it back): a
 * store page buys nothing.
 * Leaderboards are kept by name in this process, each with its entries (a user and a score)
 * in the board's sort order; a score replaces the user's own unless it is worse and not
 * forced. A SteamLeaderboard object (createLeaderboard, by name, its ID counting from 1)
 * finds its board (or creates it), uploads and downloads; every request is answered at once,
 * calling the callbacks of its index: OVERLAY_SHOWN (shown), LEADERBOARD_FOUND (id),
 * LEADERBOARD_SCORES_UPLOADED (id, score, success), LEADERBOARD_SCORES_DOWNLOADED (id,
 * request, number of entries), each with as many of these values as its delegate takes.
 * Requests on a board that was not found are not started. deleteLeaderboard keeps the
 * object's memory, as C# wrappers may still hold it. */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include "node.h"

enum { OVERLAY_SHOWN, LEADERBOARD_FOUND, SCORES_UPLOADED, SCORES_DOWNLOADED }; /* Steam.CALLBACK_INDEX */
enum { SORT_NONE, SORT_ASCENDING, SORT_DESCENDING }; /* SteamLeaderboard.SORT_METHOD */
enum { GLOBAL, GLOBAL_AROUND_USER, FRIENDS, USERS }; /* SteamLeaderboard.DATA_REQUEST */

typedef struct User
{
	uint64_t id;
	char *name;
	struct User *next;
} User;

typedef struct Entry
{
	uint64_t user;
	int rank, score;
} Entry;

typedef struct Board
{
	char *name;
	int sort, display, num;
	Entry *entries; /* in sort order, their ranks counting from 1 */
	struct Board *next;
} Board;

typedef struct SteamLeaderboard
{
	Handle handle;
	int id, found, last_request, num;
	char *name;
	Board *board;
	Entry *entries; /* the downloaded section */
	struct SteamLeaderboard *next;
} SteamLeaderboard;

typedef struct Steam
{
	Handle handle;
	int app_id, shown, position;
	uint64_t user;
	char *overlay;
	Callback *callbacks[4]; /* by the delegate's shape: addCallback0..3 */
	SteamLeaderboard *leaderboards;
	int next_id;
} Steam;

static Steam *plugin;
static User *users;
static Board *boards;

void *Steam_Steam_get(void)
{
	if (plugin == NULL)
		plugin = handle_new(sizeof(Steam), 0, "Steam");
	return plugin;
}

static User *user_find(uint64_t id)
{
	User *user = users;
	while (user != NULL && user->id != id)
		user = user->next;
	return user;
}

void StandIn_Steam_login(int app_id, uint64_t id, const char *name)
{
	Steam *self = Steam_Steam_get();
	User *user = user_find(id);
	if (user == NULL)
	{
		user = calloc(1, sizeof(User));
		if (user == NULL)
			abort();
		user->id = id;
		user->next = users;
		users = user;
	}
	str_set(&user->name, name);
	self->app_id = app_id;
	self->user = id;
}

char *StandIn_Steam_getOverlay(void) { return str_dup(((Steam *)Steam_Steam_get())->overlay); }

char *Steam_Steam_getUserName(Steam *self, uint64_t id)
{
	(void)self;
	User *user = user_find(id);
	return str_dup(user ? user->name : "");
}

int Steam_Steam_getAppID(Steam *self) { return self->app_id; }
unsigned char Steam_Steam_isSubscribed(Steam *self) { (void)self; return 0; }
uint64_t Steam_Steam_getMyUserID(Steam *self) { return self->user; }
char *Steam_Steam_getMyName(Steam *self) { return Steam_Steam_getUserName(self, self->user); }
int Steam_Steam_getMyState(Steam *self) { return self->user != 0; } /* ONLINE once logged in */

/* callbacks */

void *Steam_addCallback0(Steam *self, int index, void *func, void *handle) { return self ? callback_add(&self->callbacks[0], index, func, handle) : NULL; }
void *Steam_addCallback1(Steam *self, int index, void *func, void *handle) { return self ? callback_add(&self->callbacks[1], index, func, handle) : NULL; }
void *Steam_addCallback2(Steam *self, int index, void *func, void *handle) { return self ? callback_add(&self->callbacks[2], index, func, handle) : NULL; }
void *Steam_addCallback3(Steam *self, int index, void *func, void *handle) { return self ? callback_add(&self->callbacks[3], index, func, handle) : NULL; }

unsigned char Steam_removeCallback(Steam *self, int index, void *id)
{
	for (int i = 0; self != NULL && i < 4; i++)
		if (callback_remove(&self->callbacks[i], index, id))
			return 1;
	return 0;
}

void Steam_clearCallbacks(Steam *self, int index)
{
	for (int i = 0; self != NULL && i < 4; i++)
		callback_clear(&self->callbacks[i], index);
}

static void fire(int index, int a, int b, int c)
{
	for (int i = 0; i < 4; i++)
		for (Callback *callback = plugin->callbacks[i], *next; callback != NULL; callback = next)
		{
			next = callback->next;
			if (callback->index != index)
				continue;
			if (i == 0)
				((void (*)(unsigned char))callback->func)((unsigned char)a);
			else if (i == 1)
				((void (*)(int))callback->func)(a);
			else if (i == 2)
				((void (*)(int, int, unsigned char))callback->func)(a, b, (unsigned char)c);
			else
				((void (*)(int, int, int))callback->func)(a, b, c);
		}
}

/* overlay */

static void overlay(Steam *self, const char *request)
{
	str_set(&self->overlay, request);
	self->shown = 1;
	fire(OVERLAY_SHOWN, 1, 0, 0);
}

void Steam_Steam_showOverlay(Steam *self, const char *dialog)
{
	char request[512];
	snprintf(request, sizeof(request), "dialog %s", dialog ? dialog : "");
	overlay(self, request);
}

void Steam_Steam_showOverlayToWebPage(Steam *self, const char *url, int mode)
{
	char request[512];
	snprintf(request, sizeof(request), "web %s %d", url ? url : "", mode);
	overlay(self, request);
}

void Steam_Steam_showOverlayToUser(Steam *self, const char *dialog, uint64_t id)
{
	char request[512];
	snprintf(request, sizeof(request), "user %s %llu", dialog ? dialog : "", (unsigned long long)id);
	overlay(self, request);
}

void Steam_Steam_showOverlayToStore(Steam *self, int app_id, int flag)
{
	char request[64];
	snprintf(request, sizeof(request), "store %d %d", app_id, flag);
	overlay(self, request);
}

void Steam_Steam_showOverlayInviteDialog(Steam *self, uint64_t lobby)
{
	char request[64];
	snprintf(request, sizeof(request), "invite %llu", (unsigned long long)lobby);
	overlay(self, request);
}

void Steam_Steam_setOverlayNotificationPosition(Steam *self, int position) { self->position = position; }
unsigned char Steam_Steam_isOverlayShown(Steam *self) { return (unsigned char)self->shown; }

/* leaderboards */

void *Steam_Steam_createLeaderboard(Steam *self, const char *name)
{
	SteamLeaderboard *leaderboard = handle_new(sizeof(SteamLeaderboard), 0, "SteamLeaderboard");
	leaderboard->id = ++self->next_id;
	leaderboard->name = str_dup(name);
	leaderboard->next = self->leaderboards;
	self->leaderboards = leaderboard;
	return leaderboard;
}

void *Steam_Steam_getLeaderboard(Steam *self, int id)
{
	SteamLeaderboard *leaderboard = self->leaderboards;
	while (leaderboard != NULL && leaderboard->id != id)
		leaderboard = leaderboard->next;
	return leaderboard;
}

void Steam_Steam_deleteLeaderboard(Steam *self, SteamLeaderboard *leaderboard)
{
	for (SteamLeaderboard **next = &self->leaderboards; *next != NULL; next = &(*next)->next)
		if (*next == leaderboard)
		{
			*next = leaderboard->next;
			return;
		}
}

static Board *board_find(const char *name)
{
	Board *board = boards;
	while (board != NULL && strcmp(board->name, name) != 0)
		board = board->next;
	return board;
}

/* Whether score a ranks before score b on the board. */
static int better(const Board *board, int a, int b)
{
	return board->sort == SORT_ASCENDING ? a < b : board->sort == SORT_DESCENDING ? a > b : 0;
}

int Steam_SteamLeaderboard_getID(SteamLeaderboard *self) { return self->id; }
char *Steam_SteamLeaderboard_getName(SteamLeaderboard *self) { return str_dup(self->name); }
unsigned char Steam_SteamLeaderboard_isFound(SteamLeaderboard *self) { return (unsigned char)self->found; }

unsigned char Steam_SteamLeaderboard_find(SteamLeaderboard *self)
{
	self->board = board_find(self->name);
	self->found = self->board != NULL;
	fire(LEADERBOARD_FOUND, self->id, 0, 0);
	return 1;
}

unsigned char Steam_SteamLeaderboard_findOrCreate(SteamLeaderboard *self, int sort, int display)
{
	if (board_find(self->name) == NULL)
	{
		Board *board = calloc(1, sizeof(Board));
		if (board == NULL)
			abort();
		board->name = str_dup(self->name);
		board->sort = sort;
		board->display = display;
		board->next = boards;
		boards = board;
	}
	return Steam_SteamLeaderboard_find(self);
}

unsigned char Steam_SteamLeaderboard_uploadScore(SteamLeaderboard *self, int score, unsigned char forced)
{
	Board *board = self->board;
	if (board == NULL)
		return 0;
	int i = 0, uploaded = score;
	while (i < board->num && board->entries[i].user != plugin->user)
		i++;
	if (i < board->num && !forced && better(board, board->entries[i].score, score))
		score = board->entries[i].score;
	if (i == board->num)
	{
		board->entries = realloc(board->entries, (board->num + 1) * sizeof(Entry));
		if (board->entries == NULL)
			abort();
		board->num++;
	}
	else
		memmove(&board->entries[i], &board->entries[i + 1], (board->num - i - 1) * sizeof(Entry));
	int at = board->num - 1;
	while (at > 0 && better(board, score, board->entries[at - 1].score))
		at--;
	memmove(&board->entries[at + 1], &board->entries[at], (board->num - 1 - at) * sizeof(Entry));
	board->entries[at].user = plugin->user;
	board->entries[at].score = score;
	for (i = 0; i < board->num; i++)
		board->entries[i].rank = i + 1;
	fire(SCORES_UPLOADED, self->id, uploaded, 1);
	return 1;
}

/* GLOBAL: around the first entry; GLOBAL_AROUND_USER: around the user's; FRIENDS: the
 * user's own (the stand-in's users have no friends); USERS: none (no ids can be given). */
unsigned char Steam_SteamLeaderboard_downloadScores(SteamLeaderboard *self, int request, int num_before, int num_after)
{
	Board *board = self->board;
	if (board == NULL)
		return 0;
	int user = 0;
	while (user < board->num && board->entries[user].user != plugin->user)
		user++;
	int first = 0, last = -1;
	if (request == GLOBAL)
	{
		first = 0 - (num_before > 0 ? num_before : 0);
		last = num_after > 0 ? num_after : 0;
	}
	else if (user < board->num && (request == GLOBAL_AROUND_USER || request == FRIENDS))
	{
		first = request == FRIENDS ? user : user - (num_before > 0 ? num_before : 0);
		last = request == FRIENDS ? user : user + (num_after > 0 ? num_after : 0);
	}
	if (first < 0)
		first = 0;
	if (last >= board->num)
		last = board->num - 1;
	free(self->entries);
	self->num = last >= first ? last - first + 1 : 0;
	self->entries = malloc((self->num + 1) * sizeof(Entry));
	if (self->entries == NULL)
		abort();
	memcpy(self->entries, board->entries + first, self->num * sizeof(Entry));
	self->last_request = request;
	fire(SCORES_DOWNLOADED, self->id, request, self->num);
	return 1;
}

/* Requests are answered at once: none is ever in progress, and none fails. */
unsigned char Steam_SteamLeaderboard_isUploading(SteamLeaderboard *self) { (void)self; return 0; }
unsigned char Steam_SteamLeaderboard_isDownloading(SteamLeaderboard *self) { (void)self; return 0; }
unsigned char Steam_SteamLeaderboard_isLastUploadFailed(SteamLeaderboard *self) { (void)self; return 0; }
unsigned char Steam_SteamLeaderboard_isLastDownloadFailed(SteamLeaderboard *self) { (void)self; return 0; }

int Steam_SteamLeaderboard_getLastDataRequest(SteamLeaderboard *self) { return self->last_request; }
int Steam_SteamLeaderboard_getEntryCount(SteamLeaderboard *self) { return self->board ? self->board->num : 0; }
int Steam_SteamLeaderboard_getSortMethod(SteamLeaderboard *self) { return self->board ? self->board->sort : 0; }
int Steam_SteamLeaderboard_getDisplayType(SteamLeaderboard *self) { return self->board ? self->board->display : 0; }
int Steam_SteamLeaderboard_getNumEntries(SteamLeaderboard *self) { return self->num; }

static Entry *entry(SteamLeaderboard *self, int num) { return num >= 0 && num < self->num ? &self->entries[num] : NULL; }
uint64_t Steam_SteamLeaderboard_getEntryUserID(SteamLeaderboard *self, int num) { return entry(self, num) ? entry(self, num)->user : 0; }
int Steam_SteamLeaderboard_getEntryRank(SteamLeaderboard *self, int num) { return entry(self, num) ? entry(self, num)->rank : 0; }
int Steam_SteamLeaderboard_getEntryScore(SteamLeaderboard *self, int num) { return entry(self, num) ? entry(self, num)->score : 0; }
