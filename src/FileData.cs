/*
 * Reads small binary files into caller-supplied byte arrays and writes a buffer prefix back out.
 * ReadData caps a read at 256 bytes, and SettingReadData caps it at a caller-given size. Both
 * return the byte count, or -1 when their single Read call returns fewer bytes than requested.
 */
using System.IO;

namespace MemorySwSetting
{
    class FileData
    {
        //Read File data
        public static int ReadData(string file, byte[] buff)
        {
            // FileMode.Open throws if the file does not exist, and nothing here catches it, so the
            // caller gets the exception.
            FileStream stream = new FileStream(file, FileMode.Open, FileAccess.Read);
            int readSize = (int)stream.Length;
            // buff must hold at least 256 bytes, or Read throws for larger files. A 300-byte file
            // reads 256 and returns 256, a 10-byte file returns 10, and an empty file returns 0.
            if (readSize > 256)
            {
                readSize = 256;
            }
            int readResultSize = stream.Read(buff, 0, readSize);
            int ret;
            // There is one Read call and no loop, so a short read is reported as -1 instead of
            // being retried.
            if (readSize != readResultSize)
            {
                ret = -1;
            }
            else
            {
                ret = readSize;
            }
            stream.Dispose();
            return ret;
        }

        public static int SettingReadData(string file, byte[] buff, int size)
        {
            FileStream stream = new FileStream(file, FileMode.Open, FileAccess.Read);
            int readSize = (int)stream.Length;
            // For example, a size of 9 on a 20-byte file reads and returns 9; size must not exceed
            // buff's length.
            if (readSize > size)
            {
                readSize = size;
            }
            int readResultSize = stream.Read(buff, 0, readSize);

            int result;
            if (readSize != readResultSize)
            {
                result = -1;
            }
            else
            {
                result = readSize;
            }
            stream.Dispose();
            return result;
        }

        //Write File data
        public static void SettingWriteData(string file, byte[] buff, int size)
        {
            // FileMode.Create truncates an existing file or makes a new one, so old contents
            // beyond size bytes are gone.
            FileStream fileStream = new FileStream(file, FileMode.Create, FileAccess.Write);
            fileStream.Write(buff, 0, size);
            fileStream.Dispose();
        }
    }
}
