/* Stand-in for the native engine library: the engine, its logics, callbacks and plugins.
 * Engine_init keeps what it is given (arguments, paths, window title, system proxy).
 * Engine_iterate runs one frame: it walks the stages of Engine.CALLBACK_INDEX in their
 * order, calling the callbacks registered for each stage and, at the stages of the logics
 * and plugins, their callbacks in the order they were added; the render and gui stages
 * run once for each open engine window (window.c), with it. Engine_main runs frames until
 * Engine_quit. A logic gets Init before the first frame after it was added, and Shutdown
 * when the loop of Engine_main ends or at Engine_shutdown (an editor logic also hears of
 * the world, always loaded here: WorldInit after its Init, WorldShutdown before its
 * Shutdown); a plugin gets Init when added and Shutdown when removed or at Engine_shutdown. */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>
#include "stub.h"

/* Callback slots, in the order SystemLogic.cs, WorldLogic.cs, EditorLogic.cs and Plugin.cs pass them. */
enum { SYSTEM_INIT, SYSTEM_SHUTDOWN, SYSTEM_UPDATE, SYSTEM_POST_UPDATE, NUM_SYSTEM_CALLBACKS };
enum { WORLD_INIT, WORLD_SHUTDOWN, WORLD_UPDATE_ASYNC_THREAD, WORLD_UPDATE_SYNC_THREAD, WORLD_UPDATE,
	WORLD_POST_UPDATE, WORLD_UPDATE_PHYSICS, WORLD_SWAP, WORLD_SAVE, WORLD_RESTORE, NUM_WORLD_CALLBACKS };
enum { EDITOR_INIT, EDITOR_SHUTDOWN, EDITOR_UPDATE, EDITOR_POST_UPDATE, EDITOR_RENDER, EDITOR_WORLD_INIT,
	EDITOR_WORLD_SHUTDOWN, NUM_EDITOR_CALLBACKS = 26 };
enum { PLUGIN_GET_NAME, PLUGIN_GET_DATA, PLUGIN_GET_ORDER, PLUGIN_INIT, PLUGIN_SHUTDOWN, PLUGIN_UPDATE,
	PLUGIN_POST_UPDATE, PLUGIN_RENDER, PLUGIN_GUI, PLUGIN_UPDATE_PHYSICS, PLUGIN_SWAP, PLUGIN_LOAD_WORLD,
	PLUGIN_SAVE_WORLD, PLUGIN_SAVE_STATE, PLUGIN_RESTORE_STATE, NUM_PLUGIN_CALLBACKS };
/* CustomSystemProxy.get_delegates: 88 callbacks, the third is mainUpdate. */
enum { PROXY_MAIN_UPDATE = 2, NUM_PROXY_CALLBACKS = 88 };

