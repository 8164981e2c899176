/*
 * Tests the file and data services: reading and writing with File, directory listing, Blob buffers
 * with hashes, text encodings and zlib compression, extern packages, mounts, the async loading
 * queue, virtual files tracked by GUID, and stream and datagram sockets. Notes is a Package that
 * serves fixed in-memory texts by name, and three static instances of it are registered with
 * FileSystem. Most tests work in a fresh temporary directory from NewRoot, which is deleted in
 * finally. Some run inside EngineRun.Run; others call the file system directly. Results are
 * checked against .NET's own hashing, Base64 and zlib where they overlap.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using Dravorix;
using Xunit;

namespace Dravorix.Tests
{
	[Collection("Engine")]
	public class FileTests
	{
		/// <summary>
		/// Serves fixed texts by name. SelectFile picks a file, remembers it and reports its size;
		/// the following ReadFile copies that file's UTF-8 bytes into the native buffer. The two
		/// are therefore called in that order. A name containing "locked" is still selected but
		/// refused, which makes File.Open fail.
		/// </summary>
		class Notes : Package
		{
			readonly string[] names, texts;
			int selected;
			public Notes(string[] names, string[] texts) { this.names = names; this.texts = texts; }
			public override int GetNumFiles() => names.Length;
			public override string GetFileName(int num) => names[num];
			public override bool SelectFile(string name, out int size)
			{
				selected = Array.IndexOf(names, name);
				size = texts[selected].Length;
				return !name.Contains("locked");
			}
			public override bool ReadFile(IntPtr data, int size)
			{
				Marshal.Copy(Encoding.UTF8.GetBytes(texts[selected]), 0, data, size);
				return true;
			}
		}

		// The file system keeps a package: it must live as long as the process.
		static readonly Notes notes = new Notes(new[] { "notes/a.txt", "notes/b.txt", "notes/locked.txt" }, new[] { "alpha\n", "beta two\n", "" });
		static readonly Notes letters = new Notes(new[] { "letters/letter.txt" }, new[] { "dear\n" });
		/// <summary>
		/// bundle is registered under the name "bundle", so its file is found as bundle/inner.txt
		/// and not by its bare name.
		/// </summary>
		static readonly Notes bundle = new Notes(new[] { "inner.txt" }, new[] { "bundled\n" });
		/// <summary>
		/// Set once notes is registered, so of the several tests that call AddNotes, only the first
		/// one adds it.
		/// </summary>
		static bool added;

		static void AddNotes()
		{
			if (!added)
				FileSystem.AddExternPackage(notes);
			added = true;
		}

		/// <summary>
		/// A fresh directory path under the temp folder, not yet created; callers create it
		/// themselves or through Dir.Mkdir.
		/// </summary>
		static string NewRoot() => System.IO.Path.Combine(System.IO.Path.GetTempPath(), "files-" + Guid.NewGuid().ToString("N"));

		/// <summary>
		/// Opens for writing, checks that Puts returns the number of characters, closes the file,
		/// and returns the closed File so it can be reopened.
		/// </summary>
		static File Write(string name, string text)
		{
			var file = new File(name, "wb");
			Assert.Equal(text.Length, file.Puts(text));
			Assert.True(file.Close());
			return file;
		}

		[Fact]
		public void FilesBlobsPackagesMountsAsyncLoadsAndSocketsWork()
		{
			string root = NewRoot();
			var seen = new List<string>();
			try
			{
				EngineRun.Run(() =>
				{
					Assert.True(Dir.Mkdir(root));
					string notesPath = root + "/notes.txt";
					var file = Write(notesPath, "first line\n");
					Assert.True(file.Open(notesPath, "ab"));
					Assert.Equal(6, file.Puts("second"));
					Assert.True(file.Close());
					Assert.True(file.Open(notesPath, "rb"));
					// The size is 17: 11 bytes of "first line\n" plus 6 bytes of "second" appended
					// by the "ab" open.
					Assert.Equal((17u, notesPath), (file.GetSize(), file.GetName()));
					// Gets returns each line with its newline, the last one without, then null at
					// the end.
					Assert.Equal(new[] { "first line\n", "second", null }, new[] { file.Gets(), file.Gets(), file.Gets() });
					file.Dispose();

					Assert.True(Dir.Mkdir(root + "/listed"));
					foreach (string name in new[] { "c.txt", "a.txt", "bb.txt" })
						Write(root + "/listed/" + name, name);
					var dir = new Dir(root + "/listed");
					Assert.True(dir.IsOpened);
					Assert.Equal((3, 0), (dir.GetNumFiles(), dir.GetNumDirs()));
					// Names come back sorted, whatever order they were written in. Index 1 is
					// bb.txt, whose 6-byte content is its own name.
					Assert.Equal(new[] { "a.txt", "bb.txt", "c.txt" }, Enumerable.Range(0, 3).Select(dir.GetFileName));
					Assert.Equal(6u, dir.GetFileSize(1));

					var blob = new Blob();
					Assert.True(blob.WriteInt(7) && blob.WriteInt(-300) && blob.WriteString("blob text"));
					Assert.Equal(0, blob.SeekSet(0));
					// Reading after rewinding returns the values in the order they were written.
					Assert.Equal((7, -300, "blob text"), (blob.ReadInt(), blob.ReadInt(), blob.ReadString()));
					byte[] bytes = new byte[blob.GetSize()];
					Marshal.Copy(blob.GetData(), bytes, 0, bytes.Length);
					// GetSHA1 is the lowercase hex of the SHA-1 of the blob's bytes.
					Assert.Equal(Convert.ToHexString(SHA1.HashData(bytes)).ToLowerInvariant(), blob.GetSHA1());

					AddNotes();
					var a = new File("notes/a.txt", "rb");
					var b = new File("notes/b.txt", "rb");
					// Reads through File reach the package, and the sizes are those of the texts,
					// 6 and 9.
					Assert.Equal((6u, "alpha\n"), (a.GetSize(), a.Gets()));
					Assert.Equal((9u, "beta two\n"), (b.GetSize(), b.Gets()));
					Assert.True(FileSystem.IsPackageFile("notes/b.txt"));

					Assert.True(Dir.Mkdir(root + "/assets"));
					Write(root + "/assets/data.txt", "mounted");
					var mount = FileSystem.CreateMount(root + "/assets", "mount", FileSystemMount.ACCESS_READWRITE);
					// The mount's name is the last folder of its data path, and virtual paths
					// under it map to files in that folder.
					Assert.Equal((root + "/assets", "mount", "assets"), (mount.DataPath, mount.VirtualPath, mount.Name));
					Assert.Equal(root + "/assets/data.txt", FileSystem.GetAbsolutePath("mount/data.txt"));
					Assert.Equal("mounted", new File("mount/data.txt", "rb").Gets());
					var filters = new List<string> { "*.txt", "données/*" };
					var exclusive = new List<string>();
					var ignore = new List<string>();
					mount.SetExclusiveFilters(filters);
					mount.SetIgnoreFilters(new List<string> { "*.tmp" });
					mount.GetExclusiveFilters(exclusive);
					mount.GetIgnoreFilters(ignore);
					// SetExclusiveFilters leaves the given list as it was, and the getters fill
					// the lists they are given, non-ASCII text included.
					Assert.Equal(new[] { "*.txt", "données/*" }, filters);
					Assert.Equal(filters, exclusive);
					Assert.Equal(new[] { "*.tmp" }, ignore);
					var mounts = new List<FileSystemMount>();
					FileSystem.GetMounts(mounts);
					Assert.Contains(mount, mounts);
					Assert.True(FileSystem.RemoveMount("mount"));

					var image = new Image();
					Assert.True(image.Create2D(3, 2, Image.FORMAT_RGBA8) && image.Save(root + "/pic.image"));
					AsyncQueue.CallbackDelegate onFile = (name, id) => { lock (seen) seen.Add($"file {name} {id}"); };
					AsyncQueue.CallbackDelegate onImage = (name, id) => { lock (seen) seen.Add($"image {name} {id}"); };
					IntPtr fileCallback = AsyncQueue.AddCallback(AsyncQueue.CALLBACK_INDEX.FILE_LOADED, onFile);
					IntPtr imageCallback = AsyncQueue.AddCallback(AsyncQueue.CALLBACK_INDEX.IMAGE_LOADED, onImage);
					int fileId = AsyncQueue.LoadFile(notesPath);
					int imageId = AsyncQueue.LoadImage(root + "/pic.image");
					// Forcing each load finishes it and returns 1, and both callbacks have run by
					// then. seen is sorted before comparing, so their order does not matter, and
					// every access to it is made under a lock.
					Assert.Equal((1, 1), (AsyncQueue.ForceFile(fileId), AsyncQueue.ForceImage(imageId)));
					Assert.Equal(1, AsyncQueue.CheckFile(fileId));
					Assert.Equal((3, 2), (AsyncQueue.GetImage(imageId).Width, AsyncQueue.GetImage(imageId).Height));
					Assert.Equal(1, AsyncQueue.NumLoadedImages);
					lock (seen)
						Assert.Equal(new[] { $"file {notesPath} {fileId}", $"image {root}/pic.image {imageId}" }, seen.OrderBy(s => s));
					Assert.True(AsyncQueue.RemoveCallback(AsyncQueue.CALLBACK_INDEX.FILE_LOADED, fileCallback));
					Assert.True(AsyncQueue.RemoveCallback(AsyncQueue.CALLBACK_INDEX.IMAGE_LOADED, imageCallback));
					// Removing the loaded file and image returns 1 each and leaves no loaded
					// image.
					Assert.Equal(1, AsyncQueue.RemoveFile(fileId));
					Assert.Equal((1, 0), (AsyncQueue.RemoveImage(imageId), AsyncQueue.NumLoadedImages));

					// Port 0 lets the system choose a port, and GetPort reads the bound one back
					// for the client.
					var server = new Socket(Socket.SOCKET_STREAM, "127.0.0.1", 0);
					Assert.Equal((1, 1, 1), (server.Bind(), server.Listen(1), server.Nonblock()));
					var peer = new Socket(Socket.SOCKET_STREAM);
					// The server is non-blocking, so Accept with no client waiting returns 0;
					// after Connect it returns 1.
					Assert.Equal(0, server.Accept(peer));
					var client = new Socket(Socket.SOCKET_STREAM, "127.0.0.1", server.GetPort());
					Assert.Equal(1, client.Connect());
					Assert.Equal(1, server.Accept(peer));
					Assert.True(client.WriteInt(42) && client.WriteString("ping"));
					// Twelve bytes go out: 4 for the int and 8 for "ping". The 9 bytes of the
					// reply for the 5-character "pong!" show that each string takes its length
					// plus 4.
					Assert.Equal(12, client.Send(64));
					Assert.Equal(12, peer.Recv(64));
					Assert.Equal((42, "ping"), (peer.ReadInt(), peer.ReadString()));
					Assert.True(peer.WriteString("pong!"));
					Assert.Equal(9, peer.Send(64));
					Assert.Equal(9, client.Recv(64));
					Assert.Equal("pong!", client.ReadString());
					foreach (var socket in new[] { client, peer, server })
						socket.Dispose();

					var missing = new File();
					// Opening a missing file fails and leaves the File closed, and the size query
					// gives -1.
					Assert.False(missing.Open(root + "/none.txt", "rb"));
					Assert.False(missing.IsOpened);
					Assert.Equal(-1, FileSystem.GetFileSize(root + "/none.txt"));
				});
			}
			finally
			{
				// The temporary tree is deleted even when the run fails.
				System.IO.Directory.Delete(root, true);
			}
		}

		[Fact]
		public void MissingOrRefusedItemsGiveTheCodesAnswer()
		{
			string root = NewRoot();
			System.IO.Directory.CreateDirectory(root);
			try
			{
				// Calls the file system directly, without EngineRun.
				AddNotes();
				Assert.True(FileSystem.IsFileExist("notes/a.txt"));
				// The file exists in the package, but its SelectFile refuses it, so Open fails.
				Assert.False(new File().Open("notes/locked.txt", "rb"));

				// A mount over a missing folder is null. A read-only mount refuses a write open,
				// and no file appears. A second RemoveMount finds nothing.
				Assert.Null(FileSystem.CreateMount(root + "/none", "none", FileSystemMount.ACCESS_READWRITE));
				Assert.NotNull(FileSystem.CreateMount(root, "readonly", FileSystemMount.ACCESS_READONLY));
				Assert.False(new File().Open("readonly/x.txt", "wb"));
				Assert.False(Dir.IsFile(root + "/x.txt"));
				Assert.True(FileSystem.RemoveMount("readonly"));
				Assert.False(FileSystem.RemoveMount("readonly"));

				var dir = new Dir(root + "/none");
				// A Dir over a missing folder is not opened, lists no files, and gives null for
				// any name.
				Assert.Equal((false, 0, (string)null), (dir.IsOpened, dir.GetNumFiles(), dir.GetFileName(0)));

				int calls = 0;
				AsyncQueue.CallbackDelegate onFile = (name, id) => calls++;
				IntPtr callback = AsyncQueue.AddCallback(AsyncQueue.CALLBACK_INDEX.FILE_LOADED, onFile);
				int missing = AsyncQueue.LoadFile(root + "/none.txt");
				// A load of a missing file neither finishes nor calls back; RemoveFile still takes
				// it out once, then finds nothing.
				Assert.Equal((0, 0, 0), (AsyncQueue.ForceFile(missing), AsyncQueue.CheckFile(missing), calls));
				Assert.Equal((1, 0), (AsyncQueue.RemoveFile(missing), AsyncQueue.RemoveFile(missing)));
				Assert.True(AsyncQueue.RemoveCallback(AsyncQueue.CALLBACK_INDEX.FILE_LOADED, callback));
				Assert.False(AsyncQueue.RemoveCallback(AsyncQueue.CALLBACK_INDEX.FILE_LOADED, callback));
				// A null callback is not registered and yields a zero handle.
				Assert.Equal(IntPtr.Zero, AsyncQueue.AddCallback(AsyncQueue.CALLBACK_INDEX.FILE_LOADED, null));

				var server = new Socket(Socket.SOCKET_STREAM, "127.0.0.1", 0);
				// Accept with no peer to fill gives 0, as does Connect to the host "no host".
				Assert.Equal(0, server.Accept(null));
				Assert.Equal(0, new Socket(Socket.SOCKET_STREAM, "no host", 1).Connect());
				server.Dispose();
			}
			finally
			{
				System.IO.Directory.Delete(root, true);
			}
		}

		[Fact]
		public void EachPackageAnswersForItsOwnFiles()
		{
			// Each registered package answers only for its own names, and the bundled file is
			// found only under its prefix.
			AddNotes();
			FileSystem.AddExternPackage(letters);
			FileSystem.AddExternPackage("bundle", bundle);
			Assert.Equal("alpha\n", new File("notes/a.txt", "rb").Gets());
			Assert.Equal("dear\n", new File("letters/letter.txt", "rb").Gets());
			Assert.Equal("bundled\n", new File("bundle/inner.txt", "rb").Gets());
			Assert.False(FileSystem.IsFileExist("inner.txt"));
		}

		[Fact]
		public void BlobCompressesAsZlib()
		{
			EngineRun.Run(() =>
			{
				// 21 characters repeated 50 times give 1050 bytes that compress well.
				byte[] text = Encoding.UTF8.GetBytes(string.Concat(Enumerable.Repeat("level one, wave two; ", 50)));
				var blob = new Blob();
				// Pinned so the address stays fixed while Write reads from it; the handle is freed
				// right after.
				var handle = GCHandle.Alloc(text, GCHandleType.Pinned);
				blob.Write(handle.AddrOfPinnedObject(), (uint)text.Length);
				handle.Free();
				var packed = new Blob();
				int size = blob.Compress(packed, 9);
				// At level 9 the output must be at most a quarter of the input, 262 bytes.
				// ZLibStream must also decode it back to the input, which shows Compress writes a
				// zlib stream.
				Assert.InRange(size, 1, text.Length / 4);
				var bytes = new byte[size];
				Marshal.Copy(packed.GetData(), bytes, 0, size);
				var unpacked = new System.IO.MemoryStream();
				new System.IO.Compression.ZLibStream(new System.IO.MemoryStream(bytes), System.IO.Compression.CompressionMode.Decompress).CopyTo(unpacked);
				Assert.Equal(text, unpacked.ToArray());

				// packed is rewound before Decompress reads it. Decompress returns the unpacked
				// size, and the MD5s of original and result match.
				packed.SeekSet(0);
				var back = new Blob();
				Assert.Equal(text.Length, back.Decompress(packed));
				Assert.Equal(blob.GetMD5(), back.GetMD5());
				// Data that is not compressed decompresses to 0 bytes.
				Assert.Equal(0, new Blob().Decompress(blob));
			});
		}

		[Fact]
		public void SavedValuesComeBackFromFilesAndBlobs()
		{
			string root = NewRoot();
			try
			{
				EngineRun.Run(() =>
				{
					// Passing true lets Mkdir create both missing levels at once.
					Assert.True(Dir.Mkdir(root + "/saves/slot1", true));
					string path = root + "/saves/slot1/state.bin";
					var file = new File(path, "wb");
					Assert.True(file.WriteFloat(1.5f) && file.WriteDouble(-2.25) && file.WriteVec3(new vec3(1, 2, -3)) && file.WriteLong(1L << 40)
						&& file.WriteBool(true) && file.WriteInt2(-300) && file.WriteString2("slot one") && file.WriteIntArray(new[] { 4, 5, 6 }) && file.Write(new dvec3(7, 8, 9)));
					Assert.True(file.Close());
					long size = Dir.GetFileSize(path);

					Assert.True(file.Open(path, "rb"));
					Assert.Equal((1.5f, -2.25, new vec3(1, 2, -3), 1L << 40, true), (file.ReadFloat(), file.ReadDouble(), file.ReadVec3(), file.ReadLong(), file.ReadBool()));
					Assert.Equal((-300, "slot one"), (file.ReadInt2(), file.ReadString2()));
					var numbers = new int[3];
					Assert.Equal(3, file.ReadIntArray(ref numbers));
					Assert.Equal(new[] { 4, 5, 6 }, numbers);
					// Eof is 0 before the last value and 1 once that value is read.
					Assert.Equal(0, file.Eof());
					file.Read(out dvec3 far);
					Assert.Equal((new dvec3(7, 8, 9), 1), (far, file.Eof()));
					// SeekEnd(24) moves 24 bytes back from the end, the three doubles of the
					// dvec3, so the next double is 7.
					Assert.Equal(0, file.SeekEnd(24));
					Assert.Equal(7.0, file.ReadDouble());

					var blob = new Blob();
					Assert.Equal(0, file.SeekSet(0));
					// WriteStream copies from the rewound file, up to 1000 bytes, and returns the
					// count, which is the whole file.
					Assert.Equal((uint)size, blob.WriteStream(file, 1000));
					byte[] bytes = System.IO.File.ReadAllBytes(path);
					// MD5, SHA-256 and Encode match .NET's lowercase hex hashes and Base64 of the
					// same bytes.
					Assert.Equal(Convert.ToHexString(MD5.HashData(bytes)).ToLowerInvariant(), blob.GetMD5());
					Assert.Equal(Convert.ToHexString(SHA256.HashData(bytes)).ToLowerInvariant(), blob.GetSHA256());
					Assert.Equal(Convert.ToBase64String(bytes), blob.Encode());
					var copy = new Blob();
					// Decode returns the number of bytes it wrote; DecodeZBase32 of EncodeZBase32
					// returns 1.
					Assert.Equal((int)size, copy.Decode(blob.Encode()));
					Assert.Equal(1, new Blob().DecodeZBase32(blob.EncodeZBase32()));
					// The decoded copy reads from its start, so its first float is 1.5.
					Assert.Equal((blob.GetSHA1(), 1.5f), (copy.GetSHA1(), copy.ReadFloat()));
					file.Dispose();

					// Rmdir refuses a non-empty folder unless asked to recurse.
					Assert.False(Dir.Rmdir(root + "/saves"));
					Assert.True(Dir.Rmdir(root + "/saves", true));
					Assert.False(Dir.IsDir(root + "/saves"));
				});
			}
			finally
			{
				System.IO.Directory.Delete(root, true);
			}
		}

		[Fact]
		public void VirtualFilesAreFoundByPathAndGuid()
		{
			string root = NewRoot();
			System.IO.Directory.CreateDirectory(root);
			var events = new List<string>();
			// The callbacks log each added path and every path in a removal batch.
			FileSystem.CallbackDelegate onAdded = (path, guid) => events.Add("added " + path);
			FileSystem.CallbackFilePathsDelegate onRemoved = paths => events.AddRange(paths.Select(p => "removed " + p.path));
			IntPtr added = FileSystem.AddCallback(FileSystem.CALLBACK_INDEX.FILE_ADDED, onAdded);
			IntPtr removed = FileSystem.AddCallback(FileSystem.CALLBACK_INDEX.FILES_REMOVED, onRemoved);
			try
			{
				System.IO.File.WriteAllText(root + "/tree.mesh", "mesh");
				UGUID tree = FileSystem.AddVirtualFile(root + "/tree.mesh", true);
				// The GUID gives the file's size, 4 bytes, and its extension, and the path gives
				// the GUID back.
				Assert.Equal((4L, "mesh", tree), (FileSystem.GetFileSize(tree), FileSystem.GetExtension(tree), FileSystem.GetGUID(root + "/tree.mesh")));
				Assert.True(FileSystem.AddBlobFile(tree) && FileSystem.IsBlobFile(root + "/tree.mesh"));
				Assert.True(FileSystem.SaveGUIDs(root + "/guids.txt"));
				Assert.True(FileSystem.RenameVirtualFile(tree, root + "/pine.mesh"));
				Assert.True(FileSystem.RemoveVirtualFile(root + "/pine.mesh"));
				Assert.False(FileSystem.IsVirtualFile(tree));
				Assert.True(FileSystem.LoadGUIDs(root + "/guids.txt"));
				Assert.Equal(root + "/tree.mesh", FileSystem.GetVirtualPath(tree));
				// Expected events: adding tree; the rename as a removal of tree and an add under
				// pine; removing pine; and LoadGUIDs adding tree back under its saved path.
				Assert.Equal(new[] { "added", "removed", "added", "removed", "added" }.Zip(new[] { "tree", "tree", "pine", "pine", "tree" }, (e, n) => $"{e} {root}/{n}.mesh"), events);

				// A missing file gets the default UGUID, a GUID already in use is refused, and a
				// file that is not a GUID list does not load.
				Assert.Equal(new UGUID(), FileSystem.AddVirtualFile(root + "/none.mesh", true));
				Assert.False(FileSystem.AddVirtualFile(root + "/other.mesh", tree));
				Assert.False(FileSystem.LoadGUIDs(root + "/tree.mesh"));
				Assert.True(FileSystem.RemoveVirtualFile(tree));
			}
			finally
			{
				// The callbacks are removed even when an assertion fails.
				Assert.True(FileSystem.RemoveCallback(FileSystem.CALLBACK_INDEX.FILE_ADDED, added) && FileSystem.RemoveCallback(FileSystem.CALLBACK_INDEX.FILES_REMOVED, removed));
				System.IO.Directory.Delete(root, true);
			}
		}

		[Fact]
		public void DatagramsGoToTheHostAndPortOfTheSocket()
		{
			// Runs without EngineRun. The receiver binds to a system-chosen port, and the sender
			// targets that port.
			var receiver = new Socket(Socket.SOCKET_DGRAM, "127.0.0.1", 0);
			Assert.Equal(1, receiver.Bind());
			var sender = new Socket(Socket.SOCKET_DGRAM, "127.0.0.1", receiver.GetPort());
			Assert.True(sender.WriteString("ping"));
			// 8 bytes go out: "ping" plus the 4 bytes its length takes.
			Assert.Equal(8, sender.Send(64));
			Assert.Equal((1, 8), (receiver.IsReadyToRead(1000000), receiver.Recv(64)));
			Assert.Equal("ping", receiver.ReadString());
			sender.Dispose();
			receiver.Dispose();
		}

		[Fact]
		public void ShortReadsBadSeeksAndBadTextFail()
		{
			var blob = new Blob();
			Assert.True(blob.WriteIntArray(new[] { 1, 2 }) && blob.WriteShort(7));
			// Seeking before the start or past the end gives -1; SeekEnd(2) lands on the short's
			// first byte.
			Assert.Equal((-1, -1, 0), (blob.SeekEnd(11), blob.SeekCur(1), blob.SeekEnd(2)));
			// The short 7 reads as bytes 7 then 0, low byte first, and at the end Getc gives -1.
			Assert.Equal((7, 0, -1), (blob.Getc(), blob.Getc(), blob.Getc()));
			Assert.Equal(0, blob.SeekSet(0));
			var numbers = new int[3];
			// ReadIntArray returns the 2 values stored, though the array has room for 3.
			Assert.Equal(2, blob.ReadIntArray(ref numbers));
			Assert.Equal(new[] { 1, 2 }, numbers.Take(2));
			// Reading a double past the end gives 0 and sets the error flag.
			Assert.Equal((0.0, true), (blob.ReadDouble(), blob.IsError()));

			string sha = blob.GetSHA1();
			// Invalid Base64 and invalid z-base-32 each decode 0 bytes and leave the blob as it
			// was, as the unchanged SHA-1 shows.
			Assert.Equal((0, 0), (blob.Decode("not base64!"), blob.DecodeZBase32("l0")));
			Assert.Equal(sha, blob.GetSHA1());

			string path = NewRoot() + ".txt";
			var file = new File(path, "wb");
			// SeekEnd(3) reaches the start of the 3-byte file; SeekEnd(4) would go before it and
			// gives -1.
			Assert.Equal((3, 0, -1), (file.Puts("abc"), file.SeekEnd(3), file.SeekEnd(4)));
			Assert.True(file.Close());
			// GetFileSize gives -1 both for a missing path and for a directory.
			Assert.Equal((-1L, -1L), (Dir.GetFileSize(path + ".none"), Dir.GetFileSize(System.IO.Path.GetTempPath())));
			Assert.True(Dir.Remove(path));
		}

		[Fact]
		public void BlobMarshalerSharesTheNativeBlob()
		{
			var marshaler = Wrapper.BlobMarshaler.GetInstance("");
			// A null pointer maps to null, and null maps back to a zero pointer.
			Assert.Null(marshaler.MarshalNativeToManaged(IntPtr.Zero));
			Assert.Equal(IntPtr.Zero, marshaler.MarshalManagedToNative(null));
			var blob = new Blob();
			Assert.True(blob.WriteInt(5));
			// A round trip gives a Blob equal to the original, and the written 5 reads back from
			// it.
			var back = (Blob)marshaler.MarshalNativeToManaged(marshaler.MarshalManagedToNative(blob));
			Assert.Equal(blob, back);
			Assert.Equal(0, back.SeekSet(0));
			Assert.Equal(5, back.ReadInt());
			// The original is at the end of its data, so its own read yields 0 and sets the error
			// flag.
			Assert.Equal(0, blob.ReadInt());
			Assert.True(blob.IsError());
		}
	}
}
