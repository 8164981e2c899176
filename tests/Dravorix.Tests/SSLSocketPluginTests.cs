/*
 * Checks the SSL socket plugin end to end over loopback. MakeCertificates writes a fresh CA, a
 * server certificate it signs and an encrypted server key into a temp folder. Pair loads these
 * into a listening server and into a client that trusts a given CA file, and the tests then
 * connect, accept and exchange data. A blocking Accept runs on a worker task while the test thread
 * connects; the nonblocking test polls with short sleeps instead. Sockets are released through
 * Delete and temp folders are removed at the end.
 */
using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;
using Dravorix;
using Dravorix.Plugins;
using Xunit;
using IOFile = System.IO.File;
using IOPath = System.IO.Path;
using T = Dravorix.Plugins.SSLSocket.LOADER_TYPE;
using N = Dravorix.Plugins.SSLSocket.X509_NAME_TYPE;

namespace Dravorix.Tests
{
	[Collection("Engine")]
	public class SSLSocketPluginTests
	{
		/// <summary>
		/// This password encrypts the key file and unlocks it in Pair. Any other password makes
		/// Load return 0.
		/// </summary>
		const string Password = "run-secret";

		// A CA for the run and a server certificate it signs, as PEM files in a temp folder
		// (the server key encrypted with Password); returns the folder.
		static string MakeCertificates(string caName)
		{
			string dir = IOPath.Combine(IOPath.GetTempPath(), "sslsocket-" + Guid.NewGuid().ToString("N"));
			System.IO.Directory.CreateDirectory(dir);
			// Validity starts a day back and spans two days, so both certificates are valid at the
			// moment of the run.
			var from = DateTimeOffset.UtcNow.AddDays(-1);
			using var caKey = RSA.Create(2048);
			var caRequest = new CertificateRequest($"CN={caName}, O=Run Authority", caKey, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
			// Marking the certificate as a certificate authority with cert-signing key usage lets
			// it sign the server certificate at request.Create.
			caRequest.CertificateExtensions.Add(new X509BasicConstraintsExtension(true, false, 0, true));
			caRequest.CertificateExtensions.Add(new X509KeyUsageExtension(X509KeyUsageFlags.KeyCertSign, true));
			using var ca = caRequest.CreateSelfSigned(from, from.AddDays(2));
			using var key = RSA.Create(2048);
			var request = new CertificateRequest("CN=server, O=Dravorix", key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
			// The CA issues the server certificate with a fixed serial number and the same
			// validity window.
			using var cert = request.Create(ca, from, from.AddDays(2), new byte[] { 1, 2, 3, 4 });
			IOFile.WriteAllText(IOPath.Combine(dir, "ca.pem"), ca.ExportCertificatePem());
			IOFile.WriteAllText(IOPath.Combine(dir, "server.pem"), cert.ExportCertificatePem());
			// The key is written as PKCS#8 PEM, encrypted with AES-256-CBC using 1000 SHA-256
			// iterations, so only Password opens it.
			IOFile.WriteAllText(IOPath.Combine(dir, "server.key"), key.ExportEncryptedPkcs8PrivateKeyPem(Password,
				new PbeParameters(PbeEncryptionAlgorithm.Aes256Cbc, HashAlgorithmName.SHA256, 1000)));
			return dir;
		}

		// A listening server with the run's certificate and key, and a client trusting caFile.
		static (SSLSocket server, SSLSocket client) Pair(string dir, string caFile)
		{
			SSLSocket server = SSLSocketPlugin.CreateSSLSocket(), client = SSLSocketPlugin.CreateSSLSocket();
			// Load returns 1 on success. A certificate file needs no password, so an empty one is
			// passed.
			Assert.Equal(1, server.Load(T.X509_CERT, IOPath.Combine(dir, "server.pem"), ""));
			Assert.Equal(1, server.Load(T.RSA_KEY, IOPath.Combine(dir, "server.key"), Password));
			Assert.Equal(1, client.Load(T.X509_CACERT, caFile, ""));
			// The bitwise & runs all three calls even if one fails, and gives 1 only when each
			// returns 1. The client reaches the server through the port read back with GetPort.
			Assert.Equal(1, server.Open(0) & server.Bind() & server.Listen(4));
			Assert.Equal(1, client.Open("127.0.0.1", server.GetPort()));
			return (server, client);
		}

		static void Delete(params SSLSocket[] sockets)
		{
			foreach (var socket in sockets)
				SSLSocketPlugin.DeleteSSLSocket(socket);
		}

		[Fact]
		public void CertificateConnectAcceptAndBytesEachWay()
		{
			string dir = MakeCertificates("Run CA");
			EngineRun.Run(() =>
			{
				var probe = SSLSocketPlugin.CreateSSLSocket();
				Assert.Equal(0, probe.Load(T.RSA_KEY, IOPath.Combine(dir, "server.key"), "wrong password"));
				var (server, client) = Pair(dir, IOPath.Combine(dir, "ca.pem"));
				var conn = SSLSocketPlugin.CreateSSLSocket();
				// Accept waits for the client, so it runs on a pool thread while Connect runs
				// here; reading Result then waits for it.
				var accepted = Task.Run(() => server.Accept(conn));
				Assert.Equal(1, client.Connect());
				Assert.Equal(1, accepted.Result);
				Assert.Equal(1, client.GetHandshake() & conn.GetHandshake());
				// These names come from the server certificate's subject and the signing CA's
				// common name.
				Assert.Equal("server", client.GetInfo(N.CERT_COMMON_NAME));
				Assert.Equal("Dravorix", client.GetInfo(N.CERT_ORGANIZATION));
				Assert.Equal("Run CA", client.GetInfo(N.CA_CERT_COMMON_NAME));
				Assert.Equal("127.0.0.1", conn.GetHost());

				Stream up = client.GetStream(), down = conn.GetStream();
				Assert.True(up.WriteString("ping") && up.WriteInt(42));
				Assert.Equal("ping", down.ReadString());
				Assert.Equal(42, down.ReadInt());
				// No data waits on the client before the server replies.
				Assert.Equal(0, client.IsAvailable());
				Assert.True(down.WriteString("pong"));
				Assert.Equal("pong", up.ReadString());

				Assert.Equal(1, client.Close());
				Assert.Equal(0, client.IsOpened());
				// The sockets are deleted inside the engine run, and the temp folder only after
				// the run ends.
				Delete(probe, server, client, conn);
			});
			System.IO.Directory.Delete(dir, true);
		}

		[Fact]
		public void ServerNotSignedByTheTrustedCAIsRefused()
		{
			string dir = MakeCertificates("Run CA"), other = MakeCertificates("Other CA");
			// The client trusts the other CA, which did not sign the server certificate.
			var (server, client) = Pair(dir, IOPath.Combine(other, "ca.pem"));
			var conn = SSLSocketPlugin.CreateSSLSocket();
			var accepted = Task.Run(() => server.Accept(conn));
			// Failed verification makes both Connect and Accept return 0, and the client reports
			// no handshake.
			Assert.Equal(0, client.Connect());
			Assert.Equal(0, accepted.Result);
			Assert.Equal(0, client.GetHandshake());
			Delete(server, client, conn);
			System.IO.Directory.Delete(dir, true);
			System.IO.Directory.Delete(other, true);
		}

		[Fact]
		public void NonblockingSocketsFinishTheHandshakeThroughGetHandshake()
		{
			string dir = MakeCertificates("Run CA");
			var (server, client) = Pair(dir, IOPath.Combine(dir, "ca.pem"));
			var conn = SSLSocketPlugin.CreateSSLSocket();
			Assert.Equal(1, server.Nonblock() & client.Nonblock());
			// With no client pending, a nonblocking Accept returns 0 at once instead of waiting.
			Assert.Equal(0, server.Accept(conn));
			Assert.Equal(1, client.Connect());
			// This polls up to 1000 times with 1 ms sleeps until the connection is accepted. The
			// next loop does the same until both sides report the handshake.
			for (int i = 0; i < 1000 && server.Accept(conn) == 0; i++)
				System.Threading.Thread.Sleep(1);
			for (int i = 0; i < 1000 && (client.GetHandshake() & conn.GetHandshake()) == 0; i++)
				System.Threading.Thread.Sleep(1);
			Assert.Equal(1, client.GetHandshake() & conn.GetHandshake());
			// Puts returns the 4 bytes written, newline included.
			Assert.Equal(4, client.GetStream().Puts("abc\n"));
			string line = null;
			// Gets returns null until a whole line has arrived, so it is polled as well.
			for (int i = 0; i < 1000 && (line = conn.GetStream().Gets()) == null; i++)
				System.Threading.Thread.Sleep(1);
			Assert.Equal("abc\n", line);
			Delete(server, client, conn);
			System.IO.Directory.Delete(dir, true);
		}

		[Fact]
		public void NullSocketIsFalseAndAcceptsNothing()
		{
			var socket = SSLSocketPlugin.CreateSSLSocket();
			Assert.True(socket);
			Assert.False((SSLSocket)null);
			Assert.Equal(1, socket.Open(0) & socket.Bind() & socket.Listen(1));
			// Accept with a null target socket returns 0.
			Assert.Equal(0, socket.Accept(null));
			Delete(socket);
		}
	}
}
