/* Stand-in for the native engine library: navigation. A NavigationSector and an
 * ObstacleBox are nodes (node_new) that keep their size (props "Size"); each is the box of
 * that size centred on its node, in the node's axes. A NavigationMesh is a node that keeps
 * a copy of the mesh it was given (SetMesh, or a mesh file read by Mesh_load), which
 * GetMesh copies out and SaveMesh writes, and the bounds of its vertices, in its node's
 * axes: it serves routes like a sector of those bounds. An
 * ObstacleSphere (Radius) and an ObstacleCapsule (Radius, Height of its part along its z
 * axis) are the sphere and capsule centred on their node. A PathRoute keeps its radius
 * and, once made, its points. create2D and create3D work at once (the stand-in has no
 * queue, so the delay is not waited for): they take the shortest way from p0 to p1 that
 * keeps the route's radius from every enabled obstacle, going straight or by points
 * around the obstacles, whose points (its ends and those around) all lie in enabled
 * navigation sectors or meshes. The points around an obstacle are a box's corners grown by
 * the radius, and rings of 8 around a sphere's or capsule's axis that hold the grown
 * circle inside them. In 2D the way lies in the x-y plane, obstacles and sectors standing
 * on it (a box and a sector by their own x and y), and the points around take the height
 * of p0; in 3D all is seen in space, a box by its 8 corners. The route is then ready, and
 * reached when such a way was found; a route not reached keeps no points. Wrappers share
 * the objects, so a dtor releases nothing. */
#include <float.h>
#include <math.h>
#include <stdlib.h>
#include <string.h>
#include "node.h"

enum { NAVIGATION_SECTOR = 65, NAVIGATION_MESH = 66, OBSTACLE_BOX = 67, OBSTACLE_SPHERE = 68, OBSTACLE_CAPSULE = 69 }; /* Node.TYPE */
enum { RING = 8 };

/* mesh.c */
void *Mesh_create(void);
int Mesh_load(void *self, const char *name);
int Mesh_getNumSurfaces(void *self);
int Mesh_getNumVertex(void *self, int surface, int target);
void Mesh_getVertex(void *self, int num, int surface, int target, vec3 *ret);
void Mesh_assignFrom(void *self, void *mesh);
int Mesh_save(void *self, const char *name);

static void *sized_node(int type, const char *type_name, const vec3 *size)
{
	Node *node = node_new(type, type_name);
	prop_set(node, "Size", size, sizeof(*size));
	return node;
}

void *NavigationSector_create(const vec3 *size) { return sized_node(NAVIGATION_SECTOR, "NavigationSector", size); }
STUB_STRUCT(NavigationSector, Size, vec3)
void *ObstacleBox_create(const vec3 *size) { return sized_node(OBSTACLE_BOX, "ObstacleBox", size); }
STUB_STRUCT(ObstacleBox, Size, vec3)

/* navigation meshes: the bounds of their mesh, props "Minimum" and "Maximum" */

void *NavigationMesh_create(void) { return node_new(NAVIGATION_MESH, "NavigationMesh"); }

int NavigationMesh_setMesh(Node *self, void *mesh)
{
	vec3 minimum = { { FLT_MAX, FLT_MAX, FLT_MAX } }, maximum = { { -FLT_MAX, -FLT_MAX, -FLT_MAX } }, v;
	int num = 0;
	for (int s = 0; mesh != NULL && s < Mesh_getNumSurfaces(mesh); s++)
		for (int i = 0; i < Mesh_getNumVertex(mesh, s, 0); i++, num++)
		{
			Mesh_getVertex(mesh, i, s, 0, &v);
			for (int k = 0; k < 3; k++)
				minimum.v[k] = fminf(minimum.v[k], v.v[k]), maximum.v[k] = fmaxf(maximum.v[k], v.v[k]);
		}
	if (num == 0)
		return 0;
	prop_set(self, "Minimum", &minimum, sizeof(minimum));
	prop_set(self, "Maximum", &maximum, sizeof(maximum));
	void *own = NULL;
	if (!prop_get(self, "Mesh", &own, sizeof(own)))
	{
		own = Mesh_create();
		prop_set(self, "Mesh", &own, sizeof(own));
	}
	Mesh_assignFrom(own, mesh);
	return 1;
}

