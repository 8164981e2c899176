/* Stand-in for the native engine library: the world's settings, its nodes found by
 * name or id, and the ray query. The stand-in's nodes have no geometry, so an object's
 * bounds are its origin: a segment hits the objects whose origin lies on it (within
 * 1e-5, for rounding), the one nearest p0 first; the point found is that origin and the
 * normal faces back along the segment. The mask is not looked at (no surfaces). */
#include <math.h>
#include <stdlib.h>
#include <string.h>
#include "node.h"

static unsigned char unpack_node_references;

void World_setUnpackNodeReferences(unsigned char references) { unpack_node_references = references; }
unsigned char World_isUnpackNodeReferences(void) { return unpack_node_references; }

void *World_getNodeByName(const char *name)
{
	for (int i = 0; i < world_num_nodes; i++)
		if (strcmp(world_nodes[i]->name, name ? name : "") == 0)
			return world_nodes[i];
	return NULL;
}

void World_getNodesByName(const char *name, Node ***nodes, int *num)
{
	*nodes = malloc((world_num_nodes + 1) * sizeof(Node *));
	if (*nodes == NULL)
		abort();
	*num = 0;
	for (int i = 0; i < world_num_nodes; i++)
		if (strcmp(world_nodes[i]->name, name ? name : "") == 0)
			(*nodes)[(*num)++] = world_nodes[i];
}

/* Frees the node arrays handed to C#. */
void wrapper_delete_Node_array(Node **nodes) { free(nodes); }

void *World_getNodeByID(int id)
{
	for (int i = 0; i < world_num_nodes; i++)
		if (world_nodes[i]->id == id)
			return world_nodes[i];
	return NULL;
}

Node *ray_intersection(const dvec3 *p0, const dvec3 *p1, Node *only, void *intersection)
{
	Node *found = NULL;
	double d[3], point[3], best = 2, length2 = 0;
	for (int k = 0; k < 3; k++)
		d[k] = p1->v[k] - p0->v[k], length2 += d[k] * d[k];
	for (int i = 0; i < world_num_nodes; i++)
	{
		Node *node = world_nodes[i];
		int type = handle_type(node);
		if ((only != NULL && node != only) || type < OBJECT_BEGIN || type > OBJECT_END || !node_enabled(node))
			continue;
		double m[12], t = 0, distance2 = 0;
		node_world_transform(node, m);
		for (int k = 0; k < 3; k++)
			t += (m[9 + k] - p0->v[k]) * d[k];
		t = length2 > 0 ? fmin(fmax(t / length2, 0), 1) : 0;
		for (int k = 0; k < 3; k++)
			distance2 += pow(p0->v[k] + d[k] * t - m[9 + k], 2);
		if (distance2 > 1e-10 || t >= best)
			continue;
		found = node;
		best = t;
		memcpy(point, m + 9, sizeof(point));
	}
	if (found == NULL || intersection == NULL)
		return found;
	prop_set(intersection, "Point", point, sizeof(point));
	if (handle_type(intersection) >= 1)
	{
		vec3 normal;
		for (int k = 0; k < 3; k++)
			normal.v[k] = (float)(length2 > 0 ? -d[k] / sqrt(length2) : 0);
		prop_set(intersection, "Normal", &normal, sizeof(normal));
	}
	return found;
}

void *World_getIntersection_9(const dvec3 *p0, const dvec3 *p1, int mask) { return ray_intersection(p0, p1, NULL, NULL); }
void *World_getIntersection_10(const dvec3 *p0, const dvec3 *p1, int mask, void *v) { return ray_intersection(p0, p1, NULL, v); }
void *World_getIntersection_11(const dvec3 *p0, const dvec3 *p1, int mask, void *v) { return ray_intersection(p0, p1, NULL, v); }
void *World_getIntersection_12(const dvec3 *p0, const dvec3 *p1, int mask, void *v) { return ray_intersection(p0, p1, NULL, v); }
