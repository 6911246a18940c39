/*
 * Checks the factory's one-company list, creation by name with null for an unknown name, and that
 * Out writes text plus a newline to a file named after the port.
 */
using System.IO;
using Xunit;

namespace Easy.StationNet.LanguageLed.Tests
{
    /// <summary>
    /// 工厂的测试
    /// </summary>
    public class LanguageReaderFactoryTests
    {
        /// <summary>
        /// 获取可用语音播报列表
        /// </summary>
        [Fact]
        public void GetReaderListGivesTheCompany()
        {
            Assert.Equal(new[] { "上海宇驰" }, LanguageReaderFactory.GetReaderList());
        }

        /// <summary>
        /// 按厂家创建语音播报，未知厂家为 null
        /// </summary>
        [Fact]
        public void CreateReaderByCompany()
        {
            Assert.IsType<LanguageLedBase>(LanguageReaderFactory.CreateReader("上海宇驰"));
            Assert.Null(LanguageReaderFactory.CreateReader(""));
        }

        /// <summary>
        /// 输出语音：文字写到串口的替身文件
        /// </summary>
        [Fact]
        public void OutWritesTextToPort()
        {
            // Deleting first keeps an earlier run's output out of the comparison; File.Delete does
            // nothing when the file is absent.
            File.Delete("COM7");
            LanguageReaderFactory.CreateReader("上海宇驰").Out(7, "欢迎光临");
            Assert.Equal("欢迎光临\n", File.ReadAllText("COM7"));
        }
    }
}
