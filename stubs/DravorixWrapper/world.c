/* Stand-in for the native engine library: the world's settings. */

static unsigned char unpack_node_references;

void World_setUnpackNodeReferences(unsigned char references) { unpack_node_references = references; }
unsigned char World_isUnpackNodeReferences(void) { return unpack_node_references; }
