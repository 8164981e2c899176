/* Stand-in for the native engine library: the Gui. A Gui keeps its top widgets in the order they
 * were added; a widget added to it leaves its parent (or another Gui). Each engine window has its
 * own Gui (EngineWindow_getGui, window.c), and so have a gui mesh object and the profiler; the
 * current Gui is the main window's. A Gui also keeps the widget with its focus and the one with its
 * permanent focus (widget.c sets them), its own vbox, its size, tooltip and other plain values, and
 * its update callbacks, which Gui_update runs (the engine updates each window's Gui every frame).
 * No dictionary is read, so a string translates to itself. The empty Gui C# passes for null is a
 * null pointer. Wrappers share the Gui, so a dtor leaves it; a deleted Gui stays in memory marked
 * deleted. */
#include <stdio.h>
#include <string.h>
#include "widget.h"

/* window.c */
void *WindowManager_getMainWindow(void);
void *EngineWindow_getGui(void *window);

static intptr_t last_callback_id;

void *gui_new(void)
{
	Gui *gui = handle_new(sizeof(Gui), 0, "Gui");
	unsigned char enabled = 1;
	prop_set(gui, "Enabled", &enabled, sizeof(enabled));
	return gui;
}

/* The name is of the Gui's resources (its skin and fonts), which only draw it. */
void *Gui_create(const char *name) { return gui_new(); }

/* The Gui a gui mesh object or the profiler holds, made when first asked for (the profiler's may be set). */
static void *held_gui(const void *owner)
{
	void *gui;
	if (!prop_get(owner, "Gui", &gui, sizeof(gui)))
	{
		gui = gui_new();
		prop_set(owner, "Gui", &gui, sizeof(gui));
	}
	return gui;
}

void *ObjectGuiMesh_getGui(void *object) { return held_gui(object); }
void *Profiler_getGui(void) { return held_gui(class_owner("Profiler")); }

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

/* The new widget takes the old one's place, which leaves the Gui. */
void Gui_replaceChild(Gui *self, Widget *w, Widget *old, int flags)
{
	if (w == NULL || old == NULL || old->top != self || w == old)
		return;
	widget_detach(w);
	for (int i = 0; i < self->children.num; i++)
		if (self->children.items[i] == old)
			self->children.items[i] = w;
	old->top = NULL;
	w->top = self;
}

int Gui_isChild(Gui *self, Widget *w) { return w != NULL && w->top == self; }
int Gui_getNumChildren(Gui *self) { return self->children.num; }
void *Gui_getChild(Gui *self, int num) { return num >= 0 && num < self->children.num ? self->children.items[num] : NULL; }

void *Gui_getVBox(Gui *self)
{
	if (self->vbox == NULL)
		self->vbox = widget_make(WIDGET_VBOX, self);
	return self->vbox;
}

/* Focus */
void *Gui_getFocus(Gui *self) { return self->focus; }
void *Gui_getPermanentFocus(Gui *self) { return self->permanent_focus; }
void Gui_removeFocus(Gui *self) { self->focus = NULL; }

/* The size, read whole or by its sides; the tooltip set at once or value by value. */
STUB_STRUCT(Gui, Size, ivec2)
int Gui_getWidth(Gui *self) { ivec2 size; Gui_getSize(self, &size); return size.v[0]; }
int Gui_getHeight(Gui *self) { ivec2 size; Gui_getSize(self, &size); return size.v[1]; }
STUB_VALUE(Gui, ToolTipX, int)
STUB_VALUE(Gui, ToolTipY, int)
STUB_STRING(Gui, ToolTipText)

void Gui_setToolTip(Gui *self, int x, int y, const char *str)
{
	Gui_setToolTipX(self, x);
	Gui_setToolTipY(self, y);
	Gui_setToolTipText(self, str);
}

char *Gui_translate(Gui *self, const char *str) { return str_dup(str); }

/* A color as "#rrggbb" or "#rrggbbaa" (the # may be left out; alpha is 1 without it); else zeros. */
void Gui_parseColor(Gui *self, const char *str, vec4 *ret)
{
	unsigned int c[4] = { 0, 0, 0, 255 };
	int len;
	memset(ret, 0, sizeof(vec4));
	if (str == NULL)
		return;
	if (str[0] == '#')
		str++;
	len = (int)strlen(str);
	if ((len != 6 && len != 8) || strspn(str, "0123456789abcdefABCDEF") != (size_t)len)
		return;
	for (int i = 0; i < len / 2; i++)
		sscanf(str + 2 * i, "%2x", &c[i]);
	for (int i = 0; i < 4; i++)
		ret->v[i] = c[i] / 255.0f;
}

/* Update callbacks (Gui.UpdateDelegate takes nothing). */
void *Gui_addUpdateCallback(Gui *self, void *func, void *gchandle)
{
	return func != NULL ? handlers_add(&self->update_callbacks, func, gchandle, ++last_callback_id, 0) : NULL;
}

unsigned char Gui_removeUpdateCallback(Gui *self, void *id) { return handlers_remove(&self->update_callbacks, id); }
void Gui_clearUpdateCallbacks(Gui *self) { handlers_clear(&self->update_callbacks); }

void Gui_update(Gui *self)
{
	HandlerList *list = &self->update_callbacks;
	int num = list->num;
	list->calling = 1;
	for (int i = 0; i < num; i++)
		if (list->items[i].func != NULL)
			((void (*)(void))list->items[i].func)();
	list->calling = 0;
	handlers_drop_removed(list);
}
