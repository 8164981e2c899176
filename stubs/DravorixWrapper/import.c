/* Stand-in for the native engine library: asset import. The import manager knows one
 * importer, "SceneText" of vendor "Dravorix" (priority 1), for the extension "sct" (an
 * extension is matched without its leading dot, in any case). Its scene text file has
 * one item a line ('#' starts a comment):
 *   node NAME PARENT X Y Z         (PARENT is - for a root; X Y Z its local position)
 *   mesh NODE NAME SURFACE...      (one geometry with these surfaces, on that node)
 *   light NODE omni|proj|world R G B
 *   camera NODE FOV
 * Init reads it into the importer's ImportScene: nodes always, meshes, lights and cameras
 * only when their IMPORT_* flag is set. A name is a word, or any text but '"' and '#'
 * between quotes ("" for none, "-" for a node named -). Positions are multiplied by the importer's
 * parameter "scale" when one is set. An unknown item, a bad line or a node named before
 * it is made fails Init, which leaves the scene as it was. Parameters: import.h.
 * ConvertNode makes the world nodes of an ImportNode tree: an ObjectMeshStatic for a node
 * with a mesh, a LightOmni/LightProj/LightWorld with the colour for a light, a
 * PlayerDummy with the fov for a camera, else a NodeDummy, each named and placed as its
 * ImportNode (a light or camera made in C#, which has no kind, colour or fov, gives a
 * LightOmni or PlayerDummy as those are made), and hands the importer to the processor;
 * the processor's mesh callback saves each mesh (Mesh_save's format) as
 * OUTPUT_PATH/NAME.mesh when the processor has an output path (as ProcessMesh and
 * Importer.ImportMesh do), its other callbacks have nothing to do. Import(path) makes the
 * folder and saves every mesh of the scene there; DoImport and CreateImporterByFileName
 * may name the vendor and importer too. A scene,
 * node, mesh, light, camera or importer made in C# starts empty (a node at the origin)
 * and keeps the links set on it as Init's items do (a node's parent, children, mesh,
 * light, camera and transform, an item's node, a mesh's nodes and geometries). The empty
 * objects C# passes for null are null pointers; wrappers share the objects, dtors release
 * nothing. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include "import.h"

enum { IMPORT_LIGHTS = 1, IMPORT_CAMERAS = 2, IMPORT_MESHES = 4 }; /* Importer.IMPORT_* */
enum { LIGHT_OMNI = 24, LIGHT_PROJ = 25, LIGHT_WORLD = 26 }; /* Node.TYPE */

/* mesh.c, node.c, player.c */
void *Mesh_create(void);
int Mesh_addSurface(void *mesh, const char *name);
int Mesh_save(void *mesh, const char *name);
void *ObjectMeshStatic_create(void *mesh);
void *NodeDummy_create(void);
void *PlayerDummy_create(void);
void Player_setFov(void *self, float fov);
void Node_addChild(Node *self, Node *child);

typedef struct List { void **item; int num; } List;

typedef struct ImportNode
{
	Handle handle;
	struct ImportNode *parent;
	List children;
	void *mesh, *light, *camera;
	dmat4 transform;
} ImportNode;

typedef struct ImportMesh { Handle handle; List nodes, geometries; } ImportMesh;
typedef struct ImportGeometry { Handle handle; List surfaces; } ImportGeometry;
/* ImportLight and ImportCamera: the node they are on; a light keeps "Kind" (its node
 * type) and "Color", a camera "Fov". */
typedef struct ImportItem { Handle handle; ImportNode *node; } ImportItem;
typedef struct ImportScene { Handle handle; List nodes, meshes, lights, cameras; } ImportScene;
typedef struct Importer { Handle handle; int flags; ImportScene *scene; } Importer;
typedef struct ImportProcessor { Handle handle; Importer *importer; } ImportProcessor;

static void list_add(List *list, void *item)
{
	list->item = realloc(list->item, (size_t)(list->num + 1) * sizeof(void *));
	if (list->item == NULL)
		abort();
	list->item[list->num++] = item;
}

static void *list_get(const List *list, int i) { return i >= 0 && i < list->num ? list->item[i] : NULL; }

/* Whether item was in the list (it is not any more). */
static int list_remove(List *list, void *item)
{
	for (int i = 0; i < list->num; i++)
		if (list->item[i] == item)
		{
			memmove(&list->item[i], &list->item[i + 1], (size_t)(list->num - i - 1) * sizeof(void *));
			list->num--;
			return 1;
		}
	return 0;
}

