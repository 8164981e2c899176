/* Stand-in for the native engine library: nodes. A node keeps its enabled flag,
 * its position, its parent and its children; wrappers share the node, so a dtor
 * leaves it alone. */
#include <stdlib.h>
#include "stub.h"

enum { NODE_DUMMY = 0 }; /* Node.TYPE */

typedef struct Node
{
	Handle handle;
	unsigned char enabled;
	double position[3];
	struct Node *parent;
	struct Node **children;
	int num_children;
} Node;

void *node_new(int type, const char *type_name)
{
	Node *node = handle_new(sizeof(Node), type, type_name);
	node->enabled = 1;
	return node;
}

void *NodeDummy_create(void) { return node_new(NODE_DUMMY, "NodeDummy"); }

void NodeDummy_dtor(Node *self) {}
void Node_dtor(Node *self) {}

void *Node_getPtr(Node *self) { return self; }
int Node_getType(Node *self) { return handle_type(self); }

void Node_setEnabled(Node *self, unsigned char enabled) { self->enabled = enabled; }

/* A node is enabled when it and all its parents are. */
unsigned char Node_isEnabled(Node *self)
{
	for (Node *node = self; node != NULL; node = node->parent)
		if (!node->enabled)
			return 0;
	return 1;
}

void Node_setPosition(Node *self, const double *position)
{
	for (int i = 0; i < 3; i++)
		self->position[i] = position[i];
}

void Node_getPosition(Node *self, double *position)
{
	for (int i = 0; i < 3; i++)
		position[i] = self->position[i];
}

void Node_setParent(Node *self, Node *parent)
{
	Node *old = self->parent;
	if (old != NULL)
	{
		int i = 0;
		while (old->children[i] != self)
			i++;
		for (old->num_children--; i < old->num_children; i++)
			old->children[i] = old->children[i + 1];
	}
	self->parent = parent;
	if (parent != NULL)
	{
		parent->children = realloc(parent->children, (parent->num_children + 1) * sizeof(Node *));
		if (parent->children == NULL)
			abort();
		parent->children[parent->num_children++] = self;
	}
}

void *Node_getParent(Node *self) { return self->parent; }
int Node_getNumChildren(Node *self) { return self->num_children; }
void *Node_getChild(Node *self, int num) { return num >= 0 && num < self->num_children ? self->children[num] : NULL; }
