/* Stand-in for the native engine library: Displays. The engine learns its displays from
 * the system proxy: a custom one with the DISPLAYS feature answers each query through its
 * callbacks; the stand-in's own system has no screen, so without one there are no displays.
 * An index outside 0..Num-1 is not asked about: it gives zeros, -1 for a display index. */
#include <stdlib.h>
#include <string.h>
#include "stub.h"

void *engine_proxy_callback(int features, int index); /* engine.c */

/* CustomSystemProxy.SYSTEM_PROXY_FEATURES.DISPLAYS and the places of its display callbacks. */
enum { DISPLAYS = 1 << 4 };
enum { GET_NUM_DISPLAYS = 45, GET_DISPLAY_RESOLUTION = 47, GET_MAIN_DISPLAY = 53, GET_DISPLAY_NAME = 57 };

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

void Displays_getResolution(int display_index, ivec2 *ret)
{
	void (*func)(int, ivec2 *) = display_callback(display_index, GET_DISPLAY_RESOLUTION);
	memset(ret, 0, sizeof(ivec2));
	if (func != NULL)
		func(display_index, ret);
}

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
