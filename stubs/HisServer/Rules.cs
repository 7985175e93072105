// Stand-in for the hospital's business server: answers each functionId by one rule of rules.txt run on the database.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using hessiancsharp.io;
using OracleLite;

namespace HisServer
{
    /// <summary>
    /// A rule line (parts parted by " | "): functionId | kind | statement or table | reply key (optional, default: the
    /// request DTO's key; a full type name types the rows and its short name is the key; "key:full type name" both). A
    /// functionId with several lines answers each under its key. A request that sends a list of DTOs counts its first one
    /// as the request DTO; a kind written "each:kind" runs once for every DTO of the list and answers the list of answers.
    /// Kinds: query/insert/update/delete on a table (default: the one the request DTO names, Xt_xtrz00ExtDTO -> XT_XTRZ00;
    /// update takes "TABLE KEY1,KEY2"); save takes "TABLE KEY SEQUENCE": an update by KEY when the request has it, else an
    /// insert with the next KEY, which comes back. list, one, merge, value, map, rows, exec, refuse run one SQL statement
    /// whose :names are bound from the request's fields and whose {names} stand for the text of a field (SQL the client
    /// sends; a list's items joined by commas). list: the rows as DTOs; one: the first row; merge: the request DTO with the first row's columns put over it;
    /// value: the first column of the first row; row: the first row as a plain map; map: the DTOs keyed by their first
    /// column; rows: the rows as plain maps; columns: each column of the first row under its own name;
    /// count: the number of rows; table: the rows as a result set in the dataList;
    /// exec: the count of rows changed; refuse: a row found refuses the request with its first column as the message, else
    /// the request DTO comes back. sequence / sequence-text: the next value (a number / a text) of the sequence named by
    /// the field the statement names. sqlite-ftp takes "FILE TABLE1,TABLE2": the clients' cache, see BuildCache.
    /// </summary>
    public class Rules
    {
        private readonly Dictionary<string, List<string[]>> rules = new Dictionary<string, List<string[]>>();
        private readonly string connectionString;

        public Rules(string file, string connectionString)
        {
            this.connectionString = connectionString;
            foreach (string line in File.ReadAllLines(file))
            {
                if (line.Trim().Length > 0 && !line.StartsWith("#"))
                {
                    string[] parts = line.Split(new[] { " | " }, StringSplitOptions.None).Select(p => p.Trim()).ToArray();
                    if (!rules.ContainsKey(parts[0]))
                    {
                        rules[parts[0]] = new List<string[]>();
                    }
                    rules[parts[0]].Add(parts.Skip(1).Concat(new[] { "", "" }).Take(3).ToArray());
                }
            }
        }

