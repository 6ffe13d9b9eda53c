/*
 * Checks how global switches its texts by language. It reads every public static MESSAGE_ field
 * through reflection, so newly added messages are checked without changing the tests. The
 * selection is static, so each test sets SelectLang itself and calls Initialize before asserting.
 */
using System.Linq;
using System.Reflection;
using Xunit;

namespace MemorySwSetting.Tests
{
    // global is static: every test that sets SelectLang stays in this one class.
    public class GlobalTests
    {
        static string[] Messages()
        {
            // This collects every public static field whose name starts with MESSAGE_ and reads it
            // as a string.
            return typeof(global).GetFields(BindingFlags.Public | BindingFlags.Static)
                .Where(f => f.Name.StartsWith("MESSAGE_"))
                .Select(f => (string)f.GetValue(null))
                .ToArray();
        }

        [Fact]
        public void JaJPGivesJapaneseTexts()
        {
            global.SelectLang = "ja-JP";
            global.Initialize();

            Assert.Equal("エラー", global.MESSAGE_TYPE_ERROR_STRING);
            Assert.Equal("設定ファイルが読み込めません。", global.MESSAGE_FILEREADERR_STRING);
            Assert.Equal("All files(*.*)|*.*||", global.FilterAllFileString);
            // The ja-JP case expects eight messages, each with at least one character above 0x7F,
            // meaning non-ASCII.
            Assert.Equal(8, Messages().Length);
            Assert.All(Messages(), m => Assert.Contains(m, c => c > 0x7F));
        }

        [Theory]
        [InlineData(null)]
        [InlineData("ja-jp")]
        public void AnyOtherValueGivesEnglishTexts(string lang)
        {
            // Japanese is selected first, so the test proves that Initialize switches back instead
            // of just keeping earlier English texts.
            global.SelectLang = "ja-JP";
            global.Initialize();
            global.SelectLang = lang;
            global.Initialize();

            Assert.Equal("Error", global.MESSAGE_TYPE_ERROR_STRING);
            Assert.Equal("Data error.", global.MESSAGE_DATAERR_STRING);
            // The file filter string stays the same in both languages.
            Assert.Equal("All files(*.*)|*.*||", global.FilterAllFileString);
            Assert.All(Messages(), m => Assert.DoesNotContain(m, c => c > 0x7F));
        }
    }
}
