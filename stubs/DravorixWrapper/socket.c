/* Stand-in for the native engine library: sockets on IPv4 (TCP for SOCKET_STREAM,
 * UDP for SOCKET_DGRAM). The stream writes go into an outgoing buffer that Send
 * hands to the socket (a datagram to the socket's host and port); Recv puts what
 * arrives into an incoming buffer that the stream reads take from. A socket
 * opened without a host binds 127.0.0.1 (the stand-in talks to this machine
 * only). Port 0 binds a free port, which GetPort gives after Bind. Results are
 * 1 or 0, byte counts for Send and Recv (-1 on an error: on a nonblocking
 * socket, also when nothing can go yet). A multicast socket joins the group of
 * its host. The Stream dtor closes the socket. */
#include <arpa/inet.h>
#include <fcntl.h>
#include <netinet/in.h>
#include <netinet/tcp.h>
#include <poll.h>
#include <stdlib.h>
#include <string.h>
#include <sys/socket.h>
#include <unistd.h>
#include "stream.h"

enum { SOCKET_STREAM = 0, SOCKET_DGRAM = 1 };

typedef struct Buffer
{
	unsigned char *data;
	size_t size;
} Buffer;

typedef struct Socket
{
	Stream stream;
	int type, fd, port;
	char *host;
	Buffer out, in;
} Socket;

static void buffer_append(Buffer *buffer, const void *data, size_t size)
{
	unsigned char *grown = realloc(buffer->data, buffer->size + size + 1);
	if (grown == NULL)
		abort();
	buffer->data = grown;
	memcpy(buffer->data + buffer->size, data, size);
	buffer->size += size;
}

/* Drops the first size bytes. */
static void buffer_take(Buffer *buffer, size_t size)
{
	memmove(buffer->data, buffer->data + size, buffer->size - size);
	buffer->size -= size;
}

static size_t socket_read(Stream *stream, void *data, size_t size)
{
	Socket *self = (Socket *)stream;
	if (size > self->in.size)
		size = self->in.size;
	if (size > 0)
	{
		memcpy(data, self->in.data, size);
		buffer_take(&self->in, size);
	}
	return size;
}

static size_t socket_write(Stream *stream, const void *data, size_t size)
{
	Socket *self = (Socket *)stream;
	if (self->fd < 0 || size == 0)
		return 0;
	buffer_append(&self->out, data, size);
	return size;
}

static int socket_is_opened(Stream *stream) { return ((Socket *)stream)->fd >= 0; }

int Socket_close(Socket *self)
{
	int was_opened = self->fd >= 0;
	if (was_opened)
		close(self->fd);
	self->fd = -1;
	self->out.size = self->in.size = 0;
	return was_opened;
}

static void socket_release(Stream *stream)
{
	Socket *self = (Socket *)stream;
	Socket_close(self);
	free(self->out.data);
	free(self->in.data);
	self->out.data = self->in.data = NULL;
}

static const StreamOps socket_ops = { socket_read, socket_write, socket_is_opened, socket_release };

void *Socket_create(int type)
{
	Socket *self = stream_new(sizeof(Socket), STREAM_SOCKET, "Socket", &socket_ops);
	self->type = type;
	self->fd = -1;
	return self;
}

int socket_open_fd(int type)
{
	int fd = socket(AF_INET, type, 0);
	if (fd < 0)
		return -1;
	int yes = 1;
	setsockopt(fd, SOL_SOCKET, SO_REUSEADDR, &yes, sizeof(yes));
	return fd;
}

int Socket_open_1(Socket *self, const char *host, int port)
{
	Socket_close(self);
	str_set(&self->host, host != NULL ? host : "");
	self->port = port;
	self->fd = socket_open_fd(self->type == SOCKET_DGRAM ? SOCK_DGRAM : SOCK_STREAM);
	return self->fd >= 0;
}

int Socket_open(Socket *self, int port) { return Socket_open_1(self, NULL, port); }

void *Socket_create_1(int type, int port)
{
	Socket *self = Socket_create(type);
	Socket_open(self, port);
	return self;
}

void *Socket_create_2(int type, const char *host, int port)
{
	Socket *self = Socket_create(type);
	Socket_open_1(self, host, port);
	return self;
}

int socket_address(const char *host, int port, struct sockaddr_in *address)
{
	memset(address, 0, sizeof(*address));
	address->sin_family = AF_INET;
	address->sin_port = htons((unsigned short)port);
	if (host == NULL || host[0] == '\0')
	{
		address->sin_addr.s_addr = htonl(INADDR_LOOPBACK);
		return 1;
	}
	return inet_pton(AF_INET, host, &address->sin_addr) == 1;
}

