/* Stand-in for the native engine library: engine windows, the window manager, window events and system
 * dialogs. A window keeps its title, size, position, shown, minimized and maximized state, place in the
 * z-order, camera, main and modal links, dropped items and callbacks; each frame the engine runs its FUNC_*
 * callbacks at their stages (windows_stage) and updates its Gui. Its widgets are its Gui's (gui.c). The
 * manager keeps the open windows in the order they were made, the main one, the focused one, its
 * callbacks (WINDOW_CREATED and WINDOW_REMOVED are run) and the events filter. When the engine runs a
 * custom system proxy with the WINDOWS feature, a window is made in it too (the handle it gives is the
 * window's ID) and the changes made to the window are passed on to it; the stand-in's own system has no
 * screen, so without one a window is only the engine's object, with the IDs 1, 2, ... Every window is a
 * separate one (no groups, none nested). A window event keeps what it is made or set with; one the proxy
 * invokes goes to the window of its WinID: the events filter may drop it (0); else a generic event applies
 * its resize, move, focus, show/hide or minimize/maximize/restore, drop events collect the dropped paths,
 * then the window's WINDOW_EVENT callbacks get it. Message dialogs are shown by any custom proxy (its
 * showDialog callbacks, with the main window as parent) and give its answer, 0 without one; no proxy shows
 * file, folder or system dialogs, so they are cancelled (null, or no button). Deleting a window or
 * shutting the engine down closes it. */
#include <limits.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include "stub.h"

void *engine_proxy_callback(int features, int index); /* engine.c */
void *Engine_get(void);
float Engine_getIFps(void *engine);

/* CustomSystemProxy.SYSTEM_PROXY_FEATURES.WINDOWS and the places of its window callbacks. */
enum { WINDOWS = 1 };
enum { CREATE_WINDOW = 3, REMOVE_WINDOW = 4, SET_WINDOW_TITLE = 5, SET_WINDOW_SIZE = 7, SET_WINDOW_POSITION = 10,
	SHOW_WINDOW = 11, HIDE_WINDOW = 12, SET_WINDOW_FOCUS = 13, MINIMIZE_WINDOW = 19, MAXIMIZE_WINDOW = 20, RESTORE_WINDOW = 21,
	SHOW_DIALOG_MESSAGE = 85, SHOW_DIALOG_WARNING = 86, SHOW_DIALOG_ERROR = 87 };
/* EngineWindow.FLAGS and EngineWindow.CALLBACK_INDEX */
enum { FLAG_MAIN = 1, FLAG_SHOWN = 16 };
enum { WINDOW_EVENT, FUNC_UPDATE, FUNC_BEGIN_RENDER, FUNC_RENDER, FUNC_BEGIN_RENDER_GUI, FUNC_END_RENDER_GUI,
	FUNC_END_RENDER, FUNC_SWAP, NUM_WINDOW_CALLBACKS };
/* The Engine.CALLBACK_INDEX stages the FUNC_* callbacks run at. */
enum { END_UPDATE = 53, BEGIN_RENDER = 54, BEGIN_RENDER_WORLD = 59, BEGIN_GUI_RENDER = 63, END_GUI_RENDER = 64,
	END_RENDER = 67, BEGIN_SWAP = 68 };
/* WindowManager.CALLBACKS */
enum { WINDOW_CREATED, WINDOW_REMOVED, NUM_MANAGER_CALLBACKS = 4 };
/* WindowEvent.TYPE, WindowEventGeneric.ACTION, WindowEventDrop.ACTION */
enum { TYPE_WINDOW_EVENT, TYPE_WINDOW_EVENT_GENERIC, TYPE_WINDOW_EVENT_DROP };
enum { RESIZED, MOVED, SIZE_CHANGED, FOCUS_GAINED, FOCUS_LOST, MOUSE_ENTER, MOUSE_LEAVE, SHOWN, HIDDEN, MINIMIZED, MAXIMIZED,
	RESTORED };
enum { ITEMS_DROP_BEGIN, ITEM_DROP, ITEMS_DROP_END };

