/*
 * Two static helpers: an MD5 digest of text as hex, and a one-call INI lookup that reads the file
 * afresh through a new IniFile.
 */
using System.Security.Cryptography;
using System.Text;

namespace Com.Obvivio.PubSystem.Common.Util
{
    /// <summary>
    /// 杂项工具：登录密码加密、INI 读取
    /// </summary>
    public class OtherTool
    {
        /// <summary>
        /// 登录密码按 MD5 摘要保存，返回大写十六进制串
        /// </summary>
        public static string Encrypt(string text)
        {
            using (MD5 md5 = MD5.Create())
            {
                StringBuilder sb = new StringBuilder();
                // Null hashes like an empty string, and the text is hashed as its UTF-8 bytes.
                foreach (byte b in md5.ComputeHash(Encoding.UTF8.GetBytes(text ?? "")))
                {
                    // X2 gives two uppercase hex digits per byte, so the 16-byte digest becomes 32
                    // characters.
                    sb.Append(b.ToString("X2"));
                }
                return sb.ToString();
            }
        }

        /// <summary>
        /// 读取 INI 文件，节或键不存在时返回空串
        /// </summary>
        public static string ReadValueFromIniFile(string section, string key, string filePath)
        {
            return new IniFile(filePath).IniReadValue(section, key);
        }
    }
}
