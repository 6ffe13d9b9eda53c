/*
 * Collects compile-time constants for a memory-switch settings tool. They cover a registry key
 * path in both registry views plus a value name, USB timing and retry counts, a print job name and
 * data type, and relative paths of default setting files. They also cover a shared-memory name and
 * size, ROM version numbers per printer model and feature, and numeric codes for model, language
 * and SK1 variant. The class has no state and no methods; C# copies const values into each
 * referencing assembly at compile time, so changing one means rebuilding every assembly that uses
 * it.
 */
namespace MemorySwSetting
{
    class define
    {
        /// <summary>
        /// WOW6432Node is where 64-bit Windows keeps the 32-bit registry view, so REG_LOCATE64 and
        /// REG_LOCATE32 name the same key path as seen from the two views, and REG_KEY is a value
        /// name under that key.
        /// </summary>
        public const string REG_LOCATE64 = "software\\WOW6432Node\\VelnerixElec\\VelnerixUtilityPrinterDriver";
        public const string REG_LOCATE32 = "software\\VelnerixElec\\VelnerixUtilityPrinterDriver";
        public const string REG_KEY = "INSTALL_DIR";
        /// <summary>
        /// 1024 is 0x400, a single bit, so it can be tested against a combined attribute mask with
        /// a bitwise AND.
        /// </summary>
        public const int ATTRIBUTES_WORK_OFFLINE = 1024;
        /// <summary>
        /// The timeout and delays carry no unit in their names; the two retry counts below are
        /// equal at 20.
        /// </summary>
        public const int TIME_OUT = 15;
        public const int USB_AIR_READ_DELAY = 50;
        public const int USB_BEFORE_DELAY = 100;
        public const int USB_COMMAND_READ_DELAY = 400;
        public const int USB_READ_RETRY = 20;
        public const int DATA_READ_RETRY = 20;
        public const int MEMSW_GET = 0;
        public const int MEMSW_SET = 1;
        public const string PRINT_DOC_NAME = "VELNERIX RAW Document";
        /// <summary>
        /// RAW is the Windows spooler data type that passes job bytes to the printer without
        /// rendering them.
        /// </summary>
        public const string PRINT_DOC_TYPE = "RAW";

        /// <summary>
        /// The 24 default-file paths form a grid of model 21, 31 or 41, by jp or us, by suffix 12,
        /// t1, t2 or rl. Each is relative, with escaped backslashes and no root, so on its own it
        /// resolves against the current directory rather than any install folder.
        /// </summary>
        public const string DEFAULT_MEMORY_21JP_12_BASE = "default\\default_setting_sk1_21_jp_12.mem";
        public const string DEFAULT_MEMORY_21JP_T1_BASE = "default\\default_setting_sk1_21_jp_t1.mem";
        public const string DEFAULT_MEMORY_21JP_T2_BASE = "default\\default_setting_sk1_21_jp_t2.mem";
        public const string DEFAULT_MEMORY_21JP_RL_BASE = "default\\default_setting_sk1_21_jp_rl.mem";

        public const string DEFAULT_MEMORY_21US_12_BASE = "default\\default_setting_sk1_21_us_12.mem";
        public const string DEFAULT_MEMORY_21US_T1_BASE = "default\\default_setting_sk1_21_us_t1.mem";
        public const string DEFAULT_MEMORY_21US_T2_BASE = "default\\default_setting_sk1_21_us_t2.mem";
        public const string DEFAULT_MEMORY_21US_RL_BASE = "default\\default_setting_sk1_21_us_rl.mem";

        public const string DEFAULT_MEMORY_31JP_12_BASE = "default\\default_setting_sk1_31_jp_12.mem";
        public const string DEFAULT_MEMORY_31JP_T1_BASE = "default\\default_setting_sk1_31_jp_t1.mem";
        public const string DEFAULT_MEMORY_31JP_T2_BASE = "default\\default_setting_sk1_31_jp_t2.mem";
        public const string DEFAULT_MEMORY_31JP_RL_BASE = "default\\default_setting_sk1_31_jp_rl.mem";

        public const string DEFAULT_MEMORY_31US_12_BASE = "default\\default_setting_sk1_31_us_12.mem";
        public const string DEFAULT_MEMORY_31US_T1_BASE = "default\\default_setting_sk1_31_us_t1.mem";
        public const string DEFAULT_MEMORY_31US_T2_BASE = "default\\default_setting_sk1_31_us_t2.mem";
        public const string DEFAULT_MEMORY_31US_RL_BASE = "default\\default_setting_sk1_31_us_rl.mem";

