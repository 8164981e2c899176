/* Stand-in for the native engine library: viewports. A viewport keeps its own render
 * callbacks; rendering a camera at a given size, into a texture (its size) or into an image
 * renders a view of that size (render_view), which calls the Render callbacks and the
 * viewport's stage by stage. Nothing is drawn: an image rendered into is left cleared, of the
 * size asked and RGBA8 (RGBA32F for hdr), or of its own size and format when no size is
 * asked (an image without pixels then renders nothing). The empty viewport that C# passes for
 * null is a null pointer. Wrappers share the viewport, so a dtor leaves it alone. */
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

void Viewport_render_1(Viewport *self, void *camera, int width, int height)
{
	render_view(self, camera, width, height, self->callbacks);
}

static void render_image(Viewport *self, void *camera, void *image, int width, int height, int format)
{
	if (image != NULL && Image_create2D(image, width, height, format, 1, 1, 1))
		render_view(self, camera, width, height, self->callbacks);
}

void Viewport_renderImage2D_1(Viewport *self, void *camera, void *image, int width, int height, unsigned char hdr)
{
	render_image(self, camera, image, width, height, hdr ? IMAGE_RGBA32F : IMAGE_RGBA8);
}

void Viewport_renderImage2D(Viewport *self, void *camera, void *image)
{
	if (image != NULL)
		render_image(self, camera, image, Image_getWidth(image), Image_getHeight(image), Image_getFormat(image));
}
