/* Stand-in for the native engine library: Config and BootConfig. Each keeps its
 * settings as named texts in the order they were first set; the typed getters parse
 * the text and give the default for a missing name. Save writes the file at the
 * path as "name=value" lines, Load reads such a file back in place of the settings;
 * with autosave on, every change is saved. */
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
