/* Stand-in for the native engine library: the Syncker plugin, a master keeping slaves in
 * step, and the Projections of each syncker (displays and projectors, below). Everything
 * stays in this process, on the loopback: the manager holds at most one master (a second
 * init while one is there gives NULL) and the slaves inited here, each one a slave on this
 * machine (Manager.getSlave gives the first). A slave joins the master when both are there
 * (whichever came first) and it fits: the same addressing method and port (multicast: and
 * address), the slave naming no master address or 127.0.0.1, and, past the master's peers
 * count, extra slaves allowed.
 * On joining, the master calls its SLAVE_CONNECTED callbacks with the slave's number and the
 * slave its MASTER_CONNECTED ones; once the peers count is reached, the master and its slaves
 * call their SESSION_STARTED ones. A master callback gets the slave's number (0 for the
 * session) and address, a slave callback the master's address. initMaster and initSlave
 * take the engine's command line: -sync_method (Syncker.ADDRESSING_METHOD, 0),
 * -sync_swap_mode (0), -sync_count (peers, 1), -sync_broadcast_address (255.255.255.255),
 * -sync_multicast_address (239.0.0.1), -sync_master_address (none), -sync_port (25111),
 * -sync_slave_port (25112), -sync_allow_extra_slaves (0) and -sync_master (0).
 * A message (the bytes of a Blob) goes from the master to its slaves, or from a slave to its
 * master, at once, whatever the delivery method: each receiver's callback for the channel
 * gets a new Blob holding those bytes. sendMessage says whether there was a receiver.
 * A slave maps its nodes' ids to the master's. DestroySyncker lets the master and the slaves
 * go (their memory is kept, as C# wrappers may still hold it). */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include "node.h"
#include "stream.h"

void *Blob_create(uint32_t size); /* blob.c */
void *Blob_getData(void *blob);
uint32_t Blob_getSize(void *blob);
void *Engine_get(void); /* engine.c */
int Engine_getNumArgs(void *engine);
char *Engine_getArg(void *engine, int num);
int Node_getID(Node *self); /* node.c */

enum { BROADCAST = 0, UNICAST = 1, MULTICAST = 2 }; /* Syncker.ADDRESSING_METHOD */
enum { MASTER_SESSION_STARTED = 0, MASTER_SLAVE_CONNECTED = 3 }; /* Master.CALLBACK_INDEX */
enum { SLAVE_SESSION_STARTED = 0, SLAVE_MASTER_CONNECTED = 2 }; /* Slave.CALLBACK_INDEX */
enum { PLAYER_BEGIN = 56, PLAYER_END = 59 }; /* Node.TYPE */

typedef struct Channel
{
	char *name;
	void (*func)(void *blob);
	struct Channel *next;
} Channel;

/* A display or projector of the Projections. */
typedef struct Screen
{
	char *name;
	int enabled;
	dmat4 transform;
	float aspect, vfov, hoffset, voffset;
} Screen;

typedef struct Projections
{
	Handle handle;
	Screen *displays, *projectors;
	int num_displays, num_projectors;
} Projections;

typedef struct Syncker
{
	Handle handle;
	int addressing, swap_mode;
	char *address; /* master: its broadcast or multicast address; slave: the master's, "" for any */
	char *multicast; /* slave: the multicast address */
	int port, slave_port, peers, allow_extra;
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
	int (*node_ids)[2]; /* slave: its node ids and the master's */
	int num_node_ids;
} Syncker;

typedef struct Manager
{
	Handle handle;
	Syncker *master, **slaves;
	int num_slaves;
} Manager;

static Manager *manager;
static int64_t last_slave_id;

void *Syncker_Manager_get(void)
{
	if (manager == NULL)
		manager = handle_new(sizeof(Manager), 0, "Syncker::Manager");
	return manager;
}

/* The value after -name on the engine's command line (malloc'd), else a copy of fallback. */
static char *arg(const char *name, const char *fallback)
{
	void *engine = Engine_get();
	int num = engine ? Engine_getNumArgs(engine) : 0;
	for (int i = 0; i + 1 < num; i++)
	{
		char *a = Engine_getArg(engine, i);
		int found = a[0] == '-' && strcmp(a + 1, name) == 0;
		free(a);
		if (found)
			return Engine_getArg(engine, i + 1);
	}
	return str_dup(fallback);
}

