/* Stand-in for the native engine library: the CIGI connector of the IG plugin
 * (CIGIConnector_*, Connector_*). Init opens a UDP socket bound to 127.0.0.1:recv (the
 * stand-in talks to this machine only) and adds the connector to the running engine as a
 * plugin. Each frame, the plugin's update reads the datagrams the host sent to that port
 * (each one counts as a host frame): a datagram is a run of CIGI packets, each starting with
 * its opcode and its size in bytes, and each packet becomes a host packet handed to the
 * callbacks added for its opcode, in the order they were added; the packets of a frame are
 * freed at the next one. The post update sends the IG packets given to addIGPacket (each one
 * counts as an IG frame) to host:send, as many in one datagram as the buffer size holds, and
 * frees them. A packet is kept as its bytes, laid out as CIGI 3 lays them out, in this
 * machine's byte order (no byte swapping): getters read the fields there, setters write them
 * there. The stand-in lays out Entity Control (2), Rate Control (8), View Control (16) and
 * Position Response (108); a host packet of another opcode keeps its bytes and its type, an
 * IG packet of an opcode outside 101..117 is made as an 8-byte packet of that type, and the
 * IG packets of 101..117 other than 108 are not made (NULL). Init takes CIGI version 3 only. */
#include <arpa/inet.h>
#include <netinet/in.h>
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include <sys/socket.h>
#include <unistd.h>
#include "stub.h"

void *Engine_get(void);
void *Plugin_Plugin(void **callbacks);
int Engine_addPlugin_1(void *engine, void *plugin);
int Engine_removePlugin(void *engine, void *plugin);

enum { CIGI_VERSION = 3, NUM_PLUGIN_CALLBACKS = 15, PLUGIN_GET_NAME = 0, PLUGIN_GET_ORDER = 2,
	PLUGIN_INIT = 3, PLUGIN_SHUTDOWN = 4, PLUGIN_UPDATE = 5, PLUGIN_POST_UPDATE = 6 };
enum { ENTITY_CONTROL = 2, RATE_CONTROL = 8, VIEW_CONTROL = 16, POSITION_RESPONSE = 108 };

typedef struct Packet
{
	Handle handle; /* type: the opcode */
	int queued;
	struct Packet *next;
	unsigned char data[256]; /* data[0] opcode, data[1] size */
} Packet;

typedef struct Connector
{
	Handle handle;
	int initialized, fd, size;
	struct sockaddr_in host;
	unsigned int host_frame, ig_frame;
	void *plugin, *engine; /* the engine the plugin is in, or NULL */
	Packet *received, *to_send, *last_to_send;
	HandlerList callbacks; /* keyed by the opcode they take */
	intptr_t last_callback_id;
} Connector;

static Connector *connector;

void *CIGIConnector_Connector_get(void)
{
	if (connector == NULL)
	{
		connector = handle_new(sizeof(Connector), 0, "CIGIConnector::Connector");
		connector->fd = -1;
	}
	return connector;
}

static Packet *packet_new(int opcode, int size, const char *type_name)
{
	Packet *packet = handle_new(sizeof(Packet), opcode, type_name);
	packet->data[0] = (unsigned char)opcode;
	packet->data[1] = (unsigned char)size;
	return packet;
}

static void packets_free(Packet **list)
{
	while (*list != NULL)
	{
		Packet *next = (*list)->next;
		handle_free(*list);
		*list = next;
	}
}

/* Callbacks removed while packets are handed out are dropped once that is done. */
static void dispatch(Connector *c, Packet *packet)
{
	HandlerList *list = &c->callbacks;
	list->calling = 1;
	for (int i = 0; i < list->num; i++)
		if (list->items[i].func != NULL && list->items[i].key == handle_type(packet))
			((void (*)(void *))list->items[i].func)(packet);
	list->calling = 0;
	handlers_drop_removed(list);
}

/* The plugin: update receives, post update sends. */
static char *plugin_get_name(void) { return str_dup("CIGIConnector"); }
static int plugin_get_order(void) { return 0; }
static int plugin_init(void) { return 1; }
static int plugin_shutdown(void) { connector->engine = NULL; return 1; }
static void plugin_none(void) { }

