/* Stand-in for the native engine library: the engine and its logics. Engine_main
 * runs the frame loop, calling the callbacks of the registered logics, until
 * Engine_quit. */
#include <stdlib.h>
#include "stub.h"

/* Callback slots, in the order SystemLogic.cs and WorldLogic.cs pass them. */
enum { SYSTEM_INIT, SYSTEM_SHUTDOWN, SYSTEM_UPDATE, SYSTEM_POST_UPDATE, NUM_SYSTEM_CALLBACKS };
enum { WORLD_INIT, WORLD_SHUTDOWN, WORLD_UPDATE_ASYNC_THREAD, WORLD_UPDATE_SYNC_THREAD, WORLD_UPDATE,
	WORLD_POST_UPDATE, WORLD_UPDATE_PHYSICS, WORLD_SWAP, WORLD_SAVE, WORLD_RESTORE, NUM_WORLD_CALLBACKS };

typedef struct Logic
{
	Handle handle;
	void *callbacks[NUM_WORLD_CALLBACKS];
} Logic;

typedef struct LogicList
{
	Logic **items;
	int num;
} LogicList;

typedef struct Engine
{
	Handle handle;
	int quit;
	char *data_path;
	LogicList system_logics;
	LogicList world_logics;
} Engine;

static Engine *engine;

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

/* Appends a logic and returns its position. */
static int logic_add(LogicList *list, Logic *logic)
{
	list->items = realloc(list->items, (list->num + 1) * sizeof(Logic *));
	if (list->items == NULL)
		abort();
	list->items[list->num] = logic;
	return list->num++;
}

int Engine_addSystemLogic(Engine *e, Logic *logic) { return logic_add(&e->system_logics, logic); }
int Engine_addWorldLogic(Engine *e, Logic *logic) { return logic_add(&e->world_logics, logic); }

/* Calls one callback of every logic in the list; a zero result asks the engine to exit. */
static void call(Engine *e, LogicList *list, int slot)
{
	for (int i = 0; i < list->num; i++)
		if (((int (*)(void))list->items[i]->callbacks[slot])() == 0)
			e->quit = 1;
}

/* The thread callbacks, run here on the one thread there is. */
static void call_thread(LogicList *list, int slot)
{
	for (int i = 0; i < list->num; i++)
		((void (*)(int, int))list->items[i]->callbacks[slot])(0, 1);
}

void *Engine_init(int compilation_flags, void *system_proxy, const char *window_title, const char *window_icon_path,
	const char *app_path, const char *home_path, int argc, char **argv, const char *project, const char *password)
{
	engine = handle_new(sizeof(Engine), 0, "Engine");
	/* The stand-in has no project: its data sit in the application's directory. */
	engine->data_path = str_dup(app_path);
	return engine;
}

char *Engine_getDataPath(Engine *e) { return str_dup(e->data_path); }

void Engine_shutdown(void)
{
	free(engine->data_path);
	free(engine->system_logics.items);
	free(engine->world_logics.items);
	handle_free(engine);
	engine = NULL;
}

/* Registers the logics given and runs the frames, in the order of the engine's update stages. */
void Engine_main(Engine *e, Logic *system, Logic *world, void *editor)
{
	if (system != NULL)
		Engine_addSystemLogic(e, system);
	if (world != NULL)
		Engine_addWorldLogic(e, world);
	call(e, &e->system_logics, SYSTEM_INIT);
	call(e, &e->world_logics, WORLD_INIT);
	while (!e->quit)
	{
		call(e, &e->system_logics, SYSTEM_UPDATE);
		call_thread(&e->world_logics, WORLD_UPDATE_ASYNC_THREAD);
		call_thread(&e->world_logics, WORLD_UPDATE_SYNC_THREAD);
		call(e, &e->world_logics, WORLD_UPDATE);
		call(e, &e->world_logics, WORLD_POST_UPDATE);
		call(e, &e->system_logics, SYSTEM_POST_UPDATE);
		call(e, &e->world_logics, WORLD_UPDATE_PHYSICS);
		call(e, &e->world_logics, WORLD_SWAP);
	}
	call(e, &e->world_logics, WORLD_SHUTDOWN);
	call(e, &e->system_logics, SYSTEM_SHUTDOWN);
}

void Engine_quit(Engine *e) { e->quit = 1; }
