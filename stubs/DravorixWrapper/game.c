/* Stand-in for the native engine library: the game's frame time. Game.IFps (the
 * duration of a frame in seconds, which SmoothDamp takes as its default step) keeps
 * the value last set; 0 before any. */

static float game_ifps;

void Game_setIFps(float ifps) { game_ifps = ifps; }
float Game_getIFps(void) { return game_ifps; }
