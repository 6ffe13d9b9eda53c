/*
 * Keeps process-wide mutable state in public static fields. These hold the chosen UI language,
 * install directory, full paths for default setting files, current memory-switch values, printer
 * model, ROM version, language and SK1 variant, printer command byte sequences, and localized
 * messages. In this file Initialize alone assigns anything, and only the file filter and message
 * strings, chosen by SelectLang. So SelectLang should be set before Initialize runs; all other
 * fields stay at null, 0 or their declared initializer until other code assigns them.
 */
namespace MemorySwSetting
{
    class global
    {
        // Application
        public static string SelectLang;

        // Filter
        public static string InstallDir;
        /// <summary>
        /// Both language branches of Initialize assign the same string here.
        /// </summary>
        public static string FilterAllFileString;

        /// <summary>
        /// These fields mirror define's DEFAULT_MEMORY_*_BASE relative paths one to one by name,
        /// and stay null until assigned elsewhere.
        /// </summary>
        public static string DEFAULT_MEMORY_21JP_12_FILE;
        public static string DEFAULT_MEMORY_21JP_T1_FILE;
        public static string DEFAULT_MEMORY_21JP_T2_FILE;
        public static string DEFAULT_MEMORY_21JP_RL_FILE;

        public static string DEFAULT_MEMORY_21US_12_FILE;
        public static string DEFAULT_MEMORY_21US_T1_FILE;
        public static string DEFAULT_MEMORY_21US_T2_FILE;
        public static string DEFAULT_MEMORY_21US_RL_FILE;

        public static string DEFAULT_MEMORY_31JP_12_FILE;
        public static string DEFAULT_MEMORY_31JP_T1_FILE;
        public static string DEFAULT_MEMORY_31JP_T2_FILE;
        public static string DEFAULT_MEMORY_31JP_RL_FILE;

        public static string DEFAULT_MEMORY_31US_12_FILE;
        public static string DEFAULT_MEMORY_31US_T1_FILE;
        public static string DEFAULT_MEMORY_31US_T2_FILE;
        public static string DEFAULT_MEMORY_31US_RL_FILE;

        public static string DEFAULT_MEMORY_41JP_12_FILE;
        public static string DEFAULT_MEMORY_41JP_T1_FILE;
        public static string DEFAULT_MEMORY_41JP_T2_FILE;
        public static string DEFAULT_MEMORY_41JP_RL_FILE;

        public static string DEFAULT_MEMORY_41US_12_FILE;
        public static string DEFAULT_MEMORY_41US_T1_FILE;
        public static string DEFAULT_MEMORY_41US_T2_FILE;
        public static string DEFAULT_MEMORY_41US_RL_FILE;

        /// <summary>
        /// One int per memory-switch setting, each starting at 0; nothing in this class limits
        /// their ranges.
        /// </summary>
        public static int mem_command_mode;
        public static int mem_paper_feed;
        public static int mem_offline_busy;
        public static int mem_cut_after_feed;
        public static int mem_select_sensor;
        public static int mem_mark_detection;
        public static int mem_character_table;
        public static int mem_paper_density;
        public static int mem_mark_redetection;
        public static int mem_print_width;
        public static int mem_mechanism_speed;
        public static int mem_near_end_paper;
        public static int mem_baud_rate;
        public static int mem_bit_length;
        public static int mem_parity;
        public static int mem_busy_control;
        public static int mem_stop_bit;
        public static int mem_paper_feed_value;
        public static int mem_select_reeler;
        public static int mem_select_bezel;
        public static int mem_presenter_mode;
        public static int mem_code128_type;
        public static int mem_act_for_driver;
        public static int mem_cts_available;
        public static int mem_quality_mode;
        public static int mem_printing_saving;
        public static int mem_eject_value;
        public static int mem_presenter_guide;
        public static int mem_jam_detect;
        public static int mem_near_end_paper2;
        /// <summary>
        /// rom_version is an int, the same type as define's ROM_VERSION_* values.
        /// </summary>
        public static int rom_version;
        /// <summary>
        /// printer_type starts at 0, which matches none of define's PRINTER_SK1_* codes (2, 3, 4).
        /// printer_lang starts at 0, not LANG_JAPAN (1). Sk1Type starts at 0, which equals
        /// SK1_TYPE_TYPE1, so an unassigned variant reads as that type.
        /// </summary>
        public static int printer_type;
        public static int printer_lang;
        public static int Sk1Type;

        /// <summary>
        /// The explicit false equals the bool default.
        /// </summary>
        public static bool sk124_mode = false;

