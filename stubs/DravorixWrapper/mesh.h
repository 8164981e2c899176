/* Stand-in for the native engine library: what material.c asks of the mesh objects
 * (mesh.c). */
#ifndef DRAVORIX_STUB_MESH_H
#define DRAVORIX_STUB_MESH_H

#include "stub.h"

/* The material slot of an object's surface; NULL when the object has no such surface. */
void **object_surface_material(const void *object, int surface);

#endif
