/* Stand-in for the native engine library: particles. An ObjectParticles is a node
 * (node_new) that keeps the values set on it (props); each of its over-time modifiers
 * is one object made on first request and handed back after. A scalar modifier keeps
 * its mode, constant, curve scale and curve (the Curve2d object given, cleared by the
 * empty curve); its min and max values follow from the constant or the curve's keys in
 * the constant and curve modes (the two random modes are not kept here yet, they give
 * 0). No particle is spawned or simulated. */
#include "stub.h"

enum { OBJECT_PARTICLES = 42 }; /* Node.TYPE */
enum { MODIFIER_SCALAR = 0, MODIFIER_VECTOR = 1 }; /* ParticleModifier.TYPE */
enum { MODE_CONSTANT = 0, MODE_CURVE = 2 }; /* ParticleModifier.MODE */

/* curve.c */
int Curve2d_getNumKeys(void *self);
void Curve2d_getKeyPoint(void *self, int index, vec2 *ret);

/* ObjectParticles (bools are one byte) */
void *ObjectParticles_create(void) { return node_new(OBJECT_PARTICLES, "ObjectParticles"); }
STUB_VALUE(ObjectParticles, SpawnRate, float)
STUB_VALUE(ObjectParticles, EmitterType, int)
STUB_FLAG(ObjectParticles, EmitterEnabled, unsigned char)
STUB_STRUCT(ObjectParticles, EmitterSize, vec3)
STUB_STRUCT(ObjectParticles, EmitterVelocity, vec3)

void ObjectParticles_setLife(void *self, float mean, float spread)
{
	prop_set(self, "LifeMean", &mean, sizeof(float));
	prop_set(self, "LifeSpread", &spread, sizeof(float));
}

static float get_float(void *self, const char *name)
{
	float v;
	prop_get(self, name, &v, sizeof(v));
	return v;
}

float ObjectParticles_getLifeMean(void *self) { return get_float(self, "LifeMean"); }
float ObjectParticles_getLifeSpread(void *self) { return get_float(self, "LifeSpread"); }

static void *modifier(void *self, const char *name, int type)
{
	void *ret;
	if (!prop_get(self, name, &ret, sizeof(ret)))
	{
		ret = handle_new(sizeof(Handle), type, type == MODIFIER_SCALAR ? "ParticleModifierScalar" : "ParticleModifierVector");
		prop_set(self, name, &ret, sizeof(ret));
	}
	return ret;
}

#define MODIFIER(Name, type) \
	void *ObjectParticles_get##Name(void *self) { return modifier(self, #Name, type); }
MODIFIER(AngleOverTimeModifier, MODIFIER_SCALAR)
MODIFIER(RotationOverTimeModifier, MODIFIER_SCALAR)
MODIFIER(RadiusOverTimeModifier, MODIFIER_SCALAR)
MODIFIER(GrowthOverTimeModifier, MODIFIER_SCALAR)
MODIFIER(LengthStretchOverTimeModifier, MODIFIER_SCALAR)
MODIFIER(LengthFlatteningOverTimeModifier, MODIFIER_SCALAR)
MODIFIER(VelocityOverTimeModifier, MODIFIER_SCALAR)
MODIFIER(DirectionOverTimeModifier, MODIFIER_VECTOR)
MODIFIER(PositionOverTimeModifier, MODIFIER_VECTOR)
MODIFIER(GravityOverTimeModifier, MODIFIER_VECTOR)

/* ParticleModifier */
void ParticleModifier_dtor(void *self) {}
void *ParticleModifier_getPtr(void *self) { return self; }
STUB_VALUE(ParticleModifier, Mode, int)

/* ParticleModifierScalar */
STUB_VALUE(ParticleModifierScalar, Constant, float)
STUB_VALUE(ParticleModifierScalar, CurveScale, float)
STUB_VALUE(ParticleModifierScalar, Curve, void *)

/* The lowest (max 0) or highest (max 1) value the modifier gives: its constant, or its
 * curve's key values times the curve scale (0 without keys). */
static float scalar_value(void *self, int max)
{
	if (ParticleModifier_getMode(self) == MODE_CONSTANT)
		return ParticleModifierScalar_getConstant(self);
	void *curve = ParticleModifier_getMode(self) == MODE_CURVE ? ParticleModifierScalar_getCurve(self) : NULL;
	float scale = ParticleModifierScalar_getCurveScale(self), ret = 0;
	for (int i = 0; i < Curve2d_getNumKeys(curve); i++)
	{
		vec2 key;
		Curve2d_getKeyPoint(curve, i, &key);
		float v = key.v[1] * scale;
		if (i == 0 || (max ? v > ret : v < ret))
			ret = v;
	}
	return ret;
}

float ParticleModifierScalar_getMinValue(void *self) { return scalar_value(self, 0); }
float ParticleModifierScalar_getMaxValue(void *self) { return scalar_value(self, 1); }
