/* Stand-in for the native engine library: Config and BootConfig. Each keeps its
 * settings as named texts in the order they were first set; the typed getters parse
 * the text and give the default for a missing name. Save writes the file at the
 * path as "name=value" lines, Load reads such a file back in place of the settings;
 * with autosave on, every change is saved. BootConfig's lists (plugin paths, extern
 * plugins) are the settings name_0, name_1...; setting the item after the last adds
 * one. Its Reset loads the file again. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include "stub.h"

typedef struct Setting
{
	char *name;
	char *value;
	struct Setting *next;
} Setting;

typedef struct Settings
{
	char *path;
	unsigned char autosave;
	Setting *first;
} Settings;

static Settings config, boot;

static Setting **setting_find(Settings *s, const char *name)
{
	Setting **item = &s->first;
	while (*item != NULL && strcmp((*item)->name, name) != 0)
		item = &(*item)->next;
	return item;
}

static void setting_remove(Setting **item)
{
	Setting *removed = *item;
	*item = removed->next;
	free(removed->name);
	free(removed->value);
	free(removed);
}

static void setting_put(Settings *s, const char *name, const char *value)
{
	Setting **item = setting_find(s, name);
	if (*item == NULL)
	{
		*item = calloc(1, sizeof(Setting));
		if (*item == NULL)
			abort();
		(*item)->name = str_dup(name);
	}
	str_set(&(*item)->value, value);
}

/* The value's text, NULL when the name is not set. */
static const char *setting_get(Settings *s, const char *name)
{
	Setting *item = *setting_find(s, name);
	return item != NULL ? item->value : NULL;
}

static unsigned char settings_save(Settings *s)
{
	FILE *file = fopen(s->path ? s->path : "", "w");
	if (file == NULL)
		return 0;
	for (Setting *item = s->first; item != NULL; item = item->next)
		fprintf(file, "%s=%s\n", item->name, item->value);
	return fclose(file) == 0;
}

static unsigned char settings_load(Settings *s)
{
	FILE *file = fopen(s->path ? s->path : "", "r");
	if (file == NULL)
		return 0;
	while (s->first != NULL)
		setting_remove(&s->first);
	char *line = NULL;
	size_t size = 0;
	while (getline(&line, &size, file) != -1)
	{
		line[strcspn(line, "\n")] = '\0';
		char *equals = strchr(line, '=');
		if (equals == NULL)
			continue;
		*equals = '\0';
		setting_put(s, line, equals + 1);
	}
	free(line);
	fclose(file);
	return 1;
}

static void setting_set(Settings *s, const char *name, const char *value)
{
	setting_put(s, name, value);
	if (s->autosave)
		settings_save(s);
}

void Config_setPath(const char *path) { str_set(&config.path, path); }
char *Config_getPath(void) { return str_dup(config.path); }
void Config_setAutosave(unsigned char autosave) { config.autosave = autosave; }
unsigned char Config_isAutosave(void) { return config.autosave; }
unsigned char Config_save(void) { return settings_save(&config); }
unsigned char Config_load(void) { return settings_load(&config); }
unsigned char Config_isExist(const char *name) { return setting_get(&config, name) != NULL; }

void Config_remove(const char *name)
{
	Setting **item = setting_find(&config, name);
	if (*item == NULL)
		return;
	setting_remove(item);
	if (config.autosave)
		settings_save(&config);
}

void Config_setBool(const char *name, unsigned char value) { setting_set(&config, name, value ? "1" : "0"); }

unsigned char Config_getBool(const char *name, unsigned char value)
{
	const char *text = setting_get(&config, name);
	return text != NULL ? atoi(text) != 0 : value;
}

unsigned char Config_getBool_1(const char *name) { return Config_getBool(name, 0); }

void Config_setInt(const char *name, int value)
{
	char text[16];
	snprintf(text, sizeof(text), "%d", value);
	setting_set(&config, name, text);
}

int Config_getInt(const char *name, int value)
{
	const char *text = setting_get(&config, name);
	return text != NULL ? atoi(text) : value;
}

int Config_getInt_1(const char *name) { return Config_getInt(name, 0); }

void Config_setFloat(const char *name, float value)
{
	char text[32];
	snprintf(text, sizeof(text), "%.9g", value);
	setting_set(&config, name, text);
}

float Config_getFloat(const char *name, float value)
{
	const char *text = setting_get(&config, name);
	return text != NULL ? strtof(text, NULL) : value;
}

float Config_getFloat_1(const char *name) { return Config_getFloat(name, 0.0f); }

void Config_setString(const char *name, const char *value) { setting_set(&config, name, value ? value : ""); }

char *Config_getString(const char *name, const char *value)
{
	const char *text = setting_get(&config, name);
	return str_dup(text != NULL ? text : value);
}

char *Config_getString_1(const char *name) { return Config_getString(name, ""); }

void BootConfig_setWindowTitle(const char *title) { setting_set(&boot, "window_title", title ? title : ""); }

char *BootConfig_getWindowTitle(void) { return str_dup(setting_get(&boot, "window_title")); }

void BootConfig_setPath(const char *path) { str_set(&boot.path, path); }
char *BootConfig_getPath(void) { return str_dup(boot.path); }
void BootConfig_setAutosave(unsigned char autosave) { boot.autosave = autosave; }
unsigned char BootConfig_isAutosave(void) { return boot.autosave; }
unsigned char BootConfig_save(void) { return settings_save(&boot); }
unsigned char BootConfig_load(void) { return settings_load(&boot); }
void BootConfig_reset(void) { settings_load(&boot); }