/* Engine.CALLBACK_INDEX: the stages of a frame, in the order a frame runs them. */
enum {
	BEGIN_UPDATE, BEGIN_PROPERTIES_UPDATE, END_PROPERTIES_UPDATE, BEGIN_INPUT_UPDATE, END_INPUT_UPDATE,
	BEGIN_CONTROLS_UPDATE, END_CONTROLS_UPDATE, BEGIN_WORLD_MANAGER_UPDATE, END_WORLD_MANAGER_UPDATE,
	BEGIN_SOUND_MANAGER_UPDATE, END_SOUND_MANAGER_UPDATE, BEGIN_RENDER_MANAGER_UPDATE, END_RENDER_MANAGER_UPDATE,
	BEGIN_LANDSCAPE_UPDATE, END_LANDSCAPE_UPDATE, BEGIN_LANDSCAPE_ASYNC_UPDATE, END_LANDSCAPE_ASYNC_UPDATE,
	BEGIN_GAME_UPDATE, END_GAME_UPDATE, BEGIN_RENDER_UPDATE, END_RENDER_UPDATE, BEGIN_EXPRESSION_UPDATE,
	END_EXPRESSION_UPDATE, BEGIN_SOUNDS_UPDATE, END_SOUNDS_UPDATE, BEGIN_PLUGINS_UPDATE, END_PLUGINS_UPDATE,
	BEGIN_EDITOR_UPDATE, END_EDITOR_UPDATE, BEGIN_SYSTEM_SCRIPT_UPDATE, END_SYSTEM_SCRIPT_UPDATE,
	BEGIN_SYSTEM_LOGIC_UPDATE, END_SYSTEM_LOGIC_UPDATE, BEGIN_WORLD_UPDATE, END_WORLD_UPDATE,
	BEGIN_WORLD_POST_UPDATE, END_WORLD_POST_UPDATE, BEGIN_SYSTEM_SCRIPT_POST_UPDATE, END_SYSTEM_SCRIPT_POST_UPDATE,
	BEGIN_SYSTEM_LOGIC_POST_UPDATE, END_SYSTEM_LOGIC_POST_UPDATE, BEGIN_EDITOR_POST_UPDATE, END_EDITOR_POST_UPDATE,
	BEGIN_PLUGINS_POST_UPDATE, END_PLUGINS_POST_UPDATE, BEGIN_SPATIAL_UPDATE, END_SPATIAL_UPDATE,
	BEGIN_ASYNC_TASKS_UPDATE, END_ASYNC_TASKS_UPDATE, BEGIN_FILESYSTEM_UPDATE, END_FILESYSTEM_UPDATE,
	BEGIN_PHYSICS, BEGIN_PATHFINDING, END_UPDATE, BEGIN_RENDER, BEGIN_EDITOR_RENDER, END_EDITOR_RENDER,
	BEGIN_PLUGINS_RENDER, END_PLUGINS_RENDER, BEGIN_RENDER_WORLD, END_RENDER_WORLD, BEGIN_PLUGINS_GUI,
	END_PLUGINS_GUI, BEGIN_GUI_RENDER, END_GUI_RENDER, BEGIN_POST_RENDER, END_POST_RENDER, END_RENDER,
	BEGIN_SWAP, BEGIN_VIDEOGRAB, END_VIDEOGRAB, END_PHYSICS, END_PATHFINDING, BEGIN_WORLD_SWAP, END_WORLD_SWAP,
	BEGIN_PLUGINS_SWAP, END_PLUGINS_SWAP, BEGIN_DELETE_OBJECTS, END_DELETE_OBJECTS, END_SWAP,
	FOCUS_GAINED, FOCUS_LOST, NUM_CALLBACKS
};

/* A logic or a plugin: the callbacks C# gave its constructor. */
typedef struct Logic
{
	Handle handle;
	int started; /* Init was called, Shutdown not yet */
	void *callbacks[NUM_EDITOR_CALLBACKS];
} Logic;

typedef struct LogicList
{
	Logic **items;
	int num;
} LogicList;

typedef struct SystemProxy
{
	Handle handle;
	int features; /* CustomSystemProxy.SYSTEM_PROXY_FEATURES */
	void *callbacks[NUM_PROXY_CALLBACKS];
} SystemProxy;

typedef struct Engine
{
	Handle handle;
	int quit;
	char *app_path;
	char *home_path;
	char *data_path;
	int argc;
	char **argv;
	SystemProxy *system_proxy;
	LogicList system_logics;
	LogicList world_logics;
	LogicList editor_logics;
	LogicList plugins;
	HandlerList callbacks[NUM_CALLBACKS]; /* the callbacks of Engine.AddCallback, by stage */
	intptr_t last_callback_id;
	long long frame;
	double frame_start; /* seconds */
	double ifps; /* duration of the last frame */
} Engine;

static Engine *engine;

/* The stand-in's version (console.c's engine_version_info tells it too). */
const char engine_version[] = "0.1.0";

