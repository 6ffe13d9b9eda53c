/*
 * Reads a setting file with messages in the chosen language, then rejects any read whose byte
 * count is not the fixed setting length. On success it writes those bytes to the destination and
 * reads the destination back to print it. The exit code is 0 on success and 1 on a read failure or
 * wrong length.
 */
using System;
using System.IO;

namespace MemorySwSetting
{
    // Copies a setting file through the library: dotnet run --project example -- LANG SOURCE DEST
    class Example
    {
        static int Main(string[] args)
        {
            // SelectLang is set before Initialize, because Initialize picks the message texts from
            // it.
            global.SelectLang = args[0];
            global.Initialize();

            byte[] buff = new byte[256];
            int count;
            try
            {
                count = FileData.SettingReadData(args[1], buff, define.MEMORY_SETTING_FILE_LENGTH);
            }
            catch (IOException)
            {
                Console.Error.WriteLine(global.MESSAGE_TYPE_ERROR_STRING + ": " + global.MESSAGE_FILEREADERR_STRING);
                return 1;
            }
            // A source file shorter than the setting length is reported as a data error here.
            if (count != define.MEMORY_SETTING_FILE_LENGTH)
            {
                Console.Error.WriteLine(global.MESSAGE_TYPE_ERROR_STRING + ": " + global.MESSAGE_DATAERR_STRING);
                return 1;
            }

            FileData.SettingWriteData(args[2], buff, count);
            byte[] saved = new byte[256];
            int length = FileData.ReadData(args[2], saved);
            // The output is hyphenated hex, so the saved bytes 1, 2 and 3 print as 01-02-03.
            Console.WriteLine(BitConverter.ToString(saved, 0, length));
            return 0;
        }
    }
}
