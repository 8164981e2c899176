/* Stand-in for the native engine library: paths. A Path keeps its frames in the order
 * made; a new frame is the identity transform (position 0, rotation identity, scale 1) at
 * time 0. Frame times are absolute and kept in order by the caller; the position at a
 * time is the straight blend of the two frames around it, clamped to the first and last
 * frame, or, when looping, with the time wrapped into the span of the frame times. A
 * frame keeps the rotation and scale set on it (a transform set is taken apart into its
 * position, rotation and scale); the frames after a frame removed move down, and setting
 * the number of frames drops the last ones or adds new ones. The rotation at a time is
 * the blend of the two frames' along the shorter arc, made unit; the scale is blended
 * straight; the velocities are those between the two frames around the time. The closest
 * time to a point is on the straight lines between the frames' positions. A frame number that is not there gives zeros and changes nothing. save writes the
 * frames to the named file as text, one frame a line (time, position, rotation, scale);
 * load (and the constructor given a name) reads such a file and keeps the frames
 * unchanged when it cannot. A WorldTransformPath (made in node.c with its PathName) and a
 * BodyPath keep a Path loaded from the file their path name gives (each its own, so
 * unique changes nothing): the WorldTransformPath makes it when first asked for, the
 * BodyPath when its path name is set. Wrappers share the objects, so a dtor releases
 * nothing. */
#include <math.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include "stub.h"

typedef struct
{
	float time;
	dvec3 position;
	quat rotation;
	vec3 scale;
} Frame;

typedef struct
{
	Handle handle;
	Frame *frames;
	int num_frames;
} Path;

void *Path_create(void) { return handle_new(sizeof(Path), 0, "Path"); }
void Path_dtor(Path *self) {}
int Path_getNumFrames(Path *self) { return self->num_frames; }

int Path_addFrame(Path *self)
{
	self->frames = realloc(self->frames, (self->num_frames + 1) * sizeof(Frame));
	if (self->frames == NULL)
		abort();
	self->frames[self->num_frames] = (Frame){ 0, { { 0, 0, 0 } }, { { 0, 0, 0, 1 } }, { { 1, 1, 1 } } };
	return self->num_frames++;
}

static Frame *frame(Path *self, int num) { return num >= 0 && num < self->num_frames ? &self->frames[num] : NULL; }

void Path_setFramePosition(Path *self, int num, const dvec3 *position)
{
	if (frame(self, num) != NULL)
		frame(self, num)->position = *position;
}

void Path_getFramePosition(Path *self, int num, dvec3 *ret)
{
	if (frame(self, num) != NULL)
		*ret = frame(self, num)->position;
	else
		memset(ret, 0, sizeof(*ret));
}

/* The getter and setter of a frame's value of type T. */
#define FRAME_VALUE(Name, field, T) \
	void Path_setFrame##Name(Path *self, int num, const T *value) \
	{ \
		if (frame(self, num) != NULL) \
			frame(self, num)->field = *value; \
	} \
	void Path_getFrame##Name(Path *self, int num, T *ret) \
	{ \
		if (frame(self, num) != NULL) \
			*ret = frame(self, num)->field; \
		else \
			memset(ret, 0, sizeof(*ret)); \
	}
FRAME_VALUE(Rotation, rotation, quat)
FRAME_VALUE(Scale, scale, vec3)

void Path_removeFrame(Path *self, int num)
{
	if (frame(self, num) == NULL)
		return;
	memmove(&self->frames[num], &self->frames[num + 1], (self->num_frames - num - 1) * sizeof(Frame));
	self->num_frames--;
}

void Path_clear(Path *self) { self->num_frames = 0; }

void Path_setFrameTime(Path *self, int num, float time)
{
	if (frame(self, num) != NULL)
		frame(self, num)->time = time;
}

float Path_getFrameTime(Path *self, int num) { return frame(self, num) != NULL ? frame(self, num)->time : 0; }

void Path_setNumFrames(Path *self, int frames)
{
	while (self->num_frames < frames)
		Path_addFrame(self);
	if (frames >= 0 && frames < self->num_frames)
		self->num_frames = frames;
}

