namespace Com.Obvivio.PubSystem.Common.Data
{
    /// <summary>
    /// SQL 文本辅助
    /// </summary>
    public class SqlUtil
    {
        /// <summary>
        /// 逗号分隔的值转为 IN 列表的文本：a,b -> 'a','b'（单引号转义）
        /// </summary>
        public static string getInSqlValue(string values)
        {
            return "'" + string.Join("','", values.Replace("'", "''").Split(',')) + "'";
        }
    }
}
