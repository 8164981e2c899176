/* Stand-in for the native engine library: paths. A Path keeps its frames in the order
 * made; a new frame is the identity transform (position 0, rotation identity, scale 1) at
 * time 0. Frame times are absolute and kept in order by the caller; the position at a
 * time is the straight blend of the two frames around it, clamped to the first and last
 * frame, or, when looping, with the time wrapped into the span of the frame times. A
 * frame keeps the rotation and scale set on it; the frames after a frame removed move
 * down. A frame number that is not there gives zeros and changes nothing. save writes the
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

void Path_getPosition(Path *self, float time, unsigned char loop, dvec3 *ret)
{
	memset(ret, 0, sizeof(*ret));
	if (self->num_frames == 0)
		return;
	Frame *first = &self->frames[0], *last = &self->frames[self->num_frames - 1];
	float span = last->time - first->time;
	if (loop && span > 0)
	{
		time = fmodf(time - first->time, span);
		time = first->time + (time < 0 ? time + span : time);
	}
	if (time <= first->time)
	{
		*ret = first->position;
		return;
	}
	for (int i = 1; i < self->num_frames; i++)
	{
		Frame *a = &self->frames[i - 1], *b = &self->frames[i];
		if (time > b->time)
			continue;
		double k = b->time > a->time ? (time - a->time) / (b->time - a->time) : 1;
		for (int j = 0; j < 3; j++)
			ret->v[j] = a->position.v[j] + (b->position.v[j] - a->position.v[j]) * k;
		return;
	}
	*ret = last->position;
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
