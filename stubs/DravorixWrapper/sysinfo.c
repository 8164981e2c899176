/* Stand-in for the native engine library: system information, read from the
 * system the application runs on: the memory from sysinfo, the processor's name,
 * frequency and instruction sets from /proc/cpuinfo ("flags" on x86, "Features" on
 * Arm), its threads from the kernel's CPU list and topology, the system from uname.
 * There is no GPU: the GPU calls are left to the plain layer (0 and ""). */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/sysinfo.h>
#include <sys/utsname.h>
#include "stub.h"

/* Copies into out the value of the first line of /proc/cpuinfo whose key is key;
 * whether there was one. */
static int cpuinfo(const char *key, char *out, size_t size)
{
	FILE *file = fopen("/proc/cpuinfo", "r");
	char line[8192];
	size_t len = strlen(key);
	int found = 0;
	while (file != NULL && !found && fgets(line, sizeof line, file) != NULL)
	{
		char *colon = strchr(line, ':');
		if (colon == NULL || strncmp(line, key, len) != 0 || line + len + strspn(line + len, " \t") != colon)
			continue;
		char *value = colon + 1 + strspn(colon + 1, " \t");
		value[strcspn(value, "\n")] = '\0';
		snprintf(out, size, "%s", value);
		found = 1;
	}
	if (file != NULL)
		fclose(file);
	return found;
}

/* Copies into out the first line of the file at path; whether there was one. */
static int first_line(const char *path, char *out, size_t size)
{
	FILE *file = fopen(path, "r");
	int found = file != NULL && fgets(out, (int)size, file) != NULL;
	if (file != NULL)
		fclose(file);
	return found;
}

/* Whether the processor's flag list names flag. */
static unsigned char has_flag(const char *flag)
{
	char flags[8192];
	if (!cpuinfo("flags", flags, sizeof flags) && !cpuinfo("Features", flags, sizeof flags))
		return 0;
	for (char *word = strtok(flags, " \t"); word != NULL; word = strtok(NULL, " \t"))
		if (strcmp(word, flag) == 0)
			return 1;
	return 0;
}

/* "Linux 6.1.0-18-amd64": the system's name and release. */
char *SystemInfo_getSystemInfo(void)
{
	struct utsname name;
	char info[2 * sizeof name.release + 2] = "";
	if (uname(&name) == 0)
		snprintf(info, sizeof info, "%s %s", name.sysname, name.release);
	return str_dup(info);
}

/* The model name (x86), else the board's name (32-bit Arm), else the machine with
 * the processor's implementer and part codes (aarch64). */
char *SystemInfo_getCPUInfo(void)
{
	char info[512] = "", implementer[32], part[32];
	struct utsname name;
	if (cpuinfo("model name", info, sizeof info) || cpuinfo("Hardware", info, sizeof info) || uname(&name) != 0)
		return str_dup(info);
	if (cpuinfo("CPU implementer", implementer, sizeof implementer) && cpuinfo("CPU part", part, sizeof part))
		snprintf(info, sizeof info, "%s (implementer %s, part %s)", name.machine, implementer, part);
	else
		snprintf(info, sizeof info, "%s", name.machine);
	return str_dup(info);
}

/* The memory the system has, in MB. */
int SystemInfo_getSystemMemory(void)
{
	struct sysinfo info;
	if (sysinfo(&info) != 0)
		return 0;
	return (int)((unsigned long long)info.totalram * info.mem_unit / (1024 * 1024));
}

/* In MHz: "cpu MHz" (x86), else the highest frequency cpufreq gives (in kHz), else 0. */
int SystemInfo_getCPUFrequency(void)
{
	char value[64];
	if (cpuinfo("cpu MHz", value, sizeof value))
		return (int)(atof(value) + 0.5);
	return first_line("/sys/devices/system/cpu/cpu0/cpufreq/cpuinfo_max_freq", value, sizeof value) ? (int)(atol(value) / 1000) : 0;
}

/* The processors the system has online. */
int SystemInfo_getCPUCount(void) { return get_nprocs(); }
/* The hardware threads the system has, online or not. */
int SystemInfo_getCPUThreads(void) { return get_nprocs_conf(); }

unsigned char SystemInfo_hasMMX(void) { return has_flag("mmx"); }
unsigned char SystemInfo_hasSSE(void) { return has_flag("sse"); }
unsigned char SystemInfo_hasSSE2(void) { return has_flag("sse2"); }
/* Linux names SSE3 "pni". */
unsigned char SystemInfo_hasSSE3(void) { return has_flag("pni"); }
unsigned char SystemInfo_hasSSE4(void) { return has_flag("sse4_1") || has_flag("sse4_2"); }
/* No processor shipped SSE5 (xop and fma4 came instead), so no list names it. */
unsigned char SystemInfo_hasSSE5(void) { return has_flag("sse5"); }
unsigned char SystemInfo_hasAVX(void) { return has_flag("avx"); }
unsigned char SystemInfo_hasAVX2(void) { return has_flag("avx2"); }
/* "neon" on 32-bit Arm, "asimd" on aarch64. */
unsigned char SystemInfo_hasNeon(void) { return has_flag("neon") || has_flag("asimd"); }

/* Whether the first processor's core runs more than one thread ("0-1" or "0,4"). */
unsigned char SystemInfo_hasHyperThreading(void)
{
	char list[64];
	return first_line("/sys/devices/system/cpu/cpu0/topology/thread_siblings_list", list, sizeof list) && strpbrk(list, ",-") != NULL;
}
