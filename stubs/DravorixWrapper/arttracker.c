/* Stand-in for the native engine library: the ARTTracker plugin, a client of an A.R.T.
 * DTrack controller. The controller is not run here: whoever plays it (the run, on the
 * loopback) answers its commands and sends its frames.
 * - init(ip, port): the controller's address (an IPv4 address) and the data port, on which
 *   a UDP socket of the loopback receives the frames; 1 when ready, 0 otherwise.
 * - start / stop: the command "dtrack2 tracking start" / "dtrack2 tracking stop" (ending in
 *   a zero byte) over TCP to the controller's command port 50105; true when it answers
 *   "dtrack2 ok".
 * - receive: takes one frame (waiting at most a second) in DTrack's ASCII format, a line a
 *   kind: "fr" frame counter, "ts" time stamp, "6dcal" calibrated bodies, "6d" bodies
 *   ([id quality][sx sy sz eta theta phi][b0..b8]), "6df2" flysticks ([id quality buttons
 *   controllers][sx sy sz][b0..b8][button words, controller values]), "3d" single markers
 *   ([id quality][sx sy sz]); other lines are skipped. On an error (TIMEOUT, NET, PARSE)
 *   the previous frame stays.
 * Bodies and flysticks are indexed by their id, markers by their order in the line; bodies
 * and flysticks missing from the frame have quality -1, and an index out of range reads as
 * id -1, quality -1 and zeros. Rotations are the
 * frame's 3x3 matrices (column by column) in a dmat4 with no translation. */
#include <arpa/inet.h>
#include <errno.h>
#include <netinet/in.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/socket.h>
#include <sys/time.h>
#include <unistd.h>
#include "stub.h"

enum { ERROR_NONE, ERROR_TIMEOUT, ERROR_NET, ERROR_PARSE }; /* ARTTracker.ERROR */
enum { MAX_BUTTONS = 16, MAX_JOYSTICKS = 8, MAX_ITEMS = 64, COMMAND_PORT = 50105 };

typedef struct Item
{
	int id;
	double quality;
	dvec3 location;
	double rotation[9];
	int num_buttons, num_joysticks;
	int buttons[MAX_BUTTONS];
	double joysticks[MAX_JOYSTICKS];
} Item;

typedef struct Frame
{
	int counter;
	double timestamp;
	int num_bodies, num_flysticks, num_markers;
	Item bodies[MAX_ITEMS], flysticks[MAX_ITEMS], markers[MAX_ITEMS];
} Frame;

typedef struct ARTTracker
{
	Handle handle;
	int socket;
	struct sockaddr_in controller;
	int error;
	Frame frame;
} ARTTracker;

static ARTTracker *plugin;

void *ARTTracker_ARTTracker_get(void)
{
	if (plugin == NULL)
	{
		plugin = handle_new(sizeof(ARTTracker), 0, "ARTTracker");
		plugin->socket = -1;
	}
	return plugin;
}

static void set_timeout(int fd)
{
	struct timeval timeout = { 1, 0 };
	setsockopt(fd, SOL_SOCKET, SO_RCVTIMEO, &timeout, sizeof(timeout));
	setsockopt(fd, SOL_SOCKET, SO_SNDTIMEO, &timeout, sizeof(timeout));
}

int ARTTracker_ARTTracker_init(ARTTracker *self, const char *ip, int port)
{
	if (self->socket >= 0)
		close(self->socket);
	self->socket = -1;
	memset(&self->controller, 0, sizeof(self->controller));
	self->controller.sin_family = AF_INET;
	if (ip == NULL || inet_pton(AF_INET, ip, &self->controller.sin_addr) != 1 || port <= 0 || port > 65535)
		return 0;
	int fd = socket(AF_INET, SOCK_DGRAM, 0);
	struct sockaddr_in data = { .sin_family = AF_INET, .sin_port = htons((uint16_t)port), .sin_addr.s_addr = htonl(INADDR_LOOPBACK) };
	if (fd < 0 || bind(fd, (struct sockaddr *)&data, sizeof(data)) != 0)
	{
		if (fd >= 0)
			close(fd);
		return 0;
	}
	set_timeout(fd);
	self->socket = fd;
	return 1;
}

static int command(ARTTracker *self, const char *text)
{
	if (self->socket < 0)
		return 0;
	struct sockaddr_in address = self->controller;
	address.sin_port = htons(COMMAND_PORT);
	int fd = socket(AF_INET, SOCK_STREAM, 0), ok = 0;
	if (fd < 0)
		return 0;
	set_timeout(fd);
	char answer[64];
	size_t length = 0;
	if (connect(fd, (struct sockaddr *)&address, sizeof(address)) == 0 && send(fd, text, strlen(text) + 1, MSG_NOSIGNAL) == (ssize_t)strlen(text) + 1)
	{
		ssize_t n;
		while (length < sizeof(answer) && (n = recv(fd, answer + length, sizeof(answer) - length, 0)) > 0)
			if (memchr(answer + length, '\0', (size_t)n) != NULL)
			{
				ok = strcmp(answer, "dtrack2 ok") == 0;
				break;
			}
			else
				length += (size_t)n;
	}
	close(fd);
	return ok;
}