        public CHessianMap Serve(string functionId, Hashtable parameters)
        {
            CHessianMap reply = new CHessianMap("com.obvivio.his.model.common.OutPutData");
            Hashtable beanMap = new Hashtable();
            reply["beanMap"] = beanMap;
            reply["functionID"] = functionId;
            reply["result"] = 0;
            try
            {
                if (functionId == "PT_BACK_INPUTMETHOD_000")
                {
                    reply["dataList"] = new ArrayList { ToRsData(Run((string)parameters["SQL"], new Hashtable(), true)) };
                    return reply;
                }
                List<string[]> lines;
                if (!rules.TryGetValue(functionId, out lines))
                {
                    throw new Exception("服务端没有功能号“" + functionId + "”");
                }
                string key = null;
                CHessianMap dto = null;
                ArrayList batch = new ArrayList();
                Hashtable values = new Hashtable(StringComparer.OrdinalIgnoreCase);
                foreach (DictionaryEntry entry in parameters)
                {
                    values[entry.Key] = entry.Value;
                    CHessianMap map = entry.Value as CHessianMap;
                    ArrayList list = entry.Value as ArrayList;
                    if (list != null && list.Count > 0 && list[0] is CHessianMap)
                    {
                        batch = list;
                        map = dto == null ? (CHessianMap)list[0] : null;
                    }
                    if (map != null && !string.IsNullOrEmpty(map.TypeName))
                    {
                        key = (string)entry.Key;
                        dto = map;
                        foreach (DictionaryEntry field in map)
                        {
                            values[field.Key] = field.Value;
                        }
                    }
                }
                foreach (string[] rule in lines)
                {
                    string typeName = dto == null ? null : dto.TypeName;
                    string replyKey = key;
                    if (rule[2] != "")
                    {
                        string[] keyType = rule[2].Split(':');
                        replyKey = keyType[0].Substring(keyType[0].LastIndexOf('.') + 1);
                        typeName = keyType[keyType.Length - 1].Contains(".") ? keyType[keyType.Length - 1] : typeName;
                    }
                    object answer;
                    if (rule[0].StartsWith("each:"))
                    {
                        ArrayList answers = new ArrayList();
                        foreach (CHessianMap item in batch)
                        {
                            Hashtable itemValues = new Hashtable(values, StringComparer.OrdinalIgnoreCase);
                            foreach (DictionaryEntry field in item)
                            {
                                itemValues[field.Key] = field.Value;
                            }
                            answers.Add(Apply(rule[0].Substring(5), Text(rule[1], itemValues), item, typeName, itemValues));
                        }
                        answer = answers;
                    }
                    else
                    {
                        answer = Apply(rule[0], Text(rule[1], values), dto, typeName, values);
                    }
                    if (rule[0] == "columns")
                    {
                        foreach (DictionaryEntry column in (Hashtable)answer)
                        {
                            beanMap[column.Key] = column.Value;
                        }
                    }
                    else if (rule[0] == "table")
                    {
                        reply["dataList"] = new ArrayList { answer };
                    }
                    else
                    {
                        beanMap[replyKey] = answer;
                    }
                }
            }
            catch (Exception e)
            {
                reply["result"] = -1;
                reply["exceptionType"] = "ServiceException";
                reply["describe"] = e.Message;
                reply["exceptionMsg"] = e.ToString();
            }
            return reply;
        }

        private static string Text(string statement, Hashtable values)
        {
            return Regex.Replace(statement, @"\{(\w+)\}", m => values[m.Groups[1].Value] is ICollection list ? string.Join(",", list.Cast<object>()) : Convert.ToString(values[m.Groups[1].Value]));
        }