/* the import manager */

static const struct { const char *vendor, *name, *extension; int priority; } importers[] = {
	{ "Dravorix", "SceneText", "sct", 1 },
};
#define NUM_IMPORTERS (int)(sizeof(importers) / sizeof(importers[0]))

static int importer_find(const char *vendor, const char *name, const char *extension)
{
	if (extension != NULL && *extension == '.')
		extension++;
	for (int i = 0; i < NUM_IMPORTERS; i++)
		if ((vendor == NULL || strcmp(vendor, importers[i].vendor) == 0) && (name == NULL || strcmp(name, importers[i].name) == 0)
			&& extension != NULL && strcasecmp(extension, importers[i].extension) == 0)
			return i;
	return -1;
}

static Importer *importer_for(const char *vendor, const char *name, const char *filename)
{
	int found = importer_find(vendor, name, file_extension(filename));
	return found >= 0 ? handle_new(sizeof(Importer), 0, "Importer") : NULL;
}

unsigned char Import_isSupportedExtension(const char *extension) { return importer_find(NULL, NULL, extension) >= 0; }
unsigned char Import_containsImporter(const char *vendor, const char *name, const char *extension) { return importer_find(vendor, name, extension) >= 0; }
int Import_getImporterPriority(const char *vendor, const char *name, const char *extension)
{
	int found = importer_find(vendor, name, extension);
	return found >= 0 ? importers[found].priority : 0;
}
void *Import_createImporterByFileName(const char *filename) { return importer_for(NULL, NULL, filename); }
void *Import_createImporterByFileName_1(const char *vendor, const char *filename) { return importer_for(vendor, NULL, filename); }
void *Import_createImporterByFileName_2(const char *vendor, const char *name, const char *filename) { return importer_for(vendor, name, filename); }

void *Import_createImporter(const char *vendor, const char *name, const char *extension)
{
	return importer_find(vendor, name, extension) >= 0 ? handle_new(sizeof(Importer), 0, "Importer") : NULL;
}

/* the scene items */

static ImportNode *node_find(ImportScene *scene, const char *name)
{
	for (int i = 0; i < scene->nodes.num; i++)
	{
		char *node_name = prop_get_string(scene->nodes.item[i], "Name");
		int same = strcmp(node_name, name) == 0;
		free(node_name);
		if (same)
			return scene->nodes.item[i];
	}
	return NULL;
}

static ImportItem *item_new(List *list, ImportNode *node, const char *type_name)
{
	ImportItem *item = handle_new(sizeof(ImportItem), 0, type_name);
	item->node = node;
	list_add(list, item);
	return item;
}

/* Reads the name at *s into name and moves *s past it: 1 for a word, 2 for a quoted
 * name, 0 for none. */
static int read_name(char **s, char *name, size_t size)
{
	char *c = *s + strspn(*s, " \t"), *end;
	int quoted = *c == '"';
	if (quoted && (end = strchr(++c, '"')) != NULL)
		*s = end + 1;
	else if (!quoted && *c)
		*s = end = c + strcspn(c, " \t");
	else
		return 0;
	if ((size_t)(end - c) >= size)
		return 0;
	memcpy(name, c, (size_t)(end - c));
	name[end - c] = 0;
	return quoted ? 2 : 1;
}

