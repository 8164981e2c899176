/* Stand-in for the native engine library: geodesy. An Ellipsoid is a plain object that
 * keeps its semimajor axis a and flattening f (semiminor axis a(1 - f)) and converts
 * plainly between geodetic coordinates (X longitude, Y latitude in radians, Z height, as
 * Ellipsoid.cs says) and Earth-centred (ECF) ones, and back by iterating the latitude;
 * a point's local east, north, up (ENU) or north, east, down (NED) frame is its tangent
 * frame in ECF, and bearings and distances along the ellipsoid are solved by Vincenty's
 * formulae (iterated to 1e-12 rad, at most 200 times: nearly antipodal points may not
 * converge and keep the last step).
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
/* (2a + b) / 3 */
double Ellipsoid_getMeanRadius(void *self) { return (2 * Ellipsoid_getSemimajorAxis(self) + Ellipsoid_getSemiminorAxis(self)) / 3; }
/* e^2 = (a^2 - b^2) / a^2 and e'^2 = (a^2 - b^2) / b^2 */
double Ellipsoid_getSemimajorEccentricitySqr(void *self) { double f = Ellipsoid_getFlattening(self); return f * (2 - f); }
double Ellipsoid_getSemiminorEccentricitySqr(void *self) { double e2 = Ellipsoid_getSemimajorEccentricitySqr(self); return e2 / (1 - e2); }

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

/* The ECF transform of the origin's NED frame: north, east, down axes, and its place. */
static void ned_transform(const Spheroid *s, const double *origin, double *m)
{
	double enu[12];
	ecf_transform(s, origin, enu);
	for (int i = 0; i < 3; i++)
	{
		m[i] = enu[3 + i];
		m[3 + i] = enu[i];
		m[6 + i] = -enu[6 + i];
		m[9 + i] = enu[9 + i];
	}
}

void Ellipsoid_getENUWorldTransform(void *self, const dvec3 *origin, dmat4 *ret)
{
	Spheroid s = spheroid(self);
	ecf_transform(&s, origin->v, ret->m);
}

void Ellipsoid_getNEDWorldTransform(void *self, const dvec3 *origin, dmat4 *ret)
{
	Spheroid s = spheroid(self);
	ned_transform(&s, origin->v, ret->m);
}

/* A geodetic point in the frame of the origin given by its ECF transform. */
static void to_frame(const Spheroid *s, const double *frame, const double *geodetic, double *ret)
{
	double iframe[12], p[3];
	mat_inverse(frame, iframe);
	to_ecf(s, geodetic, p);
	mat_apply(iframe, p, ret);
}

void Ellipsoid_toENU(void *self, const dvec3 *origin, const dvec3 *geodetic, dvec3 *ret)
{
	Spheroid s = spheroid(self);
	double frame[12];
	ecf_transform(&s, origin->v, frame);
	to_frame(&s, frame, geodetic->v, ret->v);
}

void Ellipsoid_toNED(void *self, const dvec3 *origin, const dvec3 *geodetic, dvec3 *ret)
{
	Spheroid s = spheroid(self);
	double frame[12];
	ned_transform(&s, origin->v, frame);
	to_frame(&s, frame, geodetic->v, ret->v);
}

/* Vincenty's A and B for u^2, and the sigma correction. */
static double vincenty_a(double u2) { return 1 + u2 / 16384 * (4096 + u2 * (-768 + u2 * (320 - 175 * u2))); }
static double vincenty_b(double u2) { return u2 / 1024 * (256 + u2 * (-128 + u2 * (74 - 47 * u2))); }

static double vincenty_delta_sigma(double b, double sigma, double cos_2sm)
{
	double sin_s = sin(sigma), cos_s = cos(sigma);
	return b * sin_s * (cos_2sm + b / 4 * (cos_s * (-1 + 2 * cos_2sm * cos_2sm)
		- b / 6 * cos_2sm * (-3 + 4 * sin_s * sin_s) * (-3 + 4 * cos_2sm * cos_2sm)));
}

/* The forward bearing (radians from north, clockwise) and the distance from start to end;
 * 0 and 0 for the same point. */
