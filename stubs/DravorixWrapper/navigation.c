/* Stand-in for the native engine library: navigation. A NavigationSector and an
 * ObstacleBox are nodes (node_new) that keep their size (props "Size"); each is the box of
 * that size centred on its node, in the node's axes. A PathRoute keeps its radius and,
 * once made, its points. create2D works at once (the stand-in has no queue, so the delay
 * is not waited for): in the x-y plane it takes the shortest way from p0 to p1 that stays
 * out of every enabled obstacle box grown by the route's radius, going straight or by the
 * grown boxes' corners, whose points (its ends and corners) all lie in enabled navigation
 * sectors; a corner takes the height of p0. The route is then ready, and reached when
 * such a way was found; a route not reached keeps no points. Wrappers share the objects,
 * so a dtor releases nothing. */
#include <math.h>
#include <stdlib.h>
#include <string.h>
#include "node.h"

enum { NAVIGATION_SECTOR = 65, OBSTACLE_BOX = 67 }; /* Node.TYPE */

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

/* A box node seen in its own axes: its inverse world transform and half size. */
typedef struct
{
	Node *node;
	double itransform[12];
	double half[3];
} Box;

static int boxes_of(int type, float grow, Box **ret)
{
	int num = 0;
	*ret = NULL;
	for (int i = 0; i < world_num_nodes; i++)
	{
		Node *node = world_nodes[i];
		if (handle_type(node) != type || !node_enabled(node))
			continue;
		*ret = realloc(*ret, (num + 1) * sizeof(Box));
		if (*ret == NULL)
			abort();
		Box *box = &(*ret)[num++];
		double transform[12];
		vec3 size;
		box->node = node;
		node_world_transform(node, transform);
		mat_inverse(transform, box->itransform);
		prop_get(node, "Size", &size, sizeof(size));
		for (int j = 0; j < 3; j++)
			box->half[j] = size.v[j] / 2 + grow;
	}
	return num;
}

static void box_local(const Box *box, const double *p, double *ret) { mat_apply(box->itransform, p, ret); }

/* Strictly inside the box in its x-y plane. */
static int inside_2d(const Box *box, const double *p, double eps)
{
	double l[3];
	box_local(box, p, l);
	return fabs(l[0]) < box->half[0] - eps && fabs(l[1]) < box->half[1] - eps;
}

static int in_sectors(const Box *sectors, int num, const double *p)
{
	for (int i = 0; i < num; i++)
		if (inside_2d(&sectors[i], p, -1e-9))
			return 1;
	return 0;
}

/* Whether the segment a-b runs through the inside of the box in its x-y plane (running
 * along its edge or touching a corner does not count). */
static int crosses(const Box *box, const double *a, const double *b)
{
	double la[3], lb[3], t0 = 0, t1 = 1;
	box_local(box, a, la);
	box_local(box, b, lb);
	for (int j = 0; j < 2; j++)
	{
		double d = lb[j] - la[j];
		if (fabs(d) < 1e-12)
		{
			if (fabs(la[j]) >= box->half[j] - 1e-9)
				return 0;
			continue;
		}
		double s0 = (-box->half[j] - la[j]) / d, s1 = (box->half[j] - la[j]) / d;
		if (s0 > s1)
		{
			double s = s0;
			s0 = s1;
			s1 = s;
		}
		t0 = fmax(t0, s0);
		t1 = fmin(t1, s1);
	}
	if (t1 - t0 < 1e-9)
		return 0;
	double mid[3];
	for (int j = 0; j < 3; j++)
		mid[j] = a[j] + (b[j] - a[j]) * (t0 + t1) / 2;
	return inside_2d(box, mid, 1e-9);
}

static double distance(const double *a, const double *b)
{
	return sqrt((a[0] - b[0]) * (a[0] - b[0]) + (a[1] - b[1]) * (a[1] - b[1]) + (a[2] - b[2]) * (a[2] - b[2]));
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

void PathRoute_create2D(Route *self, const dvec3 *p0, const dvec3 *p1, int delay)
{
	Box *sectors, *obstacles;
	int num_sectors = boxes_of(NAVIGATION_SECTOR, 0, &sectors);
	int num_obstacles = boxes_of(OBSTACLE_BOX, self->radius, &obstacles);
	/* the points of the graph: p0, p1, then the grown corners of each obstacle */
	int num = 2 + 4 * num_obstacles;
	dvec3 *points = malloc(num * sizeof(dvec3));
	double *cost = malloc(num * sizeof(double));
	int *from = malloc(num * sizeof(int));
	unsigned char *done = calloc(num, 1);
	if (points == NULL || cost == NULL || from == NULL || done == NULL)
		abort();
	points[0] = *p0;
	points[1] = *p1;
	for (int i = 0; i < num_obstacles; i++)
	{
		double transform[12];
		node_world_transform(obstacles[i].node, transform);
		for (int c = 0; c < 4; c++)
		{
			double local[3] = { (c & 1 ? 1 : -1) * obstacles[i].half[0], (c & 2 ? 1 : -1) * obstacles[i].half[1], 0 };
			double *p = points[2 + 4 * i + c].v;
			mat_apply(transform, local, p);
			p[2] = p0->v[2];
		}
	}
	/* a point that is not in a sector, or inside an obstacle, is no way */
	for (int i = 0; i < num; i++)
	{
		done[i] = !in_sectors(sectors, num_sectors, points[i].v);
		for (int j = 0; j < num_obstacles && !done[i]; j++)
			done[i] = inside_2d(&obstacles[j], points[i].v, 1e-9);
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
			int blocked = 0;
			for (int j = 0; j < num_obstacles && !blocked; j++)
				blocked = crosses(&obstacles[j], points[best].v, points[i].v);
			double c = cost[best] + distance(points[best].v, points[i].v);
			if (!blocked && c < cost[i])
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