static void plugin_update(void)
{
	Connector *c = connector;
	unsigned char buffer[65536];
	packets_free(&c->received);
	Packet **last = &c->received;
	ssize_t length;
	while (c->initialized && (length = recv(c->fd, buffer, sizeof(buffer), MSG_DONTWAIT)) >= 0)
	{
		c->host_frame++;
		for (ssize_t at = 0; at + 2 <= length && buffer[at + 1] >= 2 && at + buffer[at + 1] <= length; at += buffer[at + 1])
		{
			Packet *packet = packet_new(buffer[at], buffer[at + 1], "CigiHostPacket");
			memcpy(packet->data, buffer + at, buffer[at + 1]);
			*last = packet;
			last = &packet->next;
			dispatch(c, packet);
		}
	}
}

static void plugin_post_update(void)
{
	Connector *c = connector;
	unsigned char buffer[65536];
	size_t length = 0;
	for (Packet *packet = c->to_send; c->initialized && packet != NULL; packet = packet->next)
	{
		size_t size = packet->data[1];
		if (length > 0 && length + size > (size_t)c->size)
		{
			sendto(c->fd, buffer, length, 0, (struct sockaddr *)&c->host, sizeof(c->host));
			length = 0;
		}
		memcpy(buffer + length, packet->data, size);
		length += size;
	}
	if (length > 0)
		sendto(c->fd, buffer, length, 0, (struct sockaddr *)&c->host, sizeof(c->host));
	packets_free(&c->to_send);
	c->last_to_send = NULL;
}

static void *plugin_callbacks[NUM_PLUGIN_CALLBACKS];

unsigned char CIGIConnector_Connector_shutdown(Connector *c)
{
	if (!c->initialized)
		return 0;
	close(c->fd);
	c->fd = -1;
	c->initialized = 0;
	if (c->engine != NULL && c->engine == Engine_get())
		Engine_removePlugin(c->engine, c->plugin);
	c->engine = NULL;
	packets_free(&c->to_send);
	c->last_to_send = NULL;
	return 1;
}

unsigned char CIGIConnector_Connector_init(Connector *c, int version, const char *host, int send, int recv, int size)
{
	struct sockaddr_in local = { .sin_family = AF_INET, .sin_port = htons(recv) };
	struct sockaddr_in remote = { .sin_family = AF_INET, .sin_port = htons(send) };
	CIGIConnector_Connector_shutdown(c);
	if (version != CIGI_VERSION || host == NULL || inet_pton(AF_INET, host, &remote.sin_addr) != 1)
		return 0;
	local.sin_addr.s_addr = htonl(INADDR_LOOPBACK);
	int fd = socket(AF_INET, SOCK_DGRAM, 0);
	if (fd < 0)
		return 0;
	if (bind(fd, (struct sockaddr *)&local, sizeof(local)) != 0)
	{
		close(fd);
		return 0;
	}
	c->fd = fd;
	c->host = remote;
	c->size = size;
	c->initialized = 1;
	if (c->plugin == NULL)
	{
		for (int i = 0; i < NUM_PLUGIN_CALLBACKS; i++)
			plugin_callbacks[i] = (void *)plugin_none;
		plugin_callbacks[PLUGIN_GET_NAME] = (void *)plugin_get_name;
		plugin_callbacks[PLUGIN_GET_ORDER] = (void *)plugin_get_order;
		plugin_callbacks[PLUGIN_INIT] = (void *)plugin_init;
		plugin_callbacks[PLUGIN_SHUTDOWN] = (void *)plugin_shutdown;
		plugin_callbacks[PLUGIN_UPDATE] = (void *)plugin_update;
		plugin_callbacks[PLUGIN_POST_UPDATE] = (void *)plugin_post_update;
		c->plugin = Plugin_Plugin(plugin_callbacks);
	}
	void *engine = Engine_get();
	if (engine != NULL && Engine_addPlugin_1(engine, c->plugin) >= 0)
		c->engine = engine;
	return 1;
}

unsigned char CIGIConnector_Connector_isInitialized(Connector *c) { return c->initialized; }
unsigned int CIGIConnector_Connector_getHostFrame(Connector *c) { return c->host_frame; }
unsigned int CIGIConnector_Connector_getIGFrame(Connector *c) { return c->ig_frame; }

