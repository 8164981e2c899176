/* Stand-in for the native engine library: players, and the game's current player. A player
 * is a node (node_new) that keeps its projection and lens (Fov, ZNear, ZFar), which agree as
 * a camera's do (camera.c); its camera (made when first asked for) is handed out with the
 * player's projection and lens and, as modelview, the inverse of the player's world
 * transform, and a camera given to the player sets them back on it.
 * Game.Player keeps the player last set (NULL for none). */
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
