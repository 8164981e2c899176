/* Stand-in for the native engine library: widgets. A widget keeps its kind (Widget.TYPE), its Gui,
 * its parent and children in order, the callbacks added to it by Gui.CALLBACK_INDEX, and for the
 * list kinds its items and current item; its text is in props ("Text", shared by the kinds).
 * RunCallback calls the callbacks of an index in the order they were added, with the widget as the
 * sender. Sizes, spacing and alignment only lay widgets out on a screen, which the stand-in has not.
 * The empty widget C# passes for null is a null pointer. Wrappers share the widget, so a dtor
 * leaves it. */
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include "widget.h"

/* The class of each Widget.TYPE. */
static const char *type_names[NUM_WIDGETS] = {
	"WidgetVBox", "WidgetHBox", "WidgetGridBox", "WidgetVPaned", "WidgetHPaned", "WidgetLabel", "WidgetButton",
	"WidgetEditLine", "WidgetEditText", "WidgetCheckBox", "WidgetComboBox", "WidgetCanvas", "WidgetGroupBox",
	"WidgetListBox", "WidgetTreeBox", "WidgetTabBox", "WidgetScroll", "WidgetScrollBox", "WidgetSpacer",
	"WidgetSlider", "WidgetSpinBox", "WidgetSpinBoxDouble", "WidgetIcon", "WidgetSprite", "WidgetSpriteVideo",
	"WidgetSpriteShader", "WidgetSpriteViewport", "WidgetSpriteNode", "WidgetMenuBar", "WidgetMenuBox",
	"WidgetWindow", "WidgetDialog", "WidgetDialogMessage", "WidgetDialogFile", "WidgetDialogColor",
	"WidgetDialogImage", "WidgetManipulator", "WidgetManipulatorTranslator", "WidgetManipulatorRotator",
	"WidgetManipulatorScaler", "WidgetExtern", "WidgetEngine", "WidgetDragArea",
};

/* A callback; its address is the id C# keeps. args is the number of arguments it takes. */
struct WidgetCallback
{
	int index;
	int args;
	void *func;
	void *handle;
	WidgetCallback *next;
};

Widget *widget_new(int type, Gui *gui)
{
	Widget *w = handle_new(sizeof(Widget), type, type_names[type]);
	w->gui = gui;
	w->current_item = -1;
	return w;
}

int widget_type_of_tag(const char *tag)
{
	for (int type = 0; type < NUM_WIDGETS; type++)
		if (strcasecmp(type_names[type] + strlen("Widget"), tag) == 0)
			return type;
	return -1;
}

void widget_list_add(WidgetList *list, Widget *w)
{
	list->items = realloc(list->items, (list->num + 1) * sizeof(Widget *));
	if (list->items == NULL)
		abort();
	list->items[list->num++] = w;
}

static void list_remove(WidgetList *list, Widget *w)
{
	for (int i = 0; i < list->num; i++)
		if (list->items[i] == w)
		{
			memmove(list->items + i, list->items + i + 1, (list->num - i - 1) * sizeof(Widget *));
			list->num--;
			return;
		}
}

void widget_detach(Widget *w)
{
	if (w->parent != NULL)
		list_remove(&w->parent->children, w);
	if (w->top != NULL)
		list_remove(&w->top->children, w);
	w->parent = NULL;
	w->top = NULL;
}

void widget_add_child(Widget *parent, Widget *child)
{
	widget_detach(child);
	widget_list_add(&parent->children, child);
	child->parent = parent;
}

/* What every widget kind's wrapper asks of its pointer. */
#define WIDGET_KIND(Class) \
	void *Class##_getPtr(Widget *self) { return self; } \
	unsigned char Class##_isValidPtr(Widget *self) { return self != NULL; } \
	void Class##_dtor(Widget *self) {}

WIDGET_KIND(Widget)
WIDGET_KIND(WidgetWindow)
WIDGET_KIND(WidgetVBox)
WIDGET_KIND(WidgetLabel)
WIDGET_KIND(WidgetEditLine)
WIDGET_KIND(WidgetButton)
WIDGET_KIND(WidgetListBox)

