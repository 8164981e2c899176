/* Stand-in for the native engine library: the IG plugin's manager (IG_Manager_*) and
 * what it keeps: entities with their articulated parts, views, and the meteo with its
 * regions and their weather layers. The manager and the meteo are one object each for
 * the whole process, as the plugin's are. getX(id, auto_create) gives the object of that
 * id, made when it is missing and auto_create is set, else NULL; an object keeps its id.
 * A removed entity leaves the manager but is not freed, so a wrapper still holding it
 * stays safe. Positions and rotations are kept as given (the timestamps that come with
 * them are not used: the stand-in does not interpolate). An entity has no parent (id -1)
 * until setParent. A region's layer is made by createLayer with an id not yet used in that
 * region (else NULL) and keeps its type (WeatherLayer.WEATHER_LAYER_TYPE) and its region's
 * id. Removing a view, region or layer (or clearing the regions) takes it out of its list,
 * not out of memory. The meteo calls its OnCreateRegion callbacks with each region made and
 * its OnRemoveRegion ones with each region removed, in the order added; the manager calls its
 * OnCreateView callbacks with each view made. getIntersection gives the objects the segment
 * crosses (world coordinates), nearest first, as the world's ray query finds them one by one:
 * surface, node id, point and normal (no mask or texture coordinates). */
#include <stdlib.h>
#include <string.h>
#include "node.h"

void *WorldIntersectionNormal_create(void);

enum { VIEW_TYPE_VIEW = 0 };
enum { REGION_GLOBAL = 0, REGION_RECTANGLE = 1 };

/* Objects by id, in the order they were made. */
typedef struct IdList
{
	void **items;
	long long *ids;
	int num;
} IdList;

static void *idlist_find(IdList *list, long long id)
{
	for (int i = 0; i < list->num; i++)
		if (list->ids[i] == id)
			return list->items[i];
	return NULL;
}

static void idlist_add(IdList *list, long long id, void *item)
{
	list->items = realloc(list->items, (list->num + 1) * sizeof(void *));
	list->ids = realloc(list->ids, (list->num + 1) * sizeof(long long));
	if (list->items == NULL || list->ids == NULL)
		abort();
	list->items[list->num] = item;
	list->ids[list->num++] = id;
}

static int idlist_remove(IdList *list, long long id)
{
	for (int i = 0; i < list->num; i++)
		if (list->ids[i] == id)
		{
			for (list->num--; i < list->num; i++)
			{
				list->items[i] = list->items[i + 1];
				list->ids[i] = list->ids[i + 1];
			}
			return 1;
		}
	return 0;
}

typedef struct Entity
{
	Handle handle;
	long long id, parent_id;
	IdList parts;
} Entity;

typedef struct Part
{
	Handle handle;
	int id;
} Part;

typedef struct View
{
	Handle handle;
	int id;
	long long parent_id; /* -1: no parent entity */
	float near, far, left, right, top, bottom; /* the definition: planes and angles (degrees) */
} View;

typedef struct Region
{
	Handle handle;
	long long id;
	int type;
	dvec2 size;
	double corner_radius;
	IdList layers;
} Region;

typedef struct Layer
{
	Handle handle; /* type: WEATHER_LAYER_TYPE */
	long long id, region_id;
} Layer;

typedef struct Manager
{
	Handle handle;
	IdList entities, views;
	Listener *on_create_view;
} Manager;

typedef struct Meteo
{
	Handle handle;
	IdList regions;
	Listener *on_create, *on_remove;
} Meteo;

static Manager *manager;
static Meteo *meteo;

static void call_callbacks(Listener *list, void *object)
{
	for (Listener *l = list, *next; l != NULL; l = next)
	{
		next = l->next;
		((void (*)(void *))l->func)(object);
	}
}

void *IG_Manager_get(void)
{
	if (manager == NULL)
		manager = handle_new(sizeof(Manager), 0, "IG::Manager");
	return manager;
}

void *IG_Manager_getEntity(Manager *m, long long id, unsigned char auto_create)
{
	Entity *entity = idlist_find(&m->entities, id);
	if (entity == NULL && auto_create)
	{
		entity = handle_new(sizeof(Entity), 0, "IG::Entity");
		entity->id = id;
		entity->parent_id = -1;
		idlist_add(&m->entities, id, entity);
	}
	return entity;
}

unsigned char IG_Manager_isEntityExist(Manager *m, long long id) { return idlist_find(&m->entities, id) != NULL; }
unsigned char IG_Manager_removeEntity(Manager *m, long long id) { return idlist_remove(&m->entities, id); }

void *IG_Manager_getView(Manager *m, int id, unsigned char auto_create)
{
	View *view = idlist_find(&m->views, id);
	if (view == NULL && auto_create)
	{
		view = handle_new(sizeof(View), VIEW_TYPE_VIEW, "IG::View");
		view->id = id;
		view->parent_id = -1;
		idlist_add(&m->views, id, view);
		call_callbacks(m->on_create_view, view);
	}
	return view;
}

