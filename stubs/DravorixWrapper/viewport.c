/* Stand-in for the native engine library: viewports. A viewport keeps its own render
 * callbacks; rendering a camera into a texture renders a view of the texture's size
 * (render_view), which calls the Render callbacks and the viewport's stage by stage. The
 * empty viewport that C# passes for null is a null pointer. Wrappers share the viewport,
 * so a dtor leaves it alone. */
#include "render.h"

enum { NUM_CALLBACKS = 82 }; /* Render.CALLBACK_INDEX.NUM_CALLBACKS */

typedef struct Viewport
{
	Handle handle;
	Callback *callbacks;
} Viewport;

void *Viewport_create(void) { return handle_new(sizeof(Viewport), 0, "Viewport"); }
void *Viewport_createEmptyPtr(void) { return NULL; }
void Viewport_dtor(Viewport *self) {}
void *Viewport_getPtr(Viewport *self) { return self; }
unsigned char Viewport_isValidPtr(Viewport *self) { return self != NULL; }

void *Viewport_addCallback(Viewport *self, int index, void *func, void *handle)
{
	return index >= 0 && index < NUM_CALLBACKS ? callback_add(&self->callbacks, index, func, handle) : NULL;
}

unsigned char Viewport_removeCallback(Viewport *self, int index, void *id) { return callback_remove(&self->callbacks, index, id); }
void Viewport_clearCallbacks(Viewport *self, int index) { callback_clear(&self->callbacks, index); }

void Viewport_renderTexture2D(Viewport *self, void *camera, void *texture)
{
	if (texture != NULL)
		render_view(self, camera, Texture_getWidth(texture, 0), Texture_getHeight(texture, 0), self->callbacks);
}