static int arg_int(const char *name, int fallback)
{
	char text[16], *value;
	snprintf(text, sizeof(text), "%d", fallback);
	value = arg(name, text);
	int ret = atoi(value);
	free(value);
	return ret;
}

unsigned char Syncker_Manager_getArgIsMaster(Manager *self) { return arg_int("sync_master", 0) != 0; }
int Syncker_Manager_getArgAddressingMethod(Manager *self) { return arg_int("sync_method", BROADCAST); }
int Syncker_Manager_getArgSwapSyncMode(Manager *self) { return arg_int("sync_swap_mode", 0); }
int Syncker_Manager_getArgPeersCount(Manager *self) { return arg_int("sync_count", 1); }
char *Syncker_Manager_getArgBroadcastAddress(Manager *self) { return arg("sync_broadcast_address", "255.255.255.255"); }
char *Syncker_Manager_getArgMulticastAddress(Manager *self) { return arg("sync_multicast_address", "239.0.0.1"); }
char *Syncker_Manager_getArgMasterAddress(Manager *self) { return arg("sync_master_address", ""); }
int Syncker_Manager_getArgUdpPort(Manager *self) { return arg_int("sync_port", 25111); }
int Syncker_Manager_getArgUdpSlavePort(Manager *self) { return arg_int("sync_slave_port", 25112); }
unsigned char Syncker_Manager_getArgAllowExtraSlaves(Manager *self) { return arg_int("sync_allow_extra_slaves", 0) != 0; }

static Syncker *syncker_new(const char *type_name, int addressing, const char *address, int port, int swap_mode)
{
	Syncker *s = handle_new(sizeof(Syncker), 0, type_name);
	s->addressing = addressing;
	s->swap_mode = swap_mode;
	s->address = str_dup(address);
	s->multicast = str_dup("");
	s->port = port;
	return s;
}

static void call_master(Syncker *m, int index, int num)
{
	for (Callback *c = m->callbacks, *next; c != NULL; c = next)
	{
		next = c->next;
		if (c->index == index)
			((void (*)(int, const char *))c->func)(num, "127.0.0.1");
	}
}

static void call_slave(Syncker *s, int index)
{
	for (Callback *c = s->callbacks, *next; c != NULL; c = next)
	{
		next = c->next;
		if (c->index == index)
			((void (*)(const char *))c->func)("127.0.0.1");
	}
}

/* The slave joins the manager's master when it is there and fits (see the top). */
static void slave_join(Syncker *slave)
{
	Syncker *m = manager->master;
	if (m == NULL || slave->master != NULL || m->addressing != slave->addressing || m->port != slave->port
		|| (slave->addressing == MULTICAST && strcmp(m->address, slave->multicast) != 0)
		|| (slave->address[0] && strcmp(slave->address, "127.0.0.1") != 0)
		|| (m->num_slaves >= m->peers && !m->allow_extra))
		return;
	m->slaves = realloc(m->slaves, (m->num_slaves + 1) * sizeof(Syncker *));
	m->players = realloc(m->players, (m->num_slaves + 1) * sizeof(Node *));
	if (m->slaves == NULL || m->players == NULL)
		abort();
	m->slaves[m->num_slaves] = slave;
	m->players[m->num_slaves] = NULL;
	slave->master = m;
	call_master(m, MASTER_SLAVE_CONNECTED, m->num_slaves++);
	call_slave(slave, SLAVE_MASTER_CONNECTED);
	if (m->num_slaves != m->peers)
		return;
	call_master(m, MASTER_SESSION_STARTED, 0);
	for (int i = 0; i < m->num_slaves; i++)
		call_slave(m->slaves[i], SLAVE_SESSION_STARTED);
}