/* A copy of the mesh given, into mesh; 0 when there is none. */
int NavigationMesh_getMesh(Node *self, void *mesh)
{
	void *own = NULL;
	if (!prop_get(self, "Mesh", &own, sizeof(own)) || mesh == NULL)
		return 0;
	Mesh_assignFrom(mesh, own);
	return 1;
}

int NavigationMesh_saveMesh(Node *self, const char *path)
{
	void *own = NULL;
	return prop_get(self, "Mesh", &own, sizeof(own)) && Mesh_save(own, path);
}

int NavigationMesh_loadMesh(Node *self, const char *path)
{
	void *mesh = Mesh_create();
	return Mesh_load(mesh, path) && NavigationMesh_setMesh(self, mesh);
}

unsigned char NavigationMesh_setMeshName(Node *self, const char *path, unsigned char force_load)
{
	prop_set_string(self, "MeshName", path);
	return !force_load || NavigationMesh_loadMesh(self, path);
}

char *NavigationMesh_getMeshName(Node *self) { return prop_get_string(self, "MeshName"); }

void *NavigationMesh_create_1(const char *path)
{
	Node *node = NavigationMesh_create();
	NavigationMesh_setMeshName(node, path, 1);
	return node;
}

/* A node seen in its own axes: its world transform and its inverse; the centre and half
 * size of a box, the radius and half height of a sphere or capsule (grown by the route's
 * radius for an obstacle). */
typedef struct
{
	int type;
	double transform[12], itransform[12];
	double center[3], half[3];
	double radius, half_height;
} Volume;

static int volumes_of(int first, int last, float grow, Volume **ret)
{
	int num = 0;
	*ret = NULL;
	for (int i = 0; i < world_num_nodes; i++)
	{
		Node *node = world_nodes[i];
		vec3 size, minimum = { { 0, 0, 0 } }, maximum;
		float radius, height;
		if (handle_type(node) < first || handle_type(node) > last || !node_enabled(node))
			continue;
		if (handle_type(node) == NAVIGATION_MESH && !prop_get(node, "Minimum", &minimum, sizeof(minimum)))
			continue;
		*ret = array_grow(*ret, num, sizeof(Volume));
		Volume *v = &(*ret)[num++];
		memset(v, 0, sizeof(*v));
		v->type = handle_type(node);
		node_world_transform(node, v->transform);
		mat_inverse(v->transform, v->itransform);
		prop_get(node, "Size", &size, sizeof(size));
		prop_get(node, "Maximum", &maximum, sizeof(maximum));
		prop_get(node, "Radius", &radius, sizeof(radius));
		prop_get(node, "Height", &height, sizeof(height));
		for (int j = 0; j < 3; j++)
		{
			v->center[j] = v->type == NAVIGATION_MESH ? (minimum.v[j] + maximum.v[j]) / 2 : 0;
			v->half[j] = (v->type == NAVIGATION_MESH ? (maximum.v[j] - minimum.v[j]) / 2 : size.v[j] / 2) + grow;
		}
		v->radius = radius + grow;
		v->half_height = v->type == OBSTACLE_CAPSULE ? height / 2 : 0;
	}
	return num;
}

/* The point of a sphere's or capsule's axis at z along it. */
static void axis_point(const Volume *v, double z, double *ret)
{
	double local[3] = { 0, 0, z };
	mat_apply(v->transform, local, ret);
}

/* The signed distance from p to the volume (negative inside), in the x-y plane (dims 2)
 * or in space (dims 3). */
static double clearance(const Volume *v, const double *p, int dims)
{
	double l[3], outside = 0, inside = -INFINITY;
	if (v->type == OBSTACLE_SPHERE || v->type == OBSTACLE_CAPSULE)
	{
		double a[3], b[3], d[3], ab = 0, t = 0;
		axis_point(v, -v->half_height, a);
		axis_point(v, v->half_height, b);
		for (int j = 0; j < dims; j++)
			ab += (b[j] - a[j]) * (b[j] - a[j]), t += (p[j] - a[j]) * (b[j] - a[j]);
		t = ab > 0 ? fmax(0, fmin(1, t / ab)) : 0;
		for (int j = 0; j < dims; j++)
			d[j] = p[j] - a[j] - (b[j] - a[j]) * t, outside += d[j] * d[j];
		return sqrt(outside) - v->radius;
	}
	mat_apply(v->itransform, p, l);
	for (int j = 0; j < dims; j++)
	{
		double q = fabs(l[j] - v->center[j]) - v->half[j];
		outside += q > 0 ? q * q : 0;
		inside = fmax(inside, q);
	}
	return sqrt(outside) + fmin(inside, 0);
}

