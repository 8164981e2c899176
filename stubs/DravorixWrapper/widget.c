/* Stand-in for the native engine library: widgets. A widget keeps its kind (Widget.TYPE), its Gui
 * (the current one, Gui_getCurrent, when made without one), its parent and children in order, the
 * callbacks added to it by Gui.CALLBACK_INDEX, for the list kinds and the tab box its items (tabs)
 * and current item, and for the sprite kinds their layers; its text and the other values of its kind
 * (a constructor's arguments, the value of a slider...) are in props ("Text", shared by the kinds).
 * A widget is enabled when made; the focus it takes is its Gui's. RunCallback calls the enabled
 * callbacks of an index in the order they were added, with the widget as the sender (no second
 * widget, data 0). A change of a kind's value (text of the edit kinds, checked, toggled, value,
 * current item, color) runs its CHANGED callbacks; a slider's or spin box's value stays within its
 * min and max. Sizes, spacing and alignment only lay widgets out on a screen, which the stand-in has
 * not; no one clicks a dialog's buttons, so a dialog is never done. The empty widget C# passes for
 * null is a null pointer. Wrappers share the widget, so a dtor leaves it; a deleted widget leaves its
 * parent and its Gui's focus and stays in memory marked deleted. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include "widget.h"

enum { CHANGED = 4 }; /* Gui.CALLBACK_INDEX */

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

Widget *widget_make(int type, Gui *gui)
{
	Widget *w = handle_new(sizeof(Widget), type, type_names[type]);
	unsigned char enabled = 1;
	w->gui = gui;
	w->current_item = -1;
	prop_set(w, "Enabled", &enabled, sizeof(enabled));
	return w;
}

void *widget_new(int type, const char *type_name) { return widget_make(type, Gui_getCurrent()); }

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

static void widget_delete(Widget *w)
{
	widget_detach(w);
	w->deleted = 1;
	if (w->gui != NULL && w->gui->focus == w)
		w->gui->focus = NULL;
	if (w->gui != NULL && w->gui->permanent_focus == w)
		w->gui->permanent_focus = NULL;
}

/* What every widget kind's wrapper asks of its pointer. */
#define WIDGET_KIND(Class) \
	void *Class##_getPtr(Widget *self) { return self; } \
	unsigned char Class##_isValidPtr(Widget *self) { return self != NULL && !self->deleted; } \
	unsigned char Class##_isNullPtr(Widget *self) { return self == NULL; } \
	unsigned char Class##_isDeletedPtr(Widget *self) { return self != NULL && self->deleted; } \
	void Class##_deleteForcePtr(Widget *self) { widget_delete(self); } \
	void Class##_deleteLaterPtr(Widget *self) { widget_delete(self); } \
	void Class##_dtor(Widget *self) {}

WIDGET_KIND(Widget)
WIDGET_KIND(WidgetVBox)
WIDGET_KIND(WidgetHBox)
WIDGET_KIND(WidgetGridBox)
WIDGET_KIND(WidgetVPaned)
WIDGET_KIND(WidgetHPaned)
WIDGET_KIND(WidgetLabel)
WIDGET_KIND(WidgetButton)
WIDGET_KIND(WidgetEditLine)
WIDGET_KIND(WidgetEditText)
WIDGET_KIND(WidgetCheckBox)
WIDGET_KIND(WidgetComboBox)
WIDGET_KIND(WidgetCanvas)
WIDGET_KIND(WidgetGroupBox)
WIDGET_KIND(WidgetListBox)
WIDGET_KIND(WidgetTreeBox)
WIDGET_KIND(WidgetTabBox)
WIDGET_KIND(WidgetScroll)
WIDGET_KIND(WidgetScrollBox)
WIDGET_KIND(WidgetSpacer)
WIDGET_KIND(WidgetSlider)
WIDGET_KIND(WidgetSpinBox)
WIDGET_KIND(WidgetSpinBoxDouble)
WIDGET_KIND(WidgetIcon)
WIDGET_KIND(WidgetSprite)
WIDGET_KIND(WidgetSpriteVideo)
WIDGET_KIND(WidgetSpriteShader)
WIDGET_KIND(WidgetSpriteViewport)
WIDGET_KIND(WidgetSpriteNode)
WIDGET_KIND(WidgetMenuBar)
WIDGET_KIND(WidgetMenuBox)
WIDGET_KIND(WidgetWindow)
WIDGET_KIND(WidgetDialog)
WIDGET_KIND(WidgetDialogMessage)
WIDGET_KIND(WidgetDialogFile)
WIDGET_KIND(WidgetDialogColor)
WIDGET_KIND(WidgetDialogImage)
WIDGET_KIND(WidgetManipulator)
WIDGET_KIND(WidgetManipulatorTranslator)
WIDGET_KIND(WidgetManipulatorRotator)
WIDGET_KIND(WidgetManipulatorScaler)
WIDGET_KIND(WidgetExtern)
WIDGET_KIND(WidgetDragArea)

