/* Stand-in for the native engine library: the CIGI connector of the IG plugin
 * (CIGIConnector_*, Connector_*). Init opens a UDP socket bound to 127.0.0.1:recv (the
 * stand-in talks to this machine only) and adds the connector to the running engine as a
 * plugin. Each frame, the plugin's update reads the datagrams the host sent to that port: a
 * datagram is a run of CIGI packets, each starting with its opcode and its size in bytes,
 * and each packet becomes a host packet handed to the callbacks added for its opcode, in the
 * order they were added; the packets of a frame are freed at the next one. The first
 * datagram after init calls the OnConnect callbacks first. The host frame is the frame
 * number the host's latest IG Control carries. The post update counts an IG frame and sends
 * the IG packets given to addIGPacket to host:send, as many in one datagram as the buffer
 * size holds, and frees them. A packet is kept as its bytes, laid out as CIGI 3.3 lays them
 * out (the classes table below: each class's getters and setters below it give their
 * offsets), in this machine's byte order (no byte swapping): getters read the fields there,
 * setters write them there; a vec3 made of two fields (U and V) has z 0, and a field past
 * the packet's size reads 0. Opcode 50 (environment polygon control, not in CIGI 3) is laid
 * out as the stand-in's own: 2-3 region id, 4 the flags of Environmental Region Control,
 * 8 transition. A host packet of another opcode keeps its bytes and its type; createIGPacket
 * makes an IG packet of any class of the table at its size (a Start of Frame with the
 * version, magic number and last host frame filled), and of an opcode outside 101..117 an
 * 8-byte packet of that type. Init takes CIGI version 3 only. */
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
enum { IG_CONTROL = 1, START_OF_FRAME = 101, IG_MESSAGE = 117, MAX_MESSAGE_SIZE = 104 };

/* The packet classes: opcode, size in bytes (the least for the variable ones), class name. */
static const struct PacketClass
{
	int opcode, size;
	const char *name;
} classes[] = {
	{ 1, 24, "CigiIGControl" }, { 2, 48, "CigiEntityControl" }, { 3, 24, "CigiEntityClampedControl" },
	{ 4, 32, "CigiComponentControl" }, { 5, 16, "CigiComponentShortControl" }, { 6, 32, "CigiArticulatedControl" },
	{ 7, 16, "CigiArticulatedShortControl" }, { 8, 32, "CigiRateControl" }, { 9, 16, "CigiCelestialControl" },
	{ 10, 32, "CigiAtmosphereControl" }, { 11, 48, "CigiEnvironmentControl" }, { 12, 56, "CigiWeatherControl" },
	{ 13, 24, "CigiMaritimeControl" }, { 14, 32, "CigiWaveControl" }, { 15, 8, "CigiTerrestrialControl" },
	{ 16, 32, "CigiViewControl" }, { 17, 24, "CigiSensorControl" }, { 18, 8, "CigiTrackerControl" },
	{ 19, 24, "CigiEarthModelDef" }, { 20, 24, "CigiTrajectoryDef" }, { 21, 32, "CigiViewDef" },
	{ 22, 40, "CigiSegmentDef" }, { 23, 48, "CigiVolumeDef" }, { 24, 32, "CigiHatHotRequest" },
	{ 25, 64, "CigiLosSegmentRequest" }, { 26, 56, "CigiLosVectorRequest" }, { 27, 8, "CigiPositionRequest" },
	{ 28, 32, "CigiEnvironmentRequest" }, { 29, 56, "CigiSymbolSurfaceDef" }, { 30, 16, "CigiSymbolTextDef" },
	{ 31, 16, "CigiSymbolCircleDef" }, { 32, 16, "CigiSymbolLineDef" }, { 33, 8, "CigiSymbolClone" },
	{ 34, 48, "CigiSymbolControl" }, { 35, 32, "CigiSymbolShortControl" }, { 50, 16, "CigiEnvironmentPolygonControl" },
	{ 101, 24, "CigiStartOfFrame" }, { 102, 16, "CigiHatHotResponse" }, { 103, 40, "CigiHatHotExtResponse" },
	{ 104, 16, "CigiLosResponse" }, { 105, 56, "CigiLosExtResponse" }, { 106, 24, "CigiSensorResponse" },
	{ 107, 48, "CigiSensorExtResponse" }, { 108, 48, "CigiPositionResponse" }, { 109, 32, "CigiWeatherResponse" },
	{ 110, 8, "CigiAerosolResponse" }, { 111, 16, "CigiMaritimeResponse" }, { 112, 8, "CigiTerrestrialResponse" },
	{ 113, 16, "CigiSegmentNotify" }, { 114, 16, "CigiVolumeNotify" }, { 115, 8, "CigiAnimationNotify" },
	{ 116, 24, "CigiEventNotify" }, { 117, 8, "CigiIGMessage" },
};

static const struct PacketClass *packet_class(int opcode)
{
	for (size_t i = 0; i < sizeof(classes) / sizeof(classes[0]); i++)
		if (classes[i].opcode == opcode)
			return &classes[i];
	return NULL;
}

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
	int initialized, connected, fd, size;
	struct sockaddr_in host;
	unsigned int host_frame, ig_frame;
	void *plugin, *engine; /* the engine the plugin is in, or NULL */
	Packet *received, *to_send, *last_to_send;
	HandlerList callbacks; /* keyed by the opcode they take */
	HandlerList connect_callbacks;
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

/* A packet named after its class when its side (host: below 101, IG: 101 and up) has it,
 * else after the side's base class. */