/* The frame at a time: the blend of the two frames around it (the rotation along the
 * shorter arc), and the derivative of its position and rotation there (zero beyond the
 * frames). 0 without frames. */
static int sample(Path *self, float time, unsigned char loop, Frame *ret, double *velocity, double *angular)
{
	memset(ret, 0, sizeof(*ret));
	memset(velocity, 0, 3 * sizeof(double));
	memset(angular, 0, 3 * sizeof(double));
	if (self->num_frames == 0)
		return 0;
	Frame *first = &self->frames[0], *last = &self->frames[self->num_frames - 1];
	float span = last->time - first->time;
	if (loop && span > 0)
	{
		time = fmodf(time - first->time, span);
		time = first->time + (time < 0 ? time + span : time);
	}
	*ret = time <= first->time ? *first : *last;
	for (int i = 1; time > first->time && i < self->num_frames; i++)
	{
		Frame *a = &self->frames[i - 1], *b = &self->frames[i];
		if (time > b->time)
			continue;
		double dt = b->time - a->time, k = dt > 0 ? (time - a->time) / dt : 1, d = 0, qa[4], qb[4], length = 0;
		for (int j = 0; j < 4; j++)
			qa[j] = a->rotation.v[j], qb[j] = b->rotation.v[j], d += qa[j] * qb[j];
		for (int j = 0; d < 0 && j < 4; j++)
			qb[j] = -qb[j];
		ret->time = time;
		for (int j = 0; j < 3; j++)
		{
			ret->position.v[j] = a->position.v[j] + (b->position.v[j] - a->position.v[j]) * k;
			ret->scale.v[j] = (float)(a->scale.v[j] + (b->scale.v[j] - a->scale.v[j]) * k);
			velocity[j] = dt > 0 ? (b->position.v[j] - a->position.v[j]) / dt : 0;
		}
		for (int j = 0; j < 4; j++)
			ret->rotation.v[j] = (float)(qa[j] + (qb[j] - qa[j]) * k), length += ret->rotation.v[j] * ret->rotation.v[j];
		for (int j = 0; length > 0 && j < 4; j++)
			ret->rotation.v[j] /= (float)sqrt(length);
		/* the turn from a to b, qb * conjugate(qa), as an angle around its axis over dt */
		double t[4] = { qa[3] * qb[0] - qb[3] * qa[0] - (qb[1] * qa[2] - qb[2] * qa[1]),
			qa[3] * qb[1] - qb[3] * qa[1] - (qb[2] * qa[0] - qb[0] * qa[2]),
			qa[3] * qb[2] - qb[3] * qa[2] - (qb[0] * qa[1] - qb[1] * qa[0]),
			qb[3] * qa[3] + qb[0] * qa[0] + qb[1] * qa[1] + qb[2] * qa[2] };
		double sine = sqrt(t[0] * t[0] + t[1] * t[1] + t[2] * t[2]), angle = 2 * atan2(sine, t[3]);
		for (int j = 0; dt > 0 && sine > 0 && j < 3; j++)
			angular[j] = t[j] / sine * angle / dt;
		break;
	}
	return 1;
}

void Path_getPosition(Path *self, float time, unsigned char loop, dvec3 *ret)
{
	Frame f;
	double v[3], w[3];
	sample(self, time, loop, &f, v, w);
	*ret = f.position;
}

void Path_getRotation(Path *self, float time, unsigned char loop, quat *ret)
{
	Frame f;
	double v[3], w[3];
	sample(self, time, loop, &f, v, w);
	*ret = f.rotation;
}

void Path_getScale(Path *self, float time, unsigned char loop, vec3 *ret)
{
	Frame f;
	double v[3], w[3];
	sample(self, time, loop, &f, v, w);
	*ret = f.scale;
}

void Path_getLinearVelocity(Path *self, float time, unsigned char loop, dvec3 *ret)
{
	Frame f;
	double w[3];
	sample(self, time, loop, &f, ret->v, w);
}

void Path_getAngularVelocity(Path *self, float time, unsigned char loop, vec3 *ret)
{
	Frame f;
	double v[3], w[3];
	sample(self, time, loop, &f, v, w);
	for (int j = 0; j < 3; j++)
		ret->v[j] = (float)w[j];
}