void *Connector_addOnReceivePacketCallback(Connector *c, int opcode, void (*func)(void *packet), void *gchandle)
{
	return func != NULL ? handlers_add(&c->callbacks, func, gchandle, ++c->last_callback_id, opcode) : NULL;
}

unsigned char Connector_removeOnReceivePacketCallback(Connector *c, void *id) { return handlers_remove(&c->callbacks, id); }
void Connector_clearOnReceivePacketCallbacks(Connector *c) { handlers_clear(&c->callbacks); }

void *CIGIConnector_Connector_createIGPacket(Connector *c, int opcode)
{
	if (opcode == POSITION_RESPONSE)
		return packet_new(opcode, 48, "CigiIGPacket");
	if (opcode < 0 || opcode > 255 || (opcode >= 101 && opcode <= 117))
		return NULL;
	return packet_new(opcode, 8, "CigiIGPacket");
}

void CIGIConnector_Connector_addIGPacket(Connector *c, Packet *packet)
{
	if (packet == NULL || packet->queued)
		return;
	packet->queued = 1;
	if (c->last_to_send != NULL)
		c->last_to_send->next = packet;
	else
		c->to_send = packet;
	c->last_to_send = packet;
	c->ig_frame++;
}

/* Fields of a packet's bytes. */
static int u8(const Packet *p, int at) { return p->data[at]; }
static int u16(const Packet *p, int at) { uint16_t v; memcpy(&v, p->data + at, 2); return v; }
static int bits(const Packet *p, int at, int shift, int width) { return (p->data[at] >> shift) & ((1 << width) - 1); }
static float f32(const Packet *p, int at) { float v; memcpy(&v, p->data + at, 4); return v; }
static double f64(const Packet *p, int at) { double v; memcpy(&v, p->data + at, 8); return v; }
static void vec3_at(const Packet *p, int at, vec3 *ret) { for (int i = 0; i < 3; i++) ret->v[i] = f32(p, at + 4 * i); }
static void set_u16(Packet *p, int at, int v) { uint16_t u = (uint16_t)v; memcpy(p->data + at, &u, 2); }
static void set_bits(Packet *p, int at, int shift, int width, int v)
{
	int mask = ((1 << width) - 1) << shift;
	p->data[at] = (unsigned char)((p->data[at] & ~mask) | ((v << shift) & mask));
}

/* Host packets: one object is its CigiHostPacket and its packet class. */
void *CIGIConnector_HostPacketCast(Packet *p) { return p; }
int CIGIConnector_CigiHostPacket_getType(Packet *p) { return handle_type(p); }

/* Entity Control: 2-3 entity id, 4 state:2 attach:1 collision:1 inherit alpha:1 clamp:2,
 * 5 animation direction:1 loop:1 state:2 interpolation:1, 6 alpha, 8-9 type, 10-11 parent,
 * 12/16/20 roll, pitch, yaw (float), 24/32/40 position (double). */
void *CIGIConnector_CigiEntityControl_getCigiHostPacket(Packet *p) { return p; }
int CIGIConnector_CigiEntityControl_getEntityID(Packet *p) { return u16(p, 2); }
int CIGIConnector_CigiEntityControl_getEntityState(Packet *p) { return bits(p, 4, 0, 2); }
int CIGIConnector_CigiEntityControl_getAttachState(Packet *p) { return bits(p, 4, 2, 1); }
int CIGIConnector_CigiEntityControl_getCollision(Packet *p) { return bits(p, 4, 3, 1); }
int CIGIConnector_CigiEntityControl_getInheritAlpha(Packet *p) { return bits(p, 4, 4, 1); }
int CIGIConnector_CigiEntityControl_getGroundClamp(Packet *p) { return bits(p, 4, 5, 2); }
int CIGIConnector_CigiEntityControl_getAnimationBack(Packet *p) { return bits(p, 5, 0, 1); }
int CIGIConnector_CigiEntityControl_getAnimationLoop(Packet *p) { return bits(p, 5, 1, 1); }
int CIGIConnector_CigiEntityControl_getAnimationState(Packet *p) { return bits(p, 5, 2, 2); }
int CIGIConnector_CigiEntityControl_getInterpolation(Packet *p) { return bits(p, 5, 4, 1); }
int CIGIConnector_CigiEntityControl_getAlpha(Packet *p) { return u8(p, 6); }
int CIGIConnector_CigiEntityControl_getEntityType(Packet *p) { return u16(p, 8); }
int CIGIConnector_CigiEntityControl_getParentID(Packet *p) { return u16(p, 10); }
void CIGIConnector_CigiEntityControl_getRotation(Packet *p, vec3 *ret) { vec3_at(p, 12, ret); }
void CIGIConnector_CigiEntityControl_getPosition(Packet *p, dvec3 *ret) { for (int i = 0; i < 3; i++) ret->v[i] = f64(p, 24 + 8 * i); }