typedef struct Window
{
	Handle handle;
	uint64_t id; /* the system's window handle */
	int empty; /* the object C# passes for a null window */
	int open; /* in the manager */
	int deleted;
	int shown;
	int minimized;
	int maximized;
	long long top; /* when it last went to the top of the z-order */
	void *camera; /* NULL for none: the empty Camera C# passes for null is NULL (camera.c) */
	char *title;
	ivec2 size;
	ivec2 position;
	struct Window *modal_parent;
	struct Window **modals;
	int num_modals;
	char **dropped;
	int num_dropped;
	HandlerList callbacks[NUM_WINDOW_CALLBACKS]; /* EngineWindow.AddCallback's, by index; key: the N of CallbackNDelegate */
} Window;

typedef struct Event
{
	Handle handle; /* the type is WindowEvent.TYPE */
	int owner;
	uint64_t timestamp;
	uint64_t win_id;
	ivec2 mouse_position;
	ivec2 position;
	ivec2 size;
	Window *window;
	int action;
	char *path;
} Event;

static Window **windows;
static int num_windows;
static Window *main_window;
static Window *focused_window;
static uint64_t last_id;
static long long last_top;
static intptr_t last_callback_id;
static HandlerList manager_callbacks[NUM_MANAGER_CALLBACKS]; /* key: the N of WindowManager.CallbackNDelegate */
static int (*events_filter)(void *event);

static void *proxy(int index) { return engine_proxy_callback(WINDOWS, index); }

/* Window callbacks (stub.h's lists): each is called with what its delegate takes, nothing, the frame
 * time or the event. */
static void callbacks_call(HandlerList *list, Event *e)
{
	int num = list->num;
	float ifps = Engine_get() != NULL ? Engine_getIFps(Engine_get()) : 0.0f;
	list->calling = 1;
	for (int i = 0; i < num; i++)
	{
		void *func = list->items[i].func;
		if (func != NULL && list->items[i].key == 0)
			((void (*)(void))func)();
		else if (func != NULL && list->items[i].key == 1)
			((void (*)(float))func)(ifps);
		else if (func != NULL)
			((void (*)(void *))func)(e);
	}
	list->calling = 0;
	handlers_drop_removed(list);
}

static void *callback_add(Window *w, int index, int args, void *func, void *gchandle)
{
	if (index < 0 || index >= NUM_WINDOW_CALLBACKS || func == NULL)
		return NULL;
	return handlers_add(&w->callbacks[index], func, gchandle, ++last_callback_id, args);
}

void *EngineWindow_addCallback0(Window *w, int index, void *func, void *gchandle) { return callback_add(w, index, 0, func, gchandle); }
void *EngineWindow_addCallback1(Window *w, int index, void *func, void *gchandle) { return callback_add(w, index, 1, func, gchandle); }
void *EngineWindow_addCallback2(Window *w, int index, void *func, void *gchandle) { return callback_add(w, index, 2, func, gchandle); }

unsigned char EngineWindow_removeCallback(Window *w, int index, void *id)
{
	return index >= 0 && index < NUM_WINDOW_CALLBACKS && handlers_remove(&w->callbacks[index], id);
}

void EngineWindow_clearCallbacks(Window *w, int index)
{
	if (index >= 0 && index < NUM_WINDOW_CALLBACKS)
		handlers_clear(&w->callbacks[index]);
}

/* The manager's callbacks, with the window (and as the second one of a stacking, none). */
static void manager_call(int index, Window *w)
{
	HandlerList *list = &manager_callbacks[index];
	int num = list->num;
	list->calling = 1;
	for (int i = 0; i < num; i++)
	{
		void *func = list->items[i].func;
		if (func != NULL && list->items[i].key == 0)
			((void (*)(void))func)();
		else if (func != NULL && list->items[i].key == 1)
			((void (*)(void *))func)(w);
		else if (func != NULL)
			((void (*)(void *, void *))func)(w, NULL);
	}
	list->calling = 0;
	handlers_drop_removed(list);
}

static void *manager_add(int index, int args, void *func, void *gchandle)
{
	if (index < 0 || index >= NUM_MANAGER_CALLBACKS || func == NULL)
		return NULL;
	return handlers_add(&manager_callbacks[index], func, gchandle, ++last_callback_id, args);
}

