/* Stand-in for the native engine library: the Render settings, the Render callbacks and
 * the Renderer's view of what is being rendered. A setting keeps the value last set (zeros
 * before any) under class_owner("Render"); Render.cs binds the long DravorixWrapper_Render_*
 * names, the other Render parts the plain Render_* ones, and all Render bools are 4-byte
 * ints. Render.Viewport is the viewport last set (NULL for none). The colour correction
 * saturation is one palette, which the whole-palette and the per-index calls share (an index
 * outside 0-11 is ignored and reads 0). The SSR presets are the five that Render.ScreenSpace.cs's
 * SSRPreset documents; a name asked for another index is NULL. A view that is rendered
 * (render_view) calls, stage by stage, the Render callbacks and the viewport's; while it runs
 * the Renderer reports its viewport, camera and size, and nothing (zeros) outside. The
 * Renderer's modelview and projection are the camera's while a view runs (a callback may
 * set others for the rest of that view), and those last set outside. */
#include <string.h>
#include "render.h"

enum { NUM_CALLBACKS = 82 }; /* Render.CALLBACK_INDEX.NUM_CALLBACKS */

/* The owner of the settings in props: the plain layer keeps the Render settings not written
 * here under it too, so both agree. */
#define RENDER class_owner("Render")

#define RENDER_VALUE(Name, T) \
	void Render_set##Name(T value) { prop_set(RENDER, #Name, &value, sizeof(T)); } \
	T Render_get##Name(void) { T value; prop_get(RENDER, #Name, &value, sizeof(T)); return value; }
#define RENDER_FLAG(Name) \
	void Render_set##Name(int value) { prop_set(RENDER, #Name, &value, sizeof(int)); } \
	int Render_is##Name(void) { int value; prop_get(RENDER, #Name, &value, sizeof(int)); return value; }
#define RENDER_STRUCT(Name, T) \
	void Render_set##Name(const T *value) { prop_set(RENDER, #Name, value, sizeof(T)); } \
	void Render_get##Name(T *ret) { prop_get(RENDER, #Name, ret, sizeof(T)); }

/* Render.cs */
void DravorixWrapper_Render_setMaxFPS_int(int value) { prop_set(RENDER, "MaxFPS", &value, sizeof(int)); }
int DravorixWrapper_Render_getMaxFPS(void) { int value; prop_get(RENDER, "MaxFPS", &value, sizeof(int)); return value; }
void DravorixWrapper_Render_setTAAFramesByColor_bool(int value) { prop_set(RENDER, "TAAFramesByColor", &value, sizeof(int)); }
int DravorixWrapper_Render_isTAAFramesByColor(void) { int value; prop_get(RENDER, "TAAFramesByColor", &value, sizeof(int)); return value; }

static void *render_viewport;

void DravorixWrapper_Render_setViewport_Viewport(void *viewport) { render_viewport = viewport; }
void *DravorixWrapper_Render_getViewport(void) { return render_viewport; }

/* Render.ScreenSpace.cs */
RENDER_FLAG(SSR)
RENDER_VALUE(SSRPreset, int)

static const char *const ssr_presets[] = { "Low", "Medium", "High", "Ultra", "Custom" };
enum { NUM_SSR_PRESETS = sizeof(ssr_presets) / sizeof(ssr_presets[0]) };

int Render_getSSRPresetNumNames(void) { return NUM_SSR_PRESETS; }
char *Render_getSSRPresetName(int num) { return num >= 0 && num < NUM_SSR_PRESETS ? str_dup(ssr_presets[num]) : NULL; }

/* Render.PostEffects.cs */
RENDER_VALUE(Exposure, float)
RENDER_FLAG(Bloom)

/* Render.Lighting.cs */
RENDER_STRUCT(BackgroundColor, vec4)

typedef struct { float v[12]; } Palette;
RENDER_STRUCT(ColorCorrectionSaturation, Palette)

void Render_setColorCorrectionSaturationIndex(int index, float value)
{
	Palette palette;
	if (index < 0 || index >= 12)
		return;
	Render_getColorCorrectionSaturation(&palette);
	palette.v[index] = value;
	Render_setColorCorrectionSaturation(&palette);
}

float Render_getColorCorrectionSaturationIndex(int index)
{
	Palette palette;
	Render_getColorCorrectionSaturation(&palette);
	return index >= 0 && index < 12 ? palette.v[index] : 0;
}

/* Render.Landscape.cs, Render.WaterClouds.cs, Render.Debug.cs, Render.AntialiasingGI.cs */
RENDER_FLAG(SSDirt)
RENDER_VALUE(LandscapeCacheGPUSize, int)
RENDER_FLAG(ShowCascades)
RENDER_FLAG(TAAFramesByVelocity)

/* callbacks */

static Callback *render_callbacks;

void *DravorixWrapper_Render_addCallback_CALLBACK_INDEX_CallbackDelegate_IntPtr(int index, void *func, void *handle)
{
	return index >= 0 && index < NUM_CALLBACKS ? callback_add(&render_callbacks, index, func, handle) : NULL;
}

int DravorixWrapper_Render_removeCallback_CALLBACK_INDEX_UIntPtr(int index, void *id) { return callback_remove(&render_callbacks, index, id); }
void DravorixWrapper_Render_clearCallbacks_CALLBACK_INDEX(int index) { callback_clear(&render_callbacks, index); }

/* The callbacks of list registered for index, in the order they were added. */
static void callbacks_call(Callback *list, int index)
{
	while (list != NULL)
	{
		Callback *next = list->next; /* a callback may remove itself */
		if (list->index == index)
			((void (*)(void))list->func)();
		list = next;
	}
}

/* the view being rendered */

typedef struct { void *viewport; void *camera; int width, height; dmat4 modelview; mat4 projection; } View;
static View current;

void render_view(void *viewport, void *camera, int width, int height, Callback *callbacks)
{
	View outer = current; /* a callback may render another view */
	current.viewport = viewport;
	current.camera = camera;
	current.width = width;
	current.height = height;
	memset(&current.modelview, 0, sizeof(current.modelview));
	memset(&current.projection, 0, sizeof(current.projection));
	if (camera != NULL)
		Camera_getModelview(camera, &current.modelview), Camera_getProjection(camera, &current.projection);
	for (int index = 0; index < NUM_CALLBACKS; index++)
	{
		callbacks_call(render_callbacks, index);
		callbacks_call(callbacks, index);
	}
	current = outer;
}

void *Renderer_getViewport(void) { return current.viewport; }
int Renderer_getWidth(void) { return current.width; }
int Renderer_getHeight(void) { return current.height; }

void Renderer_getModelview(dmat4 *ret) { *ret = current.modelview; }
void Renderer_getProjection(mat4 *ret) { *ret = current.projection; }
void Renderer_setModelview(const dmat4 *modelview) { current.modelview = *modelview; }
void Renderer_setProjection(const mat4 *projection) { current.projection = *projection; }
