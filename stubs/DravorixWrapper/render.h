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

/* The lens of a camera or player (camera.c), in its props: a projection set gives the Fov,
 * ZNear and ZFar it has; a lens value set makes the projection the perspective one of the
 * lens, keeping its aspect. lens_copy gives `to` the projection and lens of `from`. */
void lens_set_projection(const void *owner, const mat4 *projection);
void lens_set(const void *owner, const char *name, float value);
float lens_get(const void *owner, const char *name);
void lens_copy(const void *from, const void *to);

/* Renders a view of camera (NULL: none) of width x height for viewport (render.c): for each
 * Render.CALLBACK_INDEX stage in order, the Render callbacks of that stage, then the
 * viewport's own (callbacks). */
void render_view(void *viewport, void *camera, int width, int height, Callback *callbacks);

/* Textures (texture.c). */
int Texture_getWidth(void *self, int level);
int Texture_getHeight(void *self, int level);

/* Images (image.c): create2D gives a cleared image, or fails on a size below 1 or a format
 * not kept. */
enum { IMAGE_RGBA8 = 3, IMAGE_RGBA32F = 15 }; /* Image.FORMAT_* */
unsigned char Image_create2D(void *self, int width, int height, int format, int num_mipmaps, unsigned char clear, unsigned char allocate);
int Image_getWidth(void *self);
int Image_getHeight(void *self);
int Image_getFormat(void *self);
int Image_getNumChannels_1(void *self); /* 0 without pixels */

#endif