void *Widget_createEmptyPtr(void) { return NULL; }
int Widget_getType(Widget *self) { return handle_type(self); }
char *Widget_getTypeName(Widget *self) { return str_dup(self->handle.type_name); }
void Widget_setGui(Widget *self, Gui *gui) { self->gui = gui; }
void *Widget_getGui(Widget *self) { return self->gui; }
void *Widget_getParent(Widget *self) { return self->parent; }

/* The empty widget (C#'s null) as parent takes the widget out of its parent. */
void Widget_setParent(Widget *self, Widget *parent)
{
	if (parent == NULL)
		widget_detach(self);
	else if (parent != self)
		widget_add_child(parent, self);
}

/* The alignment flags only lay widgets out. */
void Widget_addChild(Widget *self, Widget *w, int flags)
{
	if (w != NULL && w != self)
		widget_add_child(self, w);
}

void Widget_removeChild(Widget *self, Widget *w)
{
	if (w != NULL && w->parent == self)
		widget_detach(w);
}

/* The new widget takes the old one's place, which leaves the parent. */
void Widget_replaceChild(Widget *self, Widget *w, Widget *old, int flags)
{
	if (w == NULL || old == NULL || old->parent != self || w == old || w == self)
		return;
	widget_detach(w);
	for (int i = 0; i < self->children.num; i++)
		if (self->children.items[i] == old)
			self->children.items[i] = w;
	old->parent = NULL;
	w->parent = self;
}

int Widget_isChild(Widget *self, Widget *w) { return w != NULL && w->parent == self; }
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
void *Widget_addCallback2(Widget *self, int index, void *func, void *handle) { return callback_add(self, index, 2, func, handle); }
void *Widget_addCallback3(Widget *self, int index, void *func, void *handle) { return callback_add(self, index, 3, func, handle); }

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

void Widget_clearCallbacks(Widget *self, int index)
{
	for (WidgetCallback *c = self->callbacks, *next; c != NULL; c = next)
	{
		next = c->next;
		if (c->index == index)
			Widget_removeCallback(self, index, c);
	}
}

unsigned char Widget_isCallback(Widget *self, int index)
{
	for (WidgetCallback *c = self->callbacks; c != NULL; c = c->next)
		if (c->index == index)
			return 1;
	return 0;
}

/* A callback index is enabled until disabled. */
static void callback_key(char *key, int index) { snprintf(key, 64, "CallbackDisabled/%d", index); }

void Widget_setCallbackEnabled(Widget *self, int index, unsigned char enabled)
{
	char key[64];
	unsigned char disabled = !enabled;
	callback_key(key, index);
	prop_set(self, key, &disabled, sizeof(disabled));
}

int Widget_isCallbackEnabled(Widget *self, int index)
{
	char key[64];
	unsigned char disabled;
	callback_key(key, index);
	prop_get(self, key, &disabled, sizeof(disabled));
	return !disabled;
}

void Widget_runCallback(Widget *self, int index)
{
	if (!Widget_isCallbackEnabled(self, index))
		return;
	for (WidgetCallback *c = self->callbacks, *next; c != NULL; c = next)
	{
		next = c->next;
		if (c->index != index)
			continue;
		if (c->args == 0)
			((void (*)(void))c->func)();
		else if (c->args == 1)
			((void (*)(void *))c->func)(self);
		else if (c->args == 2)
			((void (*)(void *, void *))c->func)(self, NULL);
		else
			((void (*)(void *, void *, int))c->func)(self, NULL, 0);
	}
}

/* Focus: a widget has its Gui's (none when in none); the permanent one is kept apart. */
void Widget_setFocus(Widget *self)
{
	if (self->gui != NULL)
		self->gui->focus = self;
}

void Widget_removeFocus(Widget *self)
{
	if (self->gui != NULL && self->gui->focus == self)
		self->gui->focus = NULL;
}

int Widget_isFocused(Widget *self) { return self->gui != NULL && self->gui->focus == self; }

void Widget_setPermanentFocus(Widget *self)
{
	if (self->gui != NULL)
		self->gui->permanent_focus = self;
}

/* The position is set at once and read by its coordinates; the tooltip's reset only draws it. */
void Widget_setPosition(Widget *self, int x, int y)
{
	prop_set(self, "PositionX", &x, sizeof(x));
	prop_set(self, "PositionY", &y, sizeof(y));
}

void Widget_setToolTip(Widget *self, const char *str, int reset) { prop_set_string(self, "ToolTip", str); }

/* A kind's value: stored under its name; a new one runs the CHANGED callbacks. */
static void value_set(Widget *w, const char *name, const void *value, size_t size)
{
	unsigned char old[32];
	prop_get(w, name, old, size);
	int changed = memcmp(old, value, size) != 0;
	prop_set(w, name, value, size);
	if (changed)
		Widget_runCallback(w, CHANGED);
}

