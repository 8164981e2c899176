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
 *   ([id quality][sx sy sz]), "6dmt2" measurement tools (total count, then [id quality
 *   buttons tipradius][sx sy sz][b0..b8][button words][cov0..cov8]), "6dmtr" their
 *   references (total count, then [id quality][sx sy sz][b0..b8]), "6di" inertial bodies
 *   ([id state error][sx sy sz][b0..b8]), "gl" hands ([id quality lr fingers][sx sy
 *   sz][b0..b8], then each finger's [sx sy sz][b0..b8][tipradius outer-length outer-middle
 *   angle middle-length middle-inner angle inner-length]; HandLeft is the frame's lr),
 *   "6dj" humans (total count, then [id joints] and each joint's [id quality][sx sy sz eta
 *   theta phi][b0..b8]); other lines are skipped. On an error (TIMEOUT, NET, PARSE) the
 *   previous frame stays.
 * Bodies, flysticks, tools, references, inertial bodies, hands and humans are indexed by
 * their id (up to the total given), markers by their order in the line; those missing
 * from the frame have quality -1, and an index out of range reads as id -1, quality -1 and
 * zeros. Rotations (and a tool's covariance) are the frame's 3x3 matrices (column by
 * column) in a dmat4 with no translation. */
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
enum { MAX_BUTTONS = 16, MAX_JOYSTICKS = 8, MAX_ITEMS = 64, MAX_FINGERS = 5, MAX_JOINTS = 32, COMMAND_PORT = 50105 };

typedef struct Item
{
	int id;
	double quality;
	dvec3 location;
	double rotation[9];
	int num_buttons, num_joysticks;
	int buttons[MAX_BUTTONS];
	double joysticks[MAX_JOYSTICKS];
	double radius, covariance[9]; /* a measurement tool's tip radius and covariance */
	int state; /* an inertial body's state and error */
	double error;
} Item;

/* A finger of a hand: its tip radius, its phalanxes' lengths (outer, middle, inner) and
 * the angles between them (outer-middle, middle-inner). */
typedef struct Finger
{
	dvec3 location;
	double rotation[9];
	double radius, length[3], angle[2];
} Finger;

typedef struct Hand
{
	Item item;
	int left, num_fingers;
	Finger fingers[MAX_FINGERS];
} Hand;

/* A joint of a human: an item and its angles (eta, theta, phi). */
typedef struct HumanJoint
{
	Item item;
	dvec3 angle;
} HumanJoint;

typedef struct Human
{
	int id, num_joints;
	HumanJoint joints[MAX_JOINTS];
} Human;

typedef struct Frame
{
	int counter;
	double timestamp;
	int num_bodies, num_flysticks, num_markers, num_tools, num_refs, num_hands, num_humans, num_inertials;
	Item bodies[MAX_ITEMS], flysticks[MAX_ITEMS], markers[MAX_ITEMS], tools[MAX_ITEMS], refs[MAX_ITEMS], inertials[MAX_ITEMS];
	Hand hands[MAX_ITEMS];
	Human humans[MAX_ITEMS];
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

/* The slot of id in items (num of them so far, at least total); NULL for an id out of range. */
static void *slot(void *items, size_t size, int *num, int id, int total)
{
	if (id < 0 || id >= MAX_ITEMS || total > MAX_ITEMS)
		return NULL;
	if (total > *num)
		*num = total;
	if (id >= *num)
		*num = id + 1;
	return (char *)items + id * size;
}

/* [location][rotation] into item (location: 3 numbers, or 6 with the angles, which go to angle). */
static int place(const char **p, Item *item, int location, double *angle)
{
	double loc[6];
	if (!bracket(p, loc, location) || !bracket(p, item->rotation, 9))
		return 0;
	item->location = (dvec3){ { loc[0], loc[1], loc[2] } };
	if (angle != NULL)
		memcpy(angle, loc + 3, 3 * sizeof(double));
	return 1;
}

/* "6dmt2 total count [id qu nbt tipradius][sx sy sz][b0..b8][button words][cov0..cov8]" */
static int read_tool(const char **p, Frame *frame, int total)
{
	double head[4], words[1];
	if (!bracket(p, head, 4) || head[2] < 0 || head[2] > MAX_BUTTONS)
		return 0;
	Item *item = slot(frame->tools, sizeof(Item), &frame->num_tools, (int)head[0], total);
	if (item == NULL || !place(p, item, 3, NULL))
		return 0;
	item->quality = head[1];
	item->num_buttons = (int)head[2];
	item->radius = head[3];
	if (!bracket(p, words, (item->num_buttons + 31) / 32) || !bracket(p, item->covariance, 9))
		return 0;
	for (int b = 0; b < item->num_buttons; b++)
		item->buttons[b] = ((unsigned)words[0] >> b) & 1;
	return 1;
}

/* "gl count [id qu lr nf][sx sy sz][b0..b8]" and per finger "[sx sy sz][b0..b8][ro lo alphaio lm alphami li]" */
static int read_hand(const char **p, Frame *frame)
{
	double head[4], phalanx[6];
	if (!bracket(p, head, 4) || head[3] < 0 || head[3] > MAX_FINGERS)
		return 0;
	Hand *hand = slot(frame->hands, sizeof(Hand), &frame->num_hands, (int)head[0], 0);
	if (hand == NULL || !place(p, &hand->item, 3, NULL))
		return 0;
	hand->item.quality = head[1];
	hand->left = (int)head[2];
	hand->num_fingers = (int)head[3];
	for (int f = 0; f < hand->num_fingers; f++)
	{
		Finger *finger = &hand->fingers[f];
		Item joint = { 0 };
		if (!place(p, &joint, 3, NULL) || !bracket(p, phalanx, 6))
			return 0;
		finger->location = joint.location;
		memcpy(finger->rotation, joint.rotation, sizeof(joint.rotation));
		finger->radius = phalanx[0];
		finger->length[0] = phalanx[1], finger->angle[0] = phalanx[2];
		finger->length[1] = phalanx[3], finger->angle[1] = phalanx[4];
		finger->length[2] = phalanx[5];
	}
	return 1;
}

/* "6dj total count [id nj]" and per joint "[id qu][sx sy sz eta theta phi][b0..b8]" */
static int read_human(const char **p, Frame *frame, int total)
{
	double head[2];
	if (!bracket(p, head, 2) || head[1] < 0 || head[1] > MAX_JOINTS)
		return 0;
	Human *human = slot(frame->humans, sizeof(Human), &frame->num_humans, (int)head[0], total);
	if (human == NULL)
		return 0;
	human->id = (int)head[0];
	human->num_joints = (int)head[1];
	for (int j = 0; j < human->num_joints; j++)
	{
		HumanJoint *joint = &human->joints[j];
		if (!bracket(p, head, 2) || !place(p, &joint->item, 6, joint->angle.v))
			return 0;
		joint->item.id = (int)head[0];
		joint->item.quality = head[1];
	}
	return 1;
}

static int parse(char *text, Frame *frame)
{
	memset(frame, 0, sizeof(*frame));
	reset_items(frame->bodies, MAX_ITEMS);
	reset_items(frame->flysticks, MAX_ITEMS);
	reset_items(frame->tools, MAX_ITEMS);
	reset_items(frame->refs, MAX_ITEMS);
	reset_items(frame->inertials, MAX_ITEMS);
	for (int i = 0; i < MAX_ITEMS; i++)
	{
		frame->hands[i].item = (Item){ .id = i, .quality = -1 };
		frame->humans[i].id = i;
	}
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
		else if (strcmp(kind, "6dmt2") == 0 || strcmp(kind, "6dmtr") == 0 || strcmp(kind, "6dj") == 0)
		{
			if (sscanf(p, "%d %d%n", &total, &count, &n) != 2 || total < 0 || total > MAX_ITEMS)
				return 0;
			for (p += n; count-- > 0;)
			{
				double head[2];
				Item *item;
				if (strcmp(kind, "6dmt2") == 0 && !read_tool(&p, frame, total))
					return 0;
				if (strcmp(kind, "6dj") == 0 && !read_human(&p, frame, total))
					return 0;
				if (strcmp(kind, "6dmtr") != 0)
					continue;
				/* "6dmtr total count [id qu][sx sy sz][b0..b8]" */
				if (!bracket(&p, head, 2) || (item = slot(frame->refs, sizeof(Item), &frame->num_refs, (int)head[0], total)) == NULL
					|| !place(&p, item, 3, NULL))
					return 0;
				item->quality = head[1];
			}
		}
		else if (strcmp(kind, "gl") == 0 || strcmp(kind, "6di") == 0)
		{
			if (sscanf(p, "%d%n", &count, &n) != 1)
				return 0;
			for (p += n; count-- > 0;)
			{
				double head[3];
				Item *item;
				if (kind[0] == 'g')
				{
					if (!read_hand(&p, frame))
						return 0;
					continue;
				}
				/* "6di count [id st error][sx sy sz][b0..b8]" */
				if (!bracket(&p, head, 3) || (item = slot(frame->inertials, sizeof(Item), &frame->num_inertials, (int)head[0], 0)) == NULL
					|| !place(&p, item, 3, NULL))
					return 0;
				item->state = (int)head[1];
				item->error = head[2];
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

/* measurement tools and their references */

static const Item *indexed(const Item *items, int num, int index) { return index >= 0 && index < num ? &items[index] : &none; }
#define TOOL(index) indexed(self->frame.tools, self->frame.num_tools, index)
#define REF(index) indexed(self->frame.refs, self->frame.num_refs, index)
#define INERTIAL(index) indexed(self->frame.inertials, self->frame.num_inertials, index)

int ARTTracker_ARTTracker_getNumMeaTool(ARTTracker *self) { return self->frame.num_tools; }
int ARTTracker_ARTTracker_getMeaToolID(ARTTracker *self, int index) { return TOOL(index)->id; }
double ARTTracker_ARTTracker_getMeaToolQuality(ARTTracker *self, int index) { return TOOL(index)->quality; }
int ARTTracker_ARTTracker_getMeaToolNumButton(ARTTracker *self, int index) { return TOOL(index)->num_buttons; }
void ARTTracker_ARTTracker_getMeaToolLocation(ARTTracker *self, int index, dvec3 *ret) { *ret = TOOL(index)->location; }
void ARTTracker_ARTTracker_getMeaToolRotation(ARTTracker *self, int index, dmat4 *ret) { rotation(TOOL(index), ret); }
double ARTTracker_ARTTracker_getMeaToolTipRadius(ARTTracker *self, int index) { return TOOL(index)->radius; }

int ARTTracker_ARTTracker_getMeaToolButton(ARTTracker *self, int index, int button_index)
{
	const Item *item = TOOL(index);
	return button_index >= 0 && button_index < item->num_buttons ? item->buttons[button_index] : 0;
}

/* The 3x3 covariance, as a rotation is laid out. */
void ARTTracker_ARTTracker_getMeaToolCovariance(ARTTracker *self, int index, dmat4 *ret)
{
	memset(ret, 0, sizeof(*ret));
	memcpy(ret->m, TOOL(index)->covariance, sizeof(TOOL(index)->covariance));
}

int ARTTracker_ARTTracker_getNumMeaRef(ARTTracker *self) { return self->frame.num_refs; }
int ARTTracker_ARTTracker_getMeaRefID(ARTTracker *self, int index) { return REF(index)->id; }
double ARTTracker_ARTTracker_getQuality(ARTTracker *self, int index) { return REF(index)->quality; }
void ARTTracker_ARTTracker_getMeaRefLocation(ARTTracker *self, int index, dvec3 *ret) { *ret = REF(index)->location; }
void ARTTracker_ARTTracker_getMeaRefRotation(ARTTracker *self, int index, dmat4 *ret) { rotation(REF(index), ret); }

/* inertial bodies */

int ARTTracker_ARTTracker_getNumInertial(ARTTracker *self) { return self->frame.num_inertials; }
int ARTTracker_ARTTracker_getInertialID(ARTTracker *self, int index) { return INERTIAL(index)->id; }
int ARTTracker_ARTTracker_getInertialState(ARTTracker *self, int index) { return INERTIAL(index)->state; }
double ARTTracker_ARTTracker_getInertialError(ARTTracker *self, int index) { return INERTIAL(index)->error; }
void ARTTracker_ARTTracker_getInertialLocation(ARTTracker *self, int index, dvec3 *ret) { *ret = INERTIAL(index)->location; }
void ARTTracker_ARTTracker_getInertialRotation(ARTTracker *self, int index, dmat4 *ret) { rotation(INERTIAL(index), ret); }

/* hands */

static const Hand no_hand = { .item = { .id = -1, .quality = -1 } };
static const Finger no_finger;

static const Hand *hand(ARTTracker *self, int index) { return index >= 0 && index < self->frame.num_hands ? &self->frame.hands[index] : &no_hand; }

static const Finger *finger(ARTTracker *self, int index, int finger_index)
{
	const Hand *h = hand(self, index);
	return finger_index >= 0 && finger_index < h->num_fingers ? &h->fingers[finger_index] : &no_finger;
}

int ARTTracker_ARTTracker_getNumHand(ARTTracker *self) { return self->frame.num_hands; }
int ARTTracker_ARTTracker_getHandID(ARTTracker *self, int index) { return hand(self, index)->item.id; }
double ARTTracker_ARTTracker_getHandQuality(ARTTracker *self, int index) { return hand(self, index)->item.quality; }
int ARTTracker_ARTTracker_getHandLeft(ARTTracker *self, int index) { return hand(self, index)->left; }
int ARTTracker_ARTTracker_getHandNumFinger(ARTTracker *self, int index) { return hand(self, index)->num_fingers; }
void ARTTracker_ARTTracker_getHandLocation(ARTTracker *self, int index, dvec3 *ret) { *ret = hand(self, index)->item.location; }
void ARTTracker_ARTTracker_getHandRotation(ARTTracker *self, int index, dmat4 *ret) { rotation(&hand(self, index)->item, ret); }
void ARTTracker_ARTTracker_getHandFingerLocation(ARTTracker *self, int index, int finger_index, dvec3 *ret) { *ret = finger(self, index, finger_index)->location; }
double ARTTracker_ARTTracker_getHandFingerTipRadius(ARTTracker *self, int index, int finger_index) { return finger(self, index, finger_index)->radius; }

void ARTTracker_ARTTracker_getHandFingerRotation(ARTTracker *self, int index, int finger_index, dmat4 *ret)
{
	memset(ret, 0, sizeof(*ret));
	memcpy(ret->m, finger(self, index, finger_index)->rotation, 9 * sizeof(double));
}

void ARTTracker_ARTTracker_getHandFingerLengthPhalanx(ARTTracker *self, int index, int finger_index, dvec3 *ret) { memcpy(ret->v, finger(self, index, finger_index)->length, sizeof(ret->v)); }
void ARTTracker_ARTTracker_getHandFingerAnglePhalanx(ARTTracker *self, int index, int finger_index, dvec2 *ret) { memcpy(ret->v, finger(self, index, finger_index)->angle, sizeof(ret->v)); }

/* humans */

static const HumanJoint no_joint = { .item = { .id = -1, .quality = -1 } };

static const Human *human(ARTTracker *self, int index)
{
	static const Human no_human = { .id = -1 };
	return index >= 0 && index < self->frame.num_humans ? &self->frame.humans[index] : &no_human;
}

static const HumanJoint *joint(ARTTracker *self, int index, int joint_index)
{
	const Human *h = human(self, index);
	return joint_index >= 0 && joint_index < h->num_joints ? &h->joints[joint_index] : &no_joint;
}

int ARTTracker_ARTTracker_getNumHuman(ARTTracker *self) { return self->frame.num_humans; }
int ARTTracker_ARTTracker_getHumanID(ARTTracker *self, int index) { return human(self, index)->id; }
int ARTTracker_ARTTracker_getHumanNumJoints(ARTTracker *self, int index) { return human(self, index)->num_joints; }
int ARTTracker_ARTTracker_getHumanJointID(ARTTracker *self, int index, int joint_index) { return joint(self, index, joint_index)->item.id; }
double ARTTracker_ARTTracker_getHumanJointQuality(ARTTracker *self, int index, int joint_index) { return joint(self, index, joint_index)->item.quality; }
void ARTTracker_ARTTracker_getHumanJointLocation(ARTTracker *self, int index, int joint_index, dvec3 *ret) { *ret = joint(self, index, joint_index)->item.location; }
void ARTTracker_ARTTracker_getHumanJointAngle(ARTTracker *self, int index, int joint_index, dvec3 *ret) { *ret = joint(self, index, joint_index)->angle; }
void ARTTracker_ARTTracker_getHumanJointRotation(ARTTracker *self, int index, int joint_index, dmat4 *ret) { rotation(&joint(self, index, joint_index)->item, ret); }
