using System;

namespace Easy.StationNet.LanguageLed
{
    /// <summary>
    /// 语音播报特性
    /// </summary>
    public class LanguageReaderAttribute : Attribute
    {
        /// <summary>
        /// 厂家
        /// </summary>
        public string Compnay;
        /// <summary>
        /// 构造方法
        /// </summary>
        public LanguageReaderAttribute(string compnay)
        {
            // Compared with == in CreateReader, so case and spacing must match exactly.
            Compnay = compnay;
        }
    }
}
