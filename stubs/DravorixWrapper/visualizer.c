/* Stand-in for the native engine library: the visualizer. It keeps its enabled flag (one
 * byte) and mode, and the 3D lines given to it, until Clear; nothing is drawn, so nothing
 * reads the lines back. */
#include <stdlib.h>
#include "render.h"

typedef struct { dvec3 v0, v1; vec4 color; float duration; unsigned char depth_test; } Line;

static Line *lines;
static int num_lines;
static char visualizer; /* the owner of the settings in props */

void Visualizer_setEnabled(unsigned char enabled) { prop_set(&visualizer, "Enabled", &enabled, 1); }
unsigned char Visualizer_isEnabled(void) { unsigned char enabled; prop_get(&visualizer, "Enabled", &enabled, 1); return enabled; }
void Visualizer_setMode(int mode) { prop_set(&visualizer, "Mode", &mode, sizeof(mode)); }
int Visualizer_getMode(void) { int mode; prop_get(&visualizer, "Mode", &mode, sizeof(mode)); return mode; }

void Visualizer_renderLine3D(const dvec3 *v0, const dvec3 *v1, const vec4 *color, float duration, unsigned char depth_test)
{
	lines = realloc(lines, (num_lines + 1) * sizeof(Line));
	if (lines == NULL)
		abort();
	lines[num_lines++] = (Line){ *v0, *v1, *color, duration, depth_test };
}

void Visualizer_clear(void) { num_lines = 0; }
