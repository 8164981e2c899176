/* Stand-in for the native engine library: the Syncker plugin, a master keeping slaves in
 * step, and the Projections of each syncker. Everything stays in this process, on the
 * loopback: the manager holds at most one master and one slave (a second init while one is
 * there gives NULL). A slave joins the master at once when the master is there, listens on
 * the slave's port and the slave names no master address or 127.0.0.1; past the master's
 * peers count it joins only with extra slaves allowed. The master calls its SLAVE_CONNECTED
 * callbacks with the slave's number, and SESSION_STARTED once the peers count is reached.
 * A message (the bytes of a Blob) goes from the master to its slaves, or from a slave to its
 * master, at once, whatever the delivery method: each receiver's callback for the channel
 * gets a new Blob holding those bytes. sendMessage says whether there was a receiver.
 * DestroySyncker lets both go (their memory is kept, as C# wrappers may still hold it). */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include "node.h"
#include "stream.h"

void *Blob_create(uint32_t size); /* blob.c */
void *Blob_getData(void *blob);
uint32_t Blob_getSize(void *blob);

enum { BROADCAST = 0 }; /* Syncker.ADDRESSING_METHOD */
enum { MASTER_SESSION_STARTED = 0, MASTER_SLAVE_CONNECTED = 3 }; /* Master.CALLBACK_INDEX */
enum { PLAYER_BEGIN = 56, PLAYER_END = 59 }; /* Node.TYPE */

typedef struct Channel
{
	char *name;
	void (*func)(void *blob);
	struct Channel *next;
} Channel;

/* A projector of the Projections. */
typedef struct Screen
{
	char *name;
	dmat4 transform;
	float vfov;
} Screen;

typedef struct Projections
{
	Handle handle;
	Screen *projectors;
	int num_projectors;
} Projections;

typedef struct Syncker
{
	Handle handle;
	int addressing, swap_mode;
	char *address; /* master: its broadcast address; slave: the master's, "" for any */
	int port, peers, allow_extra;
	int64_t id;
	char **views;
	int num_views;
	Projections *projections;
	Channel *channels;
	Callback *callbacks;
	Node **nodes; /* master: the synced nodes and their masks */
	unsigned char *masks;
	int num_nodes;
	struct Syncker **slaves; /* master: the slaves joined, in order */
	Node **players;
	int num_slaves;
	struct Syncker *master; /* slave: the master joined, or NULL */
} Syncker;

typedef struct Manager
{
	Handle handle;
	Syncker *master, *slave;
} Manager;

static Manager *manager;
static int64_t last_slave_id;

void *Syncker_Manager_get(void)
{
	if (manager == NULL)
		manager = handle_new(sizeof(Manager), 0, "Syncker::Manager");
	return manager;
}

static Syncker *syncker_new(const char *type_name, int addressing, const char *address, int port, int swap_mode)
{
	Syncker *s = handle_new(sizeof(Syncker), 0, type_name);
	s->addressing = addressing;
	s->swap_mode = swap_mode;
	s->address = str_dup(address);
	s->port = port;
	return s;
}

static void call_callbacks(Syncker *s, int index, int arg)
{
	for (Callback *c = s->callbacks, *next; c != NULL; c = next)
	{
		next = c->next;
		if (c->index == index)
			((void (*)(int))c->func)(arg);
	}
}

/* The slave joins the manager's master when it is there and fits (see the top). */
static void slave_join(Syncker *slave)
{
	Syncker *m = manager->master;
	if (m == NULL || m->port != slave->port || (slave->address[0] && strcmp(slave->address, "127.0.0.1") != 0)
		|| (m->num_slaves >= m->peers && !m->allow_extra))
		return;
	m->slaves = realloc(m->slaves, (m->num_slaves + 1) * sizeof(Syncker *));
	m->players = realloc(m->players, (m->num_slaves + 1) * sizeof(Node *));
	if (m->slaves == NULL || m->players == NULL)
		abort();
	m->slaves[m->num_slaves] = slave;
	m->players[m->num_slaves] = NULL;
	slave->master = m;
	call_callbacks(m, MASTER_SLAVE_CONNECTED, m->num_slaves++);
	if (m->num_slaves == m->peers)
		call_callbacks(m, MASTER_SESSION_STARTED, 0);
}

void *Syncker_Manager_initMasterBroadcast(Manager *self, int peers_count, const char *address, uint16_t udp_port, int swap_mode)
{
	if (self->master != NULL)
		return NULL;
	self->master = syncker_new("Syncker::Master", BROADCAST, address, udp_port, swap_mode);
	self->master->peers = peers_count;
	return self->master;
}

void *Syncker_Manager_initSlaveBroadcast_1(Manager *self, const char *master_address, uint16_t udp_port, int swap_mode)
{
	if (self->slave != NULL)
		return NULL;
	self->slave = syncker_new("Syncker::Slave", BROADCAST, master_address, udp_port, swap_mode);
	self->slave->id = ++last_slave_id;
	slave_join(self->slave);
	return self->slave;
}