void *Widget_createEmptyPtr(void) { return NULL; }
int Widget_getType(Widget *self) { return handle_type(self); }
char *Widget_getTypeName(Widget *self) { return str_dup(self->handle.type_name); }
void *Widget_getGui(Widget *self) { return self->gui; }
void *Widget_getParent(Widget *self) { return self->parent; }

/* The alignment flags only lay widgets out. */
void Widget_addChild(Widget *self, Widget *w, int flags)
{
	if (w != NULL && w != self)
		widget_add_child(self, w);
}

int Widget_getNumChildren(Widget *self) { return self->children.num; }
void *Widget_getChild(Widget *self, int num) { return num >= 0 && num < self->children.num ? self->children.items[num] : NULL; }

/* callbacks */

static void *callback_add(Widget *self, int index, int args, void *func, void *handle)
{
	WidgetCallback **last = &self->callbacks;
	while (*last != NULL)
		last = &(*last)->next;
	*last = calloc(1, sizeof(WidgetCallback));
	if (*last == NULL)
		abort();
	**last = (WidgetCallback){ index, args, func, handle, NULL };
	return *last;
}

void *Widget_addCallback0(Widget *self, int index, void *func, void *handle) { return callback_add(self, index, 0, func, handle); }
void *Widget_addCallback1(Widget *self, int index, void *func, void *handle) { return callback_add(self, index, 1, func, handle); }

unsigned char Widget_removeCallback(Widget *self, int index, void *id)
{
	for (WidgetCallback **c = &self->callbacks; *c != NULL; c = &(*c)->next)
		if (*c == id && (*c)->index == index)
		{
			WidgetCallback *removed = *c;
			*c = removed->next;
			if (wrapper_free_handle != NULL)
				wrapper_free_handle(removed->handle);
			free(removed);
			return 1;
		}
	return 0;
}

void Widget_runCallback(Widget *self, int index)
{
	for (WidgetCallback *c = self->callbacks, *next; c != NULL; c = next)
	{
		next = c->next;
		if (c->index != index)
			continue;
		if (c->args == 0)
			((void (*)(void))c->func)();
		else
			((void (*)(void *))c->func)(self);
	}
}

/* kinds */

static Widget *widget_new_text(int type, Gui *gui, const char *str)
{
	Widget *w = widget_new(type, gui);
	prop_set_string(w, "Text", str);
	return w;
}

void *WidgetVBox_create(Gui *gui, int x, int y) { return widget_new(WIDGET_VBOX, gui); }
void *WidgetLabel_create(Gui *gui, const char *str) { return widget_new_text(WIDGET_LABEL, gui, str); }
void *WidgetButton_create(Gui *gui, const char *str) { return widget_new_text(WIDGET_BUTTON, gui, str); }
void *WidgetEditLine_create(Gui *gui, const char *str) { return widget_new_text(WIDGET_EDIT_LINE, gui, str); }
void *WidgetListBox_create(Gui *gui) { return widget_new(WIDGET_LIST_BOX, gui); }
void *WidgetWindow_create(Gui *gui, const char *str, int x, int y) { return widget_new_text(WIDGET_WINDOW, gui, str); }

STUB_STRING(WidgetLabel, Text)
STUB_STRING(WidgetButton, Text)
STUB_STRING(WidgetEditLine, Text)
STUB_STRING(WidgetWindow, Text)

/* list items */

int widget_add_item(Widget *w, const char *text)
{
	w->items = realloc(w->items, (w->num_items + 1) * sizeof(char *));
	if (w->items == NULL)
		abort();
	w->items[w->num_items] = str_dup(text);
	return w->num_items++;
}

int WidgetListBox_addItem(Widget *self, const char *str, int texture) { return widget_add_item(self, str); }
int WidgetListBox_getNumItems(Widget *self) { return self->num_items; }
char *WidgetListBox_getItemText(Widget *self, int item) { return str_dup(item >= 0 && item < self->num_items ? self->items[item] : ""); }

/* An index that names no item (other than -1, none) leaves the current item as it is. */
void WidgetListBox_setCurrentItem(Widget *self, int item)
{
	if (item >= -1 && item < self->num_items)
		self->current_item = item;
}

int WidgetListBox_getCurrentItem(Widget *self) { return self->current_item; }
char *WidgetListBox_getCurrentItemText(Widget *self) { return WidgetListBox_getItemText(self, self->current_item); }