static int in_sectors(const Volume *sectors, int num, const double *p, int dims)
{
	for (int i = 0; i < num; i++)
		if (clearance(&sectors[i], p, dims) <= 1e-9)
			return 1;
	return 0;
}

/* Whether the segment a-b runs through the inside of the obstacle (running along its side
 * or touching it does not count): the distance to a convex volume is convex along it. */
static int crosses(const Volume *v, const double *a, const double *b, int dims)
{
	double lo = 0, hi = 1, p[3], q[3];
	for (int i = 0; i < 100; i++)
	{
		double t0 = lo + (hi - lo) / 3, t1 = hi - (hi - lo) / 3;
		for (int j = 0; j < 3; j++)
			p[j] = a[j] + (b[j] - a[j]) * t0, q[j] = a[j] + (b[j] - a[j]) * t1;
		if (clearance(v, p, dims) < clearance(v, q, dims))
			hi = t1;
		else
			lo = t0;
	}
	for (int j = 0; j < 3; j++)
		p[j] = a[j] + (b[j] - a[j]) * (lo + hi) / 2;
	return clearance(v, p, dims) < -1e-9;
}

static double distance(const double *a, const double *b)
{
	return sqrt((a[0] - b[0]) * (a[0] - b[0]) + (a[1] - b[1]) * (a[1] - b[1]) + (a[2] - b[2]) * (a[2] - b[2]));
}

/* The points around an obstacle, added to points (num of them). */
static dvec3 *around(const Volume *v, int dims, double height, dvec3 *points, int *num)
{
	double at[4][3]; /* the rings' centres: in the world (2D) or on the axis (3D) */
	int rings = 0;
	if (v->type == OBSTACLE_BOX)
		for (int c = 0; c < (dims == 2 ? 4 : 8); c++)
		{
			double corner[3] = { (c & 1 ? 1 : -1) * v->half[0], (c & 2 ? 1 : -1) * v->half[1], (c & 4 ? 1 : -1) * v->half[2] };
			points = array_grow(points, *num, sizeof(dvec3));
			mat_apply(v->transform, corner, points[*num].v);
			if (dims == 2)
				points[*num].v[2] = height;
			(*num)++;
		}
	else if (dims == 2)
	{
		/* a ring in the plane around each end of the axis */
		axis_point(v, -v->half_height, at[rings++]);
		if (v->half_height > 0)
			axis_point(v, v->half_height, at[rings++]);
	}
	else
	{
		/* rings around the axis: beyond its ends and at them */
		double z[4] = { -v->half_height - v->radius, -v->half_height, v->half_height, v->half_height + v->radius };
		for (int r = 0; r < 4; r++)
			if (r != 2 || v->half_height > 0)
				at[rings][0] = at[rings][1] = 0, at[rings++][2] = z[r];
	}
	double reach = v->radius / cos(M_PI / RING);
	for (int r = 0; r < rings; r++)
		for (int k = 0; k < RING; k++)
		{
			double angle = 2 * M_PI * (k + 0.5) / RING, offset[3] = { reach * cos(angle), reach * sin(angle), 0 };
			points = array_grow(points, *num, sizeof(dvec3));
			if (dims == 2)
				for (int j = 0; j < 3; j++)
					points[*num].v[j] = j < 2 ? at[r][j] + offset[j] : height;
			else
			{
				for (int j = 0; j < 3; j++)
					offset[j] += at[r][j];
				mat_apply(v->transform, offset, points[*num].v);
			}
			(*num)++;
		}
	return points;
}

