/* Stand-in for the native engine library: geodesy. An Ellipsoid is a plain object that
 * keeps its semimajor axis a and flattening f (semiminor axis a(1 - f)) and converts
 * plainly between geodetic coordinates (X longitude, Y latitude in radians, Z height, as
 * Ellipsoid.cs says) and Earth-centred (ECF) ones, and back by iterating the latitude.
 * A GeodeticPivot is a node (node_new) that keeps its geodetic origin and the ellipsoid
 * given to it (WGS84 until one is given): the origin lies at the pivot, with the east,
 * north and up axes there as the pivot's local X, Y and Z, so a geodetic point's world
 * transform is the pivot's world transform times the point's place and east, north, up
 * axes in that frame, and back. The GeodeticsTransformer (one) keeps the projection last
 * set: the world origin (degrees) and the ellipsoid of the geodetic coordinate system,
 * WGS84 for the well-known "WGS84", else the SPHEROID or ELLIPSOID of the WKT given. A
 * system whose ellipsoid is unknown or not valid (a <= 0, inverse flattening neither 0
 * nor above 1) is refused and the projection set before stays. Its world coordinates are
 * those of the tangent plane at the world origin (east, north, up, as the pivot's): the
 * EPSG or WKT projection named is not applied. Nothing converts before a projection is set. */
#include <math.h>
#include <stdio.h>
#include <string.h>
#include "node.h"

enum { GEODETIC_PIVOT = 15 }; /* Node.TYPE */

typedef struct { double a, f; } Spheroid;
static const Spheroid wgs84 = { 6378137.0, 1 / 298.257223563 };
static const double identity[12] = { 1, 0, 0, 0, 1, 0, 0, 0, 1, 0, 0, 0 };

static void to_ecf(const Spheroid *s, const double *g, double *ret)
{
	double e2 = s->f * (2 - s->f), sp = sin(g[1]), cp = cos(g[1]);
	double n = s->a / sqrt(1 - e2 * sp * sp);
	ret[0] = (n + g[2]) * cp * cos(g[0]);
	ret[1] = (n + g[2]) * cp * sin(g[0]);
	ret[2] = (n * (1 - e2) + g[2]) * sp;
}

static void to_geodetic(const Spheroid *s, const double *p, double *ret)
{
	double e2 = s->f * (2 - s->f), r = hypot(p[0], p[1]), lat = atan2(p[2], r * (1 - e2)), sp;
	for (int i = 0; i < 20; i++)
	{
		sp = sin(lat);
		lat = atan2(p[2] + e2 * s->a / sqrt(1 - e2 * sp * sp) * sp, r);
	}
	sp = sin(lat);
	ret[0] = atan2(p[1], p[0]);
	ret[1] = lat;
	ret[2] = r * cos(lat) + p[2] * sp - s->a * sqrt(1 - e2 * sp * sp);
}

/* The ECF transform of a geodetic point: its east, north and up axes, and its place. */
static void ecf_transform(const Spheroid *s, const double *g, double *m)
{
	double sl = sin(g[0]), cl = cos(g[0]), sp = sin(g[1]), cp = cos(g[1]);
	double axes[9] = { -sl, cl, 0, -sp * cl, -sp * sl, cp, cp * cl, cp * sl, sp };
	memcpy(m, axes, sizeof(axes));
	to_ecf(s, g, m + 9);
}

/* World transform of geodetic point g for a frame whose origin (geodetic) sits at world. */
static void frame_to_world(const Spheroid *s, const double *origin, const double *world, const double *g, double *ret)
{
	double local[12], point[12];
	ecf_transform(s, origin, local);
	mat_inverse(local, local);
	ecf_transform(s, g, point);
	mat_mul(local, point, point);
	mat_mul(world, point, ret);
}

static void frame_to_geodetic(const Spheroid *s, const double *origin, const double *world, const double *position, double *ret)
{
	double local[12], iworld[12], p[3];
	ecf_transform(s, origin, local);
	mat_inverse(world, iworld);
	mat_apply(iworld, position, p);
	mat_apply(local, p, p);
	to_geodetic(s, p, ret);
}

/* Ellipsoid */
STUB_VALUE(Ellipsoid, SemimajorAxis, double)
STUB_VALUE(Ellipsoid, Flattening, double)

void *Ellipsoid_create_1(double semimajor_axis, double flattening)
{
	void *self = handle_new(sizeof(Handle), 0, "Ellipsoid");
	Ellipsoid_setSemimajorAxis(self, semimajor_axis);
	Ellipsoid_setFlattening(self, flattening);
	return self;
}
void Ellipsoid_dtor(void *self) {}

static Spheroid spheroid(void *ellipsoid)
{
	Spheroid s = { Ellipsoid_getSemimajorAxis(ellipsoid), Ellipsoid_getFlattening(ellipsoid) };
	return s;
}

double Ellipsoid_getSemiminorAxis(void *self) { return Ellipsoid_getSemimajorAxis(self) * (1 - Ellipsoid_getFlattening(self)); }