static void text_set(Widget *w, const char *text)
{
	char *old = prop_get_string(w, "Text");
	int changed = strcmp(old, text != NULL ? text : "") != 0;
	free(old);
	prop_set_string(w, "Text", text);
	if (changed)
		Widget_runCallback(w, CHANGED);
}

/* kinds: create(gui, ...) makes one in a Gui, create_1(...) in the current one */

static Widget *widget_new_text(int type, Gui *gui, const char *str)
{
	Widget *w = widget_make(type, gui);
	prop_set_string(w, "Text", str);
	return w;
}

static Widget *widget_new_int(int type, Gui *gui, const char *name, int value)
{
	Widget *w = widget_make(type, gui);
	prop_set(w, name, &value, sizeof(value));
	return w;
}

#define WIDGET_PLAIN(Class, type) \
	void *Class##_create(Gui *gui) { return widget_make(type, gui); } \
	void *Class##_create_1(void) { return widget_make(type, Gui_getCurrent()); }
#define WIDGET_TEXT(Class, type) \
	void *Class##_create(Gui *gui, const char *str) { return widget_new_text(type, gui, str); } \
	void *Class##_create_1(const char *str) { return widget_new_text(type, Gui_getCurrent(), str); }
/* x and y are spacing, which only lays widgets out. */
#define WIDGET_BOX(Class, type) \
	void *Class##_create(Gui *gui, int x, int y) { return widget_make(type, gui); } \
	void *Class##_create_1(int x, int y) { return widget_make(type, Gui_getCurrent()); }
#define WIDGET_TITLED(Class, type) \
	void *Class##_create(Gui *gui, const char *str, int x, int y) { return widget_new_text(type, gui, str); } \
	void *Class##_create_1(const char *str, int x, int y) { return widget_new_text(type, Gui_getCurrent(), str); }

WIDGET_BOX(WidgetVBox, WIDGET_VBOX)
WIDGET_BOX(WidgetHBox, WIDGET_HBOX)
WIDGET_PLAIN(WidgetVPaned, WIDGET_VPANED)
WIDGET_PLAIN(WidgetHPaned, WIDGET_HPANED)
WIDGET_TEXT(WidgetLabel, WIDGET_LABEL)
WIDGET_TEXT(WidgetButton, WIDGET_BUTTON)
WIDGET_TEXT(WidgetEditLine, WIDGET_EDIT_LINE)
WIDGET_TEXT(WidgetEditText, WIDGET_EDIT_TEXT)
WIDGET_TEXT(WidgetCheckBox, WIDGET_CHECK_BOX)
WIDGET_PLAIN(WidgetComboBox, WIDGET_COMBO_BOX)
WIDGET_PLAIN(WidgetCanvas, WIDGET_CANVAS)
WIDGET_TITLED(WidgetGroupBox, WIDGET_GROUP_BOX)
WIDGET_PLAIN(WidgetListBox, WIDGET_LIST_BOX)
WIDGET_PLAIN(WidgetTreeBox, WIDGET_TREE_BOX)
WIDGET_BOX(WidgetTabBox, WIDGET_TAB_BOX)
WIDGET_BOX(WidgetScrollBox, WIDGET_SCROLL_BOX)
WIDGET_PLAIN(WidgetSpacer, WIDGET_SPACER)
WIDGET_BOX(WidgetMenuBar, WIDGET_MENU_BAR)
WIDGET_BOX(WidgetMenuBox, WIDGET_MENU_BOX)
WIDGET_TITLED(WidgetWindow, WIDGET_WINDOW)
WIDGET_TITLED(WidgetDialog, WIDGET_DIALOG)
WIDGET_TEXT(WidgetDialogMessage, WIDGET_DIALOG_MESSAGE)
WIDGET_TEXT(WidgetDialogFile, WIDGET_DIALOG_FILE)
WIDGET_TEXT(WidgetDialogColor, WIDGET_DIALOG_COLOR)
WIDGET_TEXT(WidgetDialogImage, WIDGET_DIALOG_IMAGE)
WIDGET_PLAIN(WidgetManipulator, WIDGET_MANIPULATOR)
WIDGET_PLAIN(WidgetManipulatorTranslator, WIDGET_MANIPULATOR_TRANSLATOR)
WIDGET_PLAIN(WidgetManipulatorRotator, WIDGET_MANIPULATOR_ROTATOR)
WIDGET_PLAIN(WidgetManipulatorScaler, WIDGET_MANIPULATOR_SCALER)
WIDGET_PLAIN(WidgetDragArea, WIDGET_DRAG_AREA)

void *WidgetGridBox_create(Gui *gui, int num, int x, int y) { return widget_new_int(WIDGET_GRID_BOX, gui, "NumColumns", num); }
void *WidgetGridBox_create_1(int num, int x, int y) { return WidgetGridBox_create(Gui_getCurrent(), num, x, y); }
void *WidgetExtern_create(Gui *gui, int class_id) { return widget_new_int(WIDGET_EXTERN, gui, "ClassID", class_id); }
void *WidgetExtern_create_1(int class_id) { return WidgetExtern_create(Gui_getCurrent(), class_id); }