void *Manager_addOnCreateViewCallback(Manager *m, void *func, void *gchandle) { return listener_add(&m->on_create_view, func, gchandle); }
unsigned char Manager_removeOnCreateViewCallback(Manager *m, void *id) { return listener_remove(&m->on_create_view, id); }
void Manager_clearOnCreateViewCallbacks(Manager *m) { while (m->on_create_view) listener_remove(&m->on_create_view, m->on_create_view); }

/* Manager.IGIntersection as C# lays it out. */
typedef struct IGIntersection
{
	int surface;
	unsigned int mask;
	int object_id;
	dvec3 point;
	vec3 normal;
	vec4 texcoord;
} IGIntersection;

unsigned char IG_Manager_getIntersection(Manager *m, const dvec3 *p0, const dvec3 *p1, int mask, IGIntersection **ret, int *num)
{
	static void *found;
	Node **hit = NULL, *node;
	int surface;
	if (found == NULL)
		found = WorldIntersectionNormal_create();
	*ret = NULL;
	*num = 0;
	while ((node = ray_intersection(p0, p1, mask, NULL, -1, hit, *num, found, &surface)) != NULL)
	{
		hit = array_grow(hit, *num, sizeof(Node *));
		*ret = array_grow(*ret, *num, sizeof(IGIntersection));
		IGIntersection *i = &(*ret)[*num];
		memset(i, 0, sizeof(*i));
		i->surface = surface;
		i->object_id = node->id;
		prop_get(found, "Point", &i->point, sizeof(i->point));
		prop_get(found, "Normal", &i->normal, sizeof(i->normal));
		hit[(*num)++] = node;
	}
	free(hit);
	return 1;
}

unsigned char IG_Manager_isViewExist(Manager *m, int id) { return idlist_find(&m->views, id) != NULL; }
unsigned char IG_Manager_removeView(Manager *m, int id) { return idlist_remove(&m->views, id); }

void *IG_Manager_getMeteo(Manager *m)
{
	if (meteo == NULL)
		meteo = handle_new(sizeof(Meteo), 0, "IG::Meteo");
	return meteo;
}

/* Entity */
long long IG_Entity_getID(Entity *e) { return e->id; }
STUB_VALUE(IG_Entity, Type, long long)
void IG_Entity_setGeoPosition(Entity *e, const dvec3 *position, double timestamp) { prop_set(e, "GeoPosition", position, sizeof(dvec3)); }
void IG_Entity_getGeoPosition(Entity *e, dvec3 *ret) { prop_get(e, "GeoPosition", ret, sizeof(dvec3)); }
void IG_Entity_setRotationEuler(Entity *e, const vec3 *euler, double timestamp) { prop_set(e, "RotationEuler", euler, sizeof(vec3)); }
void IG_Entity_getRotationEuler(Entity *e, vec3 *ret) { prop_get(e, "RotationEuler", ret, sizeof(vec3)); }
void IG_Entity_setParent(Entity *e, Entity *parent) { e->parent_id = parent != NULL ? parent->id : -1; }
void IG_Entity_unparent(Entity *e) { e->parent_id = -1; }
long long IG_Entity_getParentID(Entity *e) { return e->parent_id; }

void *IG_Entity_getArticulatedPart(Entity *e, int id, unsigned char auto_create)
{
	Part *part = idlist_find(&e->parts, id);
	if (part == NULL && auto_create)
	{
		part = handle_new(sizeof(Part), 0, "IG::ArticulatedPart");
		part->id = id;
		idlist_add(&e->parts, id, part);
	}
	return part;
}

/* ArticulatedPart */
int IG_ArticulatedPart_getID(Part *p) { return p->id; }
STUB_STRUCT(IG_ArticulatedPart, Position, vec3)
STUB_STRUCT(IG_ArticulatedPart, RotationEuler, vec3)

/* View: one object is its ViewBase too. */
int IG_ViewBase_getType(View *v) { return handle_type(v); }
void *IG_View_getViewBase(View *v) { return v; }
int IG_View_getID(View *v) { return v->id; }
void IG_ViewBase_setParentEntity(View *v, Entity *entity) { v->parent_id = entity != NULL ? entity->id : -1; }
long long IG_ViewBase_getParentEntityID(View *v) { return v->parent_id; }
STUB_STRUCT(IG_ViewBase, Position, dvec3)

void IG_View_setDefinition(View *v, float near, float far, float left_deg, float right_deg, float top_deg, float bottom_deg)
{
	v->near = near;
	v->far = far;
	v->left = left_deg;
	v->right = right_deg;
	v->top = top_deg;
	v->bottom = bottom_deg;
}