static Packet *packet_new(int opcode, int size, int ig)
{
	const struct PacketClass *c = packet_class(opcode);
	const char *name = c && (opcode >= 101) == ig ? c->name : ig ? "CigiIGPacket" : "CigiHostPacket";
	Packet *packet = handle_new(sizeof(Packet), opcode, name);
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

/* Fields of a packet's bytes. */
static int u16(const Packet *p, int at) { uint16_t v; memcpy(&v, p->data + at, 2); return v; }
static unsigned int u32(const Packet *p, int at) { uint32_t v; memcpy(&v, p->data + at, 4); return v; }
static int bits(const Packet *p, int at, int shift, int width) { return (p->data[at] >> shift) & ((1 << width) - 1); }
static float f32(const Packet *p, int at) { float v; memcpy(&v, p->data + at, 4); return v; }
static double f64(const Packet *p, int at) { double v; memcpy(&v, p->data + at, 8); return v; }
static void vec3_at(const Packet *p, int at, vec3 *ret) { for (int i = 0; i < 3; i++) ret->v[i] = f32(p, at + 4 * i); }
static void uv_at(const Packet *p, int at, vec3 *ret) { *ret = (vec3){ { f32(p, at), f32(p, at + 4), 0 } }; }
static void dvec3_at(const Packet *p, int at, dvec3 *ret) { for (int i = 0; i < 3; i++) ret->v[i] = f64(p, at + 8 * i); }
static void bits3(const Packet *p, int at, int shift, ivec3 *ret) { for (int i = 0; i < 3; i++) ret->v[i] = bits(p, at, shift + i, 1); }
static void set_u16(Packet *p, int at, int v) { uint16_t u = (uint16_t)v; memcpy(p->data + at, &u, 2); }
static void set_bits(Packet *p, int at, int shift, int width, int v)
{
	int mask = ((1 << width) - 1) << shift;
	p->data[at] = (unsigned char)((p->data[at] & ~mask) | ((v << shift) & mask));
}

/* Callbacks removed while they are called are dropped once that is done. */
static void dispatch(HandlerList *list, int key, Packet *packet)
{
	list->calling = 1;
	for (int i = 0; i < list->num; i++)
		if (list->items[i].func != NULL && list->items[i].key == key)
		{
			if (packet != NULL)
				((void (*)(void *))list->items[i].func)(packet);
			else
				((void (*)(void))list->items[i].func)();
		}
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
		if (!c->connected)
		{
			c->connected = 1;
			dispatch(&c->connect_callbacks, 0, NULL);
		}
		for (ssize_t at = 0; at + 2 <= length && buffer[at + 1] >= 2 && at + buffer[at + 1] <= length; at += buffer[at + 1])
		{
			Packet *packet = packet_new(buffer[at], buffer[at + 1], 0);
			memcpy(packet->data, buffer + at, buffer[at + 1]);
			*last = packet;
			last = &packet->next;
			if (handle_type(packet) == IG_CONTROL)
				c->host_frame = u32(packet, 8);
			dispatch(&c->callbacks, handle_type(packet), packet);
		}
	}
}

