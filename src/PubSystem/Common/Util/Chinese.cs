/*
 * Builds an uppercase initials string for Chinese text. Each character is encoded as GB2312, a
 * two-byte code is placed between sorted boundary codes, and the slot it falls in picks a letter.
 * ASCII letters and digits pass through uppercased.
 */
using System;
using System.Text;

namespace Com.Obvivio.PubSystem.Common.Util
{
    /// <summary>
    /// 汉字处理
    /// </summary>
    public class Chinese
    {
        /// <summary>
        /// GB2312 一级汉字按拼音排序：各声母首字的区位码，最后一项为一级汉字之后
        /// </summary>
        private static readonly int[] Bounds = { 0xB0A1, 0xB0C5, 0xB2C1, 0xB4EE, 0xB6EA, 0xB7A2, 0xB8C1, 0xB9FE, 0xBBF7, 0xBFA6, 0xC0AC, 0xC2E8,
            0xC4C3, 0xC5B6, 0xC5BE, 0xC6DA, 0xC8BB, 0xC8F6, 0xCBFA, 0xCDDA, 0xCEF4, 0xD1B9, 0xD4D1, 0xD7FA };
        /// <summary>
        /// There are 23 letters against 24 bounds: slot i covers codes from Bounds[i] up to
        /// Bounds[i+1], and the last bound only closes the final slot.
        /// </summary>
        private const string Letters = "ABCDEFGHJKLMNOPQRSTWXYZ";

        /// <summary>
        /// 拼音首码：一级汉字取声母，字母与数字照录（大写），其他字符略去
        /// </summary>
        public static string GetPYSM(string text)
        {
            Encoding gb2312 = Encoding.GetEncoding("gb2312");
            StringBuilder pysm = new StringBuilder();
            foreach (char c in text)
            {
                byte[] code = gb2312.GetBytes(c.ToString());
                // Combines the two bytes big-endian and takes the last bound not above that value.
                // Single-byte results such as ASCII get -1, as do codes below the first bound.
                int index = code.Length == 2 ? Array.FindLastIndex(Bounds, b => b <= code[0] * 256 + code[1]) : -1;
                // Slot 23 means the code is at or past the last bound, beyond the letters, so that
                // character falls to the ASCII test and is dropped.
                if (index >= 0 && index < Letters.Length)
                {
                    pysm.Append(Letters[index]);
                }
                else if (c < 128 && char.IsLetterOrDigit(c))
                {
                    pysm.Append(char.ToUpper(c));
                }
            }
            return pysm.ToString();
        }
    }
}