/* The sprites keep the texture (the shader's material name, the video's file) they are made with as their first
 * layer's; nothing is drawn. */
void WidgetSprite_setTexture(Widget *self, const char *texture);

static Widget *sprite_new(int type, Gui *gui, const char *name)
{
	Widget *w = widget_make(type, gui);
	WidgetSprite_setTexture(w, name);
	return w;
}
void *WidgetSprite_create(Gui *gui, const char *name) { return sprite_new(WIDGET_SPRITE, gui, name); }
void *WidgetSprite_create_1(const char *name) { return sprite_new(WIDGET_SPRITE, Gui_getCurrent(), name); }
void *WidgetSpriteShader_create(Gui *gui, const char *name) { return sprite_new(WIDGET_SPRITE_SHADER, gui, name); }
void *WidgetSpriteShader_create_1(const char *name) { return sprite_new(WIDGET_SPRITE_SHADER, Gui_getCurrent(), name); }
void *WidgetSpriteVideo_create(Gui *gui, const char *name, int mode) { return sprite_new(WIDGET_SPRITE_VIDEO, gui, name); }
void *WidgetSpriteVideo_create_1(const char *name, int mode) { return sprite_new(WIDGET_SPRITE_VIDEO, Gui_getCurrent(), name); }

static Widget *sprite_sized(int type, Gui *gui, int width, int height)
{
	Widget *w = widget_new_int(type, gui, "TextureWidth", width);
	prop_set(w, "TextureHeight", &height, sizeof(height));
	return w;
}
void *WidgetSpriteNode_create(Gui *gui, int width, int height) { return sprite_sized(WIDGET_SPRITE_NODE, gui, width, height); }
void *WidgetSpriteNode_create_1(int width, int height) { return sprite_sized(WIDGET_SPRITE_NODE, Gui_getCurrent(), width, height); }
void *WidgetSpriteViewport_create(Gui *gui, int width, int height) { return sprite_sized(WIDGET_SPRITE_VIEWPORT, gui, width, height); }
void *WidgetSpriteViewport_create_1(int width, int height) { return sprite_sized(WIDGET_SPRITE_VIEWPORT, Gui_getCurrent(), width, height); }

/* The icon keeps its texture; width and height lay it out. */
void *WidgetIcon_create(Gui *gui, const char *str, int width, int height)
{
	Widget *w = widget_make(WIDGET_ICON, gui);
	prop_set_string(w, "Texture", str);
	return w;
}
void *WidgetIcon_create_1(const char *str, int width, int height) { return WidgetIcon_create(Gui_getCurrent(), str, width, height); }

void *WidgetScroll_create(Gui *gui, int object, int frame, int step, int value)
{
	Widget *w = widget_new_int(WIDGET_SCROLL, gui, "ObjectSize", object);
	prop_set(w, "FrameSize", &frame, sizeof(frame));
	prop_set(w, "StepSize", &step, sizeof(step));
	prop_set(w, "Value", &value, sizeof(value));
	return w;
}
void *WidgetScroll_create_1(int object, int frame, int step, int value) { return WidgetScroll_create(Gui_getCurrent(), object, frame, step, value); }
void WidgetScroll_setValue(Widget *self, int value) { value_set(self, "Value", &value, sizeof(value)); }

STUB_STRING(WidgetLabel, Text)
STUB_STRING(WidgetButton, Text)
STUB_STRING(WidgetWindow, Text)
char *WidgetEditLine_getText(Widget *self) { return prop_get_string(self, "Text"); }
void WidgetEditLine_setText(Widget *self, const char *text) { text_set(self, text); }
char *WidgetEditText_getText(Widget *self) { return prop_get_string(self, "Text"); }
void WidgetEditText_setText(Widget *self, const char *text) { text_set(self, text); }

/* bools are one byte */
void WidgetCheckBox_setChecked(Widget *self, unsigned char checked) { value_set(self, "Checked", &checked, sizeof(checked)); }
void WidgetButton_setToggled(Widget *self, unsigned char toggled) { value_set(self, "Toggled", &toggled, sizeof(toggled)); }
void WidgetIcon_setToggled(Widget *self, unsigned char toggled) { value_set(self, "Toggled", &toggled, sizeof(toggled)); }
void WidgetDialogColor_setColor(Widget *self, const vec4 *color) { value_set(self, "Color", color, sizeof(vec4)); }
void WidgetDialogColor_getColor(Widget *self, vec4 *ret) { prop_get(self, "Color", ret, sizeof(vec4)); }

/* The web color is the color as "#RRGGBBAA" (Gui_parseColor reads it, gui.c). */
void Gui_parseColor(Gui *self, const char *str, vec4 *ret);

