/* Stand-in for the native engine library: the GPU monitor plugin, reading the system the
 * application runs on: a monitor for each graphics card Linux lists under /sys/class/drm
 * (card0, card1, ...; their connectors, such as card0-HDMI-A-1, are not cards), in the order
 * of their numbers, named after the card ("card0"). Clocks, temperatures and loads are not
 * read (zeros). */
#include <ctype.h>
#include <dirent.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include "stub.h"

typedef struct GPUMonitor
{
	Handle handle;
	int card;
} GPUMonitor;

typedef struct GPUMonitorPlugin
{
	Handle handle;
	GPUMonitor **monitors; /* by card number, made when first asked for */
	int num_monitors;
} GPUMonitorPlugin;

static GPUMonitorPlugin *plugin;

void *GPUMonitor_GPUMonitorPlugin_get(void)
{
	if (plugin == NULL)
		plugin = handle_new(sizeof(GPUMonitorPlugin), 0, "GPUMonitorPlugin");
	return plugin;
}

static int by_number(const void *a, const void *b) { return *(const int *)a - *(const int *)b; }

/* The cards' numbers, in order, into cards (up to max); their count. */
static int list_cards(int *cards, int max)
{
	int num = 0;
	DIR *dir = opendir("/sys/class/drm");
	if (dir == NULL)
		return 0;
	for (struct dirent *e; (e = readdir(dir)) != NULL;)
	{
		const char *c = e->d_name;
		if (strncmp(c, "card", 4) != 0 || c[4] == '\0')
			continue;
		for (c += 4; isdigit((unsigned char)*c); c++)
			;
		if (*c == '\0' && num < max)
			cards[num++] = atoi(e->d_name + 4);
	}
	closedir(dir);
	qsort(cards, num, sizeof(int), by_number);
	return num;
}

int GPUMonitor_GPUMonitorPlugin_getNumMonitors(GPUMonitorPlugin *self)
{
	int cards[64];
	return list_cards(cards, 64);
}

void *GPUMonitor_GPUMonitorPlugin_getMonitor(GPUMonitorPlugin *self, int num)
{
	int cards[64], num_cards = list_cards(cards, 64);
	if (num < 0 || num >= num_cards)
		return NULL;
	if (cards[num] >= self->num_monitors)
	{
		self->monitors = realloc(self->monitors, (cards[num] + 1) * sizeof(GPUMonitor *));
		if (self->monitors == NULL)
			abort();
		memset(self->monitors + self->num_monitors, 0, (cards[num] + 1 - self->num_monitors) * sizeof(GPUMonitor *));
		self->num_monitors = cards[num] + 1;
	}
	if (self->monitors[cards[num]] == NULL)
	{
		self->monitors[cards[num]] = handle_new(sizeof(GPUMonitor), 0, "GPUMonitor");
		self->monitors[cards[num]]->card = cards[num];
	}
	return self->monitors[cards[num]];
}

char *GPUMonitor_GPUMonitor_getName(GPUMonitor *self)
{
	char name[32];
	snprintf(name, sizeof(name), "card%d", self->card);
	return str_dup(name);
}
