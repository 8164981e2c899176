/* Stand-in for the native engine library: players, and the game's current player. A player
 * is a node (node_new) that keeps its projection and lens (Fov, ZNear, ZFar), which agree as
 * a camera's do (camera.c); its camera (made when first asked for) is handed out with the
 * player's projection and lens and, as modelview, the inverse of the player's world
 * transform, and a camera given to the player sets them back on it. A player looks along
 * its node's -Z axis: its view direction is that axis in the world, and setting one turns
 * the node (where it is) to look that way, its Y axis as near the world's up (+Z) as can
 * be. A spectator's or actor's phi angle is the direction's heading (degrees from +X
 * toward +Y) and its theta angle its elevation (degrees above the XY plane); setting one
 * turns the player, keeping the other. A PlayerActor keeps its physical flag.
 * Game.Player keeps the player last set (NULL for none). */
#include <math.h>
#include "render.h"

enum { PLAYER_DUMMY = 56, PLAYER_SPECTATOR = 57, PLAYER_PERSECUTOR = 58 }; /* Node.TYPE */

/* The node.c entry points a player kind's wrapper asks through its own names. */
void *Node_getPtr(Node *self);
unsigned char Node_isValidPtr(Node *self);
unsigned char Node_isDeletedPtr(Node *self);
void Node_deleteForcePtr(Node *self);
void Node_setWorldTransform(Node *self, const dmat4 *transform);
void Node_getIWorldTransform(Node *self, dmat4 *ret);

#define PLAYER_KIND(Class) \
	void *Class##_getPtr(Node *self) { return Node_getPtr(self); } \
	unsigned char Class##_isValidPtr(Node *self) { return Node_isValidPtr(self); } \
	unsigned char Class##_isDeletedPtr(Node *self) { return Node_isDeletedPtr(self); } \
	void Class##_deleteForcePtr(Node *self) { Node_deleteForcePtr(self); } \
	void Class##_dtor(Node *self) {}

PLAYER_KIND(Player)
PLAYER_KIND(PlayerDummy)
PLAYER_KIND(PlayerSpectator)
PLAYER_KIND(PlayerPersecutor)

void *PlayerDummy_create(void) { return node_new(PLAYER_DUMMY, "PlayerDummy"); }
void *PlayerSpectator_create(void) { return node_new(PLAYER_SPECTATOR, "PlayerSpectator"); }
void *PlayerPersecutor_create(void) { return node_new(PLAYER_PERSECUTOR, "PlayerPersecutor"); }

void Player_setProjection(Node *self, const mat4 *projection) { lens_set_projection(self, projection); }
void Player_getProjection(Node *self, mat4 *ret) { prop_get(self, "Projection", ret, sizeof(mat4)); }
void Player_setFov(Node *self, float fov) { lens_set(self, "Fov", fov); }
float Player_getFov(Node *self) { return lens_get(self, "Fov"); }
void Player_setZNear(Node *self, float znear) { lens_set(self, "ZNear", znear); }
float Player_getZNear(Node *self) { return lens_get(self, "ZNear"); }
void Player_setZFar(Node *self, float zfar) { lens_set(self, "ZFar", zfar); }
float Player_getZFar(Node *self) { return lens_get(self, "ZFar"); }

/* The view direction (its node's world -Z axis, unit length; zeros for none), and a turn
 * to look along d. */
static void view_direction(Node *self, double *ret)
{
	double m[12], length = 0;
	node_world_transform(self, m);
	for (int i = 0; i < 3; i++)
		length += m[6 + i] * m[6 + i];
	for (int i = 0; i < 3; i++)
		ret[i] = length > 0 ? -m[6 + i] / sqrt(length) : 0;
}

static void view_turn(Node *self, const double *d)
{
	double length = sqrt(d[0] * d[0] + d[1] * d[1] + d[2] * d[2]);
	dmat4 t;
	if (length == 0)
		return;
	node_world_transform(self, t.m);
	double *x = &t.m[0], *y = &t.m[3], *z = &t.m[6];
	for (int i = 0; i < 3; i++)
		z[i] = -d[i] / length;
	double across = sqrt(z[0] * z[0] + z[1] * z[1]); /* x = up x z, normalized */
	x[0] = across > 1e-9 ? -z[1] / across : 1, x[1] = across > 1e-9 ? z[0] / across : 0, x[2] = 0;
	y[0] = z[1] * x[2] - z[2] * x[1], y[1] = z[2] * x[0] - z[0] * x[2], y[2] = z[0] * x[1] - z[1] * x[0];
	Node_setWorldTransform(self, &t);
}

void Player_getViewDirection(Node *self, vec3 *ret)
{
	double d[3];
	view_direction(self, d);
	for (int i = 0; i < 3; i++)
		ret->v[i] = (float)d[i];
}

void Player_setViewDirection(Node *self, const vec3 *direction)
{
	double d[3] = { direction->v[0], direction->v[1], direction->v[2] };
	view_turn(self, d);
}

/* The heading and elevation of the view direction, in degrees, and a turn to them. */
static double view_angle(Node *self, int theta)
{
	double d[3];
	view_direction(self, d);
	return (theta ? asin(fmax(-1, fmin(1, d[2]))) : atan2(d[1], d[0])) * 180 / M_PI;
}

static void view_turn_angles(Node *self, double phi, double theta)
{
	double p = phi * M_PI / 180, t = theta * M_PI / 180, d[3] = { cos(t) * cos(p), cos(t) * sin(p), sin(t) };
	view_turn(self, d);
}

/* (The plain layer would lose these calls to Player's.) */
#define PLAYER_VIEW(Class) \
	void Class##_setViewDirection(Node *self, const vec3 *direction) { Player_setViewDirection(self, direction); } \
	void Class##_getViewDirection(Node *self, vec3 *ret) { Player_getViewDirection(self, ret); }

PLAYER_VIEW(PlayerDummy)
PLAYER_VIEW(PlayerSpectator)
PLAYER_VIEW(PlayerActor)

#define PLAYER_ANGLES(Class) \
	float Class##_getPhiAngle(Node *self) { return (float)view_angle(self, 0); } \
	float Class##_getThetaAngle(Node *self) { return (float)view_angle(self, 1); } \
	void Class##_setPhiAngle(Node *self, float angle) { view_turn_angles(self, angle, view_angle(self, 1)); } \
	void Class##_setThetaAngle(Node *self, float angle) { view_turn_angles(self, view_angle(self, 0), angle); }

PLAYER_ANGLES(PlayerSpectator)
PLAYER_ANGLES(PlayerActor)
STUB_FLAG(PlayerActor, Physical, unsigned char)

void *Player_getCamera(Node *self)
{
	void *camera;
	dmat4 modelview;
	if (!prop_get(self, "Camera", &camera, sizeof(camera)))
	{
		camera = camera_new();
		prop_set(self, "Camera", &camera, sizeof(camera));
	}
	lens_copy(self, camera);
	Node_getIWorldTransform(self, &modelview);
	Camera_setModelview(camera, &modelview);
	return camera;
}

void Player_setCamera(Node *self, void *camera)
{
	dmat4 transform;
	if (camera == NULL)
		return;
	lens_copy(camera, self);
	Camera_getIModelview(camera, &transform);
	Node_setWorldTransform(self, &transform);
}

/* Game */

static Node *game_player;

void Game_setPlayer(Node *player) { game_player = player; }
Node *Game_getPlayer(void) { return game_player; }