unsigned char ARTTracker_ARTTracker_start(ARTTracker *self) { return command(self, "dtrack2 tracking start"); }
unsigned char ARTTracker_ARTTracker_stop(ARTTracker *self) { return command(self, "dtrack2 tracking stop"); }

/* Reads "[v v ...]" of exactly num numbers at *p. */
static int bracket(const char **p, double *values, int num)
{
	const char *s = *p;
	while (*s == ' ' || *s == '\t')
		s++;
	if (*s++ != '[')
		return 0;
	for (int i = 0; i < num; i++)
	{
		char *end;
		values[i] = strtod(s, &end);
		if (end == s)
			return 0;
		s = end;
	}
	while (*s == ' ' || *s == '\t')
		s++;
	if (*s++ != ']')
		return 0;
	*p = s;
	return 1;
}

/* An item with [id quality ...][location...][rotation]; extra: the numbers of the first
 * bracket past id and quality (6d: 0, 6df2: 2), location: 6 for 6d (with the angles), 3 for 6df2. */
static Item *read_item(const char **p, Item *items, int *num_items, int extra, int location)
{
	double head[4], loc[6], rot[9];
	if (!bracket(p, head, 2 + extra) || !bracket(p, loc, location) || !bracket(p, rot, 9))
		return NULL;
	int id = (int)head[0];
	if (id < 0 || id >= MAX_ITEMS)
		return NULL;
	Item *item = &items[id];
	item->id = id;
	item->quality = head[1];
	item->location = (dvec3){ { loc[0], loc[1], loc[2] } };
	memcpy(item->rotation, rot, sizeof(rot));
	if (extra)
	{
		item->num_buttons = (int)head[2];
		item->num_joysticks = (int)head[3];
		if (item->num_buttons < 0 || item->num_buttons > MAX_BUTTONS || item->num_joysticks < 0 || item->num_joysticks > MAX_JOYSTICKS)
			return NULL;
	}
	if (id >= *num_items)
		*num_items = id + 1;
	return item;
}

static void reset_items(Item *items, int num)
{
	for (int i = 0; i < num; i++)
		items[i] = (Item){ .id = i, .quality = -1 };
}

static int parse(char *text, Frame *frame)
{
	memset(frame, 0, sizeof(*frame));
	reset_items(frame->bodies, MAX_ITEMS);
	reset_items(frame->flysticks, MAX_ITEMS);
	char *save = NULL;
	for (char *line = strtok_r(text, "\r\n", &save); line != NULL; line = strtok_r(NULL, "\r\n", &save))
	{
		char kind[16];
		int n = 0, count, total;
		if (sscanf(line, "%15s%n", kind, &n) != 1)
			continue;
		const char *p = line + n;
		if (strcmp(kind, "fr") == 0)
		{
			if (sscanf(p, "%d", &frame->counter) != 1)
				return 0;
		}
		else if (strcmp(kind, "ts") == 0)
		{
			if (sscanf(p, "%lf", &frame->timestamp) != 1)
				return 0;
		}
		else if (strcmp(kind, "6dcal") == 0)
		{
			if (sscanf(p, "%d", &count) != 1 || count < 0 || count > MAX_ITEMS)
				return 0;
			if (count > frame->num_bodies)
				frame->num_bodies = count;
		}
		else if (strcmp(kind, "6d") == 0)
		{
			if (sscanf(p, "%d%n", &count, &n) != 1)
				return 0;
			for (p += n; count-- > 0;)
				if (read_item(&p, frame->bodies, &frame->num_bodies, 0, 6) == NULL)
					return 0;
		}
		else if (strcmp(kind, "6df2") == 0)
		{
			if (sscanf(p, "%d %d%n", &total, &count, &n) != 2)
				return 0;
			if (total > frame->num_flysticks && total <= MAX_ITEMS)
				frame->num_flysticks = total;
			for (p += n; count-- > 0;)
			{
				Item *item = read_item(&p, frame->flysticks, &frame->num_flysticks, 2, 3);
				if (item == NULL)
					return 0;
				int words = (item->num_buttons + 31) / 32;
				double values[1 + MAX_JOYSTICKS];
				if (!bracket(&p, values, words + item->num_joysticks))
					return 0;
				for (int b = 0; b < item->num_buttons; b++)
					item->buttons[b] = ((unsigned)values[b / 32] >> (b % 32)) & 1;
				memcpy(item->joysticks, values + words, item->num_joysticks * sizeof(double));
			}
		}
		else if (strcmp(kind, "3d") == 0)
		{
			if (sscanf(p, "%d%n", &count, &n) != 1 || count < 0 || count > MAX_ITEMS)
				return 0;
			for (p += n; frame->num_markers < count; frame->num_markers++)
			{
				double head[2], loc[3];
				if (!bracket(&p, head, 2) || !bracket(&p, loc, 3))
					return 0;
				frame->markers[frame->num_markers] = (Item){ .id = (int)head[0], .quality = head[1], .location = { { loc[0], loc[1], loc[2] } } };
			}
		}
	}
	return 1;
}

