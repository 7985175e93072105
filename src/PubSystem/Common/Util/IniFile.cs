/*
 * Reads and writes INI key-value pairs directly against a UTF-8 file, with no caching: every read
 * scans the whole file and every write rewrites it. Section and key names compare
 * case-insensitively, and values are trimmed.
 */
using System;
using System.Collections.Generic;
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
            // A missing file reads as an empty string rather than throwing, so callers cannot tell
            // it apart from an unset key.
            if (!File.Exists(path))
            {
                return "";
            }
            // Lines before any header have a null section, so they match only when Section is
            // null.
            string section = null;
            foreach (string raw in File.ReadAllLines(path, Encoding.UTF8))
            {
                string line = raw.Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    section = line.Substring(1, line.Length - 2).Trim();
                    continue;
                }
                // Splits at the first '=', so in k=a=b the value is a=b. The check eq > 0 skips
                // lines with no key, such as =x.
                int eq = line.IndexOf('=');
                if (eq > 0 && string.Equals(section, Section, StringComparison.OrdinalIgnoreCase)
                    && string.Equals(line.Substring(0, eq).Trim(), Key, StringComparison.OrdinalIgnoreCase))
                {
                    // If a key repeats, the first match wins.
                    return line.Substring(eq + 1).Trim();
                }
            }
            return "";
        }

        /// <summary>
        /// 写入键值：键已有则改写，节或键没有则添加
        /// </summary>
        public void IniWriteValue(string Section, string Key, string Value)
        {
            // A missing file starts as an empty list and is created by the write.
            List<string> lines = File.Exists(path) ? new List<string>(File.ReadAllLines(path, Encoding.UTF8)) : new List<string>();
            // The header must match the whole trimmed line, so the text inside the brackets must
            // match exactly apart from case. An absent section is appended at the end.
            int sectionStart = lines.FindIndex(l => string.Equals(l.Trim(), "[" + Section + "]", StringComparison.OrdinalIgnoreCase));
            if (sectionStart < 0)
            {
                lines.Add("[" + Section + "]");
                sectionStart = lines.Count - 1;
            }
            int insertAt = sectionStart + 1;
            // Scans the section body up to the next header, tracking the last non-blank line so
            // that new keys go before trailing blank lines. For lines [A], x=1, blank, [B], adding
            // y puts it right after x=1.
            for (int i = sectionStart + 1; i < lines.Count && !lines[i].Trim().StartsWith("["); i++)
            {
                int eq = lines[i].IndexOf('=');
                if (eq > 0 && string.Equals(lines[i].Substring(0, eq).Trim(), Key, StringComparison.OrdinalIgnoreCase))
                {
                    // The whole line is rebuilt, so its former spacing is lost.
                    lines[i] = Key + "=" + Value;
                    // Written as UTF-8 without a byte-order mark.
                    File.WriteAllLines(path, lines.ToArray(), new UTF8Encoding(false));
                    return;
                }
                if (lines[i].Trim().Length > 0)
                {
                    insertAt = i + 1;
                }
            }
            lines.Insert(insertAt, Key + "=" + Value);
            File.WriteAllLines(path, lines.ToArray(), new UTF8Encoding(false));
        }
    }
}