void *WindowManager_addCallback0(int index, void *func, void *gchandle) { return manager_add(index, 0, func, gchandle); }
void *WindowManager_addCallback1(int index, void *func, void *gchandle) { return manager_add(index, 1, func, gchandle); }
void *WindowManager_addCallback2(int index, void *func, void *gchandle) { return manager_add(index, 2, func, gchandle); }

unsigned char WindowManager_removeCallback(int index, void *id)
{
	return index >= 0 && index < NUM_MANAGER_CALLBACKS && handlers_remove(&manager_callbacks[index], id);
}

void WindowManager_clearCallbacks(int index)
{
	if (index >= 0 && index < NUM_MANAGER_CALLBACKS)
		handlers_clear(&manager_callbacks[index]);
}

/* Windows */
static Window *window_new(const char *title, int width, int height, int flags)
{
	Window *w = handle_new(sizeof(Window), 0, "EngineWindow");
	w->title = str_dup(title);
	w->size = (ivec2){ { width, height } };
	void (*create)(int, int, uint64_t *) = proxy(CREATE_WINDOW);
	if (create != NULL)
	{
		create(width, height, &w->id);
		void (*set_title)(uint64_t, const char *) = proxy(SET_WINDOW_TITLE);
		set_title(w->id, w->title);
	}
	else
		w->id = ++last_id;
	windows = realloc(windows, (num_windows + 1) * sizeof(Window *));
	if (windows == NULL)
		abort();
	windows[num_windows++] = w;
	w->open = 1;
	w->top = ++last_top;
	if (flags & FLAG_MAIN)
		main_window = w;
	if (flags & FLAG_SHOWN)
	{
		w->shown = 1;
		void (*show)(uint64_t) = proxy(SHOW_WINDOW);
		if (show != NULL)
			show(w->id);
	}
	manager_call(WINDOW_CREATED, w);
	return w;
}

void *EngineWindow_create(const ivec2 *size, int flags) { return window_new(NULL, size->v[0], size->v[1], flags); }
void *EngineWindow_create_1(int width, int height, int flags) { return window_new(NULL, width, height, flags); }
void *EngineWindow_create_2(const char *title, int width, int height, int flags) { return window_new(title, width, height, flags); }

void *EngineWindow_createEmptyPtr(void)
{
	Window *w = handle_new(sizeof(Window), 0, "EngineWindow");
	w->empty = 1;
	return w;
}

static void modal_remove(Window *w)
{
	Window *parent = w->modal_parent;
	if (parent == NULL)
		return;
	for (int i = 0; i < parent->num_modals; i++)
		if (parent->modals[i] == w)
			parent->modals[i--] = parent->modals[--parent->num_modals];
	w->modal_parent = NULL;
}

static void dropped_clear(Window *w)
{
	for (int i = 0; i < w->num_dropped; i++)
		free(w->dropped[i]);
	w->num_dropped = 0;
}

/* Takes the window out of the manager and the system; its callbacks go. */
static void window_close(Window *w)
{
	if (!w->open)
		return;
	for (int i = 0; i < num_windows; i++)
		if (windows[i] == w)
		{
			memmove(windows + i, windows + i + 1, (num_windows - i - 1) * sizeof(Window *));
			num_windows--;
			break;
		}
	w->open = 0;
	if (main_window == w)
		main_window = NULL;
	if (focused_window == w)
		focused_window = NULL;
	modal_remove(w);
	while (w->num_modals > 0)
		modal_remove(w->modals[0]);
	void (*remove)(uint64_t) = proxy(REMOVE_WINDOW);
	if (remove != NULL)
		remove(w->id);
	for (int index = 0; index < NUM_WINDOW_CALLBACKS; index++)
		EngineWindow_clearCallbacks(w, index);
	dropped_clear(w);
	manager_call(WINDOW_REMOVED, w);
}

void windows_shutdown(void)
{
	while (num_windows > 0)
	{
		windows[num_windows - 1]->deleted = 1;
		window_close(windows[num_windows - 1]);
	}
	for (int index = 0; index < NUM_MANAGER_CALLBACKS; index++)
		WindowManager_clearCallbacks(index);
	events_filter = NULL;
}

void Gui_update(void *gui); /* gui.c */

/* For engine.c: runs the open windows' FUNC_* callbacks of an engine stage (Engine.CALLBACK_INDEX); their Guis
 * update with FUNC_UPDATE. */
