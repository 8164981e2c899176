/* Stand-in for the native engine library: memory figures, read from the C heap. */
#include <malloc.h>

unsigned int Memory_getMemoryUsage(void) { return (unsigned int)mallinfo2().uordblks; }
