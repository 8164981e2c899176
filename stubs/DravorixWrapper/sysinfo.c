/* Stand-in for the native engine library: system information, read from the
 * system the application runs on. */
#include <sys/sysinfo.h>

/* The processors the system has online. */
int SystemInfo_getCPUCount(void) { return get_nprocs(); }