void WidgetDialogColor_setWebColor(Widget *self, const char *color)
{
	vec4 c;
	Gui_parseColor(self->gui, color, &c);
	WidgetDialogColor_setColor(self, &c);
}

char *WidgetDialogColor_getWebColor(Widget *self)
{
	vec4 c;
	char str[16];
	WidgetDialogColor_getColor(self, &c);
	for (int i = 0; i < 4; i++)
		c.v[i] = c.v[i] < 0.0f ? 0.0f : c.v[i] > 1.0f ? 1.0f : c.v[i];
	snprintf(str, sizeof(str), "#%02X%02X%02X%02X", (int)(c.v[0] * 255.0f + 0.5f), (int)(c.v[1] * 255.0f + 0.5f),
		(int)(c.v[2] * 255.0f + 0.5f), (int)(c.v[3] * 255.0f + 0.5f));
	return str_dup(str);
}

/* Sliders and spin boxes: the value within min and max (when min is below max). */
#define WIDGET_RANGE(Class, T) \
	void Class##_setValue(Widget *self, T value) \
	{ \
		T min, max; \
		prop_get(self, "MinValue", &min, sizeof(T)); \
		prop_get(self, "MaxValue", &max, sizeof(T)); \
		if (min < max) \
			value = value < min ? min : value > max ? max : value; \
		value_set(self, "Value", &value, sizeof(T)); \
	}
WIDGET_RANGE(WidgetSlider, int)
WIDGET_RANGE(WidgetSpinBox, int)
WIDGET_RANGE(WidgetSpinBoxDouble, double)

static Widget *slider_new(int type, Gui *gui, int min, int max, int value)
{
	Widget *w = widget_new_int(type, gui, "MinValue", min);
	prop_set(w, "MaxValue", &max, sizeof(max));
	WidgetSlider_setValue(w, value);
	return w;
}
void *WidgetSlider_create(Gui *gui, int min, int max, int value) { return slider_new(WIDGET_SLIDER, gui, min, max, value); }
void *WidgetSlider_create_1(int min, int max, int value) { return slider_new(WIDGET_SLIDER, Gui_getCurrent(), min, max, value); }

void *WidgetSpinBox_create(Gui *gui, int min, int max, int value, int step)
{
	Widget *w = slider_new(WIDGET_SPIN_BOX, gui, min, max, value);
	prop_set(w, "Step", &step, sizeof(step));
	return w;
}
void *WidgetSpinBox_create_1(int min, int max, int value, int step) { return WidgetSpinBox_create(Gui_getCurrent(), min, max, value, step); }

void *WidgetSpinBoxDouble_create(Gui *gui, double min, double max, double value, double step)
{
	Widget *w = widget_make(WIDGET_SPIN_BOX_DOUBLE, gui);
	prop_set(w, "MinValue", &min, sizeof(min));
	prop_set(w, "MaxValue", &max, sizeof(max));
	prop_set(w, "Step", &step, sizeof(step));
	WidgetSpinBoxDouble_setValue(w, value);
	return w;
}
void *WidgetSpinBoxDouble_create_1(double min, double max, double value, double step)
{
	return WidgetSpinBoxDouble_create(Gui_getCurrent(), min, max, value, step);
}

/* list items: the list box's and the combo box's */

int widget_add_item(Widget *w, const char *text)
{
	w->items = realloc(w->items, (w->num_items + 1) * sizeof(char *));
	if (w->items == NULL)
		abort();
	w->items[w->num_items] = str_dup(text);
	return w->num_items++;
}

static int item_valid(Widget *w, int item) { return item >= 0 && item < w->num_items; }

static char *item_text(Widget *w, int item) { return str_dup(item_valid(w, item) ? w->items[item] : ""); }

static void item_set_text(Widget *w, int item, const char *text)
{
	if (item_valid(w, item))
		str_set(&w->items[item], text);
}

/* An index that names no item (other than -1, none) leaves the current item as it is. */
static void item_set_current(Widget *w, int item)
{
	if (item >= -1 && item < w->num_items && item != w->current_item)
	{
		w->current_item = item;
		Widget_runCallback(w, CHANGED);
	}
}

/* The current item follows its item down, or is none once removed. */
static void item_remove(Widget *w, int item)
{
	if (!item_valid(w, item))
		return;
	free(w->items[item]);
	memmove(w->items + item, w->items + item + 1, (w->num_items - item - 1) * sizeof(char *));
	w->num_items--;
	if (w->current_item == item)
		item_set_current(w, -1);
	else if (w->current_item > item)
		w->current_item--;
}

static void items_clear(Widget *w)
{
	while (w->num_items > 0)
		item_remove(w, w->num_items - 1);
}