/* The boot config (config.c) keeps the window title, which Engine_init's title replaces. */
void BootConfig_setWindowTitle(const char *title);
/* The windows (window.c) are closed when the engine shuts down; the open ones are rendered. */
void windows_shutdown(void);
int WindowManager_getNumWindows(void);
void *WindowManager_getWindow(int index);
void physics_step(void); /* physics.c: one physics frame */

static double now(void)
{
	struct timespec t;
	clock_gettime(CLOCK_MONOTONIC, &t);
	return t.tv_sec + t.tv_nsec * 1e-9;
}

static Logic *logic_new(void **callbacks, int num, const char *type_name)
{
	Logic *logic = handle_new(sizeof(Logic), 0, type_name);
	for (int i = 0; i < num; i++)
		logic->callbacks[i] = callbacks[i];
	return logic;
}

void *SystemLogic_ctor(void **callbacks) { return logic_new(callbacks, NUM_SYSTEM_CALLBACKS, "SystemLogic"); }
void SystemLogic_dtor(void *self) { handle_free(self); }
void *WorldLogic_ctor(void **callbacks) { return logic_new(callbacks, NUM_WORLD_CALLBACKS, "WorldLogic"); }
void WorldLogic_dtor(void *self) { handle_free(self); }
void *EditorLogic_ctor(void **callbacks) { return logic_new(callbacks, NUM_EDITOR_CALLBACKS, "EditorLogic"); }
void EditorLogic_dtor(void *self) { handle_free(self); }
void *Plugin_Plugin(void **callbacks) { return logic_new(callbacks, NUM_PLUGIN_CALLBACKS, "Plugin"); }

void *CustomSystemProxyWrapper_CustomSystemProxyWrapper(void **callbacks, int features)
{
	SystemProxy *proxy = handle_new(sizeof(SystemProxy), 0, "CustomSystemProxy");
	proxy->features = features;
	for (int i = 0; i < NUM_PROXY_CALLBACKS; i++)
		proxy->callbacks[i] = callbacks[i];
	return proxy;
}

int CustomSystemProxyWrapper_getFeatures(SystemProxy *proxy) { return proxy->features; }
int CustomSystemProxyWrapper_isWindowsSupported(SystemProxy *proxy) { return (proxy->features & 1) != 0; }
int CustomSystemProxyWrapper_isKeyboardSupported(SystemProxy *proxy) { return (proxy->features & 4) != 0; }

/* Appends a logic and returns its position; -1 for none. */
static int logic_add(LogicList *list, Logic *logic)
{
	if (logic == NULL)
		return -1;
	list->items = realloc(list->items, (list->num + 1) * sizeof(Logic *));
	if (list->items == NULL)
		abort();
	list->items[list->num] = logic;
	return list->num++;
}

/* Takes a logic out of the list and returns the position it had; -1 if it was not there. */
static int logic_remove(LogicList *list, Logic *logic)
{
	for (int i = 0; i < list->num; i++)
		if (list->items[i] == logic)
		{
			memmove(list->items + i, list->items + i + 1, (list->num - i - 1) * sizeof(Logic *));
			list->num--;
			return i;
		}
	return -1;
}

static Logic *logic_get(LogicList *list, int num) { return num >= 0 && num < list->num ? list->items[num] : NULL; }

int Engine_addSystemLogic(Engine *e, Logic *logic) { return logic_add(&e->system_logics, logic); }
int Engine_addWorldLogic(Engine *e, Logic *logic) { return logic_add(&e->world_logics, logic); }
int Engine_addEditorLogic(Engine *e, Logic *logic) { return logic_add(&e->editor_logics, logic); }
int Engine_removeSystemLogic(Engine *e, Logic *logic) { return logic_remove(&e->system_logics, logic); }
int Engine_removeWorldLogic(Engine *e, Logic *logic) { return logic_remove(&e->world_logics, logic); }
int Engine_removeEditorLogic(Engine *e, Logic *logic) { return logic_remove(&e->editor_logics, logic); }
int Engine_getNumSystemLogics(Engine *e) { return e->system_logics.num; }
int Engine_getNumWorldLogics(Engine *e) { return e->world_logics.num; }
int Engine_getNumEditorLogics(Engine *e) { return e->editor_logics.num; }
Logic *Engine_getSystemLogic(Engine *e, int num) { return logic_get(&e->system_logics, num); }
Logic *Engine_getWorldLogic(Engine *e, int num) { return logic_get(&e->world_logics, num); }
Logic *Engine_getEditorLogic(Engine *e, int num) { return logic_get(&e->editor_logics, num); }

