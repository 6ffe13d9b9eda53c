/*
 * Tests FileData against real files in a temporary directory. Bytes(n) fills data with 1, 2, 3 and
 * so on, so a cut, shift or leftover shows up in the asserts. The tests expect three behaviours: a
 * setting read stops at the size it is given, a setting write leaves exactly count bytes, and
 * ReadData stops at 256 bytes. Both readers are expected to pass a missing file's exception on to
 * the caller.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace MemorySwSetting.Tests
{
    public class FileDataTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own directory, which
        /// Dispose deletes recursively.
        /// </summary>
        readonly string dir = Directory.CreateTempSubdirectory("memsw").FullName;

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        string PathOf(string name)
        {
            return Path.Combine(dir, name);
        }

        static byte[] Bytes(int count)
        {
            // The cast wraps, so Bytes(300) has 0 at index 255 and 1 at index 256.
            return Enumerable.Range(1, count).Select(i => (byte)i).ToArray();
        }

        [Fact]
        public void SettingWriteThenReadGivesTheBytesBack()
        {
            string file = PathOf("setting.mem");
            byte[] written = Bytes(256);
            // Only the first MEMORY_SETTING_FILE_LENGTH of the 256 bytes are written, which
            // assumes that length fits in 256.
            FileData.SettingWriteData(file, written, define.MEMORY_SETTING_FILE_LENGTH);

            byte[] buff = new byte[256];
            int count = FileData.SettingReadData(file, buff, define.MEMORY_SETTING_FILE_LENGTH);

            Assert.Equal(define.MEMORY_SETTING_FILE_LENGTH, count);
            Assert.Equal(written.Take(count), buff.Take(count));
            // The file length must equal count, so the write adds no header or padding.
            Assert.Equal(count, new FileInfo(file).Length);
        }

        [Fact]
        public void SettingWriteReplacesAllOldContents()
        {
            string file = PathOf("setting.mem");
            // The file starts with 20 bytes, so getting exactly 3 back shows that the old tail is
            // removed, not overwritten in place.
            File.WriteAllBytes(file, new byte[20]);

            FileData.SettingWriteData(file, Bytes(9), 3);

            Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(file));
        }

        [Fact]
        public void SettingReadCutsALongerFileAtSize()
        {
            string file = PathOf("long.mem");
            File.WriteAllBytes(file, Bytes(20));
            byte[] buff = new byte[256];

            // With a 20-byte file and a size of 9, the read returns 9 and leaves the rest of the
            // buffer zero.
            Assert.Equal(9, FileData.SettingReadData(file, buff, 9));
            Assert.Equal(Bytes(9), buff.Take(9));
            Assert.All(buff.Skip(9), b => Assert.Equal(0, b));
        }

        [Fact]
        public void ReadDataReadsAtMost256Bytes()
        {
            string file = PathOf("data.bin");
            byte[] data = Bytes(300);
            File.WriteAllBytes(file, data);
            byte[] buff = new byte[300];

            // The 300-byte buffer shows that the 256 cap does not come from the buffer length.
            Assert.Equal(256, FileData.ReadData(file, buff));
            Assert.Equal(data.Take(256), buff.Take(256));
            Assert.All(buff.Skip(256), b => Assert.Equal(0, b));
        }

        [Fact]
        public void ReadDataOfAnEmptyFileGivesZero()
        {
            string file = PathOf("empty.bin");
            File.WriteAllBytes(file, new byte[0]);

            Assert.Equal(0, FileData.ReadData(file, new byte[256]));
        }

        [Fact]
        public void AMissingFileThrowsToTheCaller()
        {
            string file = PathOf("missing.mem");
            byte[] buff = new byte[256];

            // FileNotFoundException derives from IOException, which is why Program's catch covers
            // it.
            Assert.Throws<FileNotFoundException>(() => FileData.SettingReadData(file, buff, 9));
            Assert.Throws<FileNotFoundException>(() => FileData.ReadData(file, buff));
        }
    }
}
