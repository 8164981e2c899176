/* Stand-in for the native engine library: volume objects. An ObjectVolumeBox is a node
 * (node_new) that keeps the size it was made with or given last (props). Nothing is drawn. */
#include "stub.h"

enum { OBJECT_VOLUME_BOX = 44 }; /* Node.TYPE */

/* ObjectVolumeBox */
void *ObjectVolumeBox_create(const vec3 *size)
{
	void *self = node_new(OBJECT_VOLUME_BOX, "ObjectVolumeBox");
	prop_set(self, "Size", size, sizeof(vec3));
	return self;
}
STUB_STRUCT(ObjectVolumeBox, Size, vec3)