        private object Apply(string kind, string text, CHessianMap dto, string typeName, Hashtable values)
        {
            string table = text.Split(' ')[0];
            if (table == "" && dto != null)
            {
                table = Regex.Replace(dto.TypeName.Substring(dto.TypeName.LastIndexOf('.') + 1), "(Ext)?DTO$", "").ToUpper();
            }
            List<string> fields = dto == null ? new List<string>()
                : dto.Keys.Cast<string>().Where(f => dto[f] != null && !(dto[f] is ICollection)).ToList();
            switch (kind)
            {
                case "query":
                    return ToDtos(Run("select * from " + table + Where(fields, " and "), values, true), typeName);
                case "insert":
                    return Run("insert into " + table + "(" + string.Join(",", fields) + ") values(" + string.Join(",", fields.Select(f => ":" + f)) + ")", values, false).Rows[0][0];
                case "update":
                    string[] keys = text.Substring(table.Length).Trim().Split(',');
                    List<string> sets = fields.Where(f => !keys.Contains(f, StringComparer.OrdinalIgnoreCase)).ToList();
                    return Run("update " + table + " set " + string.Join(",", sets.Select(f => f + "=:" + f)) + Where(keys.ToList(), " and "), values, false).Rows[0][0];
                case "delete":
                    return Run("delete from " + table + Where(fields, " and "), values, false).Rows[0][0];
                case "exec":
                    return Run(text, values, false).Rows[0][0];
                case "save":
                    string[] save = text.Split(' ');
                    string keyField = save[1].ToLower();
                    if (dto[keyField] != null)
                    {
                        List<string> changed = fields.Where(f => f != keyField).ToList();
                        Run("update " + table + " set " + string.Join(",", changed.Select(f => f + "=:" + f)) + Where(new List<string> { keyField }, ""), values, false);
                        return dto[keyField];
                    }
                    values[keyField] = NextValue(save[2]);
                    fields.Add(keyField);
                    Run("insert into " + table + "(" + string.Join(",", fields) + ") values(" + string.Join(",", fields.Select(f => ":" + f)) + ")", values, false);
                    return values[keyField];
                case "sqlite-ftp":
                    return BuildCache(text.Split(' ')[0], text.Split(' ')[1].Split(','));
                case "sequence":
                    return NextValue(Convert.ToString(values[text]));
                case "sequence-text":
                    return Convert.ToString(NextValue(Convert.ToString(values[text])));
            }
            DataTable rows = Run(text, values, true);
            switch (kind)
            {
                case "list":
                    return ToDtos(rows, typeName);
                case "one":
                    return rows.Rows.Count == 0 ? null : ToDtos(rows, typeName)[0];
                case "map":
                    Hashtable map = new Hashtable();
                    foreach (CHessianMap row in ToDtos(rows, typeName))
                    {
                        map[Convert.ToString(row[Name(rows.Columns[0])])] = row;
                    }
                    return map;
                case "rows":
                    return ToDtos(rows, null);
                case "row":
                    return rows.Rows.Count == 0 ? null : ToDtos(rows, null)[0];
                case "table":
                    return ToRsData(rows);
                case "columns":
                    return rows.Rows.Count == 0 ? new Hashtable() : (Hashtable)ToDtos(rows, null)[0];
                case "count":
                    return rows.Rows.Count;
                case "value":
                    return rows.Rows.Count == 0 ? null : Plain(rows.Rows[0][0]);
                case "merge":
                    CHessianMap merged = new CHessianMap(typeName);
                    foreach (DictionaryEntry field in dto)
                    {
                        merged[field.Key] = field.Value;
                    }
                    if (rows.Rows.Count > 0)
                    {
                        foreach (DictionaryEntry field in (CHessianMap)ToDtos(rows, typeName)[0])
                        {
                            merged[field.Key] = field.Value;
                        }
                    }
                    return merged;
                case "refuse":
                    if (rows.Rows.Count > 0)
                    {
                        throw new Exception(Convert.ToString(rows.Rows[0][0]));
                    }
                    return dto;
            }
            throw new Exception("rules.txt: unknown kind " + kind);
        }

        /// <summary>
        /// The next value of a sequence (its name must be a plain identifier).
        /// </summary>
        private long NextValue(string sequence)
        {
            if (!Regex.IsMatch(sequence, @"^\w+$"))
            {
                throw new Exception("序列名不正确：" + sequence);
            }
            return Convert.ToInt64(Run("select " + sequence + ".NEXTVAL from dual", new Hashtable(), true).Rows[0][0]);
        }

        /// <summary>
        /// The clients' local cache: a new version number, a SQLite file holding a copy of the tables named, put on the
        /// outpatient FTP server (YS_MZFTP0, write account) as version + file name.
        /// </summary>
        private long BuildCache(string fileName, string[] tables)
        {
            long version = NextValue("SQ_XT_SQLITEBB_BBH000");
            string file = Path.Combine(Path.GetTempPath(), version + fileName);
            File.Delete(file);
            Run("attach database '" + file.Replace("'", "''") + "' as cache;"
                + string.Concat(tables.Select(t => "create table cache." + t + " as select * from " + t + ";")) + "detach database cache", new Hashtable(), false);
            DataRow ftp = Run("select FTPDZ0, FTPDKH, DXYHM0, DXMM00 from YS_MZFTP0", new Hashtable(), true).Rows[0];
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create("ftp://" + ftp["FTPDZ0"] + ":" + Plain(ftp["FTPDKH"]) + "/" + version + fileName);
            request.Method = WebRequestMethods.Ftp.UploadFile;
            request.Credentials = new NetworkCredential((string)ftp["DXYHM0"], (string)ftp["DXMM00"]);
            using (Stream upload = request.GetRequestStream())
            {
                byte[] content = File.ReadAllBytes(file);
                upload.Write(content, 0, content.Length);
            }
            request.GetResponse().Close();
            File.Delete(file);
            Run("insert into XT_SQLITEBB(BBH000) values(" + version + ")", new Hashtable(), false);
            return version;
        }

