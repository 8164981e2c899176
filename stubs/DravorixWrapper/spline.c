/* Stand-in for the native engine library: spline graphs. A SplineGraph keeps its points
 * and its segments by index; a WorldSplineGraph is a node (node_new) whose SplinePoint and
 * SplineSegment objects it keeps in the order made, with its point-added and
 * segment-added callbacks. A segment joins a start and an end point with a tangent and an
 * up vector at each; its curve is the cubic Bezier through the start point, the start point
 * plus the start tangent, the end point minus the end tangent and the end point (both
 * tangents point along the segment), so moving a point moves the segments that use it. Its
 * length is that of the curve, summed over 1024 straight pieces. A point removed takes the
 * segments that use it along (nothing is merged); a segment removed takes its points only
 * when asked. Points welded become the first of them: the segments of the others move to
 * it. Positions are taken as given (world coordinates). An index or a point that is not
 * there gives -1, zeros or NULL and changes nothing. Wrappers share the objects, so a dtor
 * releases nothing. */
#include <math.h>
#include <stdlib.h>
#include <string.h>
#include "node.h"

enum { WORLD_SPLINE_GRAPH = 5 }; /* Node.TYPE */
enum { POINT_ADDED, SEGMENT_ADDED }; /* the callback lists */

static void bezier(const dvec3 *p0, const vec3 *t0, const vec3 *t1, const dvec3 *p1, float t, dvec3 *ret)
{
	double s = 1 - t;
	for (int i = 0; i < 3; i++)
		ret->v[i] = s * s * s * p0->v[i] + 3 * s * s * t * (p0->v[i] + t0->v[i])
			+ 3 * s * t * t * (p1->v[i] - t1->v[i]) + t * t * t * p1->v[i];
}

/* The length of the curve, summed over straight pieces. */
static float curve_length(const dvec3 *p0, const vec3 *t0, const vec3 *t1, const dvec3 *p1)
{
	dvec3 a = *p0, b;
	double sum = 0;
	for (int i = 1; i <= 1024; i++, a = b)
	{
		bezier(p0, t0, t1, p1, i / 1024.0f, &b);
		sum += sqrt((b.v[0] - a.v[0]) * (b.v[0] - a.v[0]) + (b.v[1] - a.v[1]) * (b.v[1] - a.v[1]) + (b.v[2] - a.v[2]) * (b.v[2] - a.v[2]));
	}
	return (float)sum;
}

/* SplineGraph */

typedef struct
{
	int start, end;
	vec3 start_tangent, start_up, end_tangent, end_up;
} Segment;

typedef struct
{
	Handle handle;
	dvec3 *points;
	int num_points;
	Segment *segments;
	int num_segments;
} Graph;

void *SplineGraph_create(void) { return handle_new(sizeof(Graph), 0, "SplineGraph"); }
void SplineGraph_dtor(Graph *self) {}
int SplineGraph_getNumPoints(Graph *self) { return self->num_points; }
int SplineGraph_getNumSegments(Graph *self) { return self->num_segments; }

int SplineGraph_addPoint(Graph *self, const dvec3 *point)
{
	self->points = array_grow(self->points, self->num_points, sizeof(dvec3));
	self->points[self->num_points] = *point;
	return self->num_points++;
}

static const dvec3 *graph_point(Graph *self, int index) { return index >= 0 && index < self->num_points ? &self->points[index] : NULL; }
static Segment *graph_segment(Graph *self, int index) { return index >= 0 && index < self->num_segments ? &self->segments[index] : NULL; }

static void copy_point(const dvec3 *point, dvec3 *ret)
{
	if (point != NULL)
		*ret = *point;
	else
		memset(ret, 0, sizeof(*ret));
}

int SplineGraph_addSegment(Graph *self, int start_index, const vec3 *start_tangent, const vec3 *start_up,
	int end_index, const vec3 *end_tangent, const vec3 *end_up)
{
	if (graph_point(self, start_index) == NULL || graph_point(self, end_index) == NULL)
		return -1;
	self->segments = array_grow(self->segments, self->num_segments, sizeof(Segment));
	self->segments[self->num_segments] = (Segment){ start_index, end_index, *start_tangent, *start_up, *end_tangent, *end_up };
	return self->num_segments++;
}