/* Rate Control: 2-3 entity id, 4 part id, 5 apply to part:1 coordinate system:1,
 * 8/12/16 linear rates, 20/24/28 roll, pitch, yaw rates (float). */
void *CIGIConnector_CigiRateControl_getCigiHostPacket(Packet *p) { return p; }
int CIGIConnector_CigiRateControl_getEntityID(Packet *p) { return u16(p, 2); }
int CIGIConnector_CigiRateControl_getPartID(Packet *p) { return u8(p, 4); }
int CIGIConnector_CigiRateControl_getToPart(Packet *p) { return bits(p, 5, 0, 1); }
int CIGIConnector_CigiRateControl_getLocal(Packet *p) { return bits(p, 5, 1, 1); }
void CIGIConnector_CigiRateControl_getLinear(Packet *p, vec3 *ret) { vec3_at(p, 8, ret); }
void CIGIConnector_CigiRateControl_getAngular(Packet *p, vec3 *ret) { vec3_at(p, 20, ret); }

/* View Control: 2-3 view id, 4 group id, 5 x, y, z, roll, pitch, yaw enables (a bit each),
 * 6-7 entity id, 8/12/16 offset, 20/24/28 roll, pitch, yaw (float). */
void *CIGIConnector_CigiViewControl_getCigiHostPacket(Packet *p) { return p; }
int CIGIConnector_CigiViewControl_getViewID(Packet *p) { return u16(p, 2); }
int CIGIConnector_CigiViewControl_getGroupID(Packet *p) { return u8(p, 4); }
int CIGIConnector_CigiViewControl_getEntityID(Packet *p) { return u16(p, 6); }
void CIGIConnector_CigiViewControl_getOffsetEnabled(Packet *p, ivec3 *ret) { for (int i = 0; i < 3; i++) ret->v[i] = bits(p, 5, i, 1); }
void CIGIConnector_CigiViewControl_getRotationEnabled(Packet *p, ivec3 *ret) { for (int i = 0; i < 3; i++) ret->v[i] = bits(p, 5, 3 + i, 1); }
void CIGIConnector_CigiViewControl_getOffset(Packet *p, vec3 *ret) { vec3_at(p, 8, ret); }
void CIGIConnector_CigiViewControl_getRotation(Packet *p, vec3 *ret) { vec3_at(p, 20, ret); }

/* IG packets: one object is its CigiIGPacket and its packet class. */
void *CIGIConnector_CigiIGPacketCast(Packet *p) { return p; }
int CIGIConnector_CigiIGPacket_getType(Packet *p) { return handle_type(p); }

/* Position Response: 2-3 object id, 4 part id, 5 object class:3 coordinate system:2,
 * 8/16/24 position (double), 32/36/40 roll, pitch, yaw (float). */
void *CIGIConnector_CigiPositionResponse_getCigiIGPacket(Packet *p) { return p; }
void CIGIConnector_CigiPositionResponse_setObjectID(Packet *p, int id) { set_u16(p, 2, id); }
void CIGIConnector_CigiPositionResponse_setPartID(Packet *p, int id) { p->data[4] = (unsigned char)id; }
void CIGIConnector_CigiPositionResponse_setObjectClass(Packet *p, int c) { set_bits(p, 5, 0, 3, c); }
void CIGIConnector_CigiPositionResponse_setCoordSystem(Packet *p, int s) { set_bits(p, 5, 3, 2, s); }
void CIGIConnector_CigiPositionResponse_setPosition(Packet *p, const dvec3 *position) { memcpy(p->data + 8, position->v, 24); }
void CIGIConnector_CigiPositionResponse_setRotation(Packet *p, const vec3 *rotation) { memcpy(p->data + 32, rotation->v, 12); }
