/*
 * Computes full years of age from a birth-date string in one of four fixed formats, returning 0
 * for null or unparsable input.
 */
using System;
using System.Globalization;

namespace Com.Obvivio.PubSystem.Common.Util
{
    /// <summary>
    /// 日期时间工具
    /// </summary>
    public class DateTimeUtil
    {
        /// <summary>
        /// 按出生日期（yyyyMMdd 或 yyyy-MM-dd[ HH:mm:ss]）计算周岁，日期无法识别时返回 0
        /// </summary>
        public static int GetAge(string birthDate)
        {
            DateTime birth;
            string[] formats = { "yyyyMMdd", "yyyy-MM-dd", "yyyy-MM-dd HH:mm:ss", "yyyy/MM/dd" };
            if (birthDate == null || !DateTime.TryParseExact(birthDate.Trim(), formats, CultureInfo.InvariantCulture, DateTimeStyles.None, out birth))
            {
                return 0;
            }
            DateTime today = DateTime.Today;
            int age = today.Year - birth.Year;
            // The year difference assumes the birthday has passed. If stepping today back that
            // many years lands before the birth date, this year's birthday is still ahead, so one
            // year is taken off.
            if (birth.Date > today.AddYears(-age))
            {
                age--;
            }
            return age;
        }
    }
}