int SplineGraph_getSegmentStartPointIndex(Graph *self, int index) { Segment *s = graph_segment(self, index); return s ? s->start : -1; }
int SplineGraph_getSegmentEndPointIndex(Graph *self, int index) { Segment *s = graph_segment(self, index); return s ? s->end : -1; }
void SplineGraph_getSegmentStartPoint(Graph *self, int index, dvec3 *ret) { copy_point(graph_point(self, SplineGraph_getSegmentStartPointIndex(self, index)), ret); }
void SplineGraph_getSegmentEndPoint(Graph *self, int index, dvec3 *ret) { copy_point(graph_point(self, SplineGraph_getSegmentEndPointIndex(self, index)), ret); }

void SplineGraph_calcSegmentPoint(Graph *self, int index, float t, dvec3 *ret)
{
	Segment *s = graph_segment(self, index);
	if (s != NULL)
		bezier(&self->points[s->start], &s->start_tangent, &s->end_tangent, &self->points[s->end], t, ret);
	else
		memset(ret, 0, sizeof(*ret));
}

float SplineGraph_getLength(Graph *self, int index)
{
	Segment *s = graph_segment(self, index);
	return s != NULL ? curve_length(&self->points[s->start], &s->start_tangent, &s->end_tangent, &self->points[s->end]) : 0.0f;
}

void SplineGraph_getPoint(Graph *self, int index, dvec3 *ret) { copy_point(graph_point(self, index), ret); }

void SplineGraph_setPoint(Graph *self, int index, const dvec3 *point)
{
	if (graph_point(self, index) != NULL)
		self->points[index] = *point;
}

void SplineGraph_setSegmentStartPoint(Graph *self, int index, const dvec3 *point) { SplineGraph_setPoint(self, SplineGraph_getSegmentStartPointIndex(self, index), point); }
void SplineGraph_setSegmentEndPoint(Graph *self, int index, const dvec3 *point) { SplineGraph_setPoint(self, SplineGraph_getSegmentEndPointIndex(self, index), point); }

/* The getter and setter of a vector of segment index. */
#define GRAPH_VECTOR(Name, field) \
	void SplineGraph_getSegment##Name(Graph *self, int index, vec3 *ret) \
	{ \
		Segment *s = graph_segment(self, index); \
		if (s != NULL) \
			*ret = s->field; \
		else \
			memset(ret, 0, sizeof(*ret)); \
	} \
	void SplineGraph_setSegment##Name(Graph *self, int index, const vec3 *value) \
	{ \
		if (graph_segment(self, index) != NULL) \
			graph_segment(self, index)->field = *value; \
	}
GRAPH_VECTOR(StartTangent, start_tangent)
GRAPH_VECTOR(StartUpVector, start_up)
GRAPH_VECTOR(EndTangent, end_tangent)
GRAPH_VECTOR(EndUpVector, end_up)

/* Removing a segment keeps the points unless asked (then they go as removePoint does). */
void SplineGraph_removePoint(Graph *self, int index, unsigned char merge);
void SplineGraph_removeSegment(Graph *self, int index, unsigned char with_points)
{
	Segment *s = graph_segment(self, index);
	if (s == NULL)
		return;
	int start = s->start, end = s->end;
	memmove(s, s + 1, (self->num_segments - index - 1) * sizeof(Segment));
	self->num_segments--;
	if (with_points)
	{
		SplineGraph_removePoint(self, start > end ? start : end, 0);
		if (start != end)
			SplineGraph_removePoint(self, start < end ? start : end, 0);
	}
}

/* The point goes with the segments that use it (no merging); the later indices move down. */
void SplineGraph_removePoint(Graph *self, int index, unsigned char merge)
{
	if (graph_point(self, index) == NULL)
		return;
	for (int i = self->num_segments - 1; i >= 0; i--)
	{
		Segment *s = &self->segments[i];
		if (s->start == index || s->end == index)
			SplineGraph_removeSegment(self, i, 0);
		else
			s->start -= s->start > index, s->end -= s->end > index;
	}
	memmove(&self->points[index], &self->points[index + 1], (self->num_points - index - 1) * sizeof(dvec3));
	self->num_points--;
}

/* The first point stays: the segments of the others move to it, then the others go, from
 * the last index down so that those still to go keep theirs. */
