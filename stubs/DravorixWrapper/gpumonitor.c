/* Stand-in for the native engine library: the GPU monitor plugin, reading the system the
 * application runs on: a monitor for each graphics card Linux lists under /sys/class/drm
 * (card0, card1, ...; their connectors, such as card0-HDMI-A-1, are not cards). */
#include <ctype.h>
#include <dirent.h>
#include <string.h>
#include "stub.h"

typedef struct GPUMonitorPlugin
{
	Handle handle;
} GPUMonitorPlugin;

static GPUMonitorPlugin *plugin;

void *GPUMonitor_GPUMonitorPlugin_get(void)
{
	if (plugin == NULL)
		plugin = handle_new(sizeof(GPUMonitorPlugin), 0, "GPUMonitorPlugin");
	return plugin;
}

int GPUMonitor_GPUMonitorPlugin_getNumMonitors(GPUMonitorPlugin *self)
{
	(void)self;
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
		num += *c == '\0';
	}
	closedir(dir);
	return num;
}