/* Reads one line into the scene; returns whether it was well formed. */
static int read_line(ImportScene *scene, char *line, int flags, double scale)
{
	char item[16], name[128], other[128];
	int used = 0;
	line[strcspn(line, "#\r\n")] = 0;
	if (sscanf(line, "%15s%n", item, &used) != 1)
		return 1;
	char *rest = line + used;
	if (strcmp(item, "node") == 0)
	{
		double p[3];
		ImportNode *parent = NULL;
		int parent_name = read_name(&rest, name, sizeof(name)) ? read_name(&rest, other, sizeof(other)) : 0;
		if (!parent_name || sscanf(rest, "%lf %lf %lf", &p[0], &p[1], &p[2]) != 3 || node_find(scene, name) != NULL
			|| ((parent_name == 2 || strcmp(other, "-") != 0) && (parent = node_find(scene, other)) == NULL))
			return 0;
		ImportNode *node = handle_new(sizeof(ImportNode), 0, "ImportNode");
		prop_set_string(node, "Name", name);
		double transform[12] = { 1, 0, 0, 0, 1, 0, 0, 0, 1, p[0] * scale, p[1] * scale, p[2] * scale };
		memcpy(node->transform.m, transform, sizeof(transform));
		node->parent = parent;
		if (parent != NULL)
			list_add(&parent->children, node);
		list_add(&scene->nodes, node);
		return 1;
	}
	if (!read_name(&rest, name, sizeof(name)))
		return 0;
	ImportNode *node = node_find(scene, name);
	if (node == NULL)
		return 0;
	if (strcmp(item, "mesh") == 0)
	{
		if (!read_name(&rest, other, sizeof(other)))
			return 0;
		if (!(flags & IMPORT_MESHES))
			return 1;
		ImportMesh *mesh = handle_new(sizeof(ImportMesh), 0, "ImportMesh");
		ImportGeometry *geometry = handle_new(sizeof(ImportGeometry), 0, "ImportGeometry");
		prop_set_string(mesh, "Name", other);
		list_add(&mesh->nodes, node);
		list_add(&mesh->geometries, geometry);
		while (read_name(&rest, name, sizeof(name)))
		{
			void *s = handle_new(sizeof(Handle), 0, "ImportSurface");
			prop_set_string(s, "Name", name);
			list_add(&geometry->surfaces, s);
		}
		node->mesh = mesh;
		list_add(&scene->meshes, mesh);
		return 1;
	}
	if (strcmp(item, "light") == 0)
	{
		static const char *const kinds[] = { "omni", "proj", "world" };
		vec4 color = { { 0, 0, 0, 1 } };
		int kind = -1;
		if (sscanf(rest, "%127s %f %f %f", other, &color.v[0], &color.v[1], &color.v[2]) != 4)
			return 0;
		for (int i = 0; i < 3; i++)
			if (strcmp(other, kinds[i]) == 0)
				kind = LIGHT_OMNI + i;
		if (kind < 0)
			return 0;
		if (flags & IMPORT_LIGHTS)
		{
			ImportItem *light = item_new(&scene->lights, node, "ImportLight");
			prop_set(light, "Kind", &kind, sizeof(kind));
			prop_set(light, "Color", &color, sizeof(color));
			node->light = light;
		}
		return 1;
	}
	if (strcmp(item, "camera") == 0)
	{
		float fov;
		if (sscanf(rest, "%f", &fov) != 1)
			return 0;
		if (flags & IMPORT_CAMERAS)
		{
			ImportItem *camera = item_new(&scene->cameras, node, "ImportCamera");
			prop_set(camera, "Fov", &fov, sizeof(fov));
			node->camera = camera;
		}
		return 1;
	}
	return 0;
}

/* Importer */

void *Importer_create(void) { return handle_new(sizeof(Importer), 0, "Importer"); }
void *Importer_getPtr(Importer *self) { return self; }
void Importer_dtor(Importer *self) { (void)self; }

PARAMETERS(Importer)

unsigned char Importer_init(Importer *self, const char *filepath, int flags)
{
	FILE *file = filepath != NULL ? fopen(filepath, "r") : NULL;
	if (file == NULL)
		return 0;
	double scale = 1;
	if (!prop_get(self, "parameter:scale", &scale, sizeof(scale)))
		scale = 1;
	ImportScene *scene = handle_new(sizeof(ImportScene), 0, "ImportScene");
	char line[1024];
	int ok = 1;
	while (ok && fgets(line, sizeof(line), file) != NULL)
		ok = read_line(scene, line, flags, scale);
	fclose(file);
	if (!ok)
		return 0;
	prop_set_string(self, "SourceFilepath", filepath);
	self->flags = flags;
	self->scene = scene;
	return 1;
}

STUB_STRING(Importer, SourceFilepath)
void *Importer_getScene(Importer *self) { return self->scene; }
int Importer_getFlags(Importer *self) { return self->flags; }

/* Fills a mesh with the surfaces of an ImportMesh and, when output_path is not empty,
 * saves it there as NAME.mesh (the processor's mesh callback). */
static int import_mesh(const char *output_path, void *mesh, ImportMesh *item)
{
	for (int g = 0; g < item->geometries.num; g++)
	{
		ImportGeometry *geometry = item->geometries.item[g];
		for (int s = 0; s < geometry->surfaces.num; s++)
		{
			char *name = prop_get_string(geometry->surfaces.item[s], "Name");
			Mesh_addSurface(mesh, name);
			free(name);
		}
	}
	if (!*output_path)
		return 1;
	char *name = prop_get_string(item, "Name");
	char *file = malloc(strlen(output_path) + strlen(name) + 7);
	sprintf(file, "%s/%s.mesh", output_path, name);
	int ok = Mesh_save(mesh, file);
	free(file);
	free(name);
	return ok;
}

