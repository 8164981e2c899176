/* Stand-in for the native engine library: the Gui. A Gui keeps its top widgets in the order they
 * were added; a widget added to it leaves its parent (or another Gui). Each engine window has its
 * own Gui (EngineWindow_getGui, window.c). The empty Gui C# passes for null is a null pointer.
 * Wrappers share the Gui, so a dtor leaves it. */
#include "widget.h"

void *gui_new(void) { return handle_new(sizeof(Gui), 0, "Gui"); }

void *Gui_createEmptyPtr(void) { return NULL; }
void *Gui_getPtr(Gui *self) { return self; }
unsigned char Gui_isValidPtr(Gui *self) { return self != NULL; }
void Gui_dtor(Gui *self) {}

/* The alignment flags only lay widgets out on a screen, which the stand-in has not. */
void Gui_addChild(Gui *self, Widget *w, int flags)
{
	if (w == NULL)
		return;
	widget_detach(w);
	widget_list_add(&self->children, w);
	w->top = self;
}

int Gui_getNumChildren(Gui *self) { return self->children.num; }
void *Gui_getChild(Gui *self, int num) { return num >= 0 && num < self->children.num ? self->children.items[num] : NULL; }
