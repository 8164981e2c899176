/* Stand-in for the native engine library: grass. An ObjectGrass is a node (node_new)
 * that keeps its density in props. Wrappers share the node: the dtor releases nothing. */
#include "node.h"

enum { OBJECT_GRASS = 41 }; /* Node.TYPE */

void *ObjectGrass_create(void) { return node_new(OBJECT_GRASS, "ObjectGrass"); }
void ObjectGrass_dtor(Node *self) { (void)self; }
void Node_deleteForcePtr(Node *self);
void ObjectGrass_deleteForcePtr(Node *self) { Node_deleteForcePtr(self); }
STUB_VALUE(ObjectGrass, Density, float)
