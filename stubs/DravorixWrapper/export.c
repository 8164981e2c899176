/* Stand-in for the native engine library: asset export. The export manager knows one
 * exporter type, "SceneTextExporter", for the extension "sct" (matched without its
 * leading dot, in any case). It writes a node tree as the scene text that import.c
 * reads: a node line (name, parent name or "-" for the root exported, local position)
 * for every node, a mesh line (named as the node) with the surfaces of a mesh object, a
 * light line with the kind and colour of a LightOmni/LightProj/LightWorld and a camera
 * line with the fov of a player. Names are written so that the importer reads them back
 * (quoted when empty, "-" or holding blanks); a tree with a name the file cannot hold
 * ('"', '#', a line break, 128 bytes or more) or with two nodes of one name is not
 * written (false). The directories of the output path are made when missing. An exporter keeps its parameters (import.h); Init has nothing to set up.
 * No root node, an unknown type or extension, or a file that cannot be written gives
 * false (a null exporter or type). Wrappers share the exporter: its dtor releases nothing. */
#include <errno.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <sys/stat.h>
#include "import.h"

enum { LIGHT_OMNI = 24, LIGHT_WORLD = 26, PLAYER_BEGIN = 56, PLAYER_END = 59 }; /* Node.TYPE */

/* mesh.c */
int Object_getNumSurfaces(Node *self);
char *Object_getSurfaceName(Node *self, int surface);

static const char *const exporter_type = "SceneTextExporter", *const exporter_extension = "sct";

const char *file_extension(const char *filename)
{
	const char *slash = filename != NULL ? strrchr(filename, '/') : NULL;
	const char *dot = filename != NULL ? strrchr(slash != NULL ? slash : filename, '.') : NULL;
	return dot != NULL ? dot + 1 : "";
}

int make_dirs(const char *path, int last)
{
	char *copy = str_dup(path);
	int ok = 1;
	for (char *c = copy + 1; ok && *c; c++)
		if (*c == '/')
		{
			*c = 0;
			ok = mkdir(copy, 0777) == 0 || errno == EEXIST;
			*c = '/';
		}
	if (ok && last && *copy)
		ok = mkdir(copy, 0777) == 0 || errno == EEXIST;
	free(copy);
	return ok;
}

static int supported(const char *extension)
{
	if (extension != NULL && *extension == '.')
		extension++;
	return extension != NULL && strcasecmp(extension, exporter_extension) == 0;
}

static int name_fits(const char *name) { return name != NULL && strlen(name) < 128 && strpbrk(name, "\"#\r\n") == NULL; }

/* Whether the subtree's names fit and differ from each other and from those of the
 * nodes before it (names, num). */
static int names_fit(Node *node, const char ***names, int *num)
{
	int surfaces = Object_getNumSurfaces(node), fit = name_fits(node->name);
	for (int i = 0; fit && i < *num; i++)
		fit = strcmp((*names)[i], node->name) != 0;
	for (int i = 0; fit && i < surfaces; i++)
	{
		char *name = Object_getSurfaceName(node, i);
		fit = name_fits(name);
		free(name);
	}
	*names = array_grow(*names, *num, sizeof(char *));
	(*names)[(*num)++] = node->name;
	for (int i = 0; fit && i < node->num_children; i++)
		fit = names_fit(node->children[i], names, num);
	return fit;
}

static void write_name(FILE *file, const char *name)
{
	int quote = !*name || strcmp(name, "-") == 0 || strpbrk(name, " \t") != NULL;
	fprintf(file, quote ? " \"%s\"" : " %s", name);
}

static void write_node(FILE *file, Node *node, const char *parent)
{
	int type = handle_type(node), surfaces = Object_getNumSurfaces(node);
	fprintf(file, "node");
	write_name(file, node->name);
	if (parent != NULL)
		write_name(file, parent);
	fprintf(file, "%s %.17g %.17g %.17g\n", parent != NULL ? "" : " -", node->transform[9], node->transform[10], node->transform[11]);
	if (surfaces > 0)
	{
		fprintf(file, "mesh");
		write_name(file, node->name);
		write_name(file, node->name);
		for (int i = 0; i < surfaces; i++)
		{
			char *name = Object_getSurfaceName(node, i);
			write_name(file, name);
			free(name);
		}
		fputc('\n', file);
	}
	if (type >= LIGHT_OMNI && type <= LIGHT_WORLD)
	{
		static const char *const kinds[] = { "omni", "proj", "world" };
		vec4 color;
		prop_get(node, "Color", &color, sizeof(color));
		fprintf(file, "light");
		write_name(file, node->name);
		fprintf(file, " %s %.9g %.9g %.9g\n", kinds[type - LIGHT_OMNI], color.v[0], color.v[1], color.v[2]);
	}
	if (type >= PLAYER_BEGIN && type <= PLAYER_END)
	{
		float fov;
		prop_get(node, "Fov", &fov, sizeof(fov));
		fprintf(file, "camera");
		write_name(file, node->name);
		fprintf(file, " %.9g\n", fov);
	}
	for (int i = 0; i < node->num_children; i++)
		write_node(file, node->children[i], node->name);
}

static unsigned char export_scene(Node *root, const char *path)
{
	const char **names = NULL;
	int num = 0, fit = root != NULL && names_fit(root, &names, &num);
	free(names);
	FILE *file = fit && path != NULL && make_dirs(path, 0) ? fopen(path, "w") : NULL;
	if (file == NULL)
		return 0;
	write_node(file, root, NULL);
	return fclose(file) == 0;
}

/* Export */

static char **one_string(const char *s)
{
	char **array = malloc(sizeof(char *));
	if (array == NULL)
		abort();
	array[0] = str_dup(s);
	return array;
}

void Export_getExporterTypes(char ***types, int *size) { *types = one_string(exporter_type); *size = 1; }
void Export_getSupportedExtensions(char ***extensions, int *size) { *extensions = one_string(exporter_extension); *size = 1; }
unsigned char Export_isSupportedExtension(const char *extension) { return supported(extension); }
char *Export_getExporterTypeByExtension(const char *extension) { return supported(extension) ? str_dup(exporter_type) : NULL; }
void *Export_createExporter(const char *type_name)
{
	return type_name != NULL && strcmp(type_name, exporter_type) == 0 ? handle_new(sizeof(Handle), 0, exporter_type) : NULL;
}
unsigned char Export_export(Node *node, const char *output_filepath)
{
	return supported(file_extension(output_filepath)) && export_scene(node, output_filepath);
}

/* Exporter */

PARAMETERS(Exporter)
void Exporter_dtor(void *self) { (void)self; }
unsigned char Exporter_init(void *self) { (void)self; return 1; }
unsigned char Exporter_export(void *self, Node *node, const char *output_filepath) { (void)self; return export_scene(node, output_filepath); }
