/* Stand-in for the native engine library: the SSLSocket plugin. TCP sockets on IPv4
 * with TLS done by OpenSSL (Debian's libssl-dev). A socket opened without a host
 * binds and connects 127.0.0.1; port 0 binds a free port, which GetPort gives after
 * Bind. Each socket keeps its own certificate, key and CA certificates (Load reads a
 * PEM file, Parse PEM text; an encrypted key takes the password); an accepted socket
 * talks with the listening socket's. A socket with a CA certificate verifies its
 * peer's certificate against it. Connect and Accept start the TLS handshake: a
 * blocking socket finishes it there (0 when it fails), a nonblocking one goes on with
 * it in GetHandshake (1 once it is done) and its reads and writes; an accepted socket
 * takes the listening socket's mode. GetStream gives the socket itself as a stream:
 * writes are sent encrypted; a blocking read waits for all the bytes asked for (or
 * the peer's close), a nonblocking one gives what has arrived. GetInfo reads the
 * peer's certificate, or the socket's own when the peer gave none. Other results are
 * 1 or 0. DeleteSSLSocket closes the socket and drops its keys; the object itself
 * stays, as a stream wrapper got from it may still be finalized. */
#include <arpa/inet.h>
#include <errno.h>
#include <fcntl.h>
#include <limits.h>
#include <netinet/in.h>
#include <poll.h>
#include <stdlib.h>
#include <string.h>
#include <sys/socket.h>
#include <unistd.h>
#include <openssl/err.h>
#include <openssl/pem.h>
#include <openssl/ssl.h>
#include <openssl/x509.h>
#include "stream.h"

/* SSLSocket.LOADER_TYPE and SSLSocket.X509_NAME_TYPE */
enum { LOAD_X509_CERT = 1, LOAD_X509_CACERT = 2, LOAD_RSA_KEY = 3 };
enum { CERT_COMMON_NAME = 0, CERT_ORGANIZATION = 1, CA_CERT_COMMON_NAME = 3, CA_CERT_ORGANIZATION = 4 };

typedef struct SSLSocket
{
	Stream stream;
	int fd, port, nonblock, handshake;
	char *host;
	SSL_CTX *ctx; /* this socket's certificate, key and CA certificates */
	SSL *ssl; /* the connection, from Connect or Accept */
} SSLSocket;

static Handle *plugin;

void *SSLSocket_SSLSocketPlugin_get(void)
{
	if (plugin == NULL)
		plugin = handle_new(sizeof(Handle), 0, "SSLSocketPlugin");
	return plugin;
}

/* Goes on with the handshake when it isn't done; whether it is. */
static int ssl_handshake(SSLSocket *self)
{
	if (!self->handshake && self->ssl != NULL)
	{
		self->handshake = SSL_do_handshake(self->ssl) == 1;
		if (!self->handshake)
			ERR_clear_error();
	}
	return self->handshake;
}

static size_t ssl_read(Stream *stream, void *data, size_t size)
{
	SSLSocket *self = (SSLSocket *)stream;
	size_t done = 0;
	while (done < size && ssl_handshake(self))
	{
		int n = SSL_read(self->ssl, (char *)data + done, size - done > INT_MAX ? INT_MAX : (int)(size - done));
		if (n <= 0)
			break;
		done += (size_t)n;
	}
	ERR_clear_error();
	return done;
}

static size_t ssl_write(Stream *stream, const void *data, size_t size)
{
	SSLSocket *self = (SSLSocket *)stream;
	size_t done = 0;
	while (done < size && ssl_handshake(self))
	{
		int n = SSL_write(self->ssl, (const char *)data + done, size - done > INT_MAX ? INT_MAX : (int)(size - done));
		if (n <= 0)
			break;
		done += (size_t)n;
	}
	ERR_clear_error();
	return done;
}

static int ssl_is_opened(Stream *stream) { return ((SSLSocket *)stream)->fd >= 0; }

/* No release: the socket belongs to the plugin (DeleteSSLSocket), not to the stream wrapper. */
static const StreamOps ssl_ops = { ssl_read, ssl_write, ssl_is_opened, NULL };

