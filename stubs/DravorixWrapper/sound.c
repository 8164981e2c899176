/* Stand-in for the native engine library: sound. A SoundSource and a SoundReverb are
 * nodes (node_new), an AmbientSource a plain object; each keeps the sample name and
 * stream flag it was created with, the values set on it and whether it is playing; a
 * deleted AmbientSource stays in memory marked deleted. The sound manager keeps its
 * volume and scale. Nothing is heard. */
#include "stub.h"

enum { SOUND_SOURCE = 70, SOUND_REVERB = 71 }; /* Node.TYPE */

static void *source_new(void *self, const char *name, int stream)
{
	unsigned char flag = stream != 0;
	prop_set_string(self, "SampleName", name);
	prop_set(self, "Stream", &flag, sizeof(flag));
	return self;
}

static void set_playing(void *self, unsigned char playing) { prop_set(self, "Playing", &playing, sizeof(playing)); }
static unsigned char is_playing(void *self)
{
	unsigned char playing;
	prop_get(self, "Playing", &playing, sizeof(playing));
	return playing;
}

/* SoundSource (bools are one byte) */
void *SoundSource_create(const char *name, int stream) { return source_new(node_new(SOUND_SOURCE, "SoundSource"), name, stream); }
void *SoundSource_getPtr(void *self) { return self; }
STUB_STRING(SoundSource, SampleName)
STUB_FLAG(SoundSource, Stream, unsigned char)
STUB_VALUE(SoundSource, Loop, int)
STUB_VALUE(SoundSource, Gain, float)
STUB_VALUE(SoundSource, Pitch, float)
void SoundSource_play(void *self) { set_playing(self, 1); }
void SoundSource_stop(void *self) { set_playing(self, 0); }
unsigned char SoundSource_isPlaying(void *self) { return is_playing(self); }
unsigned char SoundSource_isStopped(void *self) { return !is_playing(self); }

/* AmbientSource */
void *AmbientSource_create(const char *name, int stream) { return source_new(handle_new(sizeof(Handle), 0, "AmbientSource"), name, stream); }
void AmbientSource_dtor(void *self) {}
void *AmbientSource_getPtr(void *self) { return self; }
void AmbientSource_deleteForcePtr(void *self) { unsigned char deleted = 1; prop_set(self, "Deleted", &deleted, sizeof(deleted)); }
unsigned char AmbientSource_isDeletedPtr(void *self)
{
	unsigned char deleted;
	prop_get(self, "Deleted", &deleted, sizeof(deleted));
	return deleted;
}
unsigned char AmbientSource_isValidPtr(void *self) { return self != NULL && !AmbientSource_isDeletedPtr(self); }
STUB_STRING(AmbientSource, SampleName)
STUB_VALUE(AmbientSource, Loop, int)
STUB_VALUE(AmbientSource, Gain, float)
STUB_VALUE(AmbientSource, Pitch, float)
void AmbientSource_play(void *self) { set_playing(self, 1); }
void AmbientSource_stop(void *self) { set_playing(self, 0); }
unsigned char AmbientSource_isPlaying(void *self) { return is_playing(self); }
unsigned char AmbientSource_isStopped(void *self) { return !is_playing(self); }

/* SoundReverb */
void *SoundReverb_create(const vec3 *size)
{
	void *self = node_new(SOUND_REVERB, "SoundReverb");
	prop_set(self, "Size", size, sizeof(vec3));
	return self;
}
STUB_STRUCT(SoundReverb, Size, vec3)
STUB_VALUE(SoundReverb, Density, float)

/* Sound manager */
static float volume, scale;
void Sound_setVolume(float value) { volume = value; }
float Sound_getVolume(void) { return volume; }
void Sound_setScale(float value) { scale = value; }
float Sound_getScale(void) { return scale; }
