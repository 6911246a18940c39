/*
 * Builds voice-output readers by scanning the executing assembly's public types for public classes
 * that implement LanguageReader and carry a LanguageReaderAttribute. CreateReader instantiates the
 * first one found whose company matches, and GetReaderList gathers every company value, so both
 * must keep the same filter.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Easy.StationNet.LanguageLed
{
    /// <summary>
    /// 工厂
    /// </summary>
    public class LanguageReaderFactory
    {
        /// <summary>
        /// 创建语音播报
        /// </summary>
        public static LanguageReader CreateReader(string company)
        {
            // GetInterface looks up the interface by this full name, so only implementers of
            // LanguageReader pass.
            string interfaceName = typeof(LanguageReader).FullName;
            foreach (Type item in Assembly.GetExecutingAssembly().GetExportedTypes())
            {
                if (item != null && item.GetInterface(interfaceName) != null && item.IsClass && item.IsPublic )
                {
                    object[] atts = item.GetCustomAttributes(typeof(LanguageReaderAttribute), false);
                    // Only the first attribute is read, and == compares the strings ordinally and
                    // case-sensitively.
                    if (atts.Length > 0 && ((LanguageReaderAttribute)atts[0]).Compnay == company)
                    {
                        // Needs a public parameterless constructor, or CreateInstance throws
                        // instead of skipping the type.
                        return (LanguageReader)Activator.CreateInstance(item);
                    }
                }
            }
            // Null when no company matches, so callers must check before calling Out.
            return null;
        }

        /// <summary>
        /// 获取可用语音播报列表
        /// </summary>
        public static List<string> GetReaderList()
        {
            List<string> list=new List<string>();
            string interfaceName = typeof(LanguageReader).FullName;
            foreach (Type item in Assembly.GetExecutingAssembly().GetExportedTypes())
            {
                if (item != null && item.GetInterface(interfaceName) != null && item.IsClass && item.IsPublic)
                {
                    object[] atts = item.GetCustomAttributes(typeof(LanguageReaderAttribute), false);
                    if (atts.Length > 0)
                    {
                        // Two classes sharing a company name add it twice.
                        list.Add(((LanguageReaderAttribute)atts[0]).Compnay);
                    }
                }
            }
            return list;
        }
    }
}