typedef struct
{
	Handle handle;
	float radius;
	unsigned char ready;
	unsigned char reached;
	dvec3 *points;
	int num_points;
} Route;

void *PathRoute_create(float radius)
{
	Route *route = handle_new(sizeof(Route), 0, "PathRoute");
	route->radius = radius;
	return route;
}

void PathRoute_dtor(Route *self) {}
void PathRoute_setRadius(Route *self, float radius) { self->radius = radius; }
float PathRoute_getRadius(Route *self) { return self->radius; }
unsigned char PathRoute_isReady(Route *self) { return self->ready; }
unsigned char PathRoute_isReached(Route *self) { return self->reached; }
int PathRoute_getNumPoints(Route *self) { return self->num_points; }

void PathRoute_getPoint(Route *self, int num, dvec3 *ret)
{
	if (num >= 0 && num < self->num_points)
		*ret = self->points[num];
	else
		memset(ret, 0, sizeof(*ret));
}

float PathRoute_getDistance(Route *self)
{
	double sum = 0;
	for (int i = 1; i < self->num_points; i++)
		sum += distance(self->points[i - 1].v, self->points[i].v);
	return (float)sum;
}

static void route(Route *self, const dvec3 *p0, const dvec3 *p1, int dims)
{
	Volume *sectors, *obstacles;
	int num_sectors = volumes_of(NAVIGATION_SECTOR, NAVIGATION_MESH, 0, &sectors);
	int num_obstacles = volumes_of(OBSTACLE_BOX, OBSTACLE_CAPSULE, self->radius, &obstacles);
	/* the points of the graph: p0, p1, then the points around each obstacle */
	int num = 2;
	dvec3 *points = malloc(num * sizeof(dvec3));
	if (points == NULL)
		abort();
	points[0] = *p0;
	points[1] = *p1;
	for (int i = 0; i < num_obstacles; i++)
		points = around(&obstacles[i], dims, p0->v[2], points, &num);
	double *cost = malloc(num * sizeof(double));
	int *from = malloc(num * sizeof(int));
	unsigned char *done = calloc(num, 1);
	if (cost == NULL || from == NULL || done == NULL)
		abort();
	/* a point that is not in a sector, or inside an obstacle, is no way */
	for (int i = 0; i < num; i++)
	{
		done[i] = !in_sectors(sectors, num_sectors, points[i].v, dims);
		for (int j = 0; j < num_obstacles && !done[i]; j++)
			done[i] = clearance(&obstacles[j], points[i].v, dims) < -1e-9;
		cost[i] = i == 0 ? 0 : INFINITY;
		from[i] = -1;
	}
	/* Dijkstra from p0 over the segments that cross no obstacle */
	for (;;)
	{
		int best = -1;
		for (int i = 0; i < num; i++)
			if (!done[i] && isfinite(cost[i]) && (best < 0 || cost[i] < cost[best]))
				best = i;
		if (best < 0 || best == 1)
			break;
		done[best] = 1;
		for (int i = 0; i < num; i++)
		{
			if (done[i])
				continue;
			double c = cost[best] + distance(points[best].v, points[i].v);
			int blocked = c >= cost[i];
			for (int j = 0; j < num_obstacles && !blocked; j++)
				blocked = crosses(&obstacles[j], points[best].v, points[i].v, dims);
			if (!blocked)
			{
				cost[i] = c;
				from[i] = best;
			}
		}
	}
	self->ready = 1;
	self->reached = isfinite(cost[1]);
	self->num_points = 0;
	if (self->reached)
	{
		for (int i = 1; i >= 0; i = from[i])
			self->num_points++;
		self->points = realloc(self->points, self->num_points * sizeof(dvec3));
		if (self->points == NULL)
			abort();
		int n = self->num_points;
		for (int i = 1; i >= 0; i = from[i])
			self->points[--n] = points[i];
	}
	free(points);
	free(cost);
	free(from);
	free(done);
	free(sectors);
	free(obstacles);
}

void PathRoute_create2D(Route *self, const dvec3 *p0, const dvec3 *p1, int delay) { route(self, p0, p1, 2); }
void PathRoute_create3D(Route *self, const dvec3 *p0, const dvec3 *p1, int delay) { route(self, p0, p1, 3); }