/* How a callback slot is called: the WINDOW kinds take the window rendered. */
enum { RETURNS_INT, THREAD, RETURNS_VOID, WINDOW_RETURNS_INT, WINDOW_RETURNS_VOID };

/* Calls one slot of a logic or plugin; a zero result asks the engine to exit. */
static void call_one(Engine *e, Logic *logic, int slot, int kind, void *window)
{
	void *func = logic->callbacks[slot];
	if (kind == RETURNS_INT)
	{
		if (((int (*)(void))func)() == 0)
			e->quit = 1;
	}
	else if (kind == THREAD)
		((void (*)(int, int))func)(0, 1); /* thread 0 of 1: the stand-in has one thread */
	else if (kind == WINDOW_RETURNS_INT)
	{
		if (((int (*)(void *))func)(window) == 0)
			e->quit = 1;
	}
	else if (kind == WINDOW_RETURNS_VOID)
		((void (*)(void *))func)(window);
	else
		((void (*)(void))func)();
}

/* Calls one slot of every started logic of the list, in their order. The list is copied
 * first, since a callback may add or remove logics. */
static void call_list(Engine *e, LogicList *list, int slot, int kind, void *window)
{
	int num = list->num;
	if (num == 0)
		return;
	Logic **items = malloc(num * sizeof(Logic *));
	if (items == NULL)
		abort();
	memcpy(items, list->items, num * sizeof(Logic *));
	for (int i = 0; i < num; i++)
		if (items[i]->started)
			call_one(e, items[i], slot, kind, window);
	free(items);
}

static void call(Engine *e, LogicList *list, int slot, int kind) { call_list(e, list, slot, kind, NULL); }

/* Calls a render or gui slot once for each open window, in the manager's order. */
static void call_windows(Engine *e, LogicList *list, int slot, int kind)
{
	for (int i = 0; i < WindowManager_getNumWindows(); i++)
		call_list(e, list, slot, kind, WindowManager_getWindow(i));
}

/* Calls Init (started 0) or Shutdown (started 1) of each logic of the list that needs it,
 * and its world slot (-1 for none) after Init or before Shutdown. */
static void start_or_stop(Engine *e, LogicList *list, int started, int slot, int world_slot)
{
	for (int i = 0; i < list->num; i++)
		if (list->items[i]->started == started)
		{
			Logic *logic = list->items[i];
			logic->started = !started;
			if (started && world_slot >= 0)
				call_one(e, logic, world_slot, RETURNS_INT, NULL);
			call_one(e, logic, slot, RETURNS_INT, NULL);
			if (!started && world_slot >= 0)
				call_one(e, logic, world_slot, RETURNS_INT, NULL);
			i = -1; /* the callback may have changed the list: look again from the start */
		}
}

static void start_logics(Engine *e)
{
	start_or_stop(e, &e->system_logics, 0, SYSTEM_INIT, -1);
	start_or_stop(e, &e->world_logics, 0, WORLD_INIT, -1);
	start_or_stop(e, &e->editor_logics, 0, EDITOR_INIT, EDITOR_WORLD_INIT);
}

static void stop_logics(Engine *e)
{
	start_or_stop(e, &e->editor_logics, 1, EDITOR_SHUTDOWN, EDITOR_WORLD_SHUTDOWN);
	start_or_stop(e, &e->world_logics, 1, WORLD_SHUTDOWN, -1);
	start_or_stop(e, &e->system_logics, 1, SYSTEM_SHUTDOWN, -1);
}

