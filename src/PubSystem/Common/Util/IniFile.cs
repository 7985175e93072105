using System;
using System.IO;
using System.Text;

namespace Com.Obvivio.PubSystem.Common.Util
{
    /// <summary>
    /// INI 配置文件读取，每次读取都取文件当前内容
    /// </summary>
    public class IniFile
    {
        public string path;

        public IniFile(string INIPath)
        {
            path = INIPath;
        }

        /// <summary>
        /// 节或键不存在时返回空串
        /// </summary>
        public string IniReadValue(string Section, string Key)
        {
            if (!File.Exists(path))
            {
                return "";
            }
            string section = null;
            foreach (string raw in File.ReadAllLines(path, Encoding.UTF8))
            {
                string line = raw.Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    section = line.Substring(1, line.Length - 2).Trim();
                    continue;
                }
                int eq = line.IndexOf('=');
                if (eq > 0 && string.Equals(section, Section, StringComparison.OrdinalIgnoreCase)
                    && string.Equals(line.Substring(0, eq).Trim(), Key, StringComparison.OrdinalIgnoreCase))
                {
                    return line.Substring(eq + 1).Trim();
                }
            }
            return "";
        }
    }
}
