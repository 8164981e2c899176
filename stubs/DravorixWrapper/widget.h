/* Stand-in for the native engine library: the Gui and the widget as gui.c, widget.c and
 * userinterface.c share them. */
#ifndef DRAVORIX_STUB_WIDGET_H
#define DRAVORIX_STUB_WIDGET_H

#include "stub.h"

typedef struct Widget Widget;

/* Widgets in order. */
typedef struct WidgetList
{
	Widget **items;
	int num;
} WidgetList;

/* A Gui holds its top widgets, the ones with its focus, its own vbox (made when first asked for) and its
 * update callbacks. */
typedef struct Gui
{
	Handle handle;
	WidgetList children;
	int deleted;
	Widget *focus;
	Widget *permanent_focus;
	Widget *vbox;
	HandlerList update_callbacks;
} Gui;

typedef struct WidgetCallback WidgetCallback;
typedef struct SpriteLayer SpriteLayer;

/* The handle's type is Widget.TYPE. A widget sits in its parent's children, or in its Gui's when
 * added there (parent NULL); text and the other plain values of a kind go in props. */
struct Widget
{
	Handle handle;
	Gui *gui;
	Widget *parent;
	Gui *top; /* the Gui whose children hold it */
	WidgetList children;
	WidgetCallback *callbacks;
	int deleted;
	char **items; /* the list kinds' items */
	int num_items;
	int current_item;
	SpriteLayer *layers; /* the sprite kinds' layers, the first made when first used */
	int num_layers;
};

/* Widget.TYPE */
enum
{
	WIDGET_VBOX, WIDGET_HBOX, WIDGET_GRID_BOX, WIDGET_VPANED, WIDGET_HPANED, WIDGET_LABEL, WIDGET_BUTTON,
	WIDGET_EDIT_LINE, WIDGET_EDIT_TEXT, WIDGET_CHECK_BOX, WIDGET_COMBO_BOX, WIDGET_CANVAS, WIDGET_GROUP_BOX,
	WIDGET_LIST_BOX, WIDGET_TREE_BOX, WIDGET_TAB_BOX, WIDGET_SCROLL, WIDGET_SCROLL_BOX, WIDGET_SPACER, WIDGET_SLIDER,
	WIDGET_SPIN_BOX, WIDGET_SPIN_BOX_DOUBLE, WIDGET_ICON, WIDGET_SPRITE, WIDGET_SPRITE_VIDEO, WIDGET_SPRITE_SHADER,
	WIDGET_SPRITE_VIEWPORT, WIDGET_SPRITE_NODE, WIDGET_MENU_BAR, WIDGET_MENU_BOX, WIDGET_WINDOW, WIDGET_DIALOG,
	WIDGET_DIALOG_MESSAGE, WIDGET_DIALOG_FILE, WIDGET_DIALOG_COLOR, WIDGET_DIALOG_IMAGE, WIDGET_MANIPULATOR,
	WIDGET_MANIPULATOR_TRANSLATOR, WIDGET_MANIPULATOR_ROTATOR, WIDGET_MANIPULATOR_SCALER, WIDGET_EXTERN,
	WIDGET_ENGINE, WIDGET_DRAG_AREA, NUM_WIDGETS
};

/* A new widget of a kind in a Gui, in no parent. */
Widget *widget_make(int type, Gui *gui);
/* The same in the current Gui (Gui_getCurrent): how the plain layer makes a widget kind. */
void *widget_new(int type, const char *type_name);
/* The current Gui: the main window's, or none (gui.c). */
void *Gui_getCurrent(void);
/* The Widget.TYPE whose class name is "Widget" + tag, ignoring case (-1 when none). */
int widget_type_of_tag(const char *tag);
/* Takes child out of where it is and appends it to parent's children. */
void widget_add_child(Widget *parent, Widget *child);
void widget_detach(Widget *w);
int widget_add_item(Widget *w, const char *text);
void widget_list_add(WidgetList *list, Widget *w);

#endif