void windows_stage(int stage)
{
	int index;
	switch (stage)
	{
	case END_UPDATE: index = FUNC_UPDATE; break;
	case BEGIN_RENDER: index = FUNC_BEGIN_RENDER; break;
	case BEGIN_RENDER_WORLD: index = FUNC_RENDER; break;
	case BEGIN_GUI_RENDER: index = FUNC_BEGIN_RENDER_GUI; break;
	case END_GUI_RENDER: index = FUNC_END_RENDER_GUI; break;
	case END_RENDER: index = FUNC_END_RENDER; break;
	case BEGIN_SWAP: index = FUNC_SWAP; break;
	default: return;
	}
	/* The windows as they are now: a callback may open or close some. */
	int num = num_windows;
	Window **open = malloc((num + 1) * sizeof(Window *));
	if (open == NULL)
		abort();
	memcpy(open, windows, num * sizeof(Window *));
	for (int i = 0; i < num; i++)
	{
		void *gui;
		if (open[i]->open)
			callbacks_call(&open[i]->callbacks[index], NULL);
		if (index == FUNC_UPDATE && open[i]->open && prop_get(open[i], "Gui", &gui, sizeof(gui)))
			Gui_update(gui);
	}
	free(open);
}

void *EngineWindow_getPtr(Window *w) { return w; }
unsigned char EngineWindow_isValidPtr(Window *w) { return w != NULL && !w->empty && !w->deleted; }
unsigned char EngineWindow_isNullPtr(Window *w) { return w == NULL || w->empty; }
unsigned char EngineWindow_isDeletedPtr(Window *w) { return w != NULL && w->deleted; }
void EngineWindow_deleteForcePtr(Window *w) { w->deleted = 1; window_close(w); }
void EngineWindow_deleteLaterPtr(Window *w) { EngineWindow_deleteForcePtr(w); }
void EngineWindow_dtor(Window *w) { (void)w; }

uint64_t EngineWindow_getID(Window *w) { return w->id; }

void EngineWindow_setTitle(Window *w, const char *title)
{
	str_set(&w->title, title);
	void (*set_title)(uint64_t, const char *) = proxy(SET_WINDOW_TITLE);
	if (set_title != NULL && w->open)
		set_title(w->id, w->title);
}

char *EngineWindow_getTitle(Window *w) { return str_dup(w->title); }

void EngineWindow_setSize(Window *w, const ivec2 *size)
{
	w->size = *size;
	void (*set_size)(uint64_t, const ivec2 *) = proxy(SET_WINDOW_SIZE);
	if (set_size != NULL && w->open)
		set_size(w->id, size);
}

void EngineWindow_getSize(Window *w, ivec2 *ret) { *ret = w->size; }

void EngineWindow_setPosition(Window *w, const ivec2 *position)
{
	w->position = *position;
	void (*set_position)(uint64_t, const ivec2 *) = proxy(SET_WINDOW_POSITION);
	if (set_position != NULL && w->open)
		set_position(w->id, position);
}

void EngineWindow_getPosition(Window *w, ivec2 *ret) { *ret = w->position; }

static void window_show(Window *w, int shown, int index)
{
	w->shown = shown;
	void (*func)(uint64_t) = proxy(index);
	if (func != NULL && w->open)
		func(w->id);
}

void EngineWindow_show(Window *w) { window_show(w, 1, SHOW_WINDOW); }
void EngineWindow_hide(Window *w) { window_show(w, 0, HIDE_WINDOW); }
unsigned char EngineWindow_isShown(Window *w) { return w->shown; }
unsigned char EngineWindow_isHidden(Window *w) { return !w->shown; }

void EngineWindow_setFocus(Window *w)
{
	if (!w->open)
		return;
	focused_window = w;
	void (*set_focus)(uint64_t) = proxy(SET_WINDOW_FOCUS);
	if (set_focus != NULL)
		set_focus(w->id);
}

unsigned char EngineWindow_isFocused(Window *w) { return w == focused_window; }

/* Minimized, maximized or neither (restored). */
static void window_state(Window *w, int minimized, int maximized, int index)
{
	w->minimized = minimized;
	w->maximized = maximized;
	void (*func)(uint64_t) = proxy(index);
	if (func != NULL && w->open)
		func(w->id);
}