void SplineGraph_weldPoints(Graph *self, const int *indices, int size)
{
	if (size < 1 || graph_point(self, indices[0]) == NULL)
		return;
	int keep = indices[0];
	for (int index = self->num_points - 1; index >= 0; index--)
		for (int i = 1; i < size; i++)
			if (indices[i] == index && index != indices[0])
			{
				for (int j = 0; j < self->num_segments; j++)
				{
					Segment *s = &self->segments[j];
					if (s->start == index)
						s->start = keep;
					if (s->end == index)
						s->end = keep;
				}
				SplineGraph_removePoint(self, index, 0);
				keep -= keep > index;
				break;
			}
}

void SplineGraph_clear(Graph *self) { self->num_points = self->num_segments = 0; }

/* WorldSplineGraph, SplinePoint, SplineSegment */

typedef struct
{
	Handle handle;
	Node *parent;
	dvec3 position;
} Point;

typedef struct
{
	Handle handle;
	Node *parent;
	Point *start, *end;
	vec3 start_tangent, start_up, end_tangent, end_up;
} Spline;

/* What a WorldSplineGraph node keeps (its prop "SplineGraph"). */
typedef struct
{
	Point **points;
	int num_points;
	Spline **segments;
	int num_segments;
	Callback *callbacks;
} World;

void *WorldSplineGraph_create(void)
{
	Node *node = node_new(WORLD_SPLINE_GRAPH, "WorldSplineGraph");
	World *world = calloc(1, sizeof(World));
	if (world == NULL)
		abort();
	prop_set(node, "SplineGraph", &world, sizeof(world));
	return node;
}

static World *world_of(Node *node)
{
	World *world = NULL;
	prop_get(node, "SplineGraph", &world, sizeof(world));
	return world;
}

static void fire(Node *node, int index, void *item)
{
	for (Callback *callback = world_of(node)->callbacks, *next; callback != NULL; callback = next)
	{
		next = callback->next;
		if (callback->index == index)
			((void (*)(void *, void *))callback->func)(node, item);
	}
}

void *WorldSplineGraph_addPointAddedCallback(Node *self, void *func, void *handle) { return callback_add(&world_of(self)->callbacks, POINT_ADDED, func, handle); }
void *WorldSplineGraph_addSegmentAddedCallback(Node *self, void *func, void *handle) { return callback_add(&world_of(self)->callbacks, SEGMENT_ADDED, func, handle); }
unsigned char WorldSplineGraph_removeSegmentAddedCallback(Node *self, void *id) { return callback_remove(&world_of(self)->callbacks, SEGMENT_ADDED, id); }

void *WorldSplineGraph_createSplinePoint(Node *self, const dvec3 *position)
{
	World *world = world_of(self);
	Point *point = handle_new(sizeof(Point), 0, "SplinePoint");
	point->parent = self;
	point->position = *position;
	world->points = array_grow(world->points, world->num_points, sizeof(Point *));
	world->points[world->num_points++] = point;
	fire(self, POINT_ADDED, point);
	return point;
}

void *WorldSplineGraph_createSplineSegment(Node *self, Point *start, const vec3 *start_tangent, const vec3 *start_up,
	Point *end, const vec3 *end_tangent, const vec3 *end_up)
{
	World *world = world_of(self);
	if (start == NULL || end == NULL || start->parent != self || end->parent != self)
		return NULL;
	Spline *segment = handle_new(sizeof(Spline), 0, "SplineSegment");
	*segment = (Spline){ segment->handle, self, start, end, *start_tangent, *start_up, *end_tangent, *end_up };
	world->segments = array_grow(world->segments, world->num_segments, sizeof(Spline *));
	world->segments[world->num_segments++] = segment;
	fire(self, SEGMENT_ADDED, segment);
	return segment;
}

/* Takes item out of a list of pointers; whether it was there. */
static int list_remove(void **items, int *num, void *item)
{
	for (int i = 0; i < *num; i++)
		if (items[i] == item)
		{
			memmove(&items[i], &items[i + 1], (*num - i - 1) * sizeof(void *));
			(*num)--;
			return 1;
		}
	return 0;
}

void WorldSplineGraph_removeSplinePoint(Node *self, Point *point, unsigned char merge);
void WorldSplineGraph_removeSplineSegment(Node *self, Spline *segment, unsigned char with_points)
{
	World *world = world_of(self);
	if (segment == NULL || !list_remove((void **)world->segments, &world->num_segments, segment))
		return;
	if (with_points)
	{
		WorldSplineGraph_removeSplinePoint(self, segment->start, 0);
		WorldSplineGraph_removeSplinePoint(self, segment->end, 0);
	}
}

