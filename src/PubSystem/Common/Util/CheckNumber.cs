/*
 * Tests with a regular expression whether a string has the shape of a signed decimal number.
 */
using System.Text.RegularExpressions;

namespace Com.Obvivio.PubSystem.Common.Util
{
   public class CheckNumber
    {
        #region 验证是否是合法的数字类型
        /// <summary>
        /// 验证是否是合法的数字类型
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static bool IsNumeric(string value)
        {
            // Every part of the pattern is optional, so "", "+" and "." also match.
            return Regex.IsMatch(value, @"^[+-]?\d*[.]?\d*$");
        }
        #endregion
    }
}
