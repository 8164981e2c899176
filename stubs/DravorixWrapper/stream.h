/* Stand-in for the native engine library: the stream that File, Blob and Socket
 * share, and the file system's way in for files (filesystem.c). */
#ifndef DRAVORIX_STREAM_H
#define DRAVORIX_STREAM_H

#include <stdio.h>
#include "stub.h"

/* Stream.TYPE: the handle's type, returned by Stream_getType. */
enum { STREAM_BLOB = 0, STREAM_FILE = 1, STREAM_SOCKET = 2, STREAM_USER = 3 };

typedef struct Stream Stream;

typedef struct StreamOps
{
	size_t (*read)(Stream *self, void *data, size_t size);
	size_t (*write)(Stream *self, const void *data, size_t size);
	int (*is_opened)(Stream *self);
	/* Closes what the stream holds (Stream_dtor); the object itself stays. */
	void (*release)(Stream *self);
} StreamOps;

struct Stream
{
	Handle handle;
	const StreamOps *ops;
	int error; /* set by a short read or write */
};

void *stream_new(size_t size, int type, const char *type_name, const StreamOps *ops);

/* Opens a file by its virtual name: a file of an extern package (read modes only:
 * its data are copied into *buffer, which the caller frees after fclose), else the
 * disk file the mounts resolve the name to. NULL when it can't be opened. */
FILE *filesystem_fopen(const char *name, const char *mode, void **buffer);
/* A malloc'd disk path for name: an absolute path stays, a path under a mount's
 * virtual path goes into the mount's folder, any other stays relative to the
 * current directory. */
char *filesystem_resolve(const char *name);

/* IPv4 sockets (socket.c), shared with sslsocket.c. An empty or NULL host stands for
 * 127.0.0.1. */
struct sockaddr_in;
/* A new socket of SOCK_STREAM or SOCK_DGRAM with SO_REUSEADDR set; -1 on an error. */
int socket_open_fd(int type);
/* host:port as an address; 0 when host is no IPv4 address. */
int socket_address(const char *host, int port, struct sockaddr_in *address);
/* Binds fd to host:port and sets *port to the port bound (a free one for port 0); 1 or 0. */
int socket_bind(int fd, const char *host, int *port);
/* The fd of a connection accepted on fd (-1 on an error); the peer's address goes into
 * *host and *port. */
int socket_accept(int fd, char **host, int *port);

/* The whole of a disk file (opened by its path as given, not through the mounts) as a
 * malloc'd string, for json.c and xml.c (file.c); NULL when it can't be opened. */
char *file_read_text(const char *path);

#endif
