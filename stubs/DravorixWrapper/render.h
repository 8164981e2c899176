/* Stand-in for the native engine library: what the rendering files share (render.c,
 * camera.c, player.c, viewport.c, rendertarget.c, visualizer.c). Nothing is drawn: a view
 * that is rendered calls the render callbacks of each stage in order, with the renderer
 * reporting the viewport, camera and size being rendered while it runs. */
#ifndef DRAVORIX_STUB_RENDER_H
#define DRAVORIX_STUB_RENDER_H

#include "node.h"

/* A new camera (camera.c): identity modelview, the rest zeros. */
void *camera_new(void);
void Camera_setProjection(void *self, const mat4 *projection);
void Camera_getProjection(void *self, mat4 *ret);
void Camera_setModelview(void *self, const dmat4 *modelview);
void Camera_getModelview(void *self, dmat4 *ret);
void Camera_getIModelview(void *self, dmat4 *ret);

/* Renders a view of camera (NULL: none) of width x height for viewport (render.c): for each
 * Render.CALLBACK_INDEX stage in order, the Render callbacks of that stage, then the
 * viewport's own (callbacks). */
void render_view(void *viewport, void *camera, int width, int height, Callback *callbacks);

/* Textures (texture.c). */
int Texture_getWidth(void *self, int level);
int Texture_getHeight(void *self, int level);

#endif