        /// <summary>
        /// These arrays are static and not readonly, so a write into any element changes the bytes
        /// every later user sees. Each read/write pair differs only in the second byte (0x52
        /// against 0x4B) and shares its third byte: 0x00, 0x07, 0x08 or 0x0B.
        /// </summary>
        public static byte[] MEMSW_READ = { 0x12, 0x52, 0x00 };
        public static byte[] MEMSW_WRITE = { 0x12, 0x4B, 0x00 };
        public static byte[] MEMSW_PRESENTER_READ = { 0x12, 0x52, 0x07 };
        public static byte[] MEMSW_PRESENTER_WRITE = { 0x12, 0x4B, 0x07 };
        public static byte[] MEMSW_ACT_FOR_READ = { 0x12, 0x52, 0x08 };
        public static byte[] MEMSW_ACT_FOR_WRITE = { 0x12, 0x4B, 0x08 };
        public static byte[] MEMSW_PRT_MOD_READ = { 0x12, 0x52, 0x0B };
        public static byte[] MEMSW_PRT_MOD_WRITE = { 0x12, 0x4B, 0x0B };
        /// <summary>
        /// These four share their first two bytes and differ only in the third; PRINTER_INIT is two
        /// bytes long, while every other sequence here is three.
        /// </summary>
        public static byte[] ROMVER_READ = { 0x1D, 0x49, 0x65 };
        public static byte[] TYPENAME_READ = { 0x1D, 0x49, 0x67 };
        public static byte[] LANGUAGE_READ = { 0x1D, 0x49, 0x32 };
        public static byte[] PRINTERID_READ = { 0x1D, 0x49, 0x01 };
        public static byte[] PRINTER_INIT = { 0x1B, 0x40 };
        public static byte[] AUTO_STATUS = { 0x1D, 0x61, 0x0E };
        
        // Multilingualization and message to be displayed
        public static string MESSAGE_TYPE_ERROR_STRING;                                //Error
        public static string MESSAGE_READERR_STRING;                                   //Reading of a memory switch went wrong.
        public static string MESSAGE_WRITEERR_STRING;                                  //Writing of a memory switch went wrong.
        public static string MESSAGE_PRINTERR_STRING;                                  //It is a printer error.
        public static string MESSAGE_INITFILEERR_STRING;                               //An initialization file cannot be read.
        public static string MESSAGE_INFOGETERR_STRING;                                //Printer information is unacquirable.
        public static string MESSAGE_DATAERR_STRING;                                   //Data error
        public static string MESSAGE_FILEREADERR_STRING;                                 //An Setting file cannot be read.


        /// <summary>
        /// Fills FilterAllFileString and the MESSAGE_* strings from SelectLang; calling it again
        /// after SelectLang changes replaces them all.
        /// </summary>
        public static void Initialize()
        {

            // This is exact, case-sensitive string equality, so "ja-jp", "ja" or a null SelectLang
            // all take the English branch.
            if (SelectLang == "ja-JP")
            {
                FilterAllFileString = "All files(*.*)|*.*||";
                MESSAGE_TYPE_ERROR_STRING = "エラー";
                MESSAGE_READERR_STRING = "メモリスイッチの読み込みに失敗しました。";
                MESSAGE_WRITEERR_STRING = "メモリスイッチの書き込みに失敗しました。";
                MESSAGE_PRINTERR_STRING = "プリンタエラーです。";
                MESSAGE_INITFILEERR_STRING = "初期化ファイルが読み込めません。";
                MESSAGE_INFOGETERR_STRING = "プリンタ情報が取得できません。";
                MESSAGE_DATAERR_STRING = "データエラーです。";
                MESSAGE_FILEREADERR_STRING = "設定ファイルが読み込めません。";
            }
            else
            {
                // Any SelectLang other than exactly "ja-JP" ends up here, including an unset one.
                FilterAllFileString = "All files(*.*)|*.*||";
                MESSAGE_TYPE_ERROR_STRING = "Error";
                MESSAGE_READERR_STRING = "Reading of a memory switch went wrong.";
                MESSAGE_WRITEERR_STRING = "Writing of a memory switch went wrong.";
                MESSAGE_PRINTERR_STRING = "It is a printer error.";
                MESSAGE_INITFILEERR_STRING = "An initialization file cannot be read. ";
                MESSAGE_INFOGETERR_STRING = "Printer information is unacquirable. ";
                MESSAGE_DATAERR_STRING = "Data error.";
                MESSAGE_FILEREADERR_STRING = "An Setting file cannot be read. ";
                
            }
        }
    }
}