static Syncker *master_init(Manager *self, int addressing, int peers_count, const char *address, int port, int swap_mode)
{
	if (self->master != NULL)
		return NULL;
	self->master = syncker_new("Syncker::Master", addressing, address, port, swap_mode);
	self->master->peers = peers_count;
	for (int i = 0; i < self->num_slaves; i++)
		slave_join(self->slaves[i]);
	return self->master;
}

void *Syncker_Manager_initMasterBroadcast(Manager *self, int peers_count, const char *address, uint16_t udp_port, int swap_mode)
{
	return master_init(self, BROADCAST, peers_count, address, udp_port, swap_mode);
}

void *Syncker_Manager_initMasterMulticast(Manager *self, int peers_count, const char *address, uint16_t udp_port, int swap_mode)
{
	return master_init(self, MULTICAST, peers_count, address, udp_port, swap_mode);
}

void *Syncker_Manager_initMasterUnicast(Manager *self, int peers_count, uint16_t udp_port, int swap_mode)
{
	return master_init(self, UNICAST, peers_count, "", udp_port, swap_mode);
}

void *Syncker_Manager_initMaster(Manager *self)
{
	int method = Syncker_Manager_getArgAddressingMethod(self);
	char *address = method == MULTICAST ? Syncker_Manager_getArgMulticastAddress(self) : Syncker_Manager_getArgBroadcastAddress(self);
	Syncker *m = master_init(self, method, Syncker_Manager_getArgPeersCount(self), method == UNICAST ? "" : address,
		Syncker_Manager_getArgUdpPort(self), Syncker_Manager_getArgSwapSyncMode(self));
	free(address);
	if (m != NULL)
		m->allow_extra = Syncker_Manager_getArgAllowExtraSlaves(self);
	return m;
}

static Syncker *slave_init(Manager *self, int addressing, const char *master_address, const char *multicast, int port, int slave_port, int swap_mode)
{
	Syncker *slave = syncker_new("Syncker::Slave", addressing, master_address, port, swap_mode);
	str_set(&slave->multicast, multicast);
	slave->slave_port = slave_port;
	slave->id = ++last_slave_id;
	self->slaves = realloc(self->slaves, (self->num_slaves + 1) * sizeof(Syncker *));
	if (self->slaves == NULL)
		abort();
	self->slaves[self->num_slaves++] = slave;
	slave_join(slave);
	return slave;
}

void *Syncker_Manager_initSlaveBroadcast(Manager *self, uint16_t udp_port, int swap_mode)
{
	return slave_init(self, BROADCAST, "", "", udp_port, udp_port, swap_mode);
}

void *Syncker_Manager_initSlaveBroadcast_1(Manager *self, const char *master_address, uint16_t udp_port, int swap_mode)
{
	return slave_init(self, BROADCAST, master_address, "", udp_port, udp_port, swap_mode);
}

void *Syncker_Manager_initSlaveMulticast(Manager *self, const char *multicast_address, uint16_t udp_port, int swap_mode)
{
	return slave_init(self, MULTICAST, "", multicast_address, udp_port, udp_port, swap_mode);
}

void *Syncker_Manager_initSlaveMulticast_1(Manager *self, const char *master_address, const char *multicast_address, uint16_t udp_port, int swap_mode)
{
	return slave_init(self, MULTICAST, master_address, multicast_address, udp_port, udp_port, swap_mode);
}

void *Syncker_Manager_initSlaveUnicast(Manager *self, uint16_t master_udp_port, uint16_t slave_udp_port, int swap_mode)
{
	return slave_init(self, UNICAST, "", "", master_udp_port, slave_udp_port, swap_mode);
}

void *Syncker_Manager_initSlaveUnicast_1(Manager *self, const char *master_address, uint16_t master_udp_port, uint16_t slave_udp_port, int swap_mode)
{
	return slave_init(self, UNICAST, master_address, "", master_udp_port, slave_udp_port, swap_mode);
}

