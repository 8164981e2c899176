/* Stand-in for the native engine library: user interfaces loaded from a .ui file. The file is an
 * xml document (read by xml.c) whose root is <ui>; each element inside names a widget kind by its
 * class without "Widget" (<window>, <vbox>, <label>, <editline>, <button>, <listbox>, ...), its
 * "name" argument is the widget's name, its <text> children give the widget's text (the items of
 * a list kind), and its other elements are its children. Elements of no widget kind are left out
 * with what they hold. The widgets are made in the user interface's Gui in document order, and
 * an interface whose file can't be read or has no <ui> root has none. Wrappers share the
 * interface, so a dtor leaves it. */
#include <stdlib.h>
#include <string.h>
#include "widget.h"

/* xml.c */
void *Xml_create(void);
unsigned char Xml_load(void *xml, const char *name, unsigned char skip_errors);
char *Xml_getName(void *xml);
char *Xml_getData(void *xml);
char *Xml_getArg(void *xml, const char *name);
int Xml_getNumChildren(void *xml);
void *Xml_getChild(void *xml, int num);

typedef struct UserInterface
{
	Handle handle;
	Gui *gui;
	Widget **widgets;
	char **names;
	int num_widgets;
} UserInterface;

static void load(UserInterface *ui, void *xml, Widget *parent)
{
	for (int i = 0; i < Xml_getNumChildren(xml); i++)
	{
		void *element = Xml_getChild(xml, i);
		char *tag = Xml_getName(element);
		int type = widget_type_of_tag(tag);
		if (strcmp(tag, "text") == 0 && parent != NULL)
		{
			char *text = Xml_getData(element);
			int kind = handle_type(parent);
			if (kind == WIDGET_LIST_BOX || kind == WIDGET_COMBO_BOX)
				widget_add_item(parent, text);
			else
				prop_set_string(parent, "Text", text);
			free(text);
		}
		else if (type >= 0)
		{
			Widget *w = widget_make(type, ui->gui);
			if (parent != NULL)
				widget_add_child(parent, w);
			ui->widgets = realloc(ui->widgets, (ui->num_widgets + 1) * sizeof(Widget *));
			ui->names = realloc(ui->names, (ui->num_widgets + 1) * sizeof(char *));
			if (ui->widgets == NULL || ui->names == NULL)
				abort();
			ui->widgets[ui->num_widgets] = w;
			ui->names[ui->num_widgets++] = Xml_getArg(element, "name");
			load(ui, element, w);
		}
		free(tag);
	}
}

/* The prefix names the script functions and variables a file's callbacks call, which the stand-in
 * does not run. */
void *UserInterface_create(Gui *gui, const char *name, const char *prefix)
{
	UserInterface *ui = handle_new(sizeof(UserInterface), 0, "UserInterface");
	ui->gui = gui;
	void *xml = Xml_create();
	char *root = Xml_load(xml, name, 0) ? Xml_getName(xml) : NULL;
	if (root != NULL && strcmp(root, "ui") == 0)
		load(ui, xml, NULL);
	free(root);
	return ui;
}

void UserInterface_dtor(UserInterface *self) {}
void UserInterface_setGui(UserInterface *self, Gui *gui) { self->gui = gui; }
void *UserInterface_getGui(UserInterface *self) { return self->gui; }
int UserInterface_getNumWidgets(UserInterface *self) { return self->num_widgets; }

/* A null or empty name names no widget. */
int UserInterface_findWidget(UserInterface *self, const char *name)
{
	for (int i = 0; name != NULL && name[0] != '\0' && i < self->num_widgets; i++)
		if (strcmp(self->names[i], name) == 0)
			return i;
	return -1;
}

void *UserInterface_getWidget(UserInterface *self, int num) { return num >= 0 && num < self->num_widgets ? self->widgets[num] : NULL; }
char *UserInterface_getWidgetName(UserInterface *self, int num) { return str_dup(num >= 0 && num < self->num_widgets ? self->names[num] : ""); }