/* Plugins: Init when added (a plugin whose Init fails is not added), Shutdown when removed. */
int Engine_addPlugin_1(Engine *e, Logic *plugin)
{
	if (plugin == NULL || ((int (*)(void))plugin->callbacks[PLUGIN_INIT])() == 0)
		return -1;
	plugin->started = 1;
	return logic_add(&e->plugins, plugin);
}

int Engine_removePlugin(Engine *e, Logic *plugin)
{
	int num = logic_remove(&e->plugins, plugin);
	if (num >= 0)
	{
		plugin->started = 0;
		((int (*)(void))plugin->callbacks[PLUGIN_SHUTDOWN])();
	}
	return num;
}

int Engine_getNumPlugins(Engine *e) { return e->plugins.num; }

/* The plugin's name as its GetName gives it: a string C# allocated, handed on to C#. */
static char *plugin_name(Logic *plugin) { return ((char *(*)(void))plugin->callbacks[PLUGIN_GET_NAME])(); }

char *Engine_getPluginName(Engine *e, int num)
{
	Logic *plugin = logic_get(&e->plugins, num);
	return plugin ? plugin_name(plugin) : NULL;
}

/* The plugin's order as its GetOrder gives it; 0 for no plugin. */
int Engine_getPluginOrder(Engine *e, int num)
{
	Logic *plugin = logic_get(&e->plugins, num);
	return plugin ? ((int (*)(void))plugin->callbacks[PLUGIN_GET_ORDER])() : 0;
}

int Engine_findPlugin(Engine *e, const char *name)
{
	for (int i = 0; i < e->plugins.num; i++)
	{
		char *plugin = plugin_name(e->plugins.items[i]);
		int found = plugin != NULL && name != NULL && strcmp(plugin, name) == 0;
		free(plugin);
		if (found)
			return i;
	}
	return -1;
}

/* Callback lists (stub.h) */
void handlers_drop_removed(HandlerList *list)
{
	if (list->calling)
		return;
	int num = 0;
	for (int i = 0; i < list->num; i++)
		if (list->items[i].func != NULL)
			list->items[num++] = list->items[i];
		else if (wrapper_free_handle != NULL)
			wrapper_free_handle(list->items[i].gchandle);
	list->num = num;
}

void *handlers_add(HandlerList *list, void *func, void *gchandle, intptr_t id, int key)
{
	list->items = realloc(list->items, (list->num + 1) * sizeof(Handler));
	if (list->items == NULL)
		abort();
	list->items[list->num++] = (Handler){ func, gchandle, id, key };
	return (void *)id;
}

unsigned char handlers_remove(HandlerList *list, void *id)
{
	for (int i = 0; i < list->num; i++)
		if (list->items[i].func != NULL && list->items[i].id == (intptr_t)id)
		{
			list->items[i].func = NULL;
			handlers_drop_removed(list);
			return 1;
		}
	return 0;
}

void handlers_clear(HandlerList *list)
{
	for (int i = 0; i < list->num; i++)
		list->items[i].func = NULL;
	handlers_drop_removed(list);
}

/* Callbacks by stage. */
void *Engine_addCallback(Engine *e, int index, void (*func)(void), void *gchandle)
{
	if (index < 0 || index >= NUM_CALLBACKS || func == NULL)
		return NULL;
	return handlers_add(&e->callbacks[index], func, gchandle, ++e->last_callback_id, 0);
}

unsigned char Engine_removeCallback(Engine *e, int index, void *id)
{
	return index >= 0 && index < NUM_CALLBACKS && handlers_remove(&e->callbacks[index], id);
}

void Engine_clearCallbacks(Engine *e, int index)
{
	if (index >= 0 && index < NUM_CALLBACKS)
		handlers_clear(&e->callbacks[index]);
}

