using System.IO;

namespace MemorySwSetting
{
    /// <summary>
    /// Whole-file byte read and write helpers for setting files; exceptions from opening the file
    /// pass to the caller.
    /// </summary>
    class FileData
    {
        //Read File data
        public static int ReadData(string file, byte[] buff)
        {
            // The stream is disposed only on the normal path, so an exception from Read leaves it
            // open until finalization.
            FileStream _Stream = new FileStream(file, FileMode.Open, FileAccess.Read);
            int ReadSize = (int)_Stream.Length;
            // Reads at most 256 bytes, so buff must hold at least that many; a longer file is cut
            // off without error.
            if (ReadSize > 256)
            {
                ReadSize = 256;
            }
            int length = _Stream.Read(buff, 0, ReadSize);
            int ret;
            // Returns -1 when one Read call returns fewer bytes than requested, else the byte
            // count; an empty file returns 0.
            if (ReadSize != length)
            {
                ret = -1;
            }
            else
            {
                ret = ReadSize;
            }
            _Stream.Dispose();
            return ret;
        }

        public static int SettingReadData(string file, byte[] buff, int size)
        {
            FileStream fstream = new FileStream(file, FileMode.Open, FileAccess.Read);
            int fstreamLengthSize = (int)fstream.Length;
            // Caps the read at size, so buff must hold at least size bytes; longer files are
            // truncated silently.
            if (fstreamLengthSize > size)
            {
                fstreamLengthSize = size;
            }
            int readResultSize = fstream.Read(buff, 0, fstreamLengthSize);

            int result;
            if (fstreamLengthSize != readResultSize)
            {
                result = -1;
            }
            else
            {
                result = fstreamLengthSize;
            }
            fstream.Dispose();
            return result;
        }

        //Write File data
        public static void SettingWriteData(string file, byte[] buff, int size)
        {
            // FileMode.Create truncates an existing file, so the first size bytes of buff replace
            // all old contents.
            FileStream fileStream = new FileStream(file, FileMode.Create, FileAccess.Write);
            fileStream.Write(buff, 0, size);
            fileStream.Dispose();
        }
    }
}
