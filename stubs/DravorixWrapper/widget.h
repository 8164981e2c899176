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

/* A Gui holds its top widgets. */
typedef struct Gui
{
	Handle handle;
	WidgetList children;
} Gui;

typedef struct WidgetCallback WidgetCallback;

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
	char **items; /* the list kinds' items */
	int num_items;
	int current_item;
};

/* Widget.TYPE values the stand-in tells apart. */
enum
{
	WIDGET_VBOX = 0, WIDGET_LABEL = 5, WIDGET_BUTTON = 6, WIDGET_EDIT_LINE = 7, WIDGET_COMBO_BOX = 10,
	WIDGET_LIST_BOX = 13, WIDGET_WINDOW = 30, NUM_WIDGETS = 43
};

/* A new widget of a kind, in no parent. */
Widget *widget_new(int type, Gui *gui);
/* The Widget.TYPE whose class name is "Widget" + tag, ignoring case (-1 when none). */
int widget_type_of_tag(const char *tag);
/* Takes child out of where it is and appends it to parent's children. */
void widget_add_child(Widget *parent, Widget *child);
void widget_detach(Widget *w);
int widget_add_item(Widget *w, const char *text);
void widget_list_add(WidgetList *list, Widget *w);

#endif