void EngineWindow_minimize(Window *w) { window_state(w, 1, 0, MINIMIZE_WINDOW); }
void EngineWindow_maximize(Window *w) { window_state(w, 0, 1, MAXIMIZE_WINDOW); }
void EngineWindow_restore(Window *w) { window_state(w, 0, 0, RESTORE_WINDOW); }
unsigned char EngineWindow_isMinimized(Window *w) { return w->minimized; }
unsigned char EngineWindow_isMaximized(Window *w) { return w->maximized; }

/* The z-order: a new window goes on top, and so does one moved there; the top one's order is 0. */
void EngineWindow_toTop(Window *w) { w->top = ++last_top; }

int EngineWindow_getOrder(Window *w)
{
	int order = 0;
	for (int i = 0; i < num_windows; i++)
		order += windows[i]->top > w->top;
	return order;
}

/* Every window is a separate one: the stand-in makes no groups and nests none. */
unsigned char EngineWindow_isWindow(Window *w) { return 1; }
unsigned char EngineWindow_isSeparate(Window *w) { return 1; }
unsigned char EngineWindow_isSeparateWindow(Window *w) { return 1; }

void EngineWindow_setCamera(Window *w, void *camera) { w->camera = camera; }
void *EngineWindow_getCamera(Window *w) { return w->camera; }

void EngineWindow_setMain(Window *w, unsigned char main)
{
	if (main && w->open)
		main_window = w;
	else if (!main && main_window == w)
		main_window = NULL;
}

unsigned char EngineWindow_isMain(Window *w) { return w == main_window; }

/* Modal windows: the empty window (C#'s null) as parent makes the window modal to none. */
void EngineWindow_setModal(Window *w, Window *parent)
{
	modal_remove(w);
	if (parent == NULL || !parent->open || parent == w)
		return;
	parent->modals = realloc(parent->modals, (parent->num_modals + 1) * sizeof(Window *));
	if (parent->modals == NULL)
		abort();
	parent->modals[parent->num_modals++] = w;
	w->modal_parent = parent;
}

unsigned char EngineWindow_isModal(Window *w) { return w->modal_parent != NULL; }
unsigned char EngineWindow_isModalParent(Window *w) { return w->num_modals > 0; }
void *EngineWindow_getModalParent(Window *w) { return w->modal_parent; }
int EngineWindow_getNumModalWindows(Window *w) { return w->num_modals; }
void *EngineWindow_getModalWindow(Window *w, int index) { return index >= 0 && index < w->num_modals ? w->modals[index] : NULL; }
void EngineWindow_addModalWindow(Window *w, Window *window)
{
	if (window != NULL && !window->empty)
		EngineWindow_setModal(window, w);
}

void EngineWindow_removeModalWindow(Window *w, Window *window)
{
	if (window != NULL && window->modal_parent == w)
		modal_remove(window);
}

int EngineWindow_getNumDroppedItems(Window *w) { return w->num_dropped; }

char *EngineWindow_getDroppedItem(Window *w, int index)
{
	return index >= 0 && index < w->num_dropped ? str_dup(w->dropped[index]) : NULL;
}

/* The window manager */
int WindowManager_getNumWindows(void) { return num_windows; }
void *WindowManager_getWindow(int index) { return index >= 0 && index < num_windows ? windows[index] : NULL; }
void *WindowManager_getMainWindow(void) { return main_window; }
void *WindowManager_getFocusedWindow(void) { return focused_window; }

void *WindowManager_getWindowByID(uint64_t id)
{
	for (int i = 0; i < num_windows; i++)
		if (windows[i]->id == id)
			return windows[i];
	return NULL;
}

int WindowManager_getWindowIndex(Window *w)
{
	for (int i = 0; i < num_windows; i++)
		if (windows[i] == w)
			return i;
	return -1;
}

/* Dialogs (bools are one byte; the proxy's callbacks return a 4-byte bool). */
static unsigned char dialog(int index, const char *title, const char *text)
{
	int (*show)(const char *, const char *, uint64_t) = engine_proxy_callback(0, index);
	return show != NULL && show(title, text, main_window != NULL ? main_window->id : 0);
}