        private static string Where(List<string> fields, string separator)
        {
            return fields.Count == 0 ? "" : " where " + string.Join(separator, fields.Select(f => f + "=:" + f));
        }

        /// <summary>
        /// Runs one statement with its :names bound from values (a list binds as comma-joined text, bytes as they are). A statement that
        /// is not a query gives one row holding the count of rows changed.
        /// </summary>
        private DataTable Run(string sql, Hashtable values, bool query)
        {
            using (DbConnection conn = OracleLiteFactory.Instance.CreateConnection())
            {
                conn.ConnectionString = connectionString;
                conn.Open();
                DbCommand cmd = conn.CreateCommand();
                cmd.CommandText = sql;
                foreach (string name in Regex.Matches(sql, @"(?<![:\w]):(\w+)").Cast<Match>().Select(m => m.Groups[1].Value).Distinct())
                {
                    object value = values[name];
                    if (value is ICollection && !(value is byte[]))
                    {
                        value = string.Join(",", ((ICollection)value).Cast<object>());
                    }
                    DbParameter p = cmd.CreateParameter();
                    p.ParameterName = name;
                    p.Value = value ?? DBNull.Value;
                    cmd.Parameters.Add(p);
                }
                DataTable table = new DataTable();
                if (query)
                {
                    using (DbDataReader reader = cmd.ExecuteReader())
                    {
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            // select * over a join names a column twice (ZLXMID); the first keeps the name
                            table.Columns.Add(table.Columns.Contains(reader.GetName(i)) ? reader.GetName(i) + ":" + i : reader.GetName(i), typeof(object));
                        }
                        while (reader.Read())
                        {
                            object[] row = new object[reader.FieldCount];
                            reader.GetValues(row);
                            table.Rows.Add(row);
                        }
                    }
                }
                else
                {
                    table.Columns.Add("COUNT", typeof(int));
                    table.Rows.Add(cmd.ExecuteNonQuery());
                }
                return table;
            }
        }

        /// <summary>
        /// Rows as DTOs of the request's type: an upper-case column name becomes the lower-case field name, an alias keeps its case.
        /// </summary>
        private static ArrayList ToDtos(DataTable rows, string typeName)
        {
            ArrayList list = new ArrayList();
            foreach (DataRow row in rows.Rows)
            {
                CHessianMap map = new CHessianMap(typeName);
                foreach (DataColumn column in rows.Columns)
                {
                    map[typeName == null ? column.ColumnName : Name(column)] = Plain(row[column]);
                }
                list.Add(map);
            }
            return list;
        }

        private static string Name(DataColumn column)
        {
            return column.ColumnName == column.ColumnName.ToUpper() ? column.ColumnName.ToLower() : column.ColumnName;
        }

        private static object Plain(object value)
        {
            if (value == DBNull.Value)
            {
                return null;
            }
            if (value is decimal && (decimal)value == Math.Truncate((decimal)value))
            {
                return (long)(decimal)value;
            }
            return value;
        }

        private static CHessianMap ToRsData(DataTable rows)
        {
            CHessianMap rsData = new CHessianMap("com.obvivio.his.model.common.RsData");
            string[] names = rows.Columns.Cast<DataColumn>().Select(c => c.ColumnName.ToUpper()).ToArray();
            rsData["enFieldName"] = names;
            rsData["cnFieldName"] = names;
            ArrayList data = new ArrayList();
            foreach (DataRow row in rows.Rows)
            {
                data.Add(row.ItemArray.Select(v => v == DBNull.Value ? null : Convert.ToString(Plain(v))).ToArray());
            }
            rsData["dataList"] = data;
            return rsData;
        }
    }
}
