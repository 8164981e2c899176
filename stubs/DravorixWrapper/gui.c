/* Stand-in for the native engine library: the Gui. A Gui keeps its top widgets in the order they
 * were added; a widget added to it leaves its parent (or another Gui). Each engine window has its
 * own Gui (EngineWindow_getGui, window.c); the current Gui is the main window's. The empty Gui C#
 * passes for null is a null pointer. Wrappers share the Gui, so a dtor leaves it; a deleted Gui stays
 * in memory marked deleted. */
#include "widget.h"

/* window.c */
void *WindowManager_getMainWindow(void);
void *EngineWindow_getGui(void *window);

void *gui_new(void) { return handle_new(sizeof(Gui), 0, "Gui"); }

void *Gui_getCurrent(void)
{
	void *window = WindowManager_getMainWindow();
	return window != NULL ? EngineWindow_getGui(window) : NULL;
}

void *Gui_createEmptyPtr(void) { return NULL; }
void *Gui_getPtr(Gui *self) { return self; }
unsigned char Gui_isValidPtr(Gui *self) { return self != NULL && !self->deleted; }
unsigned char Gui_isNullPtr(Gui *self) { return self == NULL; }
unsigned char Gui_isDeletedPtr(Gui *self) { return self != NULL && self->deleted; }
void Gui_deleteForcePtr(Gui *self) { self->deleted = 1; }
void Gui_deleteLaterPtr(Gui *self) { self->deleted = 1; }
void Gui_dtor(Gui *self) {}
STUB_FLAG(Gui, Enabled, unsigned char)
STUB_FLAG(Gui, Hidden, unsigned char)

/* The alignment flags only lay widgets out on a screen, which the stand-in has not. */
void Gui_addChild(Gui *self, Widget *w, int flags)
{
	if (w == NULL)
		return;
	widget_detach(w);
	widget_list_add(&self->children, w);
	w->top = self;
}

void Gui_removeChild(Gui *self, Widget *w)
{
	if (w != NULL && w->top == self)
		widget_detach(w);
}

int Gui_isChild(Gui *self, Widget *w) { return w != NULL && w->top == self; }
int Gui_getNumChildren(Gui *self) { return self->children.num; }
void *Gui_getChild(Gui *self, int num) { return num >= 0 && num < self->children.num ? self->children.items[num] : NULL; }