unsigned char WindowManager_dialogMessage(const char *title, const char *message) { return dialog(SHOW_DIALOG_MESSAGE, title, message); }
unsigned char WindowManager_dialogWarning(const char *title, const char *warning) { return dialog(SHOW_DIALOG_WARNING, title, warning); }
unsigned char WindowManager_dialogError(const char *title, const char *error) { return dialog(SHOW_DIALOG_ERROR, title, error); }
char *WindowManager_dialogOpenFolder(const char *path) { return NULL; }
char *WindowManager_dialogOpenFolder_1(void) { return NULL; }
char *WindowManager_dialogOpenFile(const char *path, const char *filter) { return NULL; }
char *WindowManager_dialogOpenFile_1(const char *path) { return NULL; }
char *WindowManager_dialogOpenFile_2(void) { return NULL; }
char *WindowManager_dialogSaveFile(const char *path, const char *filter) { return NULL; }
char *WindowManager_dialogSaveFile_1(const char *path) { return NULL; }
char *WindowManager_dialogSaveFile_2(void) { return NULL; }

/* A system dialog keeps its type and its buttons' names in order (its title, message and default buttons are
 * plain values); no proxy shows one, so showing it chooses no button (-1). */
int SystemDialog_getType(void *self)
{
	int type;
	prop_get(self, "Type", &type, sizeof(type));
	return type;
}

int SystemDialog_getNumButtons(void *self)
{
	int num;
	prop_get(self, "NumButton", &num, sizeof(num));
	return num;
}

int SystemDialog_addButton_1(void *self, const char *name)
{
	if (name == NULL)
		name = "";
	return prop_list_add(self, "Button", name, strlen(name) + 1);
}

int SystemDialog_addButton(void *self) { return SystemDialog_addButton_1(self, NULL); }
void SystemDialog_removeButton(void *self, int num) { prop_list_remove(self, "Button", num, NULL, 0); }

static int button_key(void *self, int num, char *key)
{
	snprintf(key, 32, "Button/%d", num);
	return num >= 0 && num < SystemDialog_getNumButtons(self);
}

char *SystemDialog_getButtonName(void *self, int num)
{
	char key[32];
	return button_key(self, num, key) ? prop_get_string(self, key) : str_dup("");
}

void SystemDialog_setButtonName(void *self, int num, const char *name)
{
	char key[32];
	if (button_key(self, num, key))
		prop_set_string(self, key, name);
}

void SystemDialog_swapButtons(void *self, int num_0, int num_1)
{
	char key_0[32], key_1[32];
	if (!button_key(self, num_0, key_0) || !button_key(self, num_1, key_1))
		return;
	char *name_0 = prop_get_string(self, key_0);
	char *name_1 = prop_get_string(self, key_1);
	prop_set_string(self, key_0, name_1);
	prop_set_string(self, key_1, name_0);
	free(name_0);
	free(name_1);
}

int WindowManager_showSystemDialog(void *dialog) { return -1; }

/* The filter (WindowManager.SetEventsFilter) drops a window event it returns 0 for; NULL: none. */
void WindowManager_setEventsFilter(int (*func)(void *event)) { events_filter = func; }

/* Window events: every kind is made here, whichever constructor C# calls (what it is not given is zero). */
static Event *event_new(int type, const char *type_name, uint64_t timestamp, uint64_t win_id, const ivec2 *mouse_position,
	const ivec2 *position, const ivec2 *size, int action, const char *path)
{
	Event *e = handle_new(sizeof(Event), type, type_name);
	e->owner = 1;
	e->timestamp = timestamp;
	e->win_id = win_id;
	if (mouse_position != NULL)
		e->mouse_position = *mouse_position;
	if (position != NULL)
		e->position = *position;
	if (size != NULL)
		e->size = *size;
	e->action = action;
	e->path = path != NULL ? str_dup(path) : NULL;
	return e;
}