unsigned char Syncker_Manager_isMasterInitialized(Manager *self) { return self->master != NULL; }
unsigned char Syncker_Manager_isSlaveInitialized(Manager *self) { return self->slave != NULL; }
void *Syncker_Manager_getMaster(Manager *self) { return self->master; }
void *Syncker_Manager_getSlave(Manager *self) { return self->slave; }

void Syncker_Manager_destroySyncker(Manager *self)
{
	if (self->slave != NULL)
		self->slave->master = NULL;
	if (self->master != NULL)
		self->master->num_slaves = 0;
	self->master = self->slave = NULL;
}

/* Master and Slave are Synckers: the same object. */
void *Syncker_Master_getSyncker(void *ptr) { return ptr; }
void *Syncker_Slave_getSyncker(void *ptr) { return ptr; }

int Syncker_Syncker_getAddressingMethod(Syncker *self) { return self->addressing; }
int Syncker_Syncker_getSwapSyncMode(Syncker *self) { return self->swap_mode; }

void Syncker_Syncker_setView(Syncker *self, int display_num, const char *name)
{
	if (display_num < 0)
		return;
	if (display_num >= self->num_views)
	{
		self->views = realloc(self->views, (display_num + 1) * sizeof(char *));
		if (self->views == NULL)
			abort();
		memset(self->views + self->num_views, 0, (display_num + 1 - self->num_views) * sizeof(char *));
		self->num_views = display_num + 1;
	}
	str_set(&self->views[display_num], name);
}

static const char *view(Syncker *s, int display_num)
{
	return display_num >= 0 && display_num < s->num_views ? s->views[display_num] : NULL;
}

char *Syncker_Syncker_getView(Syncker *self, int display_num) { return str_dup(view(self, display_num)); }

void *Syncker_Syncker_getProjections(Syncker *self)
{
	if (self->projections == NULL)
		self->projections = handle_new(sizeof(Projections), 0, "Syncker::Projections");
	return self->projections;
}

void Syncker_setMessageReceivedCallback(Syncker *self, const char *channel, void (*func)(void *))
{
	Channel *c = self->channels;
	while (c != NULL && strcmp(c->name, channel) != 0)
		c = c->next;
	if (c == NULL)
	{
		c = calloc(1, sizeof(Channel));
		if (c == NULL)
			abort();
		c->name = str_dup(channel);
		c->next = self->channels;
		self->channels = c;
	}
	c->func = func;
}

static void deliver(Syncker *to, const char *channel, Stream *message)
{
	for (Channel *c = to->channels; c != NULL; c = c->next)
		if (strcmp(c->name, channel) == 0)
		{
			uint32_t size = Blob_getSize(message);
			void *blob = Blob_create(size);
			if (size > 0)
				memcpy(Blob_getData(blob), Blob_getData(message), size);
			c->func(blob);
			return;
		}
}

unsigned char Syncker_Syncker_sendMessage(Syncker *self, const char *channel, Stream *message, int delivery_method)
{
	(void)delivery_method;
	if (message == NULL || handle_type(message) != STREAM_BLOB)
		return 0;
	if (self->master != NULL)
	{
		deliver(self->master, channel, message);
		return 1;
	}
	int num = self->num_slaves;
	for (int i = 0; i < num && i < self->num_slaves; i++)
		deliver(self->slaves[i], channel, message);
	return num > 0;
}

/* master */

int Syncker_Master_getNumSlaves(Syncker *self) { return self->num_slaves; }

static Syncker *slave_at(Syncker *m, int num) { return num >= 0 && num < m->num_slaves ? m->slaves[num] : NULL; }

int64_t Syncker_Master_getSlaveID(Syncker *self, int num)
{
	Syncker *s = slave_at(self, num);
	return s ? s->id : -1;
}

char *Syncker_Master_getSlaveAddress(Syncker *self, int num) { return str_dup(slave_at(self, num) ? "127.0.0.1" : ""); }

int Syncker_Master_getSlavePort(Syncker *self, int num)
{
	Syncker *s = slave_at(self, num);
	return s ? s->port : 0;
}

char *Syncker_Master_getSlaveView(Syncker *self, int num, int display_num)
{
	Syncker *s = slave_at(self, num);
	return str_dup(s ? view(s, display_num) : NULL);
}

/* The slave's player: false for a slave not there or a node that is not a player. */
unsigned char Syncker_Master_setSlavePlayer(Syncker *self, int num, Node *player)
{
	if (slave_at(self, num) == NULL || player == NULL || handle_type(player) < PLAYER_BEGIN || handle_type(player) > PLAYER_END)
		return 0;
	self->players[num] = player;
	return 1;
}

