/*
 * Prints each available company's voice reader name, then, given company, port and text arguments,
 * creates that company's reader and plays the text on the numbered port.
 */
using System;

namespace Easy.StationNet.LanguageLed.Example
{
    /// <summary>
    /// 示例：列出语音播报，按厂家创建并输出语音
    /// </summary>
    class Program
    {
        /// <summary>
        /// 参数：厂家 串口 播放字符
        /// </summary>
        static void Main(string[] args)
        {
            foreach (string company in LanguageReaderFactory.GetReaderList())
            {
                Console.WriteLine(company);
            }
            // The list prints even without arguments; with fewer than three, the program stops
            // after it.
            if (args.Length < 3)
            {
                return;
            }
            LanguageReader reader = LanguageReaderFactory.CreateReader(args[0]);
            if (reader == null)
            {
                Console.WriteLine("没有厂家 " + args[0] + " 的语音播报");
                return;
            }
            // int.Parse throws on a non-numeric port argument.
            reader.Out(int.Parse(args[1]), args[2]);
        }
    }
}