void *SSLSocket_SSLSocketPlugin_createSSLSocket(void *plugin)
{
	(void)plugin;
	SSLSocket *self = stream_new(sizeof(SSLSocket), STREAM_USER, "Stream", &ssl_ops);
	self->fd = -1;
	self->ctx = SSL_CTX_new(TLS_method());
	if (self->ctx == NULL)
		abort();
	SSL_CTX_set_num_tickets(self->ctx, 0); /* nothing but the data arrives after the handshake */
	return self;
}

int SSLSocket_SSLSocket_close(SSLSocket *self)
{
	int was_opened = self->fd >= 0;
	if (self->ssl != NULL)
	{
		if (self->handshake)
			SSL_shutdown(self->ssl);
		SSL_free(self->ssl);
		ERR_clear_error();
	}
	self->ssl = NULL;
	self->handshake = 0;
	if (was_opened)
		close(self->fd);
	self->fd = -1;
	return was_opened;
}

void SSLSocket_SSLSocketPlugin_deleteSSLSocket(void *plugin, SSLSocket *socket)
{
	(void)plugin;
	if (socket == NULL)
		return;
	SSLSocket_SSLSocket_close(socket);
	SSL_CTX_free(socket->ctx);
	socket->ctx = NULL;
}

static int set_mode(SSLSocket *self)
{
	int flags = fcntl(self->fd, F_GETFL);
	return flags >= 0 && fcntl(self->fd, F_SETFL, self->nonblock ? flags | O_NONBLOCK : flags & ~O_NONBLOCK) == 0;
}

int SSLSocket_SSLSocket_open_1(SSLSocket *self, const char *host, int port)
{
	SSLSocket_SSLSocket_close(self);
	str_set(&self->host, host != NULL ? host : "");
	self->port = port;
	self->fd = socket_open_fd(SOCK_STREAM);
	return self->fd >= 0 && set_mode(self);
}

int SSLSocket_SSLSocket_open(SSLSocket *self, int port) { return SSLSocket_SSLSocket_open_1(self, NULL, port); }

int SSLSocket_SSLSocket_nonblock(SSLSocket *self)
{
	self->nonblock = 1;
	return self->fd >= 0 && set_mode(self);
}

int SSLSocket_SSLSocket_block(SSLSocket *self)
{
	self->nonblock = 0;
	return self->fd >= 0 && set_mode(self);
}

int SSLSocket_SSLSocket_bind(SSLSocket *self) { return socket_bind(self->fd, self->host, &self->port); }

int SSLSocket_SSLSocket_listen(SSLSocket *self, int num) { return self->fd >= 0 && listen(self->fd, num) == 0; }

/* Starts TLS on the connected socket with ctx's certificate and key. */
static int ssl_start(SSLSocket *self, SSL_CTX *ctx, int server)
{
	SSL_free(self->ssl);
	self->ssl = ctx != NULL ? SSL_new(ctx) : NULL;
	if (self->ssl == NULL || !SSL_set_fd(self->ssl, self->fd))
		return 0;
	if (server)
		SSL_set_accept_state(self->ssl);
	else
		SSL_set_connect_state(self->ssl);
	return ssl_handshake(self) || self->nonblock;
}

int SSLSocket_SSLSocket_connect(SSLSocket *self)
{
	struct sockaddr_in address;
	if (self->fd < 0 || !socket_address(self->host, self->port, &address))
		return 0;
	if (connect(self->fd, (struct sockaddr *)&address, sizeof(address)) != 0 && !(self->nonblock && errno == EINPROGRESS))
		return 0;
	return ssl_start(self, self->ctx, 0);
}

int SSLSocket_SSLSocket_accept(SSLSocket *self, SSLSocket *socket)
{
	if (self->fd < 0 || socket == NULL)
		return 0;
	int fd = socket_accept(self->fd, &socket->host, &socket->port);
	if (fd < 0)
		return 0;
	SSLSocket_SSLSocket_close(socket);
	socket->fd = fd;
	socket->nonblock = self->nonblock;
	set_mode(socket);
	return ssl_start(socket, self->ctx, 1);
}

int SSLSocket_SSLSocket_getHandshake(SSLSocket *self) { return ssl_handshake(self); }