#define EVENT_CREATE(Class, type) \
	void *Class##_create(void) { return event_new(type, #Class, 0, 0, NULL, NULL, NULL, 0, NULL); } \
	void *Class##_create_1(uint64_t timestamp, uint64_t win_id) \
	{ \
		return event_new(type, #Class, timestamp, win_id, NULL, NULL, NULL, 0, NULL); \
	} \
	void *Class##_create_2(uint64_t timestamp, uint64_t win_id, const ivec2 *mouse_position) \
	{ \
		return event_new(type, #Class, timestamp, win_id, mouse_position, NULL, NULL, 0, NULL); \
	} \
	void *Class##_create_3(uint64_t timestamp, uint64_t win_id, const ivec2 *mouse_position, const ivec2 *position, const ivec2 *size) \
	{ \
		return event_new(type, #Class, timestamp, win_id, mouse_position, position, size, 0, NULL); \
	}
EVENT_CREATE(WindowEventGeneric, TYPE_WINDOW_EVENT_GENERIC)
EVENT_CREATE(WindowEventDrop, TYPE_WINDOW_EVENT_DROP)

void *WindowEventGeneric_create_4(uint64_t timestamp, uint64_t win_id, const ivec2 *mouse_position, const ivec2 *position,
	const ivec2 *size, int action)
{
	return event_new(TYPE_WINDOW_EVENT_GENERIC, "WindowEventGeneric", timestamp, win_id, mouse_position, position, size, action, NULL);
}

void *WindowEventDrop_create_4(uint64_t timestamp, uint64_t win_id, const ivec2 *mouse_position, const ivec2 *position,
	const ivec2 *size, int action, const char *path)
{
	return event_new(TYPE_WINDOW_EVENT_DROP, "WindowEventDrop", timestamp, win_id, mouse_position, position, size, action, path);
}

/* The members each event class calls under its own name; a wrapper's dtor releases nothing. */
#define EVENT_OBJECT(Class) \
	void *Class##_getPtr(Event *e) { return e; } \
	unsigned char Class##_isValidPtr(Event *e) { return e != NULL; } \
	void Class##_setOwner(Event *e, unsigned char owner) { e->owner = owner; } \
	int Class##_isOwner(Event *e) { return e->owner; }
EVENT_OBJECT(WindowEvent)
EVENT_OBJECT(WindowEventGeneric)
EVENT_OBJECT(WindowEventDrop)

void WindowEvent_dtor(Event *e) { (void)e; }
int WindowEvent_getType(Event *e) { return e->handle.type; }
char *WindowEvent_getTypeName(Event *e) { return str_dup(e->handle.type_name); }
void WindowEvent_setTimestamp(Event *e, uint64_t timestamp) { e->timestamp = timestamp; }
uint64_t WindowEvent_getTimestamp(Event *e) { return e->timestamp; }
void WindowEvent_setWinID(Event *e, uint64_t win_id) { e->win_id = win_id; }
uint64_t WindowEvent_getWinID(Event *e) { return e->win_id; }
void WindowEvent_setMousePosition(Event *e, const ivec2 *position) { e->mouse_position = *position; }
void WindowEvent_getMousePosition(Event *e, ivec2 *ret) { *ret = e->mouse_position; }
void WindowEvent_setPosition(Event *e, const ivec2 *position) { e->position = *position; }
void WindowEvent_getPosition(Event *e, ivec2 *ret) { *ret = e->position; }
void WindowEvent_setSize(Event *e, const ivec2 *size) { e->size = *size; }
void WindowEvent_getSize(Event *e, ivec2 *ret) { *ret = e->size; }
/* The empty window (C#'s null) is none. */
void WindowEvent_setWindow(Event *e, Window *w) { e->window = w != NULL && !w->empty ? w : NULL; }
void *WindowEvent_getWindow(Event *e) { return e->window; }
/* The event as its kind, or none when it is of the other. */
void *WindowEvent_getGeneric(Event *e) { return e->handle.type == TYPE_WINDOW_EVENT_GENERIC ? e : NULL; }
void *WindowEvent_getDrop(Event *e) { return e->handle.type == TYPE_WINDOW_EVENT_DROP ? e : NULL; }
void WindowEventGeneric_setAction(Event *e, int action) { e->action = action; }
int WindowEventGeneric_getAction(Event *e) { return e->action; }
void WindowEventDrop_setAction(Event *e, int action) { e->action = action; }
int WindowEventDrop_getAction(Event *e) { return e->action; }
void WindowEventDrop_setPath(Event *e, const char *path) { str_set(&e->path, path); }
char *WindowEventDrop_getPath(Event *e) { return str_dup(e->path); }

/* CustomSystemProxy.invokeWindowEvent: the event goes to the window of its WinID (none: dropped). */
void CustomSystemProxyWrapper_invokeWindowEvents(void *system_proxy, Event *e)
{
	Window *w = e != NULL ? WindowManager_getWindowByID(e->win_id) : NULL;
	(void)system_proxy;
	if (w == NULL)
		return;
	e->window = w;
	if (events_filter != NULL && !events_filter(e))
		return;
	if (e->handle.type == TYPE_WINDOW_EVENT_GENERIC)
		switch (e->action)
		{
		case RESIZED: case SIZE_CHANGED: w->size = e->size; break;
		case MOVED: w->position = e->position; break;
		case FOCUS_GAINED: focused_window = w; break;
		case FOCUS_LOST: if (focused_window == w) focused_window = NULL; break;
		case SHOWN: case HIDDEN: w->shown = e->action == SHOWN; break;
		case MINIMIZED: case MAXIMIZED: case RESTORED:
			w->minimized = e->action == MINIMIZED;
			w->maximized = e->action == MAXIMIZED;
			break;
		}
	else if (e->handle.type == TYPE_WINDOW_EVENT_DROP)
	{
		if (e->action == ITEMS_DROP_BEGIN)
			dropped_clear(w);
		else if (e->action == ITEM_DROP)
		{
			w->dropped = realloc(w->dropped, (w->num_dropped + 1) * sizeof(char *));
			if (w->dropped == NULL)
				abort();
			w->dropped[w->num_dropped++] = str_dup(e->path);
		}
	}
	callbacks_call(&w->callbacks[WINDOW_EVENT], e);
}

/* The window's Gui (gui.c), made when it is first asked for. */
void *gui_new(void);

void *EngineWindow_getGui(Window *w)
{
	void *gui;
	if (!prop_get(w, "Gui", &gui, sizeof(gui)))
	{
		gui = gui_new();
		prop_set(w, "Gui", &gui, sizeof(gui));
	}
	return gui;
}

void *EngineWindow_getSelfGui(Window *w) { return EngineWindow_getGui(w); }

/* A window's widgets are its Gui's. */
void Gui_addChild(void *gui, void *widget, int flags);
void Gui_removeChild(void *gui, void *widget);
int Gui_isChild(void *gui, void *widget);
int Gui_getNumChildren(void *gui);
void *Gui_getChild(void *gui, int num);

void EngineWindow_addChild(Window *w, void *widget, int flags) { Gui_addChild(EngineWindow_getGui(w), widget, flags); }
void EngineWindow_removeChild(Window *w, void *widget) { Gui_removeChild(EngineWindow_getGui(w), widget); }
unsigned char EngineWindow_isChild(Window *w, void *widget) { return Gui_isChild(EngineWindow_getGui(w), widget) != 0; }
int EngineWindow_getNumChildren(Window *w) { return Gui_getNumChildren(EngineWindow_getGui(w)); }
void *EngineWindow_getChild(Window *w, int index) { return Gui_getChild(EngineWindow_getGui(w), index); }

/* The system proxy's focus: whether the application has had it once; its z-order of the windows, by their IDs
 * (INT_MIN for none). */
int CustomSystemProxyWrapper_isFocus(void *system_proxy)
{
	int focus;
	prop_get(system_proxy, "Focus", &focus, sizeof(focus));
	return focus;
}

void CustomSystemProxyWrapper_focusGained(void *system_proxy)
{
	int focus = 1;
	prop_set(system_proxy, "Focus", &focus, sizeof(focus));
}

int CustomSystemProxyWrapper_getWindowOrder(void *system_proxy, uint64_t win_id)
{
	Window *w = WindowManager_getWindowByID(win_id);
	return w != NULL ? EngineWindow_getOrder(w) : INT_MIN;
}

void CustomSystemProxyWrapper_windowToTop(void *system_proxy, uint64_t win_id)
{
	Window *w = WindowManager_getWindowByID(win_id);
	if (w != NULL)
		EngineWindow_toTop(w);
}