/* Calls the callbacks of a stage in the order they were added; those added meanwhile wait for the next frame. */
static void callbacks_call(Engine *e, int index)
{
	HandlerList *list = &e->callbacks[index];
	int num = list->num;
	list->calling = 1;
	for (int i = 0; i < num; i++)
	{
		void (*func)(void) = list->items[i].func;
		if (func != NULL)
			func();
	}
	list->calling = 0;
	handlers_drop_removed(list);
}

/* The work of the engine at a stage, run after the stage's callbacks. */
static void stage(Engine *e, int index)
{
	void windows_stage(int stage); windows_stage(index); /* the windows' per-frame callbacks (window.c) */
	switch (index)
	{
	case BEGIN_PLUGINS_UPDATE: call(e, &e->plugins, PLUGIN_UPDATE, RETURNS_VOID); break;
	case BEGIN_EDITOR_UPDATE: call(e, &e->editor_logics, EDITOR_UPDATE, RETURNS_INT); break;
	case BEGIN_SYSTEM_LOGIC_UPDATE: call(e, &e->system_logics, SYSTEM_UPDATE, RETURNS_INT); break;
	case BEGIN_WORLD_UPDATE:
		/* The thread callbacks, run here on the one thread there is. */
		call(e, &e->world_logics, WORLD_UPDATE_ASYNC_THREAD, THREAD);
		call(e, &e->world_logics, WORLD_UPDATE_SYNC_THREAD, THREAD);
		call(e, &e->world_logics, WORLD_UPDATE, RETURNS_INT);
		break;
	case BEGIN_WORLD_POST_UPDATE: call(e, &e->world_logics, WORLD_POST_UPDATE, RETURNS_INT); break;
	case BEGIN_SYSTEM_LOGIC_POST_UPDATE: call(e, &e->system_logics, SYSTEM_POST_UPDATE, RETURNS_INT); break;
	case BEGIN_EDITOR_POST_UPDATE: call(e, &e->editor_logics, EDITOR_POST_UPDATE, RETURNS_INT); break;
	case BEGIN_PLUGINS_POST_UPDATE: call(e, &e->plugins, PLUGIN_POST_UPDATE, RETURNS_VOID); break;
	case BEGIN_PHYSICS:
		call(e, &e->world_logics, WORLD_UPDATE_PHYSICS, RETURNS_INT);
		call(e, &e->plugins, PLUGIN_UPDATE_PHYSICS, RETURNS_VOID);
		physics_step();
		break;
	case BEGIN_EDITOR_RENDER: call_windows(e, &e->editor_logics, EDITOR_RENDER, WINDOW_RETURNS_INT); break;
	case BEGIN_PLUGINS_RENDER: call_windows(e, &e->plugins, PLUGIN_RENDER, WINDOW_RETURNS_VOID); break;
	case BEGIN_PLUGINS_GUI: call_windows(e, &e->plugins, PLUGIN_GUI, WINDOW_RETURNS_VOID); break;
	case BEGIN_WORLD_SWAP: call(e, &e->world_logics, WORLD_SWAP, RETURNS_INT); break;
	case BEGIN_PLUGINS_SWAP: call(e, &e->plugins, PLUGIN_SWAP, RETURNS_VOID); break;
	}
}

void *Engine_init(int compilation_flags, SystemProxy *system_proxy, const char *title, const char *window_icon_path,
	const char *app_path, const char *home_path, int argc, char **argv, const char *project, const char *password)
{
	engine = handle_new(sizeof(Engine), 0, "Engine");
	engine->system_proxy = system_proxy;
	engine->app_path = str_dup(app_path);
	engine->home_path = str_dup(home_path);
	/* The stand-in has no project: its data sit in the application's directory. */
	engine->data_path = str_dup(app_path);
	engine->argc = argc;
	engine->argv = calloc(argc > 0 ? argc : 1, sizeof(char *));
	if (engine->argv == NULL)
		abort();
	for (int i = 0; i < argc; i++)
		engine->argv[i] = str_dup(argv[i]);
	if (title != NULL)
		BootConfig_setWindowTitle(title);
	engine->frame_start = now();
	return engine;
}

