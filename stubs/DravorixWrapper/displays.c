/* Stand-in for the native engine library: Displays. The engine learns its displays and their
 * modes from the system proxy: a custom one with the DISPLAYS feature answers each query through
 * its callbacks; the stand-in's own system has no screen, so without one there are no displays.
 * A display index outside 0..Num-1 (a mode index outside 0..NumModes-1) is not asked about: it
 * gives zeros, an unknown orientation and -1 for an index. */
#include <stdlib.h>
#include <string.h>
#include "stub.h"

void *engine_proxy_callback(int features, int index); /* engine.c */

/* CustomSystemProxy.SYSTEM_PROXY_FEATURES.DISPLAYS and the places of its display callbacks. */
enum { DISPLAYS = 1 << 4 };
enum { GET_DISPLAY_DEFAULT_SYSTEM_DPI = 44, GET_NUM_DISPLAYS, GET_DISPLAY_POSITION, GET_DISPLAY_RESOLUTION,
	GET_DISPLAY_REFRESH_RATE, GET_DISPLAY_CURRENT_MODE, GET_DISPLAY_DESKTOP_MODE, GET_DISPLAY_ORIENTATION, GET_DISPLAY_DPI,
	GET_MAIN_DISPLAY, GET_DISPLAY_NUM_MODES, GET_DISPLAY_MODE_RESOLUTION, GET_DISPLAY_MODE_REFRESH_RATE, GET_DISPLAY_NAME };

int CustomSystemProxyWrapper_getFeatures(void *system_proxy); /* engine.c */
int CustomSystemProxyWrapper_isDisplaysSupported(void *system_proxy) { return (CustomSystemProxyWrapper_getFeatures(system_proxy) & DISPLAYS) != 0; }

int Displays_getNum(void)
{
	int (*func)(void) = engine_proxy_callback(DISPLAYS, GET_NUM_DISPLAYS);
	return func != NULL ? func() : 0;
}

/* The proxy's callback for a display index in range, else NULL. */
static void *display_callback(int display_index, int index)
{
	if (display_index < 0 || display_index >= Displays_getNum())
		return NULL;
	return engine_proxy_callback(DISPLAYS, index);
}

int Displays_getMain(void)
{
	int (*func)(void) = engine_proxy_callback(DISPLAYS, GET_MAIN_DISPLAY);
	return func != NULL && Displays_getNum() > 0 ? func() : -1;
}

int Displays_getDefaultSystemDPI(void)
{
	int (*func)(void) = engine_proxy_callback(DISPLAYS, GET_DISPLAY_DEFAULT_SYSTEM_DPI);
	return func != NULL ? func() : 0;
}

static void display_vector(int display_index, int index, ivec2 *ret)
{
	void (*func)(int, ivec2 *) = display_callback(display_index, index);
	memset(ret, 0, sizeof(ivec2));
	if (func != NULL)
		func(display_index, ret);
}

void Displays_getResolution(int display_index, ivec2 *ret) { display_vector(display_index, GET_DISPLAY_RESOLUTION, ret); }
void Displays_getPosition(int display_index, ivec2 *ret) { display_vector(display_index, GET_DISPLAY_POSITION, ret); }

static int display_int(int display_index, int index, int none)
{
	int (*func)(int) = display_callback(display_index, index);
	return func != NULL ? func(display_index) : none;
}

int Displays_getRefreshRate(int display_index) { return display_int(display_index, GET_DISPLAY_REFRESH_RATE, 0); }
int Displays_getCurrentMode(int display_index) { return display_int(display_index, GET_DISPLAY_CURRENT_MODE, -1); }
int Displays_getDesktopMode(int display_index) { return display_int(display_index, GET_DISPLAY_DESKTOP_MODE, -1); }
int Displays_getOrientation(int display_index) { return display_int(display_index, GET_DISPLAY_ORIENTATION, -1); }
int Displays_getDPI(int display_index) { return display_int(display_index, GET_DISPLAY_DPI, 0); }
int Displays_getNumModes(int display_index) { return display_int(display_index, GET_DISPLAY_NUM_MODES, 0); }

void Displays_getModeResolution(int display_index, int mode_index, ivec2 *ret)
{
	void (*func)(int, int, ivec2 *) = engine_proxy_callback(DISPLAYS, GET_DISPLAY_MODE_RESOLUTION);
	memset(ret, 0, sizeof(ivec2));
	if (func != NULL && mode_index >= 0 && mode_index < Displays_getNumModes(display_index))
		func(display_index, mode_index, ret);
}

int Displays_getModeRefreshRate(int display_index, int mode_index)
{
	int (*func)(int, int) = engine_proxy_callback(DISPLAYS, GET_DISPLAY_MODE_REFRESH_RATE);
	return func != NULL && mode_index >= 0 && mode_index < Displays_getNumModes(display_index) ? func(display_index, mode_index) : 0;
}

/* The first mode of the display with that resolution (and refresh rate, when one is given: not 0), or -1. */
static int find_mode(int display_index, const ivec2 *resolution, int refresh_rate)
{
	for (int i = 0; i < Displays_getNumModes(display_index); i++)
	{
		ivec2 mode;
		Displays_getModeResolution(display_index, i, &mode);
		if (memcmp(&mode, resolution, sizeof(ivec2)) == 0 && (refresh_rate == 0 || Displays_getModeRefreshRate(display_index, i) == refresh_rate))
			return i;
	}
	return -1;
}

int Displays_findMode(int display_index, const ivec2 *resolution) { return find_mode(display_index, resolution, 0); }
int Displays_findMode_1(int display_index, const ivec2 *resolution, int refresh_rate) { return find_mode(display_index, resolution, refresh_rate); }

/* The proxy's string (UTF8Marshaler, malloc'd) is handed on to C#, which frees it. */
char *Displays_getName(int display_index)
{
	char *(*func)(int) = display_callback(display_index, GET_DISPLAY_NAME);
	char *name = func != NULL ? func(display_index) : NULL;
	return name != NULL ? name : str_dup("");
}

int Displays_findDisplay(const char *name)
{
	for (int i = 0; name != NULL && i < Displays_getNum(); i++)
	{
		char *display = Displays_getName(i);
		int found = strcmp(display, name) == 0;
		free(display);
		if (found)
			return i;
	}
	return -1;
}