static Node *convert(const char *output_path, ImportNode *import_node)
{
	Node *node;
	if (import_node->mesh != NULL)
	{
		void *mesh = Mesh_create();
		import_mesh(output_path, mesh, import_node->mesh);
		node = ObjectMeshStatic_create(mesh);
	}
	else if (import_node->light != NULL)
	{
		int kind;
		vec4 color;
		if (!prop_get(import_node->light, "Kind", &kind, sizeof(kind)))
			kind = LIGHT_OMNI;
		node = node_new(kind, kind == LIGHT_OMNI ? "LightOmni" : kind == LIGHT_PROJ ? "LightProj" : "LightWorld");
		if (prop_get(import_node->light, "Color", &color, sizeof(color)))
			prop_set(node, "Color", &color, sizeof(color));
	}
	else if (import_node->camera != NULL)
	{
		float fov;
		node = PlayerDummy_create();
		if (prop_get(import_node->camera, "Fov", &fov, sizeof(fov)))
			Player_setFov(node, fov);
	}
	else
		node = NodeDummy_create();
	char *name = prop_get_string(import_node, "Name");
	str_set(&node->name, name);
	free(name);
	memcpy(node->transform, import_node->transform.m, sizeof(node->transform));
	for (int i = 0; i < import_node->children.num; i++)
		Node_addChild(node, convert(output_path, import_node->children.item[i]));
	return node;
}

void *Importer_convertNode(Importer *self, ImportProcessor *processor, ImportNode *root_node)
{
	if (root_node == NULL)
		return NULL;
	char *output_path = processor != NULL ? prop_get_string(processor, "OutputPath") : str_dup("");
	if (processor != NULL)
		processor->importer = self;
	Node *node = convert(output_path, root_node);
	free(output_path);
	return node;
}

unsigned char Importer_import(Importer *self, const char *output_path)
{
	if (self->scene == NULL || output_path == NULL || !make_dirs(output_path, 1))
		return 0;
	int ok = 1;
	for (int i = 0; i < self->scene->meshes.num; i++)
		ok &= import_mesh(output_path, Mesh_create(), self->scene->meshes.item[i]);
	return (unsigned char)ok;
}

/* Import.DoImport: the importer for the file's extension (of that vendor and name when
 * given), its Init and Import; NULL or what went wrong. */
static char *do_import(const char *vendor, const char *name, const char *filepath, const char *output_path)
{
	Importer *importer = importer_for(vendor, name, filepath);
	const char *error = importer == NULL ? "no importer for the file's extension"
		: !Importer_init(importer, filepath, -1) ? "the file could not be read"
		: !Importer_import(importer, output_path) ? "the output could not be written" : NULL;
	return error != NULL ? str_dup(error) : NULL;
}

char *Import_doImport(const char *filepath, const char *output_path) { return do_import(NULL, NULL, filepath, output_path); }
char *Import_doImport_1(const char *vendor, const char *filepath, const char *output_path) { return do_import(vendor, NULL, filepath, output_path); }
char *Import_doImport_2(const char *vendor, const char *name, const char *filepath, const char *output_path)
{
	return do_import(vendor, name, filepath, output_path);
}

/* ImportScene: removing a node takes its subtree out of the scene and off its parent;
 * removing a mesh, light or camera takes it off the nodes that had it. */

void *ImportScene_create(void) { return handle_new(sizeof(ImportScene), 0, "ImportScene"); }
void *ImportScene_getPtr(ImportScene *self) { return self; }
void ImportScene_dtor(ImportScene *self) { (void)self; }
int ImportScene_getNumNodes(ImportScene *self) { return self->nodes.num; }
void *ImportScene_getNode(ImportScene *self, int i) { return list_get(&self->nodes, i); }
int ImportScene_getNumMeshes(ImportScene *self) { return self->meshes.num; }
void *ImportScene_getMesh(ImportScene *self, int i) { return list_get(&self->meshes, i); }
int ImportScene_getNumLights(ImportScene *self) { return self->lights.num; }
void *ImportScene_getLight(ImportScene *self, int i) { return list_get(&self->lights, i); }
int ImportScene_getNumCameras(ImportScene *self) { return self->cameras.num; }
void *ImportScene_getCamera(ImportScene *self, int i) { return list_get(&self->cameras, i); }