unsigned char ARTTracker_ARTTracker_receive(ARTTracker *self)
{
	if (self->socket < 0)
	{
		self->error = ERROR_NET;
		return 0;
	}
	static char buffer[65536];
	ssize_t n = recv(self->socket, buffer, sizeof(buffer) - 1, 0);
	if (n < 0)
	{
		self->error = errno == EAGAIN || errno == EWOULDBLOCK ? ERROR_TIMEOUT : ERROR_NET;
		return 0;
	}
	buffer[n] = '\0';
	static Frame frame;
	if (!parse(buffer, &frame))
	{
		self->error = ERROR_PARSE;
		return 0;
	}
	self->frame = frame;
	self->error = ERROR_NONE;
	return 1;
}

int ARTTracker_ARTTracker_getLastDataError(ARTTracker *self) { return self->error; }
int ARTTracker_ARTTracker_getFrameCounter(ARTTracker *self) { return self->frame.counter; }
double ARTTracker_ARTTracker_getTimeStamp(ARTTracker *self) { return self->frame.timestamp; }

static const Item none = { .id = -1, .quality = -1 };

static const Item *body(ARTTracker *self, int index)
{
	return index >= 0 && index < self->frame.num_bodies ? &self->frame.bodies[index] : &none;
}

static const Item *flystick(ARTTracker *self, int index)
{
	return index >= 0 && index < self->frame.num_flysticks ? &self->frame.flysticks[index] : &none;
}

static void rotation(const Item *item, dmat4 *ret)
{
	memset(ret, 0, sizeof(*ret));
	memcpy(ret->m, item->rotation, sizeof(item->rotation));
}

int ARTTracker_ARTTracker_getNumBody(ARTTracker *self) { return self->frame.num_bodies; }
int ARTTracker_ARTTracker_getBodyID(ARTTracker *self, int index) { return body(self, index)->id; }
double ARTTracker_ARTTracker_getBodyQuality(ARTTracker *self, int index) { return body(self, index)->quality; }
void ARTTracker_ARTTracker_getBodyLocation(ARTTracker *self, int index, dvec3 *ret) { *ret = body(self, index)->location; }
void ARTTracker_ARTTracker_getBodyRotation(ARTTracker *self, int index, dmat4 *ret) { rotation(body(self, index), ret); }

static const Item *marker(ARTTracker *self, int index)
{
	return index >= 0 && index < self->frame.num_markers ? &self->frame.markers[index] : &none;
}

int ARTTracker_ARTTracker_getNumMarker(ARTTracker *self) { return self->frame.num_markers; }
int ARTTracker_ARTTracker_getMarkID(ARTTracker *self, int index) { return marker(self, index)->id; }
double ARTTracker_ARTTracker_getMarkQuality(ARTTracker *self, int index) { return marker(self, index)->quality; }
void ARTTracker_ARTTracker_getMarkLocation(ARTTracker *self, int index, dvec3 *ret) { *ret = marker(self, index)->location; }

int ARTTracker_ARTTracker_getNumFlyStick(ARTTracker *self) { return self->frame.num_flysticks; }
int ARTTracker_ARTTracker_getFlyStickID(ARTTracker *self, int index) { return flystick(self, index)->id; }
double ARTTracker_ARTTracker_getFlyStickQuality(ARTTracker *self, int index) { return flystick(self, index)->quality; }
int ARTTracker_ARTTracker_getFlyStickNumButton(ARTTracker *self, int index) { return flystick(self, index)->num_buttons; }
int ARTTracker_ARTTracker_getFlyStickNumJoyStick(ARTTracker *self, int index) { return flystick(self, index)->num_joysticks; }
void ARTTracker_ARTTracker_getFlyStickLocation(ARTTracker *self, int index, dvec3 *ret) { *ret = flystick(self, index)->location; }
void ARTTracker_ARTTracker_getFlyStickRotation(ARTTracker *self, int index, dmat4 *ret) { rotation(flystick(self, index), ret); }

int ARTTracker_ARTTracker_getFlyStickButton(ARTTracker *self, int index, int button_index)
{
	const Item *item = flystick(self, index);
	return button_index >= 0 && button_index < item->num_buttons ? item->buttons[button_index] : 0;
}

double ARTTracker_ARTTracker_getFlyStickJoyStick(ARTTracker *self, int index, int joystick_index)
{
	const Item *item = flystick(self, index);
	return joystick_index >= 0 && joystick_index < item->num_joysticks ? item->joysticks[joystick_index] : 0.0;
}