#define BOOT_STRING(Name, key) \
	void BootConfig_set##Name(const char *value) { setting_set(&boot, key, value ? value : ""); } \
	char *BootConfig_get##Name(void) { return str_dup(setting_get(&boot, key)); }

BOOT_STRING(GuiPath, "gui_path")
BOOT_STRING(EngineLog, "engine_log")
BOOT_STRING(SystemScript, "system_script")
BOOT_STRING(EditorScript, "editor_script")
BOOT_STRING(CachePath, "cache_path")
BOOT_STRING(EditorCache, "editor_cache")
BOOT_STRING(SystemCache, "system_cache")
BOOT_STRING(VideoApp, "video_app")
BOOT_STRING(SoundApp, "sound_app")
BOOT_STRING(ExternDefine, "extern_define")
BOOT_STRING(ConsoleCommand, "console_command")
BOOT_STRING(WindowIconPath, "window_icon_path")
BOOT_STRING(ScreenTexture, "screen_texture")
BOOT_STRING(ScreenFont, "screen_font")
BOOT_STRING(ScreenText, "screen_text")
BOOT_STRING(ScreenMessageEngineInit, "screen_message_engine_init")
BOOT_STRING(ScreenMessageFileSystemInit, "screen_message_file_system_init")
BOOT_STRING(ScreenMessageMaterialsInit, "screen_message_materials_init")
BOOT_STRING(ScreenMessagePropertiesInit, "screen_message_properties_init")
BOOT_STRING(ScreenMessageShadersCompilation, "screen_message_shaders_compilation")

#define BOOT_INT(Name, key) \
	void BootConfig_set##Name(int value) \
	{ \
		char text[16]; \
		snprintf(text, sizeof(text), "%d", value); \
		setting_set(&boot, key, text); \
	} \
	int BootConfig_get##Name(void) { const char *text = setting_get(&boot, key); return text != NULL ? atoi(text) : 0; }

BOOT_INT(ScreenWidth, "screen_width")
BOOT_INT(ScreenHeight, "screen_height")
BOOT_INT(ScreenThreshold, "screen_threshold")

void BootConfig_setScreenEnabled(unsigned char enabled) { setting_set(&boot, "screen_enabled", enabled ? "1" : "0"); }
unsigned char BootConfig_isScreenEnabled(void) { const char *text = setting_get(&boot, "screen_enabled"); return text != NULL && atoi(text) != 0; }

#define BOOT_VEC4(Name, key) \
	void BootConfig_set##Name(const vec4 *value) \
	{ \
		char text[128]; \
		snprintf(text, sizeof(text), "%.9g %.9g %.9g %.9g", value->v[0], value->v[1], value->v[2], value->v[3]); \
		setting_set(&boot, key, text); \
	} \
	void BootConfig_get##Name(vec4 *ret) \
	{ \
		const char *text = setting_get(&boot, key); \
		*ret = (vec4){ { 0 } }; \
		if (text != NULL) \
			sscanf(text, "%f %f %f %f", &ret->v[0], &ret->v[1], &ret->v[2], &ret->v[3]); \
	}

BOOT_VEC4(ScreenBackgroundColor, "screen_background_color")
BOOT_VEC4(ScreenTransform, "screen_transform")

/* A list's item num is the setting name_num. */
static const char *item_get(const char *name, int num)
{
	char key[64];
	snprintf(key, sizeof(key), "%s_%d", name, num);
	return setting_get(&boot, key);
}

static int list_count(const char *name)
{
	int num = 0;
	while (item_get(name, num) != NULL)
		num++;
	return num;
}

/* Sets item num, or adds it when num is the count. */
static void item_set(const char *name, int num, const char *value)
{
	char key[64];
	if (num < 0 || num > list_count(name))
		return;
	snprintf(key, sizeof(key), "%s_%d", name, num);
	setting_set(&boot, key, value ? value : "");
}

static void item_remove(const char *name, int num)
{
	int count = list_count(name);
	if (num < 0 || num >= count)
		return;
	for (int i = num; i + 1 < count; i++)
		item_set(name, i, item_get(name, i + 1));
	char key[64];
	snprintf(key, sizeof(key), "%s_%d", name, count - 1);
	Setting **item = setting_find(&boot, key);
	setting_remove(item);
	if (boot.autosave)
		settings_save(&boot);
}

static void item_swap(const char *name, int num0, int num1)
{
	int count = list_count(name);
	if (num0 < 0 || num0 >= count || num1 < 0 || num1 >= count)
		return;
	char *value = str_dup(item_get(name, num0));
	item_set(name, num0, item_get(name, num1));
	item_set(name, num1, value);
	free(value);
}

#define BOOT_LIST(Name, Names, name) \
	int BootConfig_getNum##Names(void) { return list_count(name); } \
	char *BootConfig_get##Name(int num) { return str_dup(item_get(name, num)); } \
	void BootConfig_set##Name(int num, const char *value) { item_set(name, num, value); } \
	void BootConfig_remove##Name(int num) { item_remove(name, num); } \
	void BootConfig_swap##Name(int num0, int num1) { item_swap(name, num0, num1); }

BOOT_LIST(PluginPath, PluginPaths, "plugin_path")
BOOT_LIST(ExternPlugin, ExternPlugins, "extern_plugin")
