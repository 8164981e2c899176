/* Stand-in for the native engine library: fields. FieldHeight and FieldSpacer are nodes
 * (node_new) that keep the values set on them (props: size, texture path, the texture
 * given, which is handed back as it was given; a spacer's size comes from its
 * constructor). No texture is loaded and nothing is rendered into a field. */
#include "stub.h"

enum { FIELD_SPACER = 16, FIELD_HEIGHT = 18 }; /* Node.TYPE */

/* FieldHeight */
void *FieldHeight_create(void) { return node_new(FIELD_HEIGHT, "FieldHeight"); }
STUB_STRUCT(FieldHeight, Size, vec3)
STUB_STRING(FieldHeight, TexturePath)
STUB_VALUE(FieldHeight, Texture, void *)

/* FieldSpacer */
void *FieldSpacer_create(const vec3 *size)
{
	void *self = node_new(FIELD_SPACER, "FieldSpacer");
	prop_set(self, "Size", size, sizeof(vec3));
	return self;
}
STUB_STRUCT(FieldSpacer, Size, vec3)