void Ellipsoid_solveGeodeticInverse(void *self, const dvec3 *start, const dvec3 *end, double *bearing, double *distance)
{
	Spheroid s = spheroid(self);
	double b = s.a * (1 - s.f), l = end->v[0] - start->v[0];
	double u1 = atan2((1 - s.f) * sin(start->v[1]), cos(start->v[1])), u2 = atan2((1 - s.f) * sin(end->v[1]), cos(end->v[1]));
	double su1 = sin(u1), cu1 = cos(u1), su2 = sin(u2), cu2 = cos(u2);
	double lambda = l, sin_s = 0, cos_s = 1, sigma = 0, cos2_alpha = 1, cos_2sm = 0;
	for (int i = 0; i < 200; i++)
	{
		double sl = sin(lambda), cl = cos(lambda);
		sin_s = hypot(cu2 * sl, cu1 * su2 - su1 * cu2 * cl);
		if (sin_s == 0)
		{
			*bearing = *distance = 0;
			return;
		}
		cos_s = su1 * su2 + cu1 * cu2 * cl;
		sigma = atan2(sin_s, cos_s);
		double sin_alpha = cu1 * cu2 * sl / sin_s;
		cos2_alpha = 1 - sin_alpha * sin_alpha;
		cos_2sm = cos2_alpha != 0 ? cos_s - 2 * su1 * su2 / cos2_alpha : 0;
		double c = s.f / 16 * cos2_alpha * (4 + s.f * (4 - 3 * cos2_alpha));
		double next = l + (1 - c) * s.f * sin_alpha * (sigma + c * sin_s * (cos_2sm + c * cos_s * (-1 + 2 * cos_2sm * cos_2sm)));
		int done = fabs(next - lambda) < 1e-12;
		lambda = next;
		if (done)
			break;
	}
	double u_2 = cos2_alpha * (s.a * s.a - b * b) / (b * b);
	*distance = b * vincenty_a(u_2) * (sigma - vincenty_delta_sigma(vincenty_b(u_2), sigma, cos_2sm));
	*bearing = atan2(cu2 * sin(lambda), cu1 * su2 - su1 * cu2 * cos(lambda));
}

/* The point at distance along the bearing from start; its height is start's. */
void Ellipsoid_solveGeodeticDirect(void *self, const dvec3 *start, double bearing, double distance, dvec3 *ret)
{
	Spheroid s = spheroid(self);
	double b = s.a * (1 - s.f);
	double u1 = atan2((1 - s.f) * sin(start->v[1]), cos(start->v[1])), su1 = sin(u1), cu1 = cos(u1);
	double sa1 = sin(bearing), ca1 = cos(bearing);
	double sigma1 = atan2(su1, cu1 * ca1), sin_alpha = cu1 * sa1, cos2_alpha = 1 - sin_alpha * sin_alpha;
	double u2 = cos2_alpha * (s.a * s.a - b * b) / (b * b), a = vincenty_a(u2), bb = vincenty_b(u2);
	double sigma = distance / (b * a), cos_2sm = cos(2 * sigma1 + sigma);
	for (int i = 0; i < 200; i++)
	{
		cos_2sm = cos(2 * sigma1 + sigma);
		double next = distance / (b * a) + vincenty_delta_sigma(bb, sigma, cos_2sm);
		int done = fabs(next - sigma) < 1e-12;
		sigma = next;
		if (done)
			break;
	}
	cos_2sm = cos(2 * sigma1 + sigma);
	double sin_s = sin(sigma), cos_s = cos(sigma), t = su1 * sin_s - cu1 * cos_s * ca1;
	double lambda = atan2(sin_s * sa1, cu1 * cos_s - su1 * sin_s * ca1);
	double c = s.f / 16 * cos2_alpha * (4 + s.f * (4 - 3 * cos2_alpha));
	ret->v[0] = start->v[0] + lambda - (1 - c) * s.f * sin_alpha * (sigma + c * sin_s * (cos_2sm + c * cos_s * (-1 + 2 * cos_2sm * cos_2sm)));
	ret->v[1] = atan2(su1 * cos_s + cu1 * sin_s * ca1, (1 - s.f) * hypot(sin_alpha, t));
	ret->v[2] = start->v[2];
}

/* GeodeticPivot: its wrapper asks of its pointer as of any node's (node.c) */
void *GeodeticPivot_create(void) { return node_new(GEODETIC_PIVOT, "GeodeticPivot"); }
unsigned char Node_isValidPtr(Node *self);
unsigned char Node_isNullPtr(Node *self);
unsigned char Node_isDeletedPtr(Node *self);
void Node_deleteLaterPtr(Node *self);
void Node_deleteForcePtr(Node *self);
void *GeodeticPivot_getPtr(Node *self) { return self; }
unsigned char GeodeticPivot_isValidPtr(Node *self) { return Node_isValidPtr(self); }
unsigned char GeodeticPivot_isNullPtr(Node *self) { return Node_isNullPtr(self); }
unsigned char GeodeticPivot_isDeletedPtr(Node *self) { return Node_isDeletedPtr(self); }
void GeodeticPivot_deleteLaterPtr(Node *self) { Node_deleteLaterPtr(self); }
void GeodeticPivot_deleteForcePtr(Node *self) { Node_deleteForcePtr(self); }
void GeodeticPivot_dtor(Node *self) {}
STUB_STRUCT(GeodeticPivot, Origin, dvec3)
STUB_VALUE(GeodeticPivot, OriginBasis, int)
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

/* The same from a mat4 (16 floats, column by column: its place is m[12..14]). */
void GeodeticPivot_toGeodetic_1(Node *self, const mat4 *world_transform, dvec3 *ret)
{
	dmat4 transform = { { 1, 0, 0, 0, 1, 0, 0, 0, 1, world_transform->m[12], world_transform->m[13], world_transform->m[14] } };
	GeodeticPivot_toGeodetic(self, &transform, ret);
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