static void plugin_post_update(void)
{
	Connector *c = connector;
	unsigned char buffer[65536];
	size_t length = 0;
	if (c->initialized)
		c->ig_frame++;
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
	c->connected = 0;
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

void *Connector_addOnConnectCallback(Connector *c, void (*func)(void), void *gchandle)
{
	return func != NULL ? handlers_add(&c->connect_callbacks, func, gchandle, ++c->last_callback_id, 0) : NULL;
}

unsigned char Connector_removeOnConnectCallback(Connector *c, void *id) { return handlers_remove(&c->connect_callbacks, id); }
void Connector_clearOnConnectCallbacks(Connector *c) { handlers_clear(&c->connect_callbacks); }

void *CIGIConnector_Connector_createIGPacket(Connector *c, int opcode)
{
	const struct PacketClass *class = packet_class(opcode);
	if (opcode < 0 || opcode > 255)
		return NULL;
	Packet *packet = packet_new(opcode, class && opcode >= 101 ? class->size : 8, 1);
	if (opcode == START_OF_FRAME)
	{
		packet->data[2] = CIGI_VERSION;
		set_bits(packet, 5, 4, 4, 3); /* minor version */
		set_u16(packet, 6, 0x8000);
		memcpy(packet->data + 16, &c->host_frame, 4);
	}
	return packet;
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
}

/* One object is its CigiHostPacket (or CigiIGPacket) and its packet class. */
void *CIGIConnector_HostPacketCast(Packet *p) { return p; }
int CIGIConnector_CigiHostPacket_getType(Packet *p) { return handle_type(p); }
void *CIGIConnector_CigiIGPacketCast(Packet *p) { return p; }
int CIGIConnector_CigiIGPacket_getType(Packet *p) { return handle_type(p); }

#define HOST(C) void *CIGIConnector_##C##_getCigiHostPacket(Packet *p) { return p; }
#define IG(C) void *CIGIConnector_##C##_getCigiIGPacket(Packet *p) { return p; }
#define U8(C, N, at) int CIGIConnector_##C##_get##N(Packet *p) { return p->data[at]; }
#define U16(C, N, at) int CIGIConnector_##C##_get##N(Packet *p) { return u16(p, at); }
#define U32(C, N, at) unsigned int CIGIConnector_##C##_get##N(Packet *p) { return u32(p, at); }
#define BITS(C, N, at, shift, width) int CIGIConnector_##C##_get##N(Packet *p) { return bits(p, at, shift, width); }
#define F32(C, N, at) float CIGIConnector_##C##_get##N(Packet *p) { return f32(p, at); }
#define F64(C, N, at) double CIGIConnector_##C##_get##N(Packet *p) { return f64(p, at); }
#define VEC3(C, N, at) void CIGIConnector_##C##_get##N(Packet *p, vec3 *ret) { vec3_at(p, at, ret); }
#define UV(C, N, at) void CIGIConnector_##C##_get##N(Packet *p, vec3 *ret) { uv_at(p, at, ret); }
#define DVEC3(C, N, at) void CIGIConnector_##C##_get##N(Packet *p, dvec3 *ret) { dvec3_at(p, at, ret); }
#define BITS3(C, N, at, shift) void CIGIConnector_##C##_get##N(Packet *p, ivec3 *ret) { bits3(p, at, shift, ret); }
#define SET_U8(C, N, at) void CIGIConnector_##C##_set##N(Packet *p, int v) { p->data[at] = (unsigned char)v; }
#define SET_U16(C, N, at) void CIGIConnector_##C##_set##N(Packet *p, int v) { set_u16(p, at, v); }
#define SET_U32(C, N, at) void CIGIConnector_##C##_set##N(Packet *p, unsigned int v) { memcpy(p->data + at, &v, 4); }
#define SET_BITS(C, N, at, shift, width) void CIGIConnector_##C##_set##N(Packet *p, int v) { set_bits(p, at, shift, width, v); }
#define SET_F32(C, N, at) void CIGIConnector_##C##_set##N(Packet *p, float v) { memcpy(p->data + at, &v, 4); }
#define SET_F64(C, N, at) void CIGIConnector_##C##_set##N(Packet *p, double v) { memcpy(p->data + at, &v, 8); }
#define SET_VEC2(C, N, at) void CIGIConnector_##C##_set##N(Packet *p, const vec3 *v) { memcpy(p->data + at, v->v, 8); }
#define SET_VEC3(C, N, at) void CIGIConnector_##C##_set##N(Packet *p, const vec3 *v) { memcpy(p->data + at, v->v, 12); }
#define SET_DVEC3(C, N, at) void CIGIConnector_##C##_set##N(Packet *p, const dvec3 *v) { memcpy(p->data + at, v->v, 24); }
#define SET_SIZE2(C, N, at) void CIGIConnector_##C##_set##N(Packet *p, const ivec3 *v) { set_u16(p, at, v->v[0]); set_u16(p, at + 2, v->v[1]); }

/* Host packets */

HOST(CigiIGControl)
int CIGIConnector_CigiIGControl_getDatabase(Packet *p) { return (signed char)p->data[3]; }
BITS(CigiIGControl, IGMode, 4, 0, 2)
BITS(CigiIGControl, TimeValid, 4, 2, 1)
BITS(CigiIGControl, Interpolation, 4, 3, 1)
U32(CigiIGControl, HostFrame, 8)
U32(CigiIGControl, TimeStamp, 12)
U32(CigiIGControl, IGFrame, 16)

HOST(CigiEntityControl)
U16(CigiEntityControl, EntityID, 2)
BITS(CigiEntityControl, EntityState, 4, 0, 2)
BITS(CigiEntityControl, AttachState, 4, 2, 1)
BITS(CigiEntityControl, Collision, 4, 3, 1)
BITS(CigiEntityControl, InheritAlpha, 4, 4, 1)
BITS(CigiEntityControl, GroundClamp, 4, 5, 2)
BITS(CigiEntityControl, AnimationBack, 5, 0, 1)
BITS(CigiEntityControl, AnimationLoop, 5, 1, 1)
BITS(CigiEntityControl, AnimationState, 5, 2, 2)
BITS(CigiEntityControl, Interpolation, 5, 4, 1)
U8(CigiEntityControl, Alpha, 6)
U16(CigiEntityControl, EntityType, 8)
U16(CigiEntityControl, ParentID, 10)
VEC3(CigiEntityControl, Rotation, 12) /* roll, pitch, yaw */
DVEC3(CigiEntityControl, Position, 24)

HOST(CigiEntityClampedControl)
U16(CigiEntityClampedControl, EntityID, 2)
F32(CigiEntityClampedControl, Yaw, 4)
F64(CigiEntityClampedControl, Latitude, 8)
F64(CigiEntityClampedControl, Longitude, 16)

HOST(CigiComponentControl)
U16(CigiComponentControl, ComponentID, 2)
U16(CigiComponentControl, InstanceID, 4)
BITS(CigiComponentControl, ComponentClass, 6, 0, 6)
U8(CigiComponentControl, ComponentState, 7)
U32(CigiComponentControl, Data1, 8)
U32(CigiComponentControl, Data2, 12)
U32(CigiComponentControl, Data3, 16)
U32(CigiComponentControl, Data4, 20)
U32(CigiComponentControl, Data5, 24)
U32(CigiComponentControl, Data6, 28)

HOST(CigiComponentShortControl)
U16(CigiComponentShortControl, ComponentID, 2)
U16(CigiComponentShortControl, InstanceID, 4)
BITS(CigiComponentShortControl, ComponentClass, 6, 0, 6)
U8(CigiComponentShortControl, ComponentState, 7)
U32(CigiComponentShortControl, Data1, 8)
U32(CigiComponentShortControl, Data2, 12)

HOST(CigiArticulatedControl)
U16(CigiArticulatedControl, EntityID, 2)
U8(CigiArticulatedControl, PartID, 4)
BITS(CigiArticulatedControl, PartEnabled, 5, 0, 1)
BITS3(CigiArticulatedControl, OffsetEnabled, 5, 1)
BITS3(CigiArticulatedControl, RotationEnabled, 5, 4)
VEC3(CigiArticulatedControl, Offset, 8)
VEC3(CigiArticulatedControl, Rotation, 20)

HOST(CigiArticulatedShortControl)
U16(CigiArticulatedShortControl, EntityID, 2)
U8(CigiArticulatedShortControl, PartID1, 4)
U8(CigiArticulatedShortControl, PartID2, 5)
BITS(CigiArticulatedShortControl, Select1, 6, 0, 3)
BITS(CigiArticulatedShortControl, Select2, 6, 3, 3)
BITS(CigiArticulatedShortControl, PartEnabled1, 6, 6, 1)
BITS(CigiArticulatedShortControl, PartEnabled2, 6, 7, 1)
F32(CigiArticulatedShortControl, DOF1, 8)
F32(CigiArticulatedShortControl, DOF2, 12)

HOST(CigiRateControl)
U16(CigiRateControl, EntityID, 2)
U8(CigiRateControl, PartID, 4)
BITS(CigiRateControl, ToPart, 5, 0, 1)
BITS(CigiRateControl, Local, 5, 1, 1)
VEC3(CigiRateControl, Linear, 8)
VEC3(CigiRateControl, Angular, 20)

HOST(CigiCelestialControl)
U8(CigiCelestialControl, Hour, 2)
U8(CigiCelestialControl, Minute, 3)
BITS(CigiCelestialControl, Continuous, 4, 0, 1)
BITS(CigiCelestialControl, SunEnabled, 4, 1, 1)
BITS(CigiCelestialControl, MoonEnabled, 4, 2, 1)
BITS(CigiCelestialControl, StarsEnabled, 4, 3, 1)
BITS(CigiCelestialControl, TimeValid, 4, 4, 1)
U32(CigiCelestialControl, Date, 8)
F32(CigiCelestialControl, StarsIntensity, 12)

HOST(CigiAtmosphereControl)
BITS(CigiAtmosphereControl, ModelEnabled, 2, 0, 1)
U8(CigiAtmosphereControl, Humidity, 3)
F32(CigiAtmosphereControl, Temperature, 4)
F32(CigiAtmosphereControl, Visibility, 8)
F32(CigiAtmosphereControl, WindSpeedHorizontal, 12)
F32(CigiAtmosphereControl, WindSpeedVertical, 16)
F32(CigiAtmosphereControl, WindDirection, 20)
F32(CigiAtmosphereControl, Pressure, 24)

HOST(CigiEnvironmentControl)
U16(CigiEnvironmentControl, RegionID, 2)
BITS(CigiEnvironmentControl, RegionState, 4, 0, 2)
BITS(CigiEnvironmentControl, MergeWeather, 4, 2, 1)
BITS(CigiEnvironmentControl, MergeAerosol, 4, 3, 1)
BITS(CigiEnvironmentControl, MergeMaritime, 4, 4, 1)
BITS(CigiEnvironmentControl, MergeTerrestrial, 4, 5, 1)
F64(CigiEnvironmentControl, Latitude, 8)
F64(CigiEnvironmentControl, Longitude, 16)
F32(CigiEnvironmentControl, SizeX, 24)
F32(CigiEnvironmentControl, SizeY, 28)
F32(CigiEnvironmentControl, Radius, 32)
F32(CigiEnvironmentControl, Rotation, 36)
F32(CigiEnvironmentControl, Transition, 40)

HOST(CigiEnvironmentPolygonControl)
U16(CigiEnvironmentPolygonControl, RegionID, 2)
BITS(CigiEnvironmentPolygonControl, RegionState, 4, 0, 2)
BITS(CigiEnvironmentPolygonControl, MergeWeather, 4, 2, 1)
BITS(CigiEnvironmentPolygonControl, MergeAerosol, 4, 3, 1)
BITS(CigiEnvironmentPolygonControl, MergeMaritime, 4, 4, 1)
BITS(CigiEnvironmentPolygonControl, MergeTerrestrial, 4, 5, 1)
F32(CigiEnvironmentPolygonControl, Transition, 8)

/* The transition band is one field: it is both the top and the bottom one. */
HOST(CigiWeatherControl)
U16(CigiWeatherControl, RegionID, 2)
U8(CigiWeatherControl, LayerID, 4)
U8(CigiWeatherControl, Humidity, 5)
BITS(CigiWeatherControl, WeatherEnabled, 6, 0, 1)
BITS(CigiWeatherControl, ScudEnabled, 6, 1, 1)
BITS(CigiWeatherControl, WindEnabled, 6, 2, 1)
BITS(CigiWeatherControl, LightingEnabled, 6, 3, 1)
BITS(CigiWeatherControl, CloudType, 6, 4, 4)
BITS(CigiWeatherControl, Scope, 7, 0, 2)
BITS(CigiWeatherControl, Severity, 7, 2, 3)
F32(CigiWeatherControl, Temperature, 8)
F32(CigiWeatherControl, Visibility, 12)
F32(CigiWeatherControl, ScudFrequency, 16)
F32(CigiWeatherControl, Coverage, 20)
F32(CigiWeatherControl, Elevation, 24)
F32(CigiWeatherControl, Thickness, 28)
F32(CigiWeatherControl, TransitionThicknessBottom, 32)
F32(CigiWeatherControl, TransitionThicknessTop, 32)
F32(CigiWeatherControl, WindSpeedHorizontal, 36)
F32(CigiWeatherControl, WindSpeedVertical, 40)
F32(CigiWeatherControl, WindDirection, 44)
F32(CigiWeatherControl, Pressure, 48)
F32(CigiWeatherControl, Aerosol, 52)

HOST(CigiMaritimeControl)
U16(CigiMaritimeControl, RegionID, 2)
BITS(CigiMaritimeControl, SurfaceEnabled, 4, 0, 1)
BITS(CigiMaritimeControl, WhitecapEnabled, 4, 1, 1)
BITS(CigiMaritimeControl, Scope, 4, 2, 2)
F32(CigiMaritimeControl, Height, 8)
F32(CigiMaritimeControl, Temperature, 12)
F32(CigiMaritimeControl, Clarity, 16)

HOST(CigiWaveControl)
U16(CigiWaveControl, RegionID, 2)
U8(CigiWaveControl, WaveID, 4)
BITS(CigiWaveControl, WaveEnabled, 5, 0, 1)
BITS(CigiWaveControl, Scope, 5, 1, 2)
BITS(CigiWaveControl, Breaker, 5, 3, 2)
F32(CigiWaveControl, Height, 8)
F32(CigiWaveControl, Length, 12)
F32(CigiWaveControl, Period, 16)
F32(CigiWaveControl, WindDirection, 20)
F32(CigiWaveControl, Offset, 24)
F32(CigiWaveControl, Leading, 28)

HOST(CigiTerrestrialControl)
U16(CigiTerrestrialControl, RegionID, 2)
U16(CigiTerrestrialControl, SurfaceID, 4)
BITS(CigiTerrestrialControl, SurfaceEnabled, 6, 0, 1)
BITS(CigiTerrestrialControl, Scope, 6, 1, 2)
BITS(CigiTerrestrialControl, Severity, 6, 3, 5)
U8(CigiTerrestrialControl, Coverage, 7)

HOST(CigiViewControl)
U16(CigiViewControl, ViewID, 2)
U8(CigiViewControl, GroupID, 4)
BITS3(CigiViewControl, OffsetEnabled, 5, 0)
BITS3(CigiViewControl, RotationEnabled, 5, 3)
U16(CigiViewControl, EntityID, 6)
VEC3(CigiViewControl, Offset, 8)
VEC3(CigiViewControl, Rotation, 20)

HOST(CigiSensorControl)
U16(CigiSensorControl, ViewID, 2)
U8(CigiSensorControl, SensorID, 4)
BITS(CigiSensorControl, SensorEnabled, 5, 0, 1)
BITS(CigiSensorControl, Polarity, 5, 1, 1)
BITS(CigiSensorControl, DropoutEnabled, 5, 2, 1)
BITS(CigiSensorControl, AutomaticGain, 5, 3, 1)
BITS(CigiSensorControl, TrackColor, 5, 4, 1)
BITS(CigiSensorControl, TrackMode, 5, 5, 3)
BITS(CigiSensorControl, Response, 6, 0, 2)
F32(CigiSensorControl, Gain, 8)
F32(CigiSensorControl, Level, 12)
F32(CigiSensorControl, Coupling, 16)
F32(CigiSensorControl, Noise, 20)

HOST(CigiTrackerControl)
U16(CigiTrackerControl, ViewID, 2)
U8(CigiTrackerControl, TrackerID, 4)
BITS(CigiTrackerControl, TrackerEnabled, 5, 0, 1)
BITS(CigiTrackerControl, BoresightEnabled, 5, 1, 1)
BITS3(CigiTrackerControl, PositionEnabled, 5, 2)
BITS3(CigiTrackerControl, RotationEnabled, 5, 5)
BITS(CigiTrackerControl, GroupSelect, 6, 0, 1)

HOST(CigiEarthModelDef)
BITS(CigiEarthModelDef, CustomEnabled, 2, 0, 1)
F64(CigiEarthModelDef, Radius, 8)
F64(CigiEarthModelDef, Flattening, 16)

HOST(CigiTrajectoryDef)
U16(CigiTrajectoryDef, EntityID, 2)
VEC3(CigiTrajectoryDef, Acceleration, 4)
F32(CigiTrajectoryDef, RetardationRate, 16)
F32(CigiTrajectoryDef, TerminalVelocity, 20)

HOST(CigiViewDef)
U16(CigiViewDef, ViewID, 2)
U8(CigiViewDef, GroupID, 4)
BITS(CigiViewDef, NearEnabled, 5, 0, 1)
BITS(CigiViewDef, FarEnabled, 5, 1, 1)
BITS(CigiViewDef, LeftEnabled, 5, 2, 1)
BITS(CigiViewDef, RightEnabled, 5, 3, 1)
BITS(CigiViewDef, TopEnabled, 5, 4, 1)
BITS(CigiViewDef, BottomEnabled, 5, 5, 1)
BITS(CigiViewDef, MirrorMode, 5, 6, 2)
BITS(CigiViewDef, ReplicationMode, 6, 0, 3)
BITS(CigiViewDef, ProjectionType, 6, 3, 1)
BITS(CigiViewDef, Reorder, 6, 4, 1)
BITS(CigiViewDef, ViewType, 6, 5, 3)
F32(CigiViewDef, Near, 8)
F32(CigiViewDef, Far, 12)
F32(CigiViewDef, Left, 16)
F32(CigiViewDef, Right, 20)
F32(CigiViewDef, Top, 24)
F32(CigiViewDef, Bottom, 28)

HOST(CigiSegmentDef)
U16(CigiSegmentDef, EntityID, 2)
U8(CigiSegmentDef, SegmentID, 4)
BITS(CigiSegmentDef, SegmentEnabled, 5, 0, 1)
VEC3(CigiSegmentDef, Point1, 8)
VEC3(CigiSegmentDef, Point2, 20)
U32(CigiSegmentDef, MaterialMask, 32)

/* Size: width, depth, height (the height is the radius field); rotation: roll, pitch, yaw. */
HOST(CigiVolumeDef)
U16(CigiVolumeDef, EntityID, 2)
U8(CigiVolumeDef, VolumeID, 4)
BITS(CigiVolumeDef, VolumeEnabled, 5, 0, 1)
BITS(CigiVolumeDef, VolumeType, 5, 1, 1)
VEC3(CigiVolumeDef, Center, 8)
F32(CigiVolumeDef, Radius, 20)
void CIGIConnector_CigiVolumeDef_getSize(Packet *p, vec3 *ret) { *ret = (vec3){ { f32(p, 24), f32(p, 28), f32(p, 20) } }; }
VEC3(CigiVolumeDef, Rotation, 32)

HOST(CigiHatHotRequest)
U16(CigiHatHotRequest, HatHotID, 2)
BITS(CigiHatHotRequest, RequestType, 4, 0, 2)
BITS(CigiHatHotRequest, CoordSystem, 4, 2, 1)
U8(CigiHatHotRequest, UpdatePeriod, 5)
U16(CigiHatHotRequest, EntityID, 6)
DVEC3(CigiHatHotRequest, Position, 8)

HOST(CigiLosSegmentRequest)
U16(CigiLosSegmentRequest, LosID, 2)
BITS(CigiLosSegmentRequest, RequestType, 4, 0, 1)
BITS(CigiLosSegmentRequest, SrcCoordSystem, 4, 1, 1)
BITS(CigiLosSegmentRequest, DestCoordSystem, 4, 2, 1)
BITS(CigiLosSegmentRequest, RespCoordSystem, 4, 3, 1)
BITS(CigiLosSegmentRequest, DestEntityValid, 4, 4, 1)
U8(CigiLosSegmentRequest, AlphaThreshold, 5)
U16(CigiLosSegmentRequest, SrcEntityID, 6)
DVEC3(CigiLosSegmentRequest, SrcPosition, 8)
DVEC3(CigiLosSegmentRequest, DestPosition, 32)
U32(CigiLosSegmentRequest, MaterialMask, 56)
U8(CigiLosSegmentRequest, UpdatePeriod, 60)
U16(CigiLosSegmentRequest, DestEntityID, 62)

HOST(CigiLosVectorRequest)
U16(CigiLosVectorRequest, LosID, 2)
BITS(CigiLosVectorRequest, RequestType, 4, 0, 1)
BITS(CigiLosVectorRequest, SrcCoordSystem, 4, 1, 1)
BITS(CigiLosVectorRequest, RespCoordSystem, 4, 2, 1)
U8(CigiLosVectorRequest, AlphaThreshold, 5)
U16(CigiLosVectorRequest, EntityID, 6)
F32(CigiLosVectorRequest, Azimuth, 8)
F32(CigiLosVectorRequest, Elevation, 12)
F32(CigiLosVectorRequest, MinRange, 16)
F32(CigiLosVectorRequest, MaxRange, 20)
DVEC3(CigiLosVectorRequest, Position, 24)
U32(CigiLosVectorRequest, MaterialMask, 48)
U8(CigiLosVectorRequest, UpdatePeriod, 52)

HOST(CigiPositionRequest)
U16(CigiPositionRequest, ObjectID, 2)
U8(CigiPositionRequest, PartID, 4)
BITS(CigiPositionRequest, UpdateMode, 5, 0, 1)
BITS(CigiPositionRequest, ObjectClass, 5, 1, 3)
BITS(CigiPositionRequest, CoordSystem, 5, 4, 2)

HOST(CigiEnvironmentRequest)
BITS(CigiEnvironmentRequest, RequestType, 2, 0, 4)
U8(CigiEnvironmentRequest, RequestID, 3)
DVEC3(CigiEnvironmentRequest, Position, 8)

/* Offset x, y, z; rotation roll, pitch, yaw (stored yaw, pitch, roll); min and max: U and V. */
HOST(CigiSymbolSurfaceDef)
U16(CigiSymbolSurfaceDef, SurfaceID, 2)
BITS(CigiSymbolSurfaceDef, SurfaceState, 4, 0, 1)
BITS(CigiSymbolSurfaceDef, AttachType, 4, 1, 1)
BITS(CigiSymbolSurfaceDef, Billboard, 4, 2, 1)
BITS(CigiSymbolSurfaceDef, Perspective, 4, 3, 1)
U16(CigiSymbolSurfaceDef, EntityID, 6)
VEC3(CigiSymbolSurfaceDef, Offset, 8)
void CIGIConnector_CigiSymbolSurfaceDef_getRotation(Packet *p, vec3 *ret) { *ret = (vec3){ { f32(p, 28), f32(p, 24), f32(p, 20) } }; }
F32(CigiSymbolSurfaceDef, Width, 32)
F32(CigiSymbolSurfaceDef, Height, 36)
void CIGIConnector_CigiSymbolSurfaceDef_getMin(Packet *p, vec3 *ret) { *ret = (vec3){ { f32(p, 40), f32(p, 48), 0 } }; }
void CIGIConnector_CigiSymbolSurfaceDef_getMax(Packet *p, vec3 *ret) { *ret = (vec3){ { f32(p, 44), f32(p, 52), 0 } }; }

/* The text follows the 16 bytes of the header, ended by a zero byte. */
HOST(CigiSymbolTextDef)
U16(CigiSymbolTextDef, SymbolID, 2)
BITS(CigiSymbolTextDef, Alignment, 4, 0, 4)
BITS(CigiSymbolTextDef, Orientation, 4, 4, 2)
U8(CigiSymbolTextDef, FontID, 5)
F32(CigiSymbolTextDef, FontSize, 8)
char *CIGIConnector_CigiSymbolTextDef_getText(Packet *p) { return str_dup((const char *)p->data + 16); }

/* Item num of a packet's list (the items of size bytes after a header of 16 bytes): its
 * offset, or -1 past the packet's size. */
static int item_at(const Packet *p, int size, int num)
{
	return num >= 0 && 16 + size * (num + 1) <= p->data[1] ? 16 + size * num : -1;
}

static float item_f32(const Packet *p, int size, int num, int at)
{
	int item = item_at(p, size, num);
	return item >= 0 ? f32(p, item + at) : 0.0f;
}

/* A circle (24 bytes): center U, V, outer and inner radius, start and end angle. */
HOST(CigiSymbolCircleDef)
U16(CigiSymbolCircleDef, SymbolID, 2)
BITS(CigiSymbolCircleDef, DrawStyle, 4, 0, 1)
U16(CigiSymbolCircleDef, StipplePattern, 6)
F32(CigiSymbolCircleDef, LineWidth, 8)
F32(CigiSymbolCircleDef, PatternLength, 12)
int CIGIConnector_CigiSymbolCircleDef_getNumCircles(Packet *p) { return p->data[1] > 16 ? (p->data[1] - 16) / 24 : 0; }
void CIGIConnector_CigiSymbolCircleDef_getCenter(Packet *p, int num, vec3 *ret) { *ret = (vec3){ { item_f32(p, 24, num, 0), item_f32(p, 24, num, 4), 0 } }; }
float CIGIConnector_CigiSymbolCircleDef_getOuterRadius(Packet *p, int num) { return item_f32(p, 24, num, 8); }
float CIGIConnector_CigiSymbolCircleDef_getInnerRadius(Packet *p, int num) { return item_f32(p, 24, num, 12); }
float CIGIConnector_CigiSymbolCircleDef_getStartAngle(Packet *p, int num) { return item_f32(p, 24, num, 16); }
float CIGIConnector_CigiSymbolCircleDef_getEndAngle(Packet *p, int num) { return item_f32(p, 24, num, 20); }

/* A vertex (8 bytes): U, V. */
HOST(CigiSymbolLineDef)
U16(CigiSymbolLineDef, SymbolID, 2)
BITS(CigiSymbolLineDef, PrimitiveType, 4, 0, 4)
U16(CigiSymbolLineDef, StipplePattern, 6)
F32(CigiSymbolLineDef, LineWidth, 8)
F32(CigiSymbolLineDef, PatternLength, 12)
int CIGIConnector_CigiSymbolLineDef_getNumVertex(Packet *p) { return p->data[1] > 16 ? (p->data[1] - 16) / 8 : 0; }
void CIGIConnector_CigiSymbolLineDef_getVertex(Packet *p, int num, vec3 *ret) { *ret = (vec3){ { item_f32(p, 8, num, 0), item_f32(p, 8, num, 4), 0 } }; }

HOST(CigiSymbolClone)
U16(CigiSymbolClone, SymbolID, 2)
BITS(CigiSymbolClone, SourceType, 4, 0, 1)
U16(CigiSymbolClone, SourceID, 6)

/* The color's bytes (red, green, blue, alpha) read as 0..1. */
HOST(CigiSymbolControl)
U16(CigiSymbolControl, SymbolID, 2)
BITS(CigiSymbolControl, SymbolState, 4, 0, 2)
BITS(CigiSymbolControl, AttachState, 4, 2, 1)
BITS(CigiSymbolControl, FlashControl, 4, 3, 1)
BITS(CigiSymbolControl, InheritColor, 4, 4, 1)
U16(CigiSymbolControl, ParentID, 6)
U16(CigiSymbolControl, SurfaceID, 8)
U8(CigiSymbolControl, Layer, 10)
U8(CigiSymbolControl, FlashDuty, 11)
F32(CigiSymbolControl, FlashPeriod, 12)
UV(CigiSymbolControl, Position, 16)
F32(CigiSymbolControl, Rotation, 24)
void CIGIConnector_CigiSymbolControl_getColor(Packet *p, vec4 *ret) { for (int i = 0; i < 4; i++) ret->v[i] = p->data[28 + i] / 255.0f; }
UV(CigiSymbolControl, Scale, 32)

HOST(CigiSymbolShortControl)
U16(CigiSymbolShortControl, SymbolID, 2)
BITS(CigiSymbolShortControl, SymbolState, 4, 0, 2)
BITS(CigiSymbolShortControl, AttachState, 4, 2, 1)
BITS(CigiSymbolShortControl, FlashControl, 4, 3, 1)
BITS(CigiSymbolShortControl, InheritColor, 4, 4, 1)
U8(CigiSymbolShortControl, Select1, 6)
U8(CigiSymbolShortControl, Select2, 7)
U32(CigiSymbolShortControl, Data1, 8)
U32(CigiSymbolShortControl, Data2, 12)

/* IG packets */

IG(CigiStartOfFrame)
void CIGIConnector_CigiStartOfFrame_setDatabase(Packet *p, int v) { p->data[3] = (unsigned char)(signed char)v; }
SET_U8(CigiStartOfFrame, IGStatus, 4)
SET_BITS(CigiStartOfFrame, IGMode, 5, 0, 2)
SET_BITS(CigiStartOfFrame, TimeValid, 5, 2, 1)
SET_BITS(CigiStartOfFrame, EarthModel, 5, 3, 1)
SET_U32(CigiStartOfFrame, IGFrame, 8)
SET_U32(CigiStartOfFrame, TimeStamp, 12)

IG(CigiHatHotResponse)
SET_U16(CigiHatHotResponse, HatHotID, 2)
SET_BITS(CigiHatHotResponse, ResponseValid, 4, 0, 1)
SET_BITS(CigiHatHotResponse, ResponseType, 4, 1, 1)
SET_F64(CigiHatHotResponse, Height, 8)

IG(CigiHatHotExtResponse)
SET_U16(CigiHatHotExtResponse, HatHotID, 2)
SET_BITS(CigiHatHotExtResponse, ResponseValid, 4, 0, 1)
SET_F64(CigiHatHotExtResponse, HeightAbove, 8)
SET_F64(CigiHatHotExtResponse, HeightOf, 16)
SET_U32(CigiHatHotExtResponse, MaterialCode, 24)
SET_F32(CigiHatHotExtResponse, Azimuth, 28)
SET_F32(CigiHatHotExtResponse, Elevation, 32)

IG(CigiLosResponse)
SET_U16(CigiLosResponse, LosID, 2)
SET_BITS(CigiLosResponse, ResponseValid, 4, 0, 1)
SET_BITS(CigiLosResponse, EntityValid, 4, 1, 1)
SET_BITS(CigiLosResponse, Visible, 4, 2, 1)
SET_U8(CigiLosResponse, ResponseCount, 5)
SET_U16(CigiLosResponse, EntityID, 6)
SET_F64(CigiLosResponse, Range, 8)

/* The color (0..1) is sent as bytes: red, green, blue, alpha. */
IG(CigiLosExtResponse)
SET_U16(CigiLosExtResponse, LosID, 2)
SET_BITS(CigiLosExtResponse, ResponseValid, 4, 0, 1)
SET_BITS(CigiLosExtResponse, EntityValid, 4, 1, 1)
SET_BITS(CigiLosExtResponse, RangeValid, 4, 2, 1)
SET_BITS(CigiLosExtResponse, Visible, 4, 3, 1)
SET_U8(CigiLosExtResponse, ResponseCount, 5)
SET_U16(CigiLosExtResponse, EntityID, 6)
SET_F64(CigiLosExtResponse, Range, 8)
SET_DVEC3(CigiLosExtResponse, Position, 16)
void CIGIConnector_CigiLosExtResponse_setColor(Packet *p, const vec4 *color)
{
	for (int i = 0; i < 4; i++)
		p->data[40 + i] = (unsigned char)(color->v[i] <= 0 ? 0 : color->v[i] >= 1 ? 255 : color->v[i] * 255 + 0.5f);
}
SET_U32(CigiLosExtResponse, MaterialCode, 44)
SET_F32(CigiLosExtResponse, Azimuth, 48)
SET_F32(CigiLosExtResponse, Elevation, 52)

/* The gate's size (x, y) is sent as two 16-bit numbers, its offset (x, y) as two floats. */
IG(CigiSensorResponse)
SET_U16(CigiSensorResponse, ViewID, 2)
SET_U8(CigiSensorResponse, SensorID, 4)
SET_BITS(CigiSensorResponse, SensorStatus, 5, 0, 2)
SET_SIZE2(CigiSensorResponse, GateSize, 8)
SET_VEC2(CigiSensorResponse, GateOffset, 12)

IG(CigiSensorExtResponse)
SET_U16(CigiSensorExtResponse, ViewID, 2)
SET_U8(CigiSensorExtResponse, SensorID, 4)
SET_BITS(CigiSensorExtResponse, SensorStatus, 5, 0, 2)
SET_BITS(CigiSensorExtResponse, EntityValid, 5, 2, 1)
SET_U16(CigiSensorExtResponse, EntityID, 6)
SET_SIZE2(CigiSensorExtResponse, GateSize, 8)
SET_VEC2(CigiSensorExtResponse, GateOffset, 12)
SET_DVEC3(CigiSensorExtResponse, TrackPoint, 24)

IG(CigiPositionResponse)
SET_U16(CigiPositionResponse, ObjectID, 2)
SET_U8(CigiPositionResponse, PartID, 4)
SET_BITS(CigiPositionResponse, ObjectClass, 5, 0, 3)
SET_BITS(CigiPositionResponse, CoordSystem, 5, 3, 2)
SET_DVEC3(CigiPositionResponse, Position, 8)
SET_VEC3(CigiPositionResponse, Rotation, 32)

IG(CigiWeatherResponse)
SET_U8(CigiWeatherResponse, RequestID, 2)
SET_U8(CigiWeatherResponse, Humidity, 3)
SET_F32(CigiWeatherResponse, Temperature, 4)
SET_F32(CigiWeatherResponse, Visibility, 8)
SET_F32(CigiWeatherResponse, Horizontal, 12)
SET_F32(CigiWeatherResponse, Vertical, 16)
SET_F32(CigiWeatherResponse, Direction, 20)
SET_F32(CigiWeatherResponse, Pressure, 24)

IG(CigiAerosolResponse)
SET_U8(CigiAerosolResponse, RequestID, 2)
SET_U8(CigiAerosolResponse, LayerID, 3)
SET_F32(CigiAerosolResponse, Aerosol, 4)

IG(CigiMaritimeResponse)
SET_U8(CigiMaritimeResponse, RequestID, 2)
SET_F32(CigiMaritimeResponse, Height, 4)
SET_F32(CigiMaritimeResponse, Temperature, 8)
SET_F32(CigiMaritimeResponse, Clarity, 12)

IG(CigiTerrestrialResponse)
SET_U8(CigiTerrestrialResponse, RequestID, 2)
SET_U32(CigiTerrestrialResponse, SurfaceID, 4)

IG(CigiSegmentNotify)
SET_U16(CigiSegmentNotify, EntityID, 2)
SET_U8(CigiSegmentNotify, SegmentID, 4)
SET_BITS(CigiSegmentNotify, CollisionType, 5, 0, 1)
SET_U16(CigiSegmentNotify, ContactEntityID, 6)
SET_U32(CigiSegmentNotify, MaterialCode, 8)
SET_F32(CigiSegmentNotify, Distance, 12)

IG(CigiVolumeNotify)
SET_U16(CigiVolumeNotify, EntityID, 2)
SET_U8(CigiVolumeNotify, VolumeID, 4)
SET_BITS(CigiVolumeNotify, CollisionType, 5, 0, 1)
SET_U16(CigiVolumeNotify, ContactEntityID, 6)
SET_U8(CigiVolumeNotify, ContactVolumeID, 8)

IG(CigiAnimationNotify)
SET_U16(CigiAnimationNotify, EntityID, 2)

IG(CigiEventNotify)
SET_U16(CigiEventNotify, EventID, 2)
SET_U32(CigiEventNotify, Data1, 8)
SET_U32(CigiEventNotify, Data2, 12)
SET_U32(CigiEventNotify, Data3, 16)

/* The text follows the 4 bytes of the header, ended by a zero byte, padded to 8 bytes; the
 * packet is at most MAX_MESSAGE_SIZE bytes (a longer text is cut). */
IG(CigiIGMessage)
SET_U16(CigiIGMessage, MessageID, 2)
void CIGIConnector_CigiIGMessage_setMessageText(Packet *p, const char *text)
{
	size_t length = strlen(text);
	if (length > MAX_MESSAGE_SIZE - 5)
		length = MAX_MESSAGE_SIZE - 5;
	memset(p->data + 4, 0, MAX_MESSAGE_SIZE - 4);
	memcpy(p->data + 4, text, length);
	p->data[1] = (unsigned char)((4 + length + 1 + 7) / 8 * 8);
}