static void remove_subtree(ImportScene *scene, ImportNode *node)
{
	list_remove(&scene->nodes, node);
	for (int i = 0; i < node->children.num; i++)
		remove_subtree(scene, node->children.item[i]);
}

unsigned char ImportScene_removeNode(ImportScene *self, ImportNode *node)
{
	if (node == NULL || !list_remove(&self->nodes, node))
		return 0;
	for (int i = 0; i < node->children.num; i++)
		remove_subtree(self, node->children.item[i]);
	if (node->parent != NULL)
		list_remove(&node->parent->children, node);
	node->parent = NULL;
	return 1;
}

/* Removes item from list and clears the link of that offset in the scene's nodes. */
static void remove_item(ImportScene *scene, List *list, void *item, size_t link)
{
	if (item == NULL || !list_remove(list, item))
		return;
	for (int i = 0; i < scene->nodes.num; i++)
	{
		void **node_link = (void **)((char *)scene->nodes.item[i] + link);
		if (*node_link == item)
			*node_link = NULL;
	}
}

void ImportScene_removeMesh(ImportScene *self, void *mesh) { remove_item(self, &self->meshes, mesh, offsetof(ImportNode, mesh)); }
void ImportScene_removeLight(ImportScene *self, void *light) { remove_item(self, &self->lights, light, offsetof(ImportNode, light)); }
void ImportScene_removeCamera(ImportScene *self, void *camera) { remove_item(self, &self->cameras, camera, offsetof(ImportNode, camera)); }

/* ImportNode: a new one is placed at the origin. */

void *ImportNode_create(void)
{
	static const dmat4 identity = { { 1, 0, 0, 0, 1, 0, 0, 0, 1, 0, 0, 0 } };
	ImportNode *node = handle_new(sizeof(ImportNode), 0, "ImportNode");
	node->transform = identity;
	return node;
}

void *ImportNode_getPtr(ImportNode *self) { return self; }
void ImportNode_dtor(ImportNode *self) { (void)self; }
STUB_STRING(ImportNode, Name)

/* A node becomes the last child of its new parent; NULL detaches it. */
void ImportNode_setParent(ImportNode *self, ImportNode *parent)
{
	for (ImportNode *p = parent; p != NULL; p = p->parent)
		if (p == self)
			return;
	if (self->parent != NULL)
		list_remove(&self->parent->children, self);
	self->parent = parent;
	if (parent != NULL)
		list_add(&parent->children, self);
}

void *ImportNode_getParent(ImportNode *self) { return self->parent; }
void ImportNode_addChild(ImportNode *self, ImportNode *node) { if (node != NULL) ImportNode_setParent(node, self); }

unsigned char ImportNode_removeChild(ImportNode *self, ImportNode *node)
{
	if (node == NULL || node->parent != self)
		return 0;
	ImportNode_setParent(node, NULL);
	return 1;
}

int ImportNode_getNumChildren(ImportNode *self) { return self->children.num; }
void *ImportNode_getChild(ImportNode *self, int i) { return list_get(&self->children, i); }
void ImportNode_setMesh(ImportNode *self, void *mesh) { self->mesh = mesh; }
void *ImportNode_getMesh(ImportNode *self) { return self->mesh; }
void ImportNode_setLight(ImportNode *self, void *light) { self->light = light; }
void *ImportNode_getLight(ImportNode *self) { return self->light; }
void ImportNode_setCamera(ImportNode *self, void *camera) { self->camera = camera; }
void *ImportNode_getCamera(ImportNode *self) { return self->camera; }
void ImportNode_setTransform(ImportNode *self, const dmat4 *transform) { self->transform = *transform; }
void ImportNode_getTransform(ImportNode *self, dmat4 *ret) { *ret = self->transform; }

/* ImportMesh: its nodes and geometries; a copy of another's geometries shares their
 * surfaces, a move leaves the other with none. */