/* The texture an item shows is only drawn. */
#define WIDGET_ITEMS(Class) \
	int Class##_addItem(Widget *self, const char *str, int texture) { return widget_add_item(self, str); } \
	void Class##_removeItem(Widget *self, int item) { item_remove(self, item); } \
	void Class##_clear(Widget *self) { items_clear(self); } \
	int Class##_getNumItems(Widget *self) { return self->num_items; } \
	void Class##_setItemText(Widget *self, int item, const char *str) { item_set_text(self, item, str); } \
	char *Class##_getItemText(Widget *self, int item) { return item_text(self, item); } \
	void Class##_setCurrentItem(Widget *self, int item) { item_set_current(self, item); } \
	int Class##_getCurrentItem(Widget *self) { return self->current_item; } \
	char *Class##_getCurrentItemText(Widget *self) { return item_text(self, self->current_item); }
WIDGET_ITEMS(WidgetListBox)
WIDGET_ITEMS(WidgetComboBox)

int WidgetComboBox_findItemByText(Widget *self, const char *str)
{
	for (int i = 0; str != NULL && i < self->num_items; i++)
		if (strcmp(self->items[i], str) == 0)
			return i;
	return -1;
}

/* The tab box's tabs are its items; a tab's data, tooltip, texture and hidden flag are kept by its index. */
int WidgetTabBox_addTab(Widget *self, const char *str, int texture) { return widget_add_item(self, str); }
void WidgetTabBox_removeTab(Widget *self, int num) { item_remove(self, num); }
void WidgetTabBox_clear(Widget *self) { items_clear(self); }
int WidgetTabBox_getNumTabs(Widget *self) { return self->num_items; }
void WidgetTabBox_setTabText(Widget *self, int num, const char *str) { item_set_text(self, num, str); }
char *WidgetTabBox_getTabText(Widget *self, int num) { return item_text(self, num); }
void WidgetTabBox_setCurrentTab(Widget *self, int tab) { item_set_current(self, tab); }
int WidgetTabBox_getCurrentTab(Widget *self) { return self->current_item; }
char *WidgetTabBox_getCurrentTabText(Widget *self) { return item_text(self, self->current_item); }

static void tab_key(char *key, const char *name, int num) { snprintf(key, 64, "%s/%d", name, num); }
#define TAB_STRING(Name) \
	void WidgetTabBox_set##Name(Widget *self, int num, const char *str) { char key[64]; tab_key(key, #Name, num); prop_set_string(self, key, str); } \
	char *WidgetTabBox_get##Name(Widget *self, int num) { char key[64]; tab_key(key, #Name, num); return prop_get_string(self, key); }
TAB_STRING(TabData)
TAB_STRING(TabToolTip)
char *WidgetTabBox_getCurrentTabData(Widget *self) { return WidgetTabBox_getTabData(self, self->current_item); }

void WidgetTabBox_setTabTexture(Widget *self, int num, int texture) { char key[64]; tab_key(key, "TabTexture", num); prop_set(self, key, &texture, sizeof(texture)); }
int WidgetTabBox_getTabTexture(Widget *self, int num) { char key[64]; int texture; tab_key(key, "TabTexture", num); prop_get(self, key, &texture, sizeof(texture)); return texture; }
void WidgetTabBox_setTabHidden(Widget *self, int num, unsigned char hidden) { char key[64]; tab_key(key, "TabHidden", num); prop_set(self, key, &hidden, 1); }
unsigned char WidgetTabBox_isTabHidden(Widget *self, int num) { char key[64]; unsigned char hidden; tab_key(key, "TabHidden", num); prop_get(self, key, &hidden, 1); return hidden; }
STUB_STRING(WidgetTabBox, Texture)
STUB_VALUE(WidgetTabBox, Image, void *)
STUB_STRUCT(WidgetTabBox, BorderColor, vec4)
STUB_STRUCT(WidgetTabBox, ButtonColor, vec4)