/* A frame's transform: its rotation's axes times its scale, at its position. */
static void frame_transform(const Frame *f, dmat4 *ret)
{
	double x = f->rotation.v[0], y = f->rotation.v[1], z = f->rotation.v[2], w = f->rotation.v[3];
	double r[9] = { 1 - 2 * (y * y + z * z), 2 * (x * y + z * w), 2 * (x * z - y * w),
		2 * (x * y - z * w), 1 - 2 * (x * x + z * z), 2 * (y * z + x * w),
		2 * (x * z + y * w), 2 * (y * z - x * w), 1 - 2 * (x * x + y * y) };
	for (int c = 0; c < 3; c++)
		for (int k = 0; k < 3; k++)
			ret->m[c * 3 + k] = r[c * 3 + k] * f->scale.v[c];
	for (int k = 0; k < 3; k++)
		ret->m[9 + k] = f->position.v[k];
}

void Path_getTransform(Path *self, float time, unsigned char loop, dmat4 *ret)
{
	Frame f;
	double v[3], w[3];
	if (!sample(self, time, loop, &f, v, w))
		f = (Frame){ 0, { { 0, 0, 0 } }, { { 0, 0, 0, 1 } }, { { 1, 1, 1 } } };
	frame_transform(&f, ret);
}

void Path_getFrameTransform(Path *self, int num, dmat4 *ret)
{
	if (frame(self, num) != NULL)
		frame_transform(frame(self, num), ret);
	else
		memset(ret, 0, sizeof(*ret));
}

/* A transform as a position, a scale (its axes' lengths) and a rotation (its unit axes). */
void Path_setFrameTransform(Path *self, int num, const dmat4 *transform)
{
	Frame *f = frame(self, num);
	double r[9], q[4];
	if (f == NULL)
		return;
	for (int c = 0; c < 3; c++)
	{
		const double *axis = &transform->m[c * 3];
		double length = sqrt(axis[0] * axis[0] + axis[1] * axis[1] + axis[2] * axis[2]);
		f->scale.v[c] = (float)length;
		for (int k = 0; k < 3; k++)
			r[c * 3 + k] = length > 0 ? axis[k] / length : (c == k);
		f->position.v[c] = transform->m[9 + c];
	}
	/* r[c * 3 + k] is row k of column c */
	double trace = r[0] + r[4] + r[8];
	if (trace > 0)
	{
		double s = sqrt(trace + 1) * 2;
		q[3] = s / 4, q[0] = (r[5] - r[7]) / s, q[1] = (r[6] - r[2]) / s, q[2] = (r[1] - r[3]) / s;
	}
	else if (r[0] > r[4] && r[0] > r[8])
	{
		double s = sqrt(1 + r[0] - r[4] - r[8]) * 2;
		q[3] = (r[5] - r[7]) / s, q[0] = s / 4, q[1] = (r[3] + r[1]) / s, q[2] = (r[6] + r[2]) / s;
	}
	else if (r[4] > r[8])
	{
		double s = sqrt(1 + r[4] - r[0] - r[8]) * 2;
		q[3] = (r[6] - r[2]) / s, q[0] = (r[3] + r[1]) / s, q[1] = s / 4, q[2] = (r[7] + r[5]) / s;
	}
	else
	{
		double s = sqrt(1 + r[8] - r[0] - r[4]) * 2;
		q[3] = (r[1] - r[3]) / s, q[0] = (r[6] + r[2]) / s, q[1] = (r[7] + r[5]) / s, q[2] = s / 4;
	}
	for (int k = 0; k < 4; k++)
		f->rotation.v[k] = (float)q[k];
}

/* The frame whose position is nearest, and the time of the nearest point of the line
 * through the frames' positions (-1 and 0 without frames). */
int Path_getClosestFrame(Path *self, const dvec3 *position)
{
	int best = -1;
	double best_d = INFINITY;
	for (int i = 0; i < self->num_frames; i++)
	{
		double d = 0;
		for (int k = 0; k < 3; k++)
			d += (self->frames[i].position.v[k] - position->v[k]) * (self->frames[i].position.v[k] - position->v[k]);
		if (d < best_d)
			best_d = d, best = i;
	}
	return best;
}

