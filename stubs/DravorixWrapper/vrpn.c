/* Stand-in for the native engine library: the VRPN client plugin. The VRPN servers are
 * not run: the run plays them through vrpn_set_analog / vrpn_set_buttons / vrpn_set_tracker,
 * which set the channels, buttons or tracker sensors a server gives under a device name
 * ("Device@host[:port]"). A client device made for a name takes that server's values
 * on update (nothing while no server gives the name); an analog device has changes when
 * an update brought values other than those it had. A channel out of range reads 0, a
 * button out of range -1, a sensor out of range zeros. A deleted device leaves the client
 * (its memory is kept, as a C# wrapper may still hold it). */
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
	double *sensors; /* SENSOR_VALUES each */
	int num_sensors;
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

/* A tracker sensor's values: position (3), rotation (quaternion x, y, z, w), velocity (3),
 * velocity orientation (quaternion), velocity interval, acceleration (3), acceleration
 * orientation (quaternion), acceleration interval. */
enum { SENSOR_POSITION = 0, SENSOR_ROTATION = 3, SENSOR_VELOCITY = 7, SENSOR_VELOCITY_ORIENTATION = 10,
	SENSOR_VELOCITY_IFPS = 14, SENSOR_ACCELERATION = 15, SENSOR_ACCELERATION_ORIENTATION = 18,
	SENSOR_ACCELERATION_IFPS = 22, SENSOR_VALUES = 23 };

void vrpn_set_tracker(const char *name, int num, const double *sensors)
{
	Server *server = server_get(name, 1);
	free(server->sensors);
	server->num_sensors = num > 0 ? num : 0;
	server->sensors = copy(sensors, server->num_sensors * SENSOR_VALUES * sizeof(double));
}

typedef struct VrpnDevice
{
	Handle handle;
	char *name;
	int deleted;
	void *values; /* double channels, int buttons or tracker sensors */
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
void *VrpnClient_VrpnClient_createTrackerDevice(VrpnClient *self, const char *name) { (void)self; return device_new(name, "VrpnTrackerDevice"); }

static void device_delete(VrpnDevice *device)
{
	if (device != NULL)
		device->deleted = 1;
}

void VrpnClient_VrpnClient_deleteAnalogDevice(VrpnClient *self, VrpnDevice *device) { (void)self; device_delete(device); }
void VrpnClient_VrpnClient_deleteButtonDevice(VrpnClient *self, VrpnDevice *device) { (void)self; device_delete(device); }
void VrpnClient_VrpnClient_deleteTrackerDevice(VrpnClient *self, VrpnDevice *device) { (void)self; device_delete(device); }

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

void VrpnClient_VrpnTrackerDevice_update(VrpnDevice *self)
{
	Server *server = server_get(self->name, 0);
	if (server != NULL)
		device_update(self, server->sensors, server->num_sensors, SENSOR_VALUES * sizeof(double));
}

int VrpnClient_VrpnTrackerDevice_getNumSensors(VrpnDevice *self) { return self->num; }

/* The sensor's values from at, count of them, into ret as doubles or floats (zeros out of range). */
static void sensor_get(VrpnDevice *self, int num, int at, int count, double *d, float *f)
{
	for (int i = 0; i < count; i++)
	{
		double v = num >= 0 && num < self->num ? ((double *)self->values)[num * SENSOR_VALUES + at + i] : 0.0;
		if (d)
			d[i] = v;
		else
			f[i] = (float)v;
	}
}

void VrpnClient_VrpnTrackerDevice_getSensorPosition(VrpnDevice *self, int num, dvec3 *ret) { sensor_get(self, num, SENSOR_POSITION, 3, ret->v, NULL); }
void VrpnClient_VrpnTrackerDevice_getSensorRotation(VrpnDevice *self, int num, quat *ret) { sensor_get(self, num, SENSOR_ROTATION, 4, NULL, ret->v); }
void VrpnClient_VrpnTrackerDevice_getSensorVelocity(VrpnDevice *self, int num, dvec3 *ret) { sensor_get(self, num, SENSOR_VELOCITY, 3, ret->v, NULL); }
void VrpnClient_VrpnTrackerDevice_getSensorVelocityOrientation(VrpnDevice *self, int num, quat *ret) { sensor_get(self, num, SENSOR_VELOCITY_ORIENTATION, 4, NULL, ret->v); }
void VrpnClient_VrpnTrackerDevice_getSensorAcceleration(VrpnDevice *self, int num, dvec3 *ret) { sensor_get(self, num, SENSOR_ACCELERATION, 3, ret->v, NULL); }
void VrpnClient_VrpnTrackerDevice_getSensorAccelerationOrientation(VrpnDevice *self, int num, quat *ret) { sensor_get(self, num, SENSOR_ACCELERATION_ORIENTATION, 4, NULL, ret->v); }

double VrpnClient_VrpnTrackerDevice_getSensorVelocityIFps(VrpnDevice *self, int num)
{
	double v;
	sensor_get(self, num, SENSOR_VELOCITY_IFPS, 1, &v, NULL);
	return v;
}

double VrpnClient_VrpnTrackerDevice_getSensorAccelerationIFps(VrpnDevice *self, int num)
{
	double v;
	sensor_get(self, num, SENSOR_ACCELERATION_IFPS, 1, &v, NULL);
	return v;
}
