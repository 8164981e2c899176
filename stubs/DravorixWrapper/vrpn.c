/* Stand-in for the native engine library: the VRPN client plugin. The VRPN servers are
 * not run: the run plays them through vrpn_set_analog / vrpn_set_buttons,
 * which set the channels or buttons a server gives under a device name
 * ("Device@host[:port]"). A client device made for a name takes that server's values
 * on update (nothing while no server gives the name); an analog device has changes when
 * an update brought values other than those it had. A channel out of range reads 0, a
 * button out of range -1. A deleted device leaves the client (its memory is kept, as a
 * C# wrapper may still hold it). */
#include <stdlib.h>
#include <string.h>
#include "stub.h"

typedef struct Server
{
	char *name;
	double *channels;
	int num_channels;
	int *buttons;
	int num_buttons;
	struct Server *next;
} Server;

static Server *servers;

static Server *server_get(const char *name, int create)
{
	Server *server = servers;
	while (server != NULL && strcmp(server->name, name) != 0)
		server = server->next;
	if (server == NULL && create)
	{
		server = calloc(1, sizeof(Server));
		if (server == NULL)
			abort();
		server->name = str_dup(name);
		server->next = servers;
		servers = server;
	}
	return server;
}

static void *copy(const void *data, size_t size)
{
	void *ret = malloc(size ? size : 1);
	if (ret == NULL)
		abort();
	memcpy(ret, data, size);
	return ret;
}

void vrpn_set_analog(const char *name, int num, const double *channels)
{
	Server *server = server_get(name, 1);
	free(server->channels);
	server->num_channels = num > 0 ? num : 0;
	server->channels = copy(channels, server->num_channels * sizeof(double));
}

void vrpn_set_buttons(const char *name, int num, const int *states)
{
	Server *server = server_get(name, 1);
	free(server->buttons);
	server->num_buttons = num > 0 ? num : 0;
	server->buttons = copy(states, server->num_buttons * sizeof(int));
}

typedef struct VrpnDevice
{
	Handle handle;
	char *name;
	int deleted;
	void *values; /* double channels or int buttons */
	int num;
	int changed;
} VrpnDevice;

typedef struct VrpnClient
{
	Handle handle;
} VrpnClient;

static VrpnClient *plugin;

void *VrpnClient_VrpnClient_get(void)
{
	if (plugin == NULL)
		plugin = handle_new(sizeof(VrpnClient), 0, "VrpnClient");
	return plugin;
}

static void *device_new(const char *name, const char *type_name)
{
	VrpnDevice *device = handle_new(sizeof(VrpnDevice), 0, type_name);
	device->name = str_dup(name);
	return device;
}

void *VrpnClient_VrpnClient_createAnalogDevice(VrpnClient *self, const char *name) { (void)self; return device_new(name, "VrpnAnalogDevice"); }
void *VrpnClient_VrpnClient_createButtonDevice(VrpnClient *self, const char *name) { (void)self; return device_new(name, "VrpnButtonDevice"); }

static void device_delete(VrpnDevice *device)
{
	if (device != NULL)
		device->deleted = 1;
}

void VrpnClient_VrpnClient_deleteAnalogDevice(VrpnClient *self, VrpnDevice *device) { (void)self; device_delete(device); }
void VrpnClient_VrpnClient_deleteButtonDevice(VrpnClient *self, VrpnDevice *device) { (void)self; device_delete(device); }

/* Takes the server's values; says whether they differ from the ones the device had. */
static int device_update(VrpnDevice *self, const void *values, int num, size_t size)
{
	if (self->deleted || values == NULL)
		return 0;
	int changed = num != self->num || memcmp(values, self->values, num * size) != 0;
	free(self->values);
	self->values = copy(values, num * size);
	self->num = num;
	return changed;
}

void VrpnClient_VrpnAnalogDevice_update(VrpnDevice *self)
{
	Server *server = server_get(self->name, 0);
	self->changed = server != NULL && device_update(self, server->channels, server->num_channels, sizeof(double));
}

unsigned char VrpnClient_VrpnAnalogDevice_hasChanges(VrpnDevice *self) { return self->changed != 0; }
int VrpnClient_VrpnAnalogDevice_getNumChannels(VrpnDevice *self) { return self->num; }

double VrpnClient_VrpnAnalogDevice_getChannel(VrpnDevice *self, int channel)
{
	return channel >= 0 && channel < self->num ? ((double *)self->values)[channel] : 0.0;
}

void VrpnClient_VrpnButtonDevice_update(VrpnDevice *self)
{
	Server *server = server_get(self->name, 0);
	if (server != NULL)
		device_update(self, server->buttons, server->num_buttons, sizeof(int));
}

int VrpnClient_VrpnButtonDevice_getNumButtons(VrpnDevice *self) { return self->num; }

int VrpnClient_VrpnButtonDevice_getButtonState(VrpnDevice *self, int num)
{
	return num >= 0 && num < self->num ? ((int *)self->values)[num] != 0 : -1;
}