float Path_getClosestTime(Path *self, const dvec3 *position)
{
	int num = Path_getClosestFrame(self, position);
	double best_d = INFINITY, best_time = num >= 0 ? self->frames[num].time : 0;
	for (int i = 1; i < self->num_frames; i++)
	{
		Frame *a = &self->frames[i - 1], *b = &self->frames[i];
		double ab = 0, t = 0, d = 0, p;
		for (int k = 0; k < 3; k++)
			ab += (b->position.v[k] - a->position.v[k]) * (b->position.v[k] - a->position.v[k]),
			t += (position->v[k] - a->position.v[k]) * (b->position.v[k] - a->position.v[k]);
		t = ab > 0 ? fmax(0, fmin(1, t / ab)) : 0;
		for (int k = 0; k < 3; k++)
			p = a->position.v[k] + (b->position.v[k] - a->position.v[k]) * t - position->v[k], d += p * p;
		if (d < best_d)
			best_d = d, best_time = a->time + (b->time - a->time) * t;
	}
	return (float)best_time;
}

unsigned char Path_save(Path *self, const char *name)
{
	FILE *file = fopen(name, "w");
	if (file == NULL)
		return 0;
	for (int i = 0; i < self->num_frames; i++)
	{
		Frame *f = &self->frames[i];
		fprintf(file, "%.9g %.17g %.17g %.17g %.9g %.9g %.9g %.9g %.9g %.9g %.9g\n", f->time,
			f->position.v[0], f->position.v[1], f->position.v[2],
			f->rotation.v[0], f->rotation.v[1], f->rotation.v[2], f->rotation.v[3],
			f->scale.v[0], f->scale.v[1], f->scale.v[2]);
	}
	return fclose(file) == 0;
}

unsigned char Path_load(Path *self, const char *name)
{
	FILE *file = fopen(name, "r");
	if (file == NULL)
		return 0;
	Frame *frames = NULL, f;
	int num = 0, read;
	while ((read = fscanf(file, "%f %lf %lf %lf %f %f %f %f %f %f %f", &f.time,
		&f.position.v[0], &f.position.v[1], &f.position.v[2],
		&f.rotation.v[0], &f.rotation.v[1], &f.rotation.v[2], &f.rotation.v[3],
		&f.scale.v[0], &f.scale.v[1], &f.scale.v[2])) == 11)
	{
		frames = realloc(frames, (num + 1) * sizeof(Frame));
		if (frames == NULL)
			abort();
		frames[num++] = f;
	}
	fclose(file);
	if (read != EOF)
	{
		free(frames);
		return 0;
	}
	free(self->frames);
	self->frames = frames;
	self->num_frames = num;
	return 1;
}

void *Path_create_2(Path *path)
{
	Path *self = Path_create();
	for (int i = 0; path != NULL && i < path->num_frames; i++)
	{
		int num = Path_addFrame(self);
		self->frames[num] = path->frames[i];
	}
	return self;
}

void *Path_create_1(const char *name)
{
	Path *path = Path_create();
	Path_load(path, name);
	return path;
}

/* The Path of a node or body: kept in its prop "Path", made and loaded from name. */
static Path *path_load(void *owner, const char *name)
{
	Path *path = Path_create();
	Path_load(path, name);
	prop_set(owner, "Path", &path, sizeof(path));
	return path;
}

void *WorldTransformPath_getPath(void *self)
{
	Path *path;
	if (prop_get(self, "Path", &path, sizeof(path)))
		return path;
	char *name = prop_get_string(self, "PathName");
	path = path_load(self, name);
	free(name);
	return path;
}

void BodyPath_setPathName(void *self, const char *name, int unique)
{
	prop_set_string(self, "PathName", name);
	path_load(self, name);
}

char *BodyPath_getPathName(void *self) { return prop_get_string(self, "PathName"); }

void *BodyPath_getPath(void *self)
{
	Path *path = NULL;
	prop_get(self, "Path", &path, sizeof(path));
	return path;
}