void Syncker_Master_setAllowExtraSlaves(Syncker *self, unsigned char slaves) { self->allow_extra = slaves; }
unsigned char Syncker_Master_isAllowExtraSlaves(Syncker *self) { return self->allow_extra != 0; }

static int sync_node_index(Syncker *m, Node *node)
{
	for (int i = 0; i < m->num_nodes; i++)
		if (m->nodes[i] == node)
			return i;
	return -1;
}

/* A NULL node (a null C# node) is not added; a node already synced takes the new mask. */
void Syncker_Master_addSyncNode(Syncker *self, Node *node, unsigned char sync_mask)
{
	if (node == NULL)
		return;
	int i = sync_node_index(self, node);
	if (i < 0)
	{
		self->nodes = realloc(self->nodes, (self->num_nodes + 1) * sizeof(Node *));
		self->masks = realloc(self->masks, self->num_nodes + 1);
		if (self->nodes == NULL || self->masks == NULL)
			abort();
		i = self->num_nodes++;
		self->nodes[i] = node;
	}
	self->masks[i] = sync_mask;
}

void Syncker_Master_addSyncNodes(Syncker *self, Node **nodes, int nodes_length, unsigned char sync_mask)
{
	for (int i = 0; i < nodes_length; i++)
		Syncker_Master_addSyncNode(self, nodes[i], sync_mask);
}

unsigned char Syncker_Master_isSyncNode(Syncker *self, Node *node) { return node != NULL && sync_node_index(self, node) >= 0; }

unsigned char Syncker_Master_getSyncNodeMask(Syncker *self, Node *node)
{
	int i = node != NULL ? sync_node_index(self, node) : -1;
	return i >= 0 ? self->masks[i] : 0;
}

int Syncker_Master_getNumSyncNodes(Syncker *self) { return self->num_nodes; }
void *Syncker_Master_getSyncNode(Syncker *self, int num) { return num >= 0 && num < self->num_nodes ? self->nodes[num] : NULL; }

void Syncker_Master_removeSyncNode(Syncker *self, int num)
{
	if (num < 0 || num >= self->num_nodes)
		return;
	self->num_nodes--;
	memmove(self->nodes + num, self->nodes + num + 1, (self->num_nodes - num) * sizeof(Node *));
	memmove(self->masks + num, self->masks + num + 1, self->num_nodes - num);
}

void Syncker_Master_removeSyncNode_1(Syncker *self, Node *node) { Syncker_Master_removeSyncNode(self, node ? sync_node_index(self, node) : -1); }

void *Master_addCallback0(Syncker *self, int index, void *func, void *handle) { return callback_add(&self->callbacks, index, func, handle); }
void *Master_addCallback1(Syncker *self, int index, void *func, void *handle) { return callback_add(&self->callbacks, index, func, handle); }
unsigned char Master_removeCallback(Syncker *self, int index, void *id) { return callback_remove(&self->callbacks, index, id); }

/* slave */

int64_t Syncker_Slave_getID(Syncker *self) { return self->id; }

/* Projections: projectors by index, in the order added; an index not there is ignored
 * and reads as zeros. */

static Screen *projector(Projections *p, int num) { return num >= 0 && num < p->num_projectors ? &p->projectors[num] : NULL; }

int Syncker_Projections_addProjector(Projections *self, const char *name)
{
	self->projectors = realloc(self->projectors, (self->num_projectors + 1) * sizeof(Screen));
	if (self->projectors == NULL)
		abort();
	Screen *s = &self->projectors[self->num_projectors];
	memset(s, 0, sizeof(Screen));
	s->name = str_dup(name);
	return self->num_projectors++;
}

int Syncker_Projections_getNumProjectors(Projections *self) { return self->num_projectors; }

void Syncker_Projections_removeProjector(Projections *self, int num)
{
	if (projector(self, num) == NULL)
		return;
	free(self->projectors[num].name);
	self->num_projectors--;
	memmove(self->projectors + num, self->projectors + num + 1, (self->num_projectors - num) * sizeof(Screen));
}

char *Syncker_Projections_getProjectorName(Projections *self, int num)
{
	Screen *s = projector(self, num);
	return str_dup(s ? s->name : NULL);
}

void Syncker_Projections_setProjectorTransform(Projections *self, int num, const dmat4 *transform)
{
	Screen *s = projector(self, num);
	if (s)
		s->transform = *transform;
}

void Syncker_Projections_getProjectorTransform(Projections *self, int num, dmat4 *ret)
{
	Screen *s = projector(self, num);
	if (s)
		*ret = s->transform;
	else
		memset(ret, 0, sizeof(dmat4));
}

void Syncker_Projections_setProjectorVFOV(Projections *self, int num, float vfov)
{
	Screen *s = projector(self, num);
	if (s)
		s->vfov = vfov;
}

float Syncker_Projections_getProjectorVFOV(Projections *self, int num)
{
	Screen *s = projector(self, num);
	return s ? s->vfov : 0.0f;
}