void *Syncker_Manager_initSlave(Manager *self)
{
	int method = Syncker_Manager_getArgAddressingMethod(self);
	char *master = Syncker_Manager_getArgMasterAddress(self), *multicast = Syncker_Manager_getArgMulticastAddress(self);
	int port = Syncker_Manager_getArgUdpPort(self);
	Syncker *slave = slave_init(self, method, master, method == MULTICAST ? multicast : "", port,
		method == UNICAST ? Syncker_Manager_getArgUdpSlavePort(self) : port, Syncker_Manager_getArgSwapSyncMode(self));
	free(master);
	free(multicast);
	return slave;
}

unsigned char Syncker_Manager_isMasterInitialized(Manager *self) { return self->master != NULL; }
unsigned char Syncker_Manager_isSlaveInitialized(Manager *self) { return self->num_slaves > 0; }
unsigned char Syncker_Manager_isSynckerInitialized(Manager *self) { return self->master != NULL || self->num_slaves > 0; }
void *Syncker_Manager_getMaster(Manager *self) { return self->master; }
void *Syncker_Manager_getSlave(Manager *self) { return self->num_slaves > 0 ? self->slaves[0] : NULL; }

void Syncker_Manager_destroySyncker(Manager *self)
{
	for (int i = 0; i < self->num_slaves; i++)
		self->slaves[i]->master = NULL;
	if (self->master != NULL)
		self->master->num_slaves = 0;
	self->master = NULL;
	self->num_slaves = 0;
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

void Syncker_Syncker_clearViews(Syncker *self)
{
	for (int i = 0; i < self->num_views; i++)
		free(self->views[i]);
	self->num_views = 0;
}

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
	return s ? s->slave_port : 0;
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

void Syncker_Master_removeSyncNodes(Syncker *self, Node **nodes, int nodes_length)
{
	for (int i = 0; i < nodes_length; i++)
		Syncker_Master_removeSyncNode_1(self, nodes[i]);
}

void Syncker_Master_clearSyncNodes(Syncker *self) { self->num_nodes = 0; }

/* Only a synced node takes a new mask. */
void Syncker_Master_setSyncNodeMask(Syncker *self, Node *node, unsigned char sync_mask)
{
	int i = node != NULL ? sync_node_index(self, node) : -1;
	if (i >= 0)
		self->masks[i] = sync_mask;
}

void *Master_addCallback0(Syncker *self, int index, void *func, void *handle) { return callback_add(&self->callbacks, index, func, handle); }
void *Master_addCallback1(Syncker *self, int index, void *func, void *handle) { return callback_add(&self->callbacks, index, func, handle); }
void *Master_addCallback2(Syncker *self, int index, void *func, void *handle) { return callback_add(&self->callbacks, index, func, handle); }
unsigned char Master_removeCallback(Syncker *self, int index, void *id) { return callback_remove(&self->callbacks, index, id); }
void Master_clearCallbacks(Syncker *self, int index) { callback_clear(&self->callbacks, index); }

/* slave */

int64_t Syncker_Slave_getID(Syncker *self) { return self->id; }

void *Slave_addCallback0(Syncker *self, int index, void *func, void *handle) { return callback_add(&self->callbacks, index, func, handle); }
void *Slave_addCallback1(Syncker *self, int index, void *func, void *handle) { return callback_add(&self->callbacks, index, func, handle); }
void *Slave_addCallback2(Syncker *self, int index, void *func, void *handle) { return callback_add(&self->callbacks, index, func, handle); }
unsigned char Slave_removeCallback(Syncker *self, int index, void *id) { return callback_remove(&self->callbacks, index, id); }
void Slave_clearCallbacks(Syncker *self, int index) { callback_clear(&self->callbacks, index); }

/* A slave node id's pair (its own id, the master's), or -1. */
static int node_id_index(Syncker *self, int which, int id)
{
	for (int i = 0; i < self->num_node_ids; i++)
		if (self->node_ids[i][which] == id)
			return i;
	return -1;
}

/* A slave node already mapped takes the new master node id. */
void Syncker_Slave_addSyncNodeID(Syncker *self, int slave_node_id, int master_node_id)
{
	int i = node_id_index(self, 0, slave_node_id);
	if (i < 0)
	{
		self->node_ids = realloc(self->node_ids, (self->num_node_ids + 1) * sizeof(self->node_ids[0]));
		if (self->node_ids == NULL)
			abort();
		i = self->num_node_ids++;
		self->node_ids[i][0] = slave_node_id;
	}
	self->node_ids[i][1] = master_node_id;
}

unsigned char Syncker_Slave_removeSyncNodeID(Syncker *self, int slave_node_id)
{
	int i = node_id_index(self, 0, slave_node_id);
	if (i < 0)
		return 0;
	self->num_node_ids--;
	memmove(self->node_ids + i, self->node_ids + i + 1, (self->num_node_ids - i) * sizeof(self->node_ids[0]));
	return 1;
}

void Syncker_Slave_addSyncNode(Syncker *self, Node *node, int master_node_id)
{
	if (node != NULL)
		Syncker_Slave_addSyncNodeID(self, Node_getID(node), master_node_id);
}

unsigned char Syncker_Slave_removeSyncNode(Syncker *self, Node *node) { return node != NULL && Syncker_Slave_removeSyncNodeID(self, Node_getID(node)); }

int Syncker_Slave_getSlaveNodeID(Syncker *self, int master_node_id)
{
	int i = node_id_index(self, 1, master_node_id);
	return i >= 0 ? self->node_ids[i][0] : -1;
}

int Syncker_Slave_getMasterNodeID(Syncker *self, int slave_node_id)
{
	int i = node_id_index(self, 0, slave_node_id);
	return i >= 0 ? self->node_ids[i][1] : -1;
}

/* Projections: displays and projectors by index, in the order added, enabled when added; an
 * index not there is ignored and reads as zeros. saveProjections writes them as text (binary
 * or not), a line each: "display" or "projector", enabled, the 12 numbers of the transform,
 * for a projector its aspect ratio, vertical FOV and horizontal and vertical offsets, then
 * the name; loadProjections replaces them with what such a file holds (a file that cannot
 * be opened changes nothing). */

static Screen *screen_add(Screen **list, int *num, const char *name)
{
	*list = realloc(*list, (*num + 1) * sizeof(Screen));
	if (*list == NULL)
		abort();
	Screen *s = &(*list)[*num];
	memset(s, 0, sizeof(Screen));
	s->name = str_dup(name);
	s->enabled = 1;
	(*num)++;
	return s;
}

static void screen_remove(Screen *list, int *num, int index)
{
	if (index < 0 || index >= *num)
		return;
	free(list[index].name);
	(*num)--;
	memmove(list + index, list + index + 1, (*num - index) * sizeof(Screen));
}

static Screen *display(Projections *p, int num) { return num >= 0 && num < p->num_displays ? &p->displays[num] : NULL; }
static Screen *projector(Projections *p, int num) { return num >= 0 && num < p->num_projectors ? &p->projectors[num] : NULL; }
static Screen none;

int Syncker_Projections_addDisplay(Projections *self, const char *name) { screen_add(&self->displays, &self->num_displays, name); return self->num_displays - 1; }
int Syncker_Projections_getNumDisplays(Projections *self) { return self->num_displays; }
void Syncker_Projections_removeDisplay(Projections *self, int num) { screen_remove(self->displays, &self->num_displays, num); }
int Syncker_Projections_addProjector(Projections *self, const char *name) { screen_add(&self->projectors, &self->num_projectors, name); return self->num_projectors - 1; }
int Syncker_Projections_getNumProjectors(Projections *self) { return self->num_projectors; }
void Syncker_Projections_removeProjector(Projections *self, int num) { screen_remove(self->projectors, &self->num_projectors, num); }

/* A setter and getter of a screen's field, for the displays (by display) or the projectors. */
#define SCREEN_VALUE(Kind, Name, field, T) \
	void Syncker_Projections_set##Kind##Name(Projections *self, int num, T value) { Screen *s = Kind##_at(self, num); if (s) s->field = value; } \
	T Syncker_Projections_get##Kind##Name(Projections *self, int num) { Screen *s = Kind##_at(self, num); return (s ? s : &none)->field; }
#define SCREEN_FLAG(Kind, Name) \
	void Syncker_Projections_set##Kind##Name(Projections *self, int num, unsigned char value) { Screen *s = Kind##_at(self, num); if (s) s->enabled = value; } \
	unsigned char Syncker_Projections_is##Kind##Name(Projections *self, int num) { Screen *s = Kind##_at(self, num); return s && s->enabled; }
#define SCREEN_NAME(Kind) \
	void Syncker_Projections_set##Kind##Name(Projections *self, int num, const char *name) { Screen *s = Kind##_at(self, num); if (s) str_set(&s->name, name); } \
	char *Syncker_Projections_get##Kind##Name(Projections *self, int num) { Screen *s = Kind##_at(self, num); return str_dup(s ? s->name : NULL); }
#define SCREEN_TRANSFORM(Kind) \
	void Syncker_Projections_set##Kind##Transform(Projections *self, int num, const dmat4 *t) { Screen *s = Kind##_at(self, num); if (s) s->transform = *t; } \
	void Syncker_Projections_get##Kind##Transform(Projections *self, int num, dmat4 *ret) { Screen *s = Kind##_at(self, num); *ret = (s ? s : &none)->transform; }

static Screen *Display_at(Projections *p, int num) { return display(p, num); }
static Screen *Projector_at(Projections *p, int num) { return projector(p, num); }

SCREEN_FLAG(Display, Enabled)
SCREEN_NAME(Display)
SCREEN_TRANSFORM(Display)
SCREEN_FLAG(Projector, Enabled)
SCREEN_NAME(Projector)
SCREEN_TRANSFORM(Projector)
SCREEN_VALUE(Projector, AspectRatio, aspect, float)
SCREEN_VALUE(Projector, VFOV, vfov, float)
SCREEN_VALUE(Projector, HorizontalOffset, hoffset, float)
SCREEN_VALUE(Projector, VerticalOffset, voffset, float)

static void screen_write(FILE *file, const char *kind, const Screen *s, int projector)
{
	fprintf(file, "%s %d", kind, s->enabled);
	for (int i = 0; i < 12; i++)
		fprintf(file, " %.17g", s->transform.m[i]);
	if (projector)
		fprintf(file, " %.9g %.9g %.9g %.9g", s->aspect, s->vfov, s->hoffset, s->voffset);
	fprintf(file, " %s\n", s->name);
}

void Syncker_Projections_saveProjections(Projections *self, const char *file_name, unsigned char binary)
{
	FILE *file = fopen(file_name, "w");
	if (file == NULL)
		return;
	for (int i = 0; i < self->num_displays; i++)
		screen_write(file, "display", &self->displays[i], 0);
	for (int i = 0; i < self->num_projectors; i++)
		screen_write(file, "projector", &self->projectors[i], 1);
	fclose(file);
}

void Syncker_Projections_loadProjections(Projections *self, const char *file_name, unsigned char binary)
{
	FILE *file = fopen(file_name, "r");
	char line[4096], kind[16];
	if (file == NULL)
		return;
	while (self->num_displays > 0)
		screen_remove(self->displays, &self->num_displays, 0);
	while (self->num_projectors > 0)
		screen_remove(self->projectors, &self->num_projectors, 0);
	while (fgets(line, sizeof(line), file) != NULL)
	{
		Screen s = { 0 };
		int at = 0, n;
		line[strcspn(line, "\r\n")] = '\0';
		if (sscanf(line, "%15s %d%n", kind, &s.enabled, &n) != 2)
			continue;
		for (int i = 0; i < 12 && sscanf(line + (at += n), "%lf%n", &s.transform.m[i], &n) == 1; i++)
			;
		int projector = strcmp(kind, "projector") == 0;
		if (projector && sscanf(line + (at += n), "%f %f %f %f%n", &s.aspect, &s.vfov, &s.hoffset, &s.voffset, &n) != 4)
			continue;
		at += n + (line[at + n] == ' ');
		Screen *added = projector ? screen_add(&self->projectors, &self->num_projectors, line + at)
			: screen_add(&self->displays, &self->num_displays, line + at);
		char *name = added->name;
		*added = s;
		added->name = name;
	}
	fclose(file);
}