void WorldSplineGraph_removeSplinePoint(Node *self, Point *point, unsigned char merge)
{
	World *world = world_of(self);
	if (point == NULL || !list_remove((void **)world->points, &world->num_points, point))
		return;
	for (int i = world->num_segments - 1; i >= 0; i--)
		if (world->segments[i]->start == point || world->segments[i]->end == point)
			WorldSplineGraph_removeSplineSegment(self, world->segments[i], 0);
}

/* The first point stays: the segments of the others move to it, then the others go. */
void WorldSplineGraph_weldSplinePoints(Node *self, Point **points, int size)
{
	World *world = world_of(self);
	if (size < 1 || points[0] == NULL || points[0]->parent != self)
		return;
	for (int i = 1; i < size; i++)
	{
		if (points[i] == points[0])
			continue;
		for (int j = 0; j < world->num_segments; j++)
		{
			if (world->segments[j]->start == points[i])
				world->segments[j]->start = points[0];
			if (world->segments[j]->end == points[i])
				world->segments[j]->end = points[0];
		}
		WorldSplineGraph_removeSplinePoint(self, points[i], 0);
	}
}

void WorldSplineGraph_clear(Node *self) { world_of(self)->num_points = world_of(self)->num_segments = 0; }

int WorldSplineGraph_getNumSplinePoints(Node *self) { return world_of(self)->num_points; }
int WorldSplineGraph_getNumSplineSegments(Node *self) { return world_of(self)->num_segments; }

/* A malloc'd copy of the pointers, freed by wrapper_delete_*_array. */
static void **copy_array(void **items, int num)
{
	void **ret = malloc((num > 0 ? num : 1) * sizeof(void *));
	if (ret == NULL)
		abort();
	memcpy(ret, items, num * sizeof(void *));
	return ret;
}

void WorldSplineGraph_getSplinePoints(Node *self, void ***points, int *size)
{
	*points = copy_array((void **)world_of(self)->points, world_of(self)->num_points);
	*size = world_of(self)->num_points;
}

void WorldSplineGraph_getSplineSegments(Node *self, void ***segments, int *size)
{
	*segments = copy_array((void **)world_of(self)->segments, world_of(self)->num_segments);
	*size = world_of(self)->num_segments;
}

void wrapper_delete_SplinePoint_array(void **array) { free(array); }
void wrapper_delete_SplineSegment_array(void **array) { free(array); }

void *SplinePoint_getPtr(Point *self) { return self; }
void SplinePoint_dtor(Point *self) {}
void SplinePoint_setPosition(Point *self, const dvec3 *position) { self->position = *position; }
void SplinePoint_getPosition(Point *self, dvec3 *ret) { *ret = self->position; }
void *SplinePoint_getParent(Point *self) { return self->parent; }

void *SplineSegment_getPtr(Spline *self) { return self; }
void SplineSegment_dtor(Spline *self) {}
void *SplineSegment_getStartPoint(Spline *self) { return self->start; }
void *SplineSegment_getEndPoint(Spline *self) { return self->end; }

/* Another point of the same graph. */
void SplineSegment_setStartPoint(Spline *self, Point *point)
{
	if (point != NULL && point->parent == self->parent)
		self->start = point;
}

void SplineSegment_setEndPoint(Spline *self, Point *point)
{
	if (point != NULL && point->parent == self->parent)
		self->end = point;
}

#define SEGMENT_VECTOR(Name, field) \
	void SplineSegment_set##Name(Spline *self, const vec3 *value) { self->field = *value; } \
	void SplineSegment_get##Name(Spline *self, vec3 *ret) { *ret = self->field; }
SEGMENT_VECTOR(StartTangent, start_tangent)
SEGMENT_VECTOR(StartUp, start_up)
SEGMENT_VECTOR(EndTangent, end_tangent)
SEGMENT_VECTOR(EndUp, end_up)

float SplineSegment_getLength(Spline *self) { return curve_length(&self->start->position, &self->start_tangent, &self->end_tangent, &self->end->position); }

void SplineSegment_calcPoint(Spline *self, float t, dvec3 *ret)
{
	bezier(&self->start->position, &self->start_tangent, &self->end_tangent, &self->end->position, t, ret);
}