/* Padding is set together (l, r, t, b) and read one by one (Left, Right, Top, Bottom). */
#define WIDGET_PADDING(Class, Name) \
	void Class##_set##Name(Widget *self, int l, int r, int t, int b) \
	{ \
		prop_set(self, #Name "Left", &l, sizeof(int)); \
		prop_set(self, #Name "Right", &r, sizeof(int)); \
		prop_set(self, #Name "Top", &t, sizeof(int)); \
		prop_set(self, #Name "Bottom", &b, sizeof(int)); \
	} \
	int Class##_get##Name##Left(Widget *self) { int v; prop_get(self, #Name "Left", &v, sizeof(v)); return v; } \
	int Class##_get##Name##Right(Widget *self) { int v; prop_get(self, #Name "Right", &v, sizeof(v)); return v; } \
	int Class##_get##Name##Top(Widget *self) { int v; prop_get(self, #Name "Top", &v, sizeof(v)); return v; } \
	int Class##_get##Name##Bottom(Widget *self) { int v; prop_get(self, #Name "Bottom", &v, sizeof(v)); return v; }
WIDGET_PADDING(WidgetTabBox, Padding)

/* The window's values (bools are one byte). */
WIDGET_PADDING(WidgetWindow, Padding)
WIDGET_PADDING(WidgetWindow, DragAreaPadding)
STUB_FLAG(WidgetWindow, Moveable, unsigned char)
STUB_FLAG(WidgetWindow, Sizeable, unsigned char)
STUB_FLAG(WidgetWindow, Titleable, unsigned char)
STUB_FLAG(WidgetWindow, Blendable, unsigned char)
STUB_FLAG(WidgetWindow, Floatable, unsigned char)
STUB_FLAG(WidgetWindow, DragAreaEnabled, unsigned char)
STUB_VALUE(WidgetWindow, DragAreaBackground, int)
STUB_VALUE(WidgetWindow, MaxWidth, int)
STUB_VALUE(WidgetWindow, MaxHeight, int)
STUB_VALUE(WidgetWindow, SnapDistance, int)
STUB_VALUE(WidgetWindow, TextAlign, int)
STUB_STRUCT(WidgetWindow, Color, vec4)
STUB_STRUCT(WidgetWindow, BackgroundColor, vec4)
STUB_STRUCT(WidgetWindow, BorderColor, vec4)
STUB_STRUCT(WidgetWindow, DragAreaBackgroundColor, vec4)
STUB_STRUCT(WidgetWindow, Transform, mat4)

/* Dialogs: no one clicks the stand-in's buttons, so a dialog is never done and its result is -1 (neither OK nor
 * cancel). The message's font only draws it. */
STUB_STRING(WidgetDialog, OkText)
STUB_STRING(WidgetDialog, CancelText)
STUB_STRING(WidgetDialog, CloseText)
unsigned char WidgetDialog_isDone(Widget *self) { return 0; }
unsigned char WidgetDialog_isOkClicked(Widget *self) { return 0; }
int WidgetDialog_isCancelClicked(Widget *self) { return 0; }
int WidgetDialog_isCloseClicked(Widget *self) { return 0; }
int WidgetDialog_getResult(Widget *self) { return -1; }
STUB_STRING(WidgetDialogMessage, MessageText)
STUB_FLAG(WidgetDialogMessage, MessageHidden, unsigned char)
void WidgetDialogMessage_setMessageFont(Widget *self, const char *name) {}
void WidgetDialogMessage_setMessageFontColor(Widget *self, const vec4 *color) {}
void WidgetDialogMessage_setMessageFontRich(Widget *self, int rich) {}
void WidgetDialogMessage_setMessageFontSize(Widget *self, int size) {}

/* A sprite's layers, in order: the first is made when first used, and the calls without a layer act on it. A new
 * layer is enabled, white, shows its whole texture and is not transformed. An image's dynamic flag and a render
 * texture's flip only draw it, and a layer's size is its texture's, which the stand-in does not load (0). */
struct SpriteLayer
{
	unsigned char enabled;
	vec4 color;
	int wrap_repeat;
	int buffer_mask;
	int blend_src;
	int blend_dest;
	vec4 texcoord;
	mat4 transform;
	void *image;
	char *texture;
	void *render;
};

int WidgetSprite_addLayer(Widget *self)
{
	self->layers = array_grow(self->layers, self->num_layers, sizeof(SpriteLayer));
	SpriteLayer *l = &self->layers[self->num_layers];
	*l = (SpriteLayer){ .enabled = 1, .color = { { 1, 1, 1, 1 } }, .texcoord = { { 0, 0, 1, 1 } } };
	for (int i = 0; i < 4; i++)
		l->transform.m[i * 5] = 1;
	l->texture = str_dup("");
	return self->num_layers++;
}

/* The layer, or none out of range. */
static SpriteLayer *layer(Widget *self, int num)
{
	if (self->num_layers == 0)
		WidgetSprite_addLayer(self);
	return num >= 0 && num < self->num_layers ? &self->layers[num] : NULL;
}

int WidgetSprite_getNumLayers(Widget *self) { return layer(self, 0) != NULL ? self->num_layers : 0; }

void WidgetSprite_removeLayer(Widget *self, int num)
{
	if (layer(self, num) == NULL)
		return;
	free(self->layers[num].texture);
	memmove(self->layers + num, self->layers + num + 1, (self->num_layers - num - 1) * sizeof(SpriteLayer));
	self->num_layers--;
}

#define LAYER_VALUE(Name, T, field) \
	void WidgetSprite_setLayer##Name(Widget *self, int num, T value) { SpriteLayer *l = layer(self, num); if (l != NULL) l->field = value; } \
	T WidgetSprite_getLayer##Name(Widget *self, int num) { SpriteLayer *l = layer(self, num); return l != NULL ? l->field : 0; } \
	void WidgetSprite_set##Name(Widget *self, T value) { WidgetSprite_setLayer##Name(self, 0, value); } \
	T WidgetSprite_get##Name(Widget *self) { return WidgetSprite_getLayer##Name(self, 0); }
#define LAYER_STRUCT(Name, T, field) \
	void WidgetSprite_setLayer##Name(Widget *self, int num, const T *value) { SpriteLayer *l = layer(self, num); if (l != NULL) l->field = *value; } \
	void WidgetSprite_getLayer##Name(Widget *self, int num, T *ret) { SpriteLayer *l = layer(self, num); *ret = l != NULL ? l->field : (T){ { 0 } }; } \
	void WidgetSprite_set##Name(Widget *self, const T *value) { WidgetSprite_setLayer##Name(self, 0, value); } \
	void WidgetSprite_get##Name(Widget *self, T *ret) { WidgetSprite_getLayer##Name(self, 0, ret); }
#define LAYER_OBJECT(Name, field) \
	void WidgetSprite_setLayer##Name(Widget *self, int num, void *value, int flag) { SpriteLayer *l = layer(self, num); if (l != NULL) l->field = value; } \
	void *WidgetSprite_getLayer##Name(Widget *self, int num) { SpriteLayer *l = layer(self, num); return l != NULL ? l->field : NULL; } \
	void WidgetSprite_set##Name(Widget *self, void *value, int flag) { WidgetSprite_setLayer##Name(self, 0, value, flag); } \
	void *WidgetSprite_get##Name(Widget *self) { return WidgetSprite_getLayer##Name(self, 0); }
LAYER_VALUE(WrapRepeat, int, wrap_repeat)
LAYER_VALUE(BufferMask, int, buffer_mask)
LAYER_STRUCT(Color, vec4, color)
LAYER_STRUCT(TexCoord, vec4, texcoord)
LAYER_STRUCT(Transform, mat4, transform)
LAYER_OBJECT(Image, image)
LAYER_OBJECT(Render, render)

void WidgetSprite_setLayerEnabled(Widget *self, int num, unsigned char enabled) { SpriteLayer *l = layer(self, num); if (l != NULL) l->enabled = enabled; }
int WidgetSprite_isLayerEnabled(Widget *self, int num) { SpriteLayer *l = layer(self, num); return l != NULL && l->enabled; }

void WidgetSprite_setLayerBlendFunc(Widget *self, int num, int src, int dest)
{
	SpriteLayer *l = layer(self, num);
	if (l != NULL)
	{
		l->blend_src = src;
		l->blend_dest = dest;
	}
}
int WidgetSprite_getLayerBlendSrcFunc(Widget *self, int num) { SpriteLayer *l = layer(self, num); return l != NULL ? l->blend_src : 0; }
int WidgetSprite_getLayerBlendDestFunc(Widget *self, int num) { SpriteLayer *l = layer(self, num); return l != NULL ? l->blend_dest : 0; }
void WidgetSprite_setBlendFunc(Widget *self, int src, int dest) { WidgetSprite_setLayerBlendFunc(self, 0, src, dest); }
int WidgetSprite_getBlendSrcFunc(Widget *self) { return WidgetSprite_getLayerBlendSrcFunc(self, 0); }
int WidgetSprite_getBlendDestFunc(Widget *self) { return WidgetSprite_getLayerBlendDestFunc(self, 0); }

void WidgetSprite_setLayerTexture(Widget *self, int num, const char *name) { SpriteLayer *l = layer(self, num); if (l != NULL) str_set(&l->texture, name); }
char *WidgetSprite_getLayerTexture(Widget *self, int num) { SpriteLayer *l = layer(self, num); return str_dup(l != NULL ? l->texture : ""); }
void WidgetSprite_setTexture(Widget *self, const char *texture) { WidgetSprite_setLayerTexture(self, 0, texture); }
char *WidgetSprite_getTexture(Widget *self) { return WidgetSprite_getLayerTexture(self, 0); }

/* A video plays until stopped; the node and viewport sprites' skip flags are a mask. */
void WidgetSpriteVideo_play(Widget *self) { unsigned char playing = 1; prop_set(self, "Playing", &playing, sizeof(playing)); }
void WidgetSpriteVideo_stop(Widget *self) { unsigned char playing = 0; prop_set(self, "Playing", &playing, sizeof(playing)); }
unsigned char WidgetSpriteVideo_isPlaying(Widget *self) { unsigned char playing; prop_get(self, "Playing", &playing, sizeof(playing)); return playing; }
unsigned char WidgetSpriteVideo_isStopped(Widget *self) { return !WidgetSpriteVideo_isPlaying(self); }

#define SKIP_FLAGS(Class) \
	STUB_VALUE(Class, SkipFlags, int) \
	void Class##_appendSkipFlags(Widget *self, int flags) { Class##_setSkipFlags(self, Class##_getSkipFlags(self) | flags); } \
	void Class##_removeSkipFlags(Widget *self, int flags) { Class##_setSkipFlags(self, Class##_getSkipFlags(self) & ~flags); } \
	int Class##_checkSkipFlags(Widget *self, int flags) { return (Class##_getSkipFlags(self) & flags) != 0; }
SKIP_FLAGS(WidgetSpriteNode)
SKIP_FLAGS(WidgetSpriteViewport)