        public const string DEFAULT_MEMORY_41JP_12_BASE = "default\\default_setting_sk1_41_jp_12.mem";
        public const string DEFAULT_MEMORY_41JP_T1_BASE = "default\\default_setting_sk1_41_jp_t1.mem";
        public const string DEFAULT_MEMORY_41JP_T2_BASE = "default\\default_setting_sk1_41_jp_t2.mem";
        public const string DEFAULT_MEMORY_41JP_RL_BASE = "default\\default_setting_sk1_41_jp_rl.mem";

        public const string DEFAULT_MEMORY_41US_12_BASE = "default\\default_setting_sk1_41_us_12.mem";
        public const string DEFAULT_MEMORY_41US_T1_BASE = "default\\default_setting_sk1_41_us_t1.mem";
        public const string DEFAULT_MEMORY_41US_T2_BASE = "default\\default_setting_sk1_41_us_t2.mem";
        public const string DEFAULT_MEMORY_41US_RL_BASE = "default\\default_setting_sk1_41_us_rl.mem";

        public const int PROC_READ_STOP = 0;
        public const int PROC_READ_START = 1;
        public const int PROC_READ_CLOSE = 2;
        public const string SHARED_MEMORY_NAME = "PrinterStatusManagerSharedMemory";
        public const int SHARED_MEMORY_SIZE = 128;
        public const int SHM_COMMAND = 0;
        /// <summary>
        /// Models 21 and 31 share every ROM version value in this block, and 211 and 311 use 251
        /// for all of theirs; model 41 has its own values.
        /// </summary>
        public const int ROM_VERSION_21_PRESENTER_MODE = 187;
        public const int ROM_VERSION_31_PRESENTER_MODE = 187;
        public const int ROM_VERSION_41_PRESENTER_MODE = 226;
        public const int ROM_VERSION_211_PRESENTER_MODE = 251;
        public const int ROM_VERSION_311_PRESENTER_MODE = 251;
        public const int ROM_VERSION_21_ACT_FOR_DRIVER = 199;
        public const int ROM_VERSION_31_ACT_FOR_DRIVER = 199;
        public const int ROM_VERSION_41_ACT_FOR_DRIVER = 231;
        public const int ROM_VERSION_211_ACT_FOR_DRIVER = 251;
        public const int ROM_VERSION_311_ACT_FOR_DRIVER = 251;
        public const int ROM_VERSION_21_PRESENTER_INIT = 190;
        public const int ROM_VERSION_31_PRESENTER_INIT = 190;
        public const int ROM_VERSION_41_PRESENTER_INIT = 227;
        public const int ROM_VERSION_211_PRESENTER_INIT = 251;
        public const int ROM_VERSION_311_PRESENTER_INIT = 251;
        public const int ROM_VERSION_21_PRESENTER_GUIDE = 203;
        public const int ROM_VERSION_31_PRESENTER_GUIDE = 203;
        public const int ROM_VERSION_41_PRESENTER_GUIDE = 999;
        public const int ROM_VERSION_211_PRESENTER_GUIDE = 251;
        public const int ROM_VERSION_311_PRESENTER_GUIDE = 251;
        public const int ROM_VERSION_211_JAM_DETECT = 251;
        public const int ROM_VERSION_311_JAM_DETECT = 251;

        /// <summary>
        /// Each WPC version number pairs by name with a SELECT_ string at the end of this class:
        /// 1255 with 311 and 1257 with 313.
        /// </summary>
        public const int ROM_VERSION_WPC1255 = 311;
        public const int ROM_VERSION_WPC1257 = 313;
        public const int ROM_VERSION_NEW24 = 300;

        public const int PRINTER_SK1_21 = 2;
        public const int PRINTER_SK1_31 = 3;
        public const int PRINTER_SK1_41 = 4;

        public const int LANG_JAPAN = 1;

        /// <summary>
        /// The variant codes run from 0 to 4 without gaps, so a range check of 0 to 4 covers all
        /// five.
        /// </summary>
        public const int SK1_TYPE_TYPE1 = 0;
        public const int SK1_TYPE_12V = 1;
        public const int SK1_TYPE_TYPE2 = 2;
        public const int SK1_TYPE_TICKET = 3;
        public const int SK1_TYPE_R_LESS = 4;

        public const int MEMSW_DATA_LENGTH = 6;
        public const int MEMORY_SETTING_FILE_LENGTH = 9;

        public const string SK1_TICKET_SPEED = "150 mm/s";

        public const string SELECT_WPC1255 = "WPC1255";
        public const string SELECT_WPC1257 = "WPC1257";
    }
}