void *ImportMesh_create(void) { return handle_new(sizeof(ImportMesh), 0, "ImportMesh"); }
void *ImportMesh_getPtr(ImportMesh *self) { return self; }
void ImportMesh_dtor(ImportMesh *self) { (void)self; }
STUB_STRING(ImportMesh, Name)
int ImportMesh_getNumNodes(ImportMesh *self) { return self->nodes.num; }
void *ImportMesh_getNode(ImportMesh *self, int i) { return list_get(&self->nodes, i); }
void ImportMesh_addNode(ImportMesh *self, ImportNode *node) { if (node != NULL) list_add(&self->nodes, node); }
unsigned char ImportMesh_removeNode(ImportMesh *self, ImportNode *node) { return (unsigned char)list_remove(&self->nodes, node); }
int ImportMesh_getNumGeometries(ImportMesh *self) { return self->geometries.num; }
void *ImportMesh_getGeometry(ImportMesh *self, int i) { return list_get(&self->geometries, i); }
void ImportMesh_clearGeometries(ImportMesh *self) { self->geometries.num = 0; }
int ImportGeometry_getNumSurfaces(ImportGeometry *self) { return self->surfaces.num; }
void *ImportGeometry_getSurface(ImportGeometry *self, int i) { return list_get(&self->surfaces, i); }

void ImportMesh_copyGeometriesFrom(ImportMesh *self, ImportMesh *other)
{
	for (int i = 0; other != NULL && other != self && i < other->geometries.num; i++)
	{
		ImportGeometry *from = other->geometries.item[i], *geometry = handle_new(sizeof(ImportGeometry), 0, "ImportGeometry");
		for (int s = 0; s < from->surfaces.num; s++)
			list_add(&geometry->surfaces, from->surfaces.item[s]);
		list_add(&self->geometries, geometry);
	}
}

void ImportMesh_moveGeometriesFrom(ImportMesh *self, ImportMesh *other)
{
	for (int i = 0; other != NULL && other != self && i < other->geometries.num; i++)
		list_add(&self->geometries, other->geometries.item[i]);
	if (other != NULL && other != self)
		other->geometries.num = 0;
}

/* ImportLight, ImportCamera */

void *ImportLight_create(void) { return handle_new(sizeof(ImportItem), 0, "ImportLight"); }
void *ImportLight_getPtr(ImportItem *self) { return self; }
void ImportLight_dtor(ImportItem *self) { (void)self; }
void ImportLight_setNode(ImportItem *self, ImportNode *node) { self->node = node; }
void *ImportLight_getNode(ImportItem *self) { return self->node; }
void *ImportCamera_create(void) { return handle_new(sizeof(ImportItem), 0, "ImportCamera"); }
void *ImportCamera_getPtr(ImportItem *self) { return self; }
void ImportCamera_dtor(ImportItem *self) { (void)self; }
void ImportCamera_setNode(ImportItem *self, ImportNode *node) { self->node = node; }
void *ImportCamera_getNode(ImportItem *self) { return self->node; }

/* ImportProcessor */

void *ImportProcessor_create(void) { return handle_new(sizeof(ImportProcessor), 0, "ImportProcessor"); }
void *ImportProcessor_createEmptyPtr(void) { return NULL; }
void *ImportProcessor_getPtr(ImportProcessor *self) { return self; }
void ImportProcessor_dtor(ImportProcessor *self) { (void)self; }
STUB_STRING(ImportProcessor, OutputPath)
void ImportProcessor_setImporter(ImportProcessor *self, Importer *importer) { self->importer = importer; }
void *ImportProcessor_getImporter(ImportProcessor *self) { return self->importer; }

unsigned char ImportProcessor_processMesh(ImportProcessor *self, void *mesh, ImportMesh *item)
{
	if (mesh == NULL || item == NULL)
		return 0;
	char *output_path = prop_get_string(self, "OutputPath");
	int ok = import_mesh(output_path, mesh, item);
	free(output_path);
	return (unsigned char)ok;
}

/* Through the processor; without one the mesh is only filled. */
unsigned char Importer_importMesh(Importer *self, ImportProcessor *processor, void *mesh, ImportMesh *item)
{
	if (processor != NULL)
		return ImportProcessor_processMesh(processor, mesh, item);
	return mesh != NULL && item != NULL && import_mesh("", mesh, item);
}

/* What the wrappers of these items ask of their pointers. */
#define IMPORT_ITEM(Class) \
	void *Class##_createEmptyPtr(void) { return NULL; } \
	unsigned char Class##_isValidPtr(void *self) { return self != NULL; } \
	unsigned char Class##_isNullPtr(void *self) { return self == NULL; } \
	unsigned char Class##_isDeletedPtr(void *self) { return 0; } \
	void Class##_deleteLaterPtr(void *self) {} \
	void Class##_deleteForcePtr(void *self) {}

IMPORT_ITEM(Importer)
IMPORT_ITEM(ImportLight)
IMPORT_ITEM(ImportCamera)
