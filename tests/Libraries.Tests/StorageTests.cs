/*
 * Tests storage wrappers layered over an inner store: GZipStorage over LocalDiskStorage or
 * InMemoryStorage, and NamespacedStorage, which adds a path prefix. Each wrapper call is checked
 * against what lands in the inner store. Every test instance gets its own temporary root directory
 * named with a new GUID, and Dispose deletes it recursively.
 */
using System;
using System.IO;
using GARMEVIO.Library.Storage;
using Xunit;

namespace Libraries.Tests
{
    public class StorageTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance of the class for each test, so each test writes under a
        /// distinct root.
        /// </summary>
        private readonly string _root = Path.Combine(Path.GetTempPath(), "storage-tests-" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            // The root is only created when a test writes, so Dispose checks first; Delete with
            // true removes any nested folders such as docs.
            if (Directory.Exists(_root)) Directory.Delete(_root, true);
        }

        [Fact]
        public void GZipStorageOnLocalDiskRoundTripsText()
        {
            var disk = new LocalDiskStorage(_root);
            var storage = new GZipStorage(disk);

            storage.SaveText("docs/note.txt", "hello tools");

            // GZipStorage saves under the caller's path plus ".gz" in the inner store, while its
            // own FileExists and ReadText take the path without the suffix.
            Assert.True(disk.FileExists("docs/note.txt.gz"));
            Assert.True(storage.FileExists("docs/note.txt"));
            Assert.Equal("hello tools", storage.ReadText("docs/note.txt"));
        }

        [Fact]
        public void GZipStorageCopiesAndDeletesTheFileItSaved()
        {
            var disk = new LocalDiskStorage(_root);
            var storage = new GZipStorage(disk);
            storage.SaveText("a.txt", "kept");

            // The copy must still read back after its source is deleted, so it is a separate
            // stored file and not a reference to a.txt.
            storage.CopyFile("a.txt", "b.txt");
            storage.DeleteFile("a.txt");

            Assert.False(storage.FileExists("a.txt"));
            Assert.Equal("kept", storage.ReadText("b.txt"));
        }

        [Fact]
        public void GZipStorageLinksTheFileItSaved()
        {
            var disk = new LocalDiskStorage(_root);
            var storage = new GZipStorage(disk);
            storage.SaveText("docs/note.txt", "hello tools");

            var link = storage.GetLink("docs/note.txt");

            // The wrapper's link for a path equals the inner store's link for that path with ".gz"
            // added.
            Assert.Equal(disk.GetLink("docs/note.txt.gz"), link);
        }

        [Fact]
        public void GZipStorageOnAStoreThatReadsFromThePositionKeepsTheData()
        {
            // The same compressed round trip runs over an in-memory inner store; the text must
            // come back unchanged.
            var storage = new GZipStorage(new InMemoryStorage());

            storage.SaveText("a.txt", "kept");

            Assert.Equal("kept", storage.ReadText("a.txt"));
        }

        [Fact]
        public void NamespacedStorageJoinsPrefixAndPathWithOneSlash()
        {
            var inner = new InMemoryStorage();
            // The prefix has slashes at both ends and the path a leading one; the inner key comes
            // out as "org1/files/x.txt", with no leading slash and a single slash at the join.
            var storage = new NamespacedStorage(inner, "/org1/files/");

            storage.SaveText("/x.txt", "x");

            Assert.True(inner.FileExists("org1/files/x.txt"));
            // Reading without the leading slash finds the same file, so both path forms map to the
            // same inner key.
            Assert.Equal("x", storage.ReadText("x.txt"));
        }

        [Fact]
        public void LocalDiskStorageThrowsForAMissingFile()
        {
            var disk = new LocalDiskStorage(_root);

            // Reading an absent file and deleting it both throw FileNotFoundException.
            Assert.Throws<FileNotFoundException>(() => disk.GetFile("none.txt"));
            Assert.Throws<FileNotFoundException>(() => disk.DeleteFile("none.txt"));
        }
    }
}