/* The password of an encrypted key ("" when none). */
static int pem_password(char *buf, int size, int rwflag, void *password)
{
	(void)rwflag;
	int length = password != NULL ? (int)strlen(password) : 0;
	if (length > size)
		length = size;
	memcpy(buf, password != NULL ? password : "", (size_t)length);
	return length;
}

int SSLSocket_SSLSocket_parse(SSLSocket *self, int type, const char *source, const char *password)
{
	if (self->ctx == NULL)
		return 0;
	BIO *bio = BIO_new_mem_buf(source != NULL ? source : "", -1);
	int ok = 0;
	if (type == LOAD_X509_CERT || type == LOAD_X509_CACERT)
	{
		X509 *cert = PEM_read_bio_X509(bio, NULL, pem_password, (void *)password);
		if (cert != NULL && type == LOAD_X509_CERT)
			ok = SSL_CTX_use_certificate(self->ctx, cert) == 1;
		else if (cert != NULL && (ok = X509_STORE_add_cert(SSL_CTX_get_cert_store(self->ctx), cert) == 1))
			SSL_CTX_set_verify(self->ctx, SSL_VERIFY_PEER, NULL);
		X509_free(cert);
	}
	else if (type == LOAD_RSA_KEY)
	{
		EVP_PKEY *key = PEM_read_bio_PrivateKey(bio, NULL, pem_password, (void *)password);
		ok = key != NULL && SSL_CTX_use_PrivateKey(self->ctx, key) == 1;
		EVP_PKEY_free(key);
	}
	BIO_free(bio);
	ERR_clear_error();
	return ok;
}

int SSLSocket_SSLSocket_load(SSLSocket *self, int type, const char *name, const char *password)
{
	void *buffer = NULL;
	FILE *file = name != NULL ? filesystem_fopen(name, "rb", &buffer) : NULL;
	if (file == NULL)
		return 0;
	size_t size = 0, capacity = 4096, n;
	char *text = malloc(capacity);
	while (text != NULL && (n = fread(text + size, 1, capacity - size - 1, file)) > 0)
		if ((size += n) + 1 == capacity)
			text = realloc(text, capacity *= 2);
	fclose(file);
	free(buffer);
	if (text == NULL)
		abort();
	text[size] = '\0';
	int ok = SSLSocket_SSLSocket_parse(self, type, text, password);
	free(text);
	return ok;
}

char *SSLSocket_SSLSocket_getInfo(SSLSocket *self, int info)
{
	X509 *peer = self->ssl != NULL ? SSL_get1_peer_certificate(self->ssl) : NULL;
	X509 *cert = peer != NULL ? peer : self->ssl != NULL ? SSL_get_certificate(self->ssl) : self->ctx != NULL ? SSL_CTX_get0_certificate(self->ctx) : NULL;
	char value[256] = "";
	if (cert != NULL && (info == CERT_COMMON_NAME || info == CERT_ORGANIZATION || info == CA_CERT_COMMON_NAME || info == CA_CERT_ORGANIZATION))
	{
		X509_NAME *name = info >= CA_CERT_COMMON_NAME ? X509_get_issuer_name(cert) : X509_get_subject_name(cert);
		int nid = info == CERT_COMMON_NAME || info == CA_CERT_COMMON_NAME ? NID_commonName : NID_organizationName;
		if (X509_NAME_get_text_by_NID(name, nid, value, sizeof(value)) < 0)
			value[0] = '\0';
	}
	X509_free(peer);
	return str_dup(value);
}

char *SSLSocket_SSLSocket_getHost(SSLSocket *self) { return str_dup(self->host); }
int SSLSocket_SSLSocket_getPort(SSLSocket *self) { return self->port; }
int SSLSocket_SSLSocket_isOpened(SSLSocket *self) { return self->fd >= 0; }

/* Whether decrypted data wait, or bytes have arrived. */
int SSLSocket_SSLSocket_isAvailable(SSLSocket *self)
{
	struct pollfd fd = { self->fd, POLLIN, 0 };
	return self->fd >= 0 && ((self->ssl != NULL && SSL_pending(self->ssl) > 0) || poll(&fd, 1, 0) > 0);
}

void *SSLSocket_SSLSocket_getStream(SSLSocket *self) { return self; }
