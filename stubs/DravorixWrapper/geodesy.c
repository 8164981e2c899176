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
 * axes in that frame, and back (its ellipsoid world; its flat world and the mappings
 * between the two are told below, at "The flat world"). The GeodeticsTransformer (one)
 * keeps the projection last set: the world origin (degrees) and the ellipsoid of the
 * geodetic coordinate system, WGS84 for the well-known "WGS84", else the SPHEROID or
 * ELLIPSOID of the WKT given. A system whose ellipsoid is unknown or not valid (a <= 0,
 * inverse flattening neither 0 nor above 1) is refused and the projection set before
 * stays. Its world coordinates are those of the tangent plane at the world origin (east,
 * north, up, as the pivot's): the EPSG or WKT projection named is not applied. Nothing
 * converts before a projection is set. */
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
static void solve_inverse(const Spheroid *sp, const double *start, const double *end, double *bearing, double *distance)
{
	Spheroid s = *sp;
	double b = s.a * (1 - s.f), l = end[0] - start[0];
	double u1 = atan2((1 - s.f) * sin(start[1]), cos(start[1])), u2 = atan2((1 - s.f) * sin(end[1]), cos(end[1]));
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

void Ellipsoid_solveGeodeticInverse(void *self, const dvec3 *start, const dvec3 *end, double *bearing, double *distance)
{
	Spheroid s = spheroid(self);
	solve_inverse(&s, start->v, end->v, bearing, distance);
}

/* The point at distance along the bearing from start; its height is start's. */
static void solve_direct(const Spheroid *sp, const double *start, double bearing, double distance, double *ret)
{
	Spheroid s = *sp;
	double b = s.a * (1 - s.f);
	double u1 = atan2((1 - s.f) * sin(start[1]), cos(start[1])), su1 = sin(u1), cu1 = cos(u1);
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
	ret[0] = start[0] + lambda - (1 - c) * s.f * sin_alpha * (sigma + c * sin_s * (cos_2sm + c * cos_s * (-1 + 2 * cos_2sm * cos_2sm)));
	ret[1] = atan2(su1 * cos_s + cu1 * sin_s * ca1, (1 - s.f) * hypot(sin_alpha, t));
	ret[2] = start[2];
}

void Ellipsoid_solveGeodeticDirect(void *self, const dvec3 *start, double bearing, double distance, dvec3 *ret)
{
	Spheroid s = spheroid(self);
	solve_direct(&s, start->v, bearing, distance, ret->v);
}

/* GeodeticPivot: its wrapper asks of its pointer as of any node's (node.c) */
void *GeodeticPivot_create(void) { return node_new(GEODETIC_PIVOT, "GeodeticPivot"); }
void *GeodeticPivot_ctor(void *self) { return GeodeticPivot_create(); }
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
void *GeodeticPivot_getEllipsoid(Node *self) { void *ellipsoid; prop_get(self, "Ellipsoid", &ellipsoid, sizeof(ellipsoid)); return ellipsoid; }

/* A pivot's ellipsoid, geodetic origin and world transform. */
typedef struct { Spheroid s; double origin[3], world[12]; } Pivot;

static Pivot pivot_of(Node *self)
{
	Pivot p;
	void *ellipsoid = GeodeticPivot_getEllipsoid(self);
	dvec3 origin;
	p.s = ellipsoid != NULL ? spheroid(ellipsoid) : wgs84;
	GeodeticPivot_getOrigin(self, &origin);
	memcpy(p.origin, origin.v, sizeof(p.origin));
	node_world_transform(self, p.world);
	return p;
}

/* A geodetic point's world transform on the ellipsoid, and back from a world position. */
static void ellipsoid_transform(const Pivot *p, const double *geodetic, double *ret) { frame_to_world(&p->s, p->origin, p->world, geodetic, ret); }
static void ellipsoid_geodetic(const Pivot *p, const double *position, double *ret) { frame_to_geodetic(&p->s, p->origin, p->world, position, ret); }

void GeodeticPivot_toWorld(Node *self, const dvec3 *geodetic, dmat4 *ret)
{
	Pivot p = pivot_of(self);
	ellipsoid_transform(&p, geodetic->v, ret->m);
}

void GeodeticPivot_toGeodetic(Node *self, const dmat4 *world_transform, dvec3 *ret)
{
	Pivot p = pivot_of(self);
	ellipsoid_geodetic(&p, world_transform->m + 9, ret->v);
}

/* mat4: 16 floats, column by column (its place is m[12..14]), to and from a dmat4. */
static void from_mat4(const mat4 *m, double *ret)
{
	for (int c = 0; c < 4; c++)
		for (int r = 0; r < 3; r++)
			ret[c * 3 + r] = m->m[c * 4 + r];
}

static void to_mat4(const double *m, mat4 *ret)
{
	for (int c = 0; c < 4; c++)
		for (int r = 0; r < 4; r++)
			ret->m[c * 4 + r] = r < 3 ? (float)m[c * 3 + r] : c == 3;
}

void GeodeticPivot_toGeodetic_1(Node *self, const mat4 *world_transform, dvec3 *ret)
{
	dmat4 transform;
	from_mat4(world_transform, transform.m);
	GeodeticPivot_toGeodetic(self, &transform, ret);
}

/* A world transform moved to a geodetic point: turned as much as the east, north and up
 * axes turn from its place to that point, so it keeps its rotation to them. */
void GeodeticPivot_toWorldPreserveRotation(Node *self, const dmat4 *world_transform, const dvec3 *geodetic, dmat4 *ret)
{
	Pivot p = pivot_of(self);
	double from[3], old[12], m[12];
	ellipsoid_geodetic(&p, world_transform->m + 9, from);
	ellipsoid_transform(&p, from, old);
	ellipsoid_transform(&p, geodetic->v, m);
	mat_inverse(old, old);
	mat_mul(m, old, m);
	mat_mul(m, world_transform->m, ret->m);
}

void GeodeticPivot_toWorldPreserveRotation_1(Node *self, const mat4 *world_transform, const dvec3 *geodetic, mat4 *ret)
{
	dmat4 transform;
	from_mat4(world_transform, transform.m);
	GeodeticPivot_toWorldPreserveRotation(self, &transform, geodetic, &transform);
	to_mat4(transform.m, ret);
}

/* The flat world: the pivot's frame as a plane (its X east, Y north, Z up) on which a
 * geodetic point lies at its distance along the ellipsoid from the origin, in the
 * direction of its bearing there (an azimuthal equidistant map, by Vincenty's formulae),
 * its height over the origin's as Z. A flat point's east, north and up axes are the
 * pivot's; the ellipsoid world is the one of ToWorld. */
static void flat_geodetic(const Pivot *p, const double *flat, double *ret)
{
	double iworld[12], local[3], start[3] = { p->origin[0], p->origin[1], 0 };
	mat_inverse(p->world, iworld);
	mat_apply(iworld, flat, local);
	solve_direct(&p->s, start, atan2(local[0], local[1]), hypot(local[0], local[1]), ret);
	ret[2] = p->origin[2] + local[2];
}

static void geodetic_flat(const Pivot *p, const double *geodetic, double *ret)
{
	double bearing, distance;
	solve_inverse(&p->s, p->origin, geodetic, &bearing, &distance);
	double local[3] = { distance * sin(bearing), distance * cos(bearing), geodetic[2] - p->origin[2] };
	mat_apply(p->world, local, ret);
}

/* The flat frame at a flat point: the pivot's axes there. */
static void flat_frame(const Pivot *p, const double *flat, double *ret)
{
	memcpy(ret, p->world, 9 * sizeof(double));
	memcpy(ret + 9, flat, 3 * sizeof(double));
}

/* A unit vector of the column (an axis) of a transform. */
static void unit_axis(const double *m, int column, double *ret)
{
	const double *v = m + column * 3;
	double n = sqrt(v[0] * v[0] + v[1] * v[1] + v[2] * v[2]);
	for (int i = 0; i < 3; i++)
		ret[i] = n != 0 ? v[i] / n : 0;
}

void GeodeticPivot_mapFlatToGeodetic(Node *self, const dvec3 *flat, dvec3 *ret)
{
	Pivot p = pivot_of(self);
	flat_geodetic(&p, flat->v, ret->v);
}

void GeodeticPivot_mapFlatToGeodetic_1(Node *self, const vec3 *flat, dvec3 *ret)
{
	dvec3 point = { { flat->v[0], flat->v[1], flat->v[2] } };
	GeodeticPivot_mapFlatToGeodetic(self, &point, ret);
}

void GeodeticPivot_mapGeodeticToFlat(Node *self, const dvec3 *geodetic, dvec3 *ret)
{
	Pivot p = pivot_of(self);
	geodetic_flat(&p, geodetic->v, ret->v);
}

/* The arrays: flat X and Y (at Z 0) to latitudes and longitudes, and back (at the origin's height). */
void GeodeticPivot_mapFlatsToGeodetic(Node *self, const double *x, const double *y, int size, double *lat, double *lon)
{
	Pivot p = pivot_of(self);
	for (int i = 0; i < size; i++)
	{
		double flat[3] = { x[i], y[i], 0 }, g[3];
		flat_geodetic(&p, flat, g);
		lat[i] = g[1], lon[i] = g[0];
	}
}

void GeodeticPivot_mapGeodeticsToFlat(Node *self, const double *lat, const double *lon, int size, double *x, double *y)
{
	Pivot p = pivot_of(self);
	for (int i = 0; i < size; i++)
	{
		double g[3] = { lon[i], lat[i], p.origin[2] }, flat[3];
		geodetic_flat(&p, g, flat);
		x[i] = flat[0], y[i] = flat[1];
	}
}

/* A point of one world in the other, with the ellipsoid's normal (up axis) there. */
void GeodeticPivot_mapFlatToEllipsoid(Node *self, const dvec3 *flat, dvec3 *ret_point, dvec3 *ret_normal)
{
	Pivot p = pivot_of(self);
	double g[3], m[12];
	flat_geodetic(&p, flat->v, g);
	ellipsoid_transform(&p, g, m);
	memcpy(ret_point->v, m + 9, sizeof(ret_point->v));
	unit_axis(m, 2, ret_normal->v);
}

void GeodeticPivot_mapEllipsoidToFlat(Node *self, const dvec3 *point, dvec3 *ret_flat, dvec3 *ret_normal)
{
	Pivot p = pivot_of(self);
	double g[3], m[12];
	ellipsoid_geodetic(&p, point->v, g);
	geodetic_flat(&p, g, ret_flat->v);
	ellipsoid_transform(&p, g, m);
	unit_axis(m, 2, ret_normal->v);
}

/* The vec3 forms through the dvec3 ones. */
#define MAP_POINT_FLOAT(Name) \
	void GeodeticPivot_##Name##_1(Node *self, const vec3 *point, vec3 *ret_point, vec3 *ret_normal) \
	{ \
		dvec3 in = { { point->v[0], point->v[1], point->v[2] } }, out, normal; \
		GeodeticPivot_##Name(self, &in, &out, &normal); \
		for (int i = 0; i < 3; i++) \
			ret_point->v[i] = (float)out.v[i], ret_normal->v[i] = (float)normal.v[i]; \
	}
MAP_POINT_FLOAT(mapFlatToEllipsoid)
MAP_POINT_FLOAT(mapEllipsoidToFlat)

/* A transform of one world in the other: placed at its point's place there, and turned as
 * much as the east, north and up axes turn from one world to the other at that point. */
static void flat_to_ellipsoid(const Pivot *p, const double *flat, double *ret)
{
	double g[3], frame[12], m[12];
	flat_geodetic(p, flat + 9, g);
	flat_frame(p, flat + 9, frame);
	ellipsoid_transform(p, g, m);
	mat_inverse(frame, frame);
	mat_mul(m, frame, m);
	mat_mul(m, flat, ret);
}

static void ellipsoid_to_flat(const Pivot *p, const double *transform, double *ret)
{
	double g[3], frame[12], m[12], place[3];
	ellipsoid_geodetic(p, transform + 9, g);
	geodetic_flat(p, g, place);
	flat_frame(p, place, frame);
	ellipsoid_transform(p, g, m);
	mat_inverse(m, m);
	mat_mul(frame, m, m);
	mat_mul(m, transform, ret);
}

void GeodeticPivot_mapFlatToEllipsoid_2(Node *self, const dmat4 *flat, dmat4 *ret)
{
	Pivot p = pivot_of(self);
	flat_to_ellipsoid(&p, flat->m, ret->m);
}

void GeodeticPivot_mapEllipsoidToFlat_2(Node *self, const dmat4 *transform, dmat4 *ret)
{
	Pivot p = pivot_of(self);
	ellipsoid_to_flat(&p, transform->m, ret->m);
}

void GeodeticPivot_mapFlatToEllipsoid_3(Node *self, const mat4 *flat, mat4 *ret)
{
	dmat4 m;
	from_mat4(flat, m.m);
	GeodeticPivot_mapFlatToEllipsoid_2(self, &m, &m);
	to_mat4(m.m, ret);
}

void GeodeticPivot_mapEllipsoidToFlat_3(Node *self, const mat4 *transform, mat4 *ret)
{
	dmat4 m;
	from_mat4(transform, m.m);
	GeodeticPivot_mapEllipsoidToFlat_2(self, &m, &m);
	to_mat4(m.m, ret);
}

/* A mesh at a transform of one world: the transform in the other (as above), and each
 * vertex of the mesh (morph target 0) moved to where its point goes in the other world,
 * seen from that transform; its surfaces' bounds follow. */
int Mesh_getNumSurfaces(void *mesh);
int Mesh_getNumVertex(void *mesh, int surface, int target);
void Mesh_getVertex(void *mesh, int num, int surface, int target, vec3 *ret);
void Mesh_setVertex(void *mesh, int num, const vec3 *vertex, int surface, int target);
int Mesh_createBounds(void *mesh, int surface);

static void map_mesh(const Pivot *p, void *mesh, const double *transform, int to_ellipsoid, double *ret)
{
	double from[12], inverse[12];
	memcpy(from, transform, sizeof(from));
	(to_ellipsoid ? flat_to_ellipsoid : ellipsoid_to_flat)(p, from, ret);
	mat_inverse(ret, inverse);
	for (int s = 0; mesh != NULL && s < Mesh_getNumSurfaces(mesh); s++)
	{
		for (int i = 0; i < Mesh_getNumVertex(mesh, s, 0); i++)
		{
			vec3 v;
			Mesh_getVertex(mesh, i, s, 0, &v);
			double point[3] = { v.v[0], v.v[1], v.v[2] }, g[3], m[12];
			mat_apply(from, point, point);
			if (to_ellipsoid)
			{
				flat_geodetic(p, point, g);
				ellipsoid_transform(p, g, m);
				memcpy(point, m + 9, sizeof(point));
			}
			else
			{
				ellipsoid_geodetic(p, point, g);
				geodetic_flat(p, g, point);
			}
			mat_apply(inverse, point, point);
			for (int k = 0; k < 3; k++)
				v.v[k] = (float)point[k];
			Mesh_setVertex(mesh, i, &v, s, 0);
		}
		Mesh_createBounds(mesh, s);
	}
}

void GeodeticPivot_mapMeshFlatToEllipsoid(Node *self, void *mesh, const dmat4 *flat, dmat4 *ret)
{
	Pivot p = pivot_of(self);
	map_mesh(&p, mesh, flat->m, 1, ret->m);
}

void GeodeticPivot_mapMeshEllipsoidToFlat(Node *self, void *mesh, const dmat4 *transform, dmat4 *ret)
{
	Pivot p = pivot_of(self);
	map_mesh(&p, mesh, transform->m, 0, ret->m);
}

void GeodeticPivot_mapMeshFlatToEllipsoid_1(Node *self, void *mesh, const mat4 *flat, mat4 *ret)
{
	dmat4 m;
	from_mat4(flat, m.m);
	GeodeticPivot_mapMeshFlatToEllipsoid(self, mesh, &m, &m);
	to_mat4(m.m, ret);
}

void GeodeticPivot_mapMeshEllipsoidToFlat_1(Node *self, void *mesh, const mat4 *transform, mat4 *ret)
{
	dmat4 m;
	from_mat4(transform, m.m);
	GeodeticPivot_mapMeshEllipsoidToFlat(self, mesh, &m, &m);
	to_mat4(m.m, ret);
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
