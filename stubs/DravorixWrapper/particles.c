/* Stand-in for the native engine library: particles. An ObjectParticles is a node
 * (node_new) that keeps the values set on it (props); each of its over-time modifiers
 * is one object made on first request and handed back after. A modifier keeps its mode,
 * constants (Constant, ConstantMin, ConstantMax), curve scale and curves (the Curve2d
 * objects given, cleared by the empty curve: Curve, CurveMin and CurveMax, or for a vector
 * one CurveX... and CurveXMin... for each axis); its min and max values are the least and
 * greatest of what its mode takes: the constant, the two constants, the curve's key values
 * or the two curves' key values, each curve's times the curve scale (0 without any), axis
 * by axis for a vector modifier. No particle is spawned or simulated. */
#include "stub.h"

enum { OBJECT_PARTICLES = 42 }; /* Node.TYPE */
enum { MODIFIER_SCALAR = 0, MODIFIER_VECTOR = 1 }; /* ParticleModifier.TYPE */
enum { MODE_CONSTANT = 0, MODE_RANDOM_BETWEEN_TWO_CONSTANTS = 1, MODE_CURVE = 2, MODE_RANDOM_BETWEEN_TWO_CURVES = 3 }; /* ParticleModifier.MODE */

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
STUB_VALUE(ParticleModifierScalar, ConstantMin, float)
STUB_VALUE(ParticleModifierScalar, ConstantMax, float)
STUB_VALUE(ParticleModifierScalar, CurveScale, float)
STUB_VALUE(ParticleModifierScalar, Curve, void *)
STUB_VALUE(ParticleModifierScalar, CurveMin, void *)
STUB_VALUE(ParticleModifierScalar, CurveMax, void *)

/* Takes v into the least (max 0) or greatest (max 1) so far; *found counts the values. */
static void take(float v, int max, float *ret, int *found)
{
	if (!(*found)++ || (max ? v > *ret : v < *ret))
		*ret = v;
}

/* The least or greatest value the modifier's mode takes: of the constant, the curve (kept
 * under curves[0]) times scale, or the two of each (constants and curves [1] and [2]). */
static float mode_extreme(void *self, int max, const float constants[3], const char *const curves[3], float scale)
{
	int mode = ParticleModifier_getMode(self), found = 0;
	float ret = 0;
	for (int i = 0; i < 3; i++)
	{
		void *curve = NULL;
		if ((mode == MODE_CONSTANT && i == 0) || (mode == MODE_RANDOM_BETWEEN_TWO_CONSTANTS && i > 0))
			take(constants[i], max, &ret, &found);
		if ((mode == MODE_CURVE && i == 0) || (mode == MODE_RANDOM_BETWEEN_TWO_CURVES && i > 0))
			prop_get(self, curves[i], &curve, sizeof(curve));
		for (int k = 0; k < Curve2d_getNumKeys(curve); k++)
		{
			vec2 key;
			Curve2d_getKeyPoint(curve, k, &key);
			take(key.v[1] * scale, max, &ret, &found);
		}
	}
	return ret;
}

static float scalar_value(void *self, int max)
{
	static const char *const curves[3] = { "Curve", "CurveMin", "CurveMax" };
	float constants[3] = { ParticleModifierScalar_getConstant(self), ParticleModifierScalar_getConstantMin(self), ParticleModifierScalar_getConstantMax(self) };
	return mode_extreme(self, max, constants, curves, ParticleModifierScalar_getCurveScale(self));
}

float ParticleModifierScalar_getMinValue(void *self) { return scalar_value(self, 0); }
float ParticleModifierScalar_getMaxValue(void *self) { return scalar_value(self, 1); }

/* ParticleModifierVector (its curves are kept under their names, as the plain layer keeps them) */
STUB_STRUCT(ParticleModifierVector, Constant, vec3)
STUB_STRUCT(ParticleModifierVector, ConstantMin, vec3)
STUB_STRUCT(ParticleModifierVector, ConstantMax, vec3)
STUB_VALUE(ParticleModifierVector, CurveScale, float)

static void vector_value(void *self, int max, vec3 *ret)
{
	static const char *const curves[3][3] = { { "CurveX", "CurveXMin", "CurveXMax" }, { "CurveY", "CurveYMin", "CurveYMax" }, { "CurveZ", "CurveZMin", "CurveZMax" } };
	vec3 constant[3];
	ParticleModifierVector_getConstant(self, &constant[0]);
	ParticleModifierVector_getConstantMin(self, &constant[1]);
	ParticleModifierVector_getConstantMax(self, &constant[2]);
	for (int c = 0; c < 3; c++)
	{
		float constants[3] = { constant[0].v[c], constant[1].v[c], constant[2].v[c] };
		ret->v[c] = mode_extreme(self, max, constants, curves[c], ParticleModifierVector_getCurveScale(self));
	}
}

void ParticleModifierVector_getMinValue(void *self, vec3 *ret) { vector_value(self, 0, ret); }
void ParticleModifierVector_getMaxValue(void *self, vec3 *ret) { vector_value(self, 1, ret); }