int Engine_isInitialized(void) { return engine != NULL; }
int Engine_getNumArgs(Engine *e) { return e->argc; }
char *Engine_getArg(Engine *e, int num) { return num >= 0 && num < e->argc ? str_dup(e->argv[num]) : NULL; }
/* The argument read as a number, 0 when there is none or it is not a number. */
int Engine_getArgi(Engine *e, int num) { return num >= 0 && num < e->argc ? atoi(e->argv[num]) : 0; }
float Engine_getArgf(Engine *e, int num) { return num >= 0 && num < e->argc ? strtof(e->argv[num], NULL) : 0.0f; }
char *Engine_getVersion(void) { return str_dup(engine_version); }
int Engine_getPrecision(void) { return 1; } /* Engine.PRECISION_DOUBLE: this is the _double_ library */
char *Engine_getAppPath(Engine *e) { return str_dup(e->app_path); }
char *Engine_getHomePath(Engine *e) { return str_dup(e->home_path); }
char *Engine_getDataPath(Engine *e) { return str_dup(e->data_path); }
int Engine_isQuit(Engine *e) { return e->quit; }
long long Engine_getFrame(Engine *e) { return e->frame; }
float Engine_getIFps(Engine *e) { return (float)e->ifps; }
float Engine_getFps(Engine *e) { return e->ifps > 0.0 ? (float)(1.0 / e->ifps) : 0.0f; }

/* One frame: the system proxy's main update, then every stage in order. */
void Engine_iterate(Engine *e)
{
	start_logics(e);
	if (e->system_proxy != NULL)
		((void (*)(void))e->system_proxy->callbacks[PROXY_MAIN_UPDATE])();
	for (int index = BEGIN_UPDATE; index <= END_SWAP; index++)
	{
		callbacks_call(e, index);
		stage(e, index);
	}
	double end = now();
	e->ifps = end - e->frame_start;
	e->frame_start = end;
	e->frame++;
}

void Engine_shutdown(void)
{
	stop_logics(engine);
	windows_shutdown();
	while (engine->plugins.num > 0)
		Engine_removePlugin(engine, engine->plugins.items[engine->plugins.num - 1]);
	for (int index = 0; index < NUM_CALLBACKS; index++)
	{
		Engine_clearCallbacks(engine, index);
		free(engine->callbacks[index].items);
	}
	for (int i = 0; i < engine->argc; i++)
		free(engine->argv[i]);
	free(engine->argv);
	free(engine->app_path);
	free(engine->home_path);
	free(engine->data_path);
	free(engine->system_logics.items);
	free(engine->world_logics.items);
	free(engine->editor_logics.items);
	free(engine->plugins.items);
	handle_free(engine);
	engine = NULL;
}

/* Registers the logics given, starts them, and runs frames until Engine_quit. */
void Engine_main(Engine *e, Logic *system, Logic *world, Logic *editor)
{
	Engine_addSystemLogic(e, system);
	Engine_addWorldLogic(e, world);
	Engine_addEditorLogic(e, editor);
	start_logics(e);
	while (!e->quit)
		Engine_iterate(e);
	stop_logics(e);
}

void Engine_quit(Engine *e) { e->quit = 1; }

/* For window.c and displays.c: the callback at index (the order of CustomSystemProxy.get_delegates)
 * of the custom system proxy the engine runs, when it has every bit of features; NULL when there is
 * none: the stand-in's own system has no screen, so it makes no system windows and has no displays. */
void *engine_proxy_callback(int features, int index)
{
	SystemProxy *proxy = engine != NULL ? engine->system_proxy : NULL;
	return proxy != NULL && (proxy->features & features) == features ? proxy->callbacks[index] : NULL;
}

/* For input.c: the number of the frame being run (Engine_getFrame), 0 without an engine. */
long long engine_frame(void) { return engine != NULL ? engine->frame : 0; }

/* The running engine, or NULL (cigi.c adds its plugin to it). */
void *Engine_get(void) { return engine; }
