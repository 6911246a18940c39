namespace Easy.StationNet.LanguageLed
{
    /// <summary>
    /// 语音接口
    /// </summary>
    public interface LanguageReader
    {
        /// <summary>
        ///  输出语音
        /// </summary>
        /// <param name="port">串口</param>
        /// <param name="name">播放字符</param>
        void Out(int port,string name);
    }
}