/* A field of view of fov degrees, as wide as high: left and bottom at -fov / 2. */
void IG_View_setDefinition_1(View *v, float near, float far, float fov) { IG_View_setDefinition(v, near, far, -fov / 2, fov / 2, fov / 2, -fov / 2); }
float IG_View_getNear(View *v) { return v->near; }
float IG_View_getFar(View *v) { return v->far; }
float IG_View_getLeftDeg(View *v) { return v->left; }
float IG_View_getRightDeg(View *v) { return v->right; }
float IG_View_getTopDeg(View *v) { return v->top; }
float IG_View_getBottomDeg(View *v) { return v->bottom; }
STUB_STRUCT(IG_ViewBase, RotationEuler, vec3)

/* Meteo */

void *IG_Meteo_getRegion(Meteo *m, long long id, unsigned char auto_create)
{
	Region *region = idlist_find(&m->regions, id);
	if (region == NULL && auto_create)
	{
		region = handle_new(sizeof(Region), 0, "IG::Region");
		region->id = id;
		idlist_add(&m->regions, id, region);
		call_callbacks(m->on_create, region);
	}
	return region;
}

unsigned char IG_Meteo_removeRegion(Meteo *m, long long id)
{
	Region *region = idlist_find(&m->regions, id);
	if (region == NULL)
		return 0;
	idlist_remove(&m->regions, id);
	call_callbacks(m->on_remove, region);
	return 1;
}

void IG_Meteo_clearRegions(Meteo *m)
{
	while (m->regions.num > 0)
		IG_Meteo_removeRegion(m, m->regions.ids[0]);
}

void *Meteo_addOnCreateRegionCallback(Meteo *m, void *func, void *gchandle) { return listener_add(&m->on_create, func, gchandle); }
unsigned char Meteo_removeOnCreateRegionCallback(Meteo *m, void *id) { return listener_remove(&m->on_create, id); }
void Meteo_clearOnCreateRegionCallbacks(Meteo *m) { while (m->on_create) listener_remove(&m->on_create, m->on_create); }
void *Meteo_addOnRemoveRegionCallback(Meteo *m, void *func, void *gchandle) { return listener_add(&m->on_remove, func, gchandle); }
unsigned char Meteo_removeOnRemoveRegionCallback(Meteo *m, void *id) { return listener_remove(&m->on_remove, id); }
void Meteo_clearOnRemoveRegionCallbacks(Meteo *m) { while (m->on_remove) listener_remove(&m->on_remove, m->on_remove); }

int IG_Meteo_getNumRegions(Meteo *m) { return m->regions.num; }

/* Region */
long long IG_Region_getID(Region *r) { return r->id; }
int IG_Region_getNumLayers(Region *r) { return r->layers.num; }
unsigned char IG_Region_removeLayer(Region *r, long long id) { return idlist_remove(&r->layers, id); }
int IG_Region_getRegionType(Region *r) { return r->type; }
void IG_Region_getShapeSize(Region *r, dvec2 *ret) { *ret = r->size; }
double IG_Region_getShapeRectangleRadius(Region *r) { return r->corner_radius; }

unsigned char IG_Region_setShapeAsRectangle(Region *r, const dvec2 *size, double corner_radius)
{
	r->type = REGION_RECTANGLE;
	r->size = *size;
	r->corner_radius = corner_radius;
	return 1;
}

void *IG_Region_createLayer(Region *r, long long id, int type)
{
	if (idlist_find(&r->layers, id) != NULL)
		return NULL;
	Layer *layer = handle_new(sizeof(Layer), type, "IG::WeatherLayer");
	layer->id = id;
	layer->region_id = r->id;
	idlist_add(&r->layers, id, layer);
	return layer;
}

/* WeatherLayer: one object is its WeatherLayer and its cloud or precipitation layer. */
void *IG_WeatherLayerCast(Layer *l) { return l; }
int IG_WeatherLayer_getType(Layer *l) { return handle_type(l); }
int IG_WeatherLayer_getLayerType(Layer *l) { return handle_type(l); }
void *IG_WeatherLayerCloud_getWeatherLayer(Layer *l) { return l; }
void *IG_WeatherLayerPrecipitation_getWeatherLayer(Layer *l) { return l; }
long long IG_WeatherLayer_getID(Layer *l) { return l->id; }
long long IG_WeatherLayer_getRegionID(Layer *l) { return l->region_id; }
STUB_VALUE(IG_WeatherLayer, Elevation, double)
STUB_VALUE(IG_WeatherLayer, Thickness, double)
STUB_VALUE(IG_WeatherLayer, Coverage, float)
void IG_WeatherLayerCloud_setCloudType(Layer *l, int cloud_type, unsigned char reset_cloud_to_default) { prop_set(l, "CloudType", &cloud_type, sizeof(int)); }
int IG_WeatherLayerCloud_getCloudType(Layer *l) { int type; prop_get(l, "CloudType", &type, sizeof(int)); return type; }