void Ellipsoid_toECF(void *self, const dvec3 *geodetic, dvec3 *ret)
{
	Spheroid s = spheroid(self);
	to_ecf(&s, geodetic->v, ret->v);
}

void Ellipsoid_toGeodetic(void *self, const dvec3 *ecf, int need_alt, dvec3 *ret)
{
	Spheroid s = spheroid(self);
	to_geodetic(&s, ecf->v, ret->v);
	if (!need_alt)
		ret->v[2] = 0;
}

/* GeodeticPivot */
void *GeodeticPivot_create(void) { return node_new(GEODETIC_PIVOT, "GeodeticPivot"); }
STUB_STRUCT(GeodeticPivot, Origin, dvec3)
void GeodeticPivot_setEllipsoid(Node *self, void *ellipsoid) { prop_set(self, "Ellipsoid", &ellipsoid, sizeof(ellipsoid)); }

static Spheroid pivot_spheroid(Node *self)
{
	void *ellipsoid;
	return prop_get(self, "Ellipsoid", &ellipsoid, sizeof(ellipsoid)) && ellipsoid != NULL ? spheroid(ellipsoid) : wgs84;
}

void GeodeticPivot_toWorld(Node *self, const dvec3 *geodetic, dmat4 *ret)
{
	Spheroid s = pivot_spheroid(self);
	dvec3 origin;
	double world[12];
	GeodeticPivot_getOrigin(self, &origin);
	node_world_transform(self, world);
	frame_to_world(&s, origin.v, world, geodetic->v, ret->m);
}

void GeodeticPivot_toGeodetic(Node *self, const dmat4 *world_transform, dvec3 *ret)
{
	Spheroid s = pivot_spheroid(self);
	dvec3 origin;
	double world[12];
	GeodeticPivot_getOrigin(self, &origin);
	node_world_transform(self, world);
	frame_to_geodetic(&s, origin.v, world, world_transform->m + 9, ret->v);
}

/* GeodeticsTransformer */
typedef struct
{
	Handle handle;
	int set;
	Spheroid spheroid;
	double origin[3]; /* radians */
} Transformer;

void *GeodeticsTransformer_get(void)
{
	static Transformer *transformer;
	if (transformer == NULL)
		transformer = handle_new(sizeof(Transformer), 0, "GeodeticsTransformer");
	return transformer;
}

/* The ellipsoid of a geodetic coordinate system; 0 when unknown or not valid. */
static int geodetic_cs(const char *cs, int well_known, Spheroid *s)
{
	const char *p;
	double a, inv_f;
	if (cs == NULL)
		return 0;
	if (well_known)
	{
		if (strcmp(cs, "WGS84") != 0)
			return 0;
		*s = wgs84;
		return 1;
	}
	if ((p = strstr(cs, "SPHEROID[")) == NULL && (p = strstr(cs, "ELLIPSOID[")) == NULL)
		return 0;
	p = strchr(p, '"');
	p = p != NULL ? strchr(p + 1, '"') : NULL; /* past the name */
	if (p == NULL || sscanf(p + 1, " ,%lf ,%lf", &a, &inv_f) != 2 || !(a > 0) || (inv_f != 0 && !(inv_f > 1)))
		return 0;
	s->a = a;
	s->f = inv_f == 0 ? 0 : 1 / inv_f;
	return 1;
}

static int set_projection(Transformer *self, const dvec3 *origin, const char *cs, int well_known)
{
	Spheroid s;
	if (!geodetic_cs(cs, well_known, &s))
		return 0;
	self->set = 1;
	self->spheroid = s;
	for (int i = 0; i < 3; i++)
		self->origin[i] = i < 2 ? origin->v[i] * M_PI / 180 : origin->v[i];
	return 1;
}

int GeodeticsTransformer_setProjectionEpsg(Transformer *self, int code, const dvec3 *origin, const char *cs, int well_known)
{
	return set_projection(self, origin, cs, well_known);
}

int GeodeticsTransformer_setProjectionWkt(Transformer *self, const char *wkt, const dvec3 *origin, const char *cs, int well_known)
{
	return set_projection(self, origin, cs, well_known);
}

void GeodeticsTransformer_geodeticToWorld(Transformer *self, dmat4 *ret, const dvec3 *geodetic)
{
	double g[3] = { geodetic->v[0] * M_PI / 180, geodetic->v[1] * M_PI / 180, geodetic->v[2] };
	if (self->set)
		frame_to_world(&self->spheroid, self->origin, identity, g, ret->m);
}

void GeodeticsTransformer_worldToGeodetic(Transformer *self, dvec3 *ret, const dvec3 *world_position)
{
	if (!self->set)
		return;
	frame_to_geodetic(&self->spheroid, self->origin, identity, world_position->v, ret->v);
	ret->v[0] *= 180 / M_PI;
	ret->v[1] *= 180 / M_PI;
}
