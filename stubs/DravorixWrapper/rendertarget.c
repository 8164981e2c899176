/* Stand-in for the native engine library: render targets. A render target keeps the
 * textures bound to its colour slots (0-7; another slot is ignored and holds none); it is
 * complete while a colour texture is bound. Wrappers share the target, so a dtor leaves it
 * alone. */
#include "render.h"

enum { NUM_COLOR_SLOTS = 8 };

typedef struct RenderTarget
{
	Handle handle;
	void *color[NUM_COLOR_SLOTS];
} RenderTarget;

void *RenderTarget_create(void) { return handle_new(sizeof(RenderTarget), 0, "RenderTarget"); }
void *RenderTarget_createEmptyPtr(void) { return NULL; }
void RenderTarget_dtor(RenderTarget *self) {}
void *RenderTarget_getPtr(RenderTarget *self) { return self; }
unsigned char RenderTarget_isValidPtr(RenderTarget *self) { return self != NULL; }

static int slot_ok(int slot) { return slot >= 0 && slot < NUM_COLOR_SLOTS; }

void RenderTarget_bindColorTexture(RenderTarget *self, int slot, void *texture)
{
	if (slot_ok(slot))
		self->color[slot] = texture;
}

void RenderTarget_unbindColorTexture(RenderTarget *self, int slot) { RenderTarget_bindColorTexture(self, slot, NULL); }
void *RenderTarget_getColorTexture(RenderTarget *self, int slot) { return slot_ok(slot) ? self->color[slot] : NULL; }

unsigned char RenderTarget_isCompleted(RenderTarget *self)
{
	for (int slot = 0; slot < NUM_COLOR_SLOTS; slot++)
		if (self->color[slot] != NULL)
			return 1;
	return 0;
}