int socket_bind(int fd, const char *host, int *port)
{
	struct sockaddr_in address;
	socklen_t length = sizeof(address);
	if (fd < 0 || !socket_address(host, *port, &address) || bind(fd, (struct sockaddr *)&address, sizeof(address)) != 0)
		return 0;
	if (getsockname(fd, (struct sockaddr *)&address, &length) == 0)
		*port = ntohs(address.sin_port);
	return 1;
}

int socket_accept(int fd, char **host, int *port)
{
	struct sockaddr_in address;
	socklen_t length = sizeof(address);
	int accepted = accept(fd, (struct sockaddr *)&address, &length);
	if (accepted < 0)
		return -1;
	char text[INET_ADDRSTRLEN];
	str_set(host, inet_ntop(AF_INET, &address.sin_addr, text, sizeof(text)));
	*port = ntohs(address.sin_port);
	return accepted;
}

int Socket_bind(Socket *self) { return socket_bind(self->fd, self->host, &self->port); }

int Socket_listen(Socket *self, int num) { return self->fd >= 0 && listen(self->fd, num) == 0; }

int Socket_accept(Socket *self, Socket *socket)
{
	if (self->fd < 0 || socket == NULL || socket->stream.handle.type != STREAM_SOCKET)
		return 0;
	int fd = socket_accept(self->fd, &socket->host, &socket->port);
	if (fd < 0)
		return 0;
	Socket_close(socket);
	socket->fd = fd;
	return 1;
}

int Socket_connect(Socket *self)
{
	struct sockaddr_in address;
	return self->fd >= 0 && socket_address(self->host, self->port, &address) && connect(self->fd, (struct sockaddr *)&address, sizeof(address)) == 0;
}

int Socket_send(Socket *self, int size)
{
	if (self->fd < 0 || size < 0)
		return -1;
	if ((size_t)size > self->out.size)
		size = (int)self->out.size;
	if (size == 0)
		return 0;
	/* A datagram goes to the socket's host and port. */
	struct sockaddr_in address;
	ssize_t sent = self->type == SOCKET_DGRAM && socket_address(self->host, self->port, &address)
		? sendto(self->fd, self->out.data, (size_t)size, MSG_NOSIGNAL, (struct sockaddr *)&address, sizeof(address))
		: send(self->fd, self->out.data, (size_t)size, MSG_NOSIGNAL);
	if (sent > 0)
		buffer_take(&self->out, (size_t)sent);
	return (int)sent;
}

int Socket_recv(Socket *self, int size)
{
	if (self->fd < 0 || size < 0)
		return -1;
	unsigned char *data = malloc(size > 0 ? (size_t)size : 1);
	if (data == NULL)
		abort();
	ssize_t received = size > 0 ? recv(self->fd, data, (size_t)size, 0) : 0;
	if (received > 0)
		buffer_append(&self->in, data, (size_t)received);
	free(data);
	return (int)received;
}

static int socket_ready(Socket *self, short events, int timeout_usec)
{
	struct pollfd fd = { self->fd, events, 0 };
	return self->fd >= 0 && poll(&fd, 1, timeout_usec / 1000) > 0;
}

int Socket_isReadyToRead(Socket *self, int timeout_usec) { return socket_ready(self, POLLIN, timeout_usec); }
int Socket_isReadyToWrite(Socket *self, int timeout_usec) { return socket_ready(self, POLLOUT, timeout_usec); }

static int socket_blocking(Socket *self, int block)
{
	int flags = self->fd >= 0 ? fcntl(self->fd, F_GETFL) : -1;
	return flags != -1 && fcntl(self->fd, F_SETFL, block ? flags & ~O_NONBLOCK : flags | O_NONBLOCK) == 0;
}

int Socket_block(Socket *self) { return socket_blocking(self, 1); }
int Socket_nonblock(Socket *self) { return socket_blocking(self, 0); }

static int socket_option(Socket *self, int level, int name)
{
	int yes = 1;
	return self->fd >= 0 && setsockopt(self->fd, level, name, &yes, sizeof(yes)) == 0;
}

int Socket_nodelay(Socket *self) { return self->type == SOCKET_STREAM && socket_option(self, IPPROTO_TCP, TCP_NODELAY); }
int Socket_broadcast(Socket *self) { return socket_option(self, SOL_SOCKET, SO_BROADCAST); }

int Socket_listenMulticastGroup(Socket *self)
{
	struct ip_mreq group = { .imr_interface.s_addr = htonl(INADDR_ANY) };
	return self->fd >= 0 && self->host != NULL && inet_pton(AF_INET, self->host, &group.imr_multiaddr) == 1
		&& setsockopt(self->fd, IPPROTO_IP, IP_ADD_MEMBERSHIP, &group, sizeof(group)) == 0;
}

char *Socket_getHost(Socket *self) { return str_dup(self->host); }
int Socket_getPort(Socket *self) { return self->port; }
int Socket_getFD(Socket *self) { return self->fd; }
