/*
 * Static helpers that shape query results and service replies into the forms the WinForms client
 * uses. Row data from Oracle queries, entity lists or back-end service calls becomes DataTables,
 * name/value lists or tree nodes, and tree parents are found by prefix-matching sort keys. XMLTYPE
 * documents move between the database and local files through a staging CLOB row in ZS_XMLLSB.
 * Login and logout records share the serial number kept in SystemUtil.lsh000, so AddXt_xtrz00 has
 * to run before UpdateXt_xtrz00. HL7 v2 query messages go to the integration platform over
 * ESBModule, and their pipe-delimited segments are parsed into patient-index rows and
 * examination-report DTOs.
 */
#pragma warning disable 1591

namespace Com.Obvivio.PubSystem.Common.Handler
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.Windows.Forms;
    using System.IO;
    using Com.Obvivio.PubSystem.Common.Data;
    using Com.Obvivio.PubSystem.Common.Util;
    using System.Data.OracleClient;
    using System.Data;
    using Com.Obvivio.OutpatientEMR.Entity.Common;
    using DevComponents.AdvTree;
    using System.Xml;
    using System.Reflection;
    using System.Reflection.Emit;
    using Newtonsoft.Json;
    using com.obvivio.his.model;
    using com.obvivio.his.model.emr.ext;
    using System.Collections;
    using Com.Obvivio.PubSystem.Common.Sevicetransfer;
    using com.obvivio.his.model.common;
    using Com.Obvivio.PubSystem.Common.Exceptions;
    using System.Linq;
    using com.obvivio.his.model.emr.dto;
    using System.IO.Compression;
    using System.Text.RegularExpressions;
    using System.Net;
    using System.Web;
    using System.Runtime.Serialization.Json;

    /// <summary>
    /// 程序公用处理类
    /// </summary>
    public class CommonHandler
    {
        /// <summary>
        /// 复制数据集中的表为新表，新表只保留指定的列
        /// </summary>
        /// <param name="ds">数据集</param>
        /// <param name="srcTableName">源表名</param>
        /// <param name="desTableName">目标表名</param>
        /// <param name="desColumns">目标表保留的列名</param>
        public static void CreateDataTable(ref DataSet ds, string srcTableName, string desTableName, string[] desColumns)
        {
            // The target table is removed first so a repeated call with the same name doesn't make
            // Tables.Add throw a duplicate-name exception. desTableName and srcTableName must
            // therefore differ, because an equal name would remove the source before it is copied.
            if (ds.Tables[desTableName] != null)
            {
                ds.Tables.Remove(desTableName);
            }
            DataTable desTable = new DataTable();
            // Copy clones the schema and every row, so the new table keeps all rows of the source
            // and is only narrowed in its columns.
            desTable = ds.Tables[srcTableName].Copy();
            desTable.TableName = desTableName;
            List<int> removeIndexes = new List<int>();
            // The indexes come from the source's columns and are applied to the copy, which has
            // the same column order. Names match exactly, and any name in desColumns with no
            // matching column is ignored. Example: source columns A,B,C with desColumns {"C","A"}
            // gives removeIndexes [1], and the result keeps A,C in source order, not in desColumns
            // order.
            for (int i = 0; i < ds.Tables[srcTableName].Columns.Count; i++)
            {
                DataColumn column = ds.Tables[srcTableName].Columns[i];
                bool found = false;
                foreach (string columnName in desColumns)
                {
                    if (column.ColumnName == columnName)
                    {
                        found = true;
                        break;
                    }
                }
                if (!found)
                {
                    removeIndexes.Add(i);
                }
            }
            // Removal runs from the highest index down, so each RemoveAt leaves the positions
            // still to be removed unchanged. Removing [0,2] in ascending order would delete column
            // 0 and then the column that used to be at 3.
            for (int i = removeIndexes.Count - 1; i >= 0; i--)
            {
                desTable.Columns.RemoveAt(removeIndexes[i]);
            }
            // The narrowed copy is added under desTableName to the DataSet the caller passed in.
            ds.Tables.Add(desTable);
        }

        /// <summary>
        /// 查询数据生成树结构
        /// </summary>
        /// <param name="tableName">数据对应的表</param>
        /// <param name="idField">索引字段的列名</param>
        /// <param name="nameField">标题显示字段的列名</param>
        /// <param name="sortField">排序字段的列名</param>
        /// <param name="whereAndOrderClause">查询语句中where条件和排序条件</param>
        /// <param name="rootId">树根结点的索引</param>
        /// <param name="rootName">树根节点的显示</param>
        /// <param name="showId">标题是否显示ID</param>
        /// <param name="notLeafMenu">非叶子节点使用的右键菜单</param>
        /// <param name="leafMenu">叶子节点使用的右键菜单</param>
        /// <returns>树根节点</returns>
        public static TreeNode CreateTree(string tableName, string idField, string nameField, string sortField, string whereAndOrderClause, string rootId, string rootName, bool showId, ContextMenuStrip notLeafMenu, ContextMenuStrip leafMenu)
        {
            // The root is created before the query runs. If rootId or rootName is empty it keeps
            // blank text and tag, but it still collects the top-level nodes.
            TreeNode rootNode = new TreeNode();
            StringBuilder oSqlString = new StringBuilder();
            DataSet oDataSet = null;
            // The SQL is built as "select id,name[,sort] from table clause". sortField is only
            // added when it differs from idField, so the key column isn't selected twice.
            // whereAndOrderClause is appended as is and must supply both filter and ordering,
            // because the linking below depends on row order.
            oSqlString.Append("select ").Append(idField).Append(",").Append(nameField);
            if (sortField != idField)
            {
                oSqlString.Append(",").Append(sortField);
            }
            oSqlString.Append(" from ").Append(tableName).Append(" ").Append(whereAndOrderClause);
            try
            {
                oDataSet = OracleDataAccess.ExecuteDataSet(oSqlString.ToString());
                DataRowCollection rows = oDataSet.Tables[0].Rows;
                DataRow row = null;
                int rowCount = rows.Count;
                string id = "";
                string name = "";
                string sortKey = "";
                // Nodes are keyed by row index so the linking pass can walk rows by position.
                Dictionary<int, TreeNode> dicTreeNode = new Dictionary<int, TreeNode>();
                for (int i = 0; i < rowCount; i++)
                {
                    row = rows[i];
                    // Convert.ToString turns a DBNull column into an empty string, so null ids,
                    // names or keys become "" rather than throwing.
                    id = Convert.ToString(row[idField]).Trim();
                    name = Convert.ToString(row[nameField]).Trim();
                    sortKey = Convert.ToString(row[sortField]).Trim();
                    TreeNode node = new TreeNode();
                    node.Text = name; 
                    if (showId)
                    {
                        node.Text = name + "_" + id;
                    }
                    // Name holds the sort key, used as a hierarchical code, and Tag holds the id.
                    // A node's parent is the nearest earlier row whose key is a prefix of its own
                    // key.
                    node.Name = sortKey;
                    node.Tag = id;
                    dicTreeNode.Add(i, node);
                }
                // Working from the last row to the second, each node scans back to the closest
                // earlier row whose key prefixes its own and attaches there. Row 0 never becomes a
                // child. With keys in order "01","0101","010101","02", "010101" goes under "0101",
                // "0101" goes under "01", and "02" finds no prefix and stays top-level. An empty
                // key prefixes every key, and a repeated key makes the later row a child of the
                // earlier one.
                for (int i = rowCount - 1; i > 0; i--)
                {
                    TreeNode curNode = null;
                    dicTreeNode.TryGetValue(i, out curNode);
                    for (int j = i - 1; j >= 0; j--)
                    {
                        TreeNode parentNode = null;
                        dicTreeNode.TryGetValue(j, out parentNode);
                        if (curNode.Name.StartsWith(parentNode.Name))
                        {
                            parentNode.Nodes.Add(curNode);
                            break;                                
                        }
                    }
                }
                // The linking runs backward, so siblings are added in reverse row order. This pass
                // copies each child list out, clears it and re-adds it reversed. Example: children
                // from rows 3 and 5 are attached as 5,3 and restored to 3,5.
                foreach (KeyValuePair<int, TreeNode> item in dicTreeNode)
                {
                    TreeNode node = item.Value;
                    int count = node.Nodes.Count;
                    if (count > 0)
                    {
                        TreeNode[] childNodes = new TreeNode[count];
                        for (int i = 0; i < count; i++)
                        {
                            childNodes[i] = node.Nodes[i];
                        }
                        node.Nodes.Clear();
                        for (int i = count - 1; i >= 0; i--)
                        {
                            node.Nodes.Add(childNodes[i]);
                        }
                    }
                }
                // Menus are assigned only when at least one is given. A node with children gets
                // notLeafMenu and every other node gets leafMenu, even if that one is null.
                if (notLeafMenu != null || leafMenu != null)
                {
                    foreach (KeyValuePair<int, TreeNode> item in dicTreeNode)
                    {
                        TreeNode node = item.Value;
                        if (node.Nodes.Count > 0)
                        {
                            node.ContextMenuStrip = notLeafMenu;
                        }
                        else
                        {
                            node.ContextMenuStrip = leafMenu;
                        }
                    }
                }
                // The root gets text and tag only when both rootId and rootName are non-empty.
                if (rootId != null && !rootId.Equals("") && rootName != null && !rootName.Equals(""))
                {
                    rootNode.Text = rootName;
                    rootNode.Tag = rootId;
                }
                // Every node still without a parent becomes a child of the root. This includes
                // rows whose key matched no earlier row.
                foreach (KeyValuePair<int, TreeNode> item in dicTreeNode)
                {
                    TreeNode node = item.Value;
                    if (node.Parent == null)
                    {
                        rootNode.Nodes.Add(node);
                    }
                }
                return rootNode;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 根据列表生成树结构
        /// </summary>
        /// <param name="listTree">列表</param>
        /// <param name="rootId">树根结点的索引</param>
        /// <param name="rootName">树根节点的显示</param>
        /// <param name="showId">标题是否显示ID</param>
        /// <param name="notLeafMenu">非叶子节点使用的右键菜单</param>
        /// <param name="leafMenu">叶子节点使用的右键菜单</param>
        /// <returns>树根节点</returns>
        public static TreeNode CreateTree(List<TreeEntity> listTree, string rootId, string rootName, bool showId, ContextMenuStrip notLeafMenu, ContextMenuStrip leafMenu)
        {
            // A null list returns a bare root with no text or tag, even when rootId and rootName
            // are given.
            TreeNode rootNode = new TreeNode();
            if (listTree == null)
            {
                return rootNode;
            }
            try
            {
                int rowCount = listTree.Count;
                string id = "";
                string name = "";
                string sortKey = "";
                Dictionary<int, TreeNode> dicTreeNode = new Dictionary<int, TreeNode>();
                for (int i = 0; i < rowCount; i++)
                {
                    // Id0000, Mc0000 and Bh0000 are trimmed directly, so each must be non-null.
                    // Bh0000 plays the role of the sort key in the query-based overload.
                    id = listTree[i].Id0000.Trim();
                    name = listTree[i].Mc0000.Trim();
                    sortKey = listTree[i].Bh0000.Trim();
                    TreeNode node = new TreeNode();
                    node.Text = name;
                    if (showId)
                    {
                        node.Text = name + "_" + id;
                    }
                    node.Name = sortKey;
                    node.Tag = id;
                    dicTreeNode.Add(i, node);
                }
                // Same prefix linking as the query-based overload. The list must be ordered so
                // that each parent comes before its children and nearer ancestors come after
                // farther ones.
                for (int i = rowCount - 1; i > 0; i--)
                {
                    TreeNode curNode = null;
                    dicTreeNode.TryGetValue(i, out curNode);
                    for (int j = i - 1; j >= 0; j--)
                    {
                        TreeNode parentNode = null;
                        dicTreeNode.TryGetValue(j, out parentNode);
                        if (curNode.Name.StartsWith(parentNode.Name))
                        {
                            parentNode.Nodes.Add(curNode);                          
                            break;
                        }
                    }
                }
                // Restores each node's children to list order, undoing the reversal caused by
                // linking backward.
                foreach (KeyValuePair<int, TreeNode> item in dicTreeNode)
                {
                    TreeNode node = item.Value;
                    int count = node.Nodes.Count;
                    if (count > 0)
                    {
                        TreeNode[] childNodes = new TreeNode[count];
                        for (int i = 0; i < count; i++)
                        {
                            childNodes[i] = node.Nodes[i];
                        }
                        node.Nodes.Clear();
                        for (int i = count - 1; i >= 0; i--)
                        {
                            node.Nodes.Add(childNodes[i]);
                        }
                    }
                }
                if (notLeafMenu != null || leafMenu != null)
                {
                    foreach (KeyValuePair<int, TreeNode> item in dicTreeNode)
                    {
                        TreeNode node = item.Value;
                        if (node.Nodes.Count > 0)
                        {
                            node.ContextMenuStrip = notLeafMenu;
                        }
                        else
                        {
                            node.ContextMenuStrip = leafMenu;
                        }
                    }
                }
                // The root is labelled only when both rootId and rootName are non-empty, otherwise
                // it is a blank container.
                if (rootId != null && !rootId.Equals("") && rootName != null && !rootName.Equals(""))
                {
                    rootNode.Text = rootName;
                    rootNode.Tag = rootId;
                }
                foreach (KeyValuePair<int, TreeNode> item in dicTreeNode)
                {
                    TreeNode node = item.Value;
                    if (node.Parent == null)
                    {
                        rootNode.Nodes.Add(node);
                    }
                }
                return rootNode;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 查询数据生成高级树结构
        /// </summary>
        /// <param name="tableName">数据对应的表</param>
        /// <param name="idField">索引字段的列名</param>
        /// <param name="nameField">标题显示字段的列名</param>
        /// <param name="sortField">排序字段的列名</param>
        /// <param name="whereAndOrderClause">查询语句中where条件和排序条件</param>
        /// <param name="rootId">树根结点的索引</param>
        /// <param name="rootName">树根节点的显示</param>
        /// <param name="showId">标题是否显示ID</param>
        /// <param name="notLeafMenu">非叶子节点使用的右键菜单</param>
        /// <param name="leafMenu">叶子节点使用的右键菜单</param>
        /// <returns>树根节点</returns>
        public static Node CreateAdvTree(string tableName, string idField, string nameField, string sortField, string whereAndOrderClause, string rootId, string rootName, bool showId, ContextMenuStrip notLeafMenu, ContextMenuStrip leafMenu)
        {
            // Same algorithm as the TreeNode overload, but it builds DevComponents AdvTree Node
            // objects.
            Node rootNode = new Node();
            StringBuilder oSqlString = new StringBuilder();
            DataSet oDataSet = null;
            oSqlString.Append("select ").Append(idField).Append(",").Append(nameField);
            if (sortField != idField)
            {
                oSqlString.Append(",").Append(sortField);
            }
            // The where/order clause is appended as is, so row order comes entirely from the
            // caller's order-by clause.
            oSqlString.Append(" from ").Append(tableName).Append(" ").Append(whereAndOrderClause);
            try
            {
                oDataSet = OracleDataAccess.ExecuteDataSet(oSqlString.ToString());
                DataRowCollection rows = oDataSet.Tables[0].Rows;
                DataRow row = null;
                int rowCount = rows.Count;
                string id = "";
                string name = "";
                string sortKey = "";
                Dictionary<int, Node> dicTreeNode = new Dictionary<int, Node>();
                for (int i = 0; i < rowCount; i++)
                {
                    row = rows[i];
                    id = Convert.ToString(row[idField]).Trim();
                    name = Convert.ToString(row[nameField]).Trim();
                    sortKey = Convert.ToString(row[sortField]).Trim();
                    Node node = new Node();
                    node.Text = name;
                    if (showId)
                    {
                        node.Text = name + "_" + id;
                    }
                    node.Name = sortKey;
                    node.Tag = id;
                    dicTreeNode.Add(i, node);
                }
                // Each node attaches to the nearest earlier row whose Name (the sort key) is a
                // prefix of its own. For example, keys "01","0102" make "0102" a child of "01".
                for (int i = rowCount - 1; i > 0; i--)
                {
                    Node curNode = null;
                    dicTreeNode.TryGetValue(i, out curNode);
                    for (int j = i - 1; j >= 0; j--)
                    {
                        Node parentNode = null;
                        dicTreeNode.TryGetValue(j, out parentNode);
                        if (curNode.Name.StartsWith(parentNode.Name))
                        {
                            parentNode.Nodes.Add(curNode);
                            break;
                        }
                    }
                }
                // Re-adds each child collection in reverse so siblings end up in row order again.
                foreach (KeyValuePair<int, Node> item in dicTreeNode)
                {
                    Node node = item.Value;
                    int count = node.Nodes.Count;
                    if (count > 0)
                    {
                        Node[] childNodes = new Node[count];
                        for (int i = 0; i < count; i++)
                        {
                            childNodes[i] = node.Nodes[i];
                        }
                        node.Nodes.Clear();
                        for (int i = count - 1; i >= 0; i--)
                        {
                            node.Nodes.Add(childNodes[i]);
                        }
                    }
                }
                if (notLeafMenu != null || leafMenu != null)
                {
                    foreach (KeyValuePair<int, Node> item in dicTreeNode)
                    {
                        Node node = item.Value;
                        if (node.Nodes.Count > 0)
                        {
                            // AdvTree nodes use the ContextMenu property instead of
                            // ContextMenuStrip, but leaf and non-leaf nodes are chosen the same
                            // way as in the TreeNode overloads.
                            node.ContextMenu = notLeafMenu;
                        }
                        else
                        {
                            node.ContextMenu = leafMenu;
                        }
                    }
                }
                if (rootId != null && !rootId.Equals("") && rootName != null && !rootName.Equals(""))
                {
                    rootNode.Text = rootName;
                    rootNode.Tag = rootId;
                }
                foreach (KeyValuePair<int, Node> item in dicTreeNode)
                {
                    Node node = item.Value;
                    if (node.Parent == null)
                    {
                        rootNode.Nodes.Add(node);
                    }
                }
                return rootNode;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 根据基础数据生成键值对列表
        /// </summary>
        /// <param name="tableName1">数据对应的表</param>
        /// <param name="tableName2">数据对应的表</param>
        /// <param name="nameField">显示名的字段</param>
        /// <param name="valueField">值的字段</param>
        /// <param name="whereAndOrderClause">查询语句中where条件和排序条件</param>
        /// <returns>键值对列表</returns>
        public static List<NameValueEntity> GetBasicDataByNameValue(string tableName1, string tableName2, string nameField, string valueField, string whereAndOrderClause)
        {
            // tableName1, nameField and valueField are required. tableName2 and the clause are
            // optional.
            if (tableName1 == null || tableName1.Equals(""))
            {
                throw new Exception("参数【tableName1】不能为空-自定义错误");
            }
            if (nameField == null || nameField.Equals(""))
            {
                throw new Exception("参数【nameField】不能为空-自定义错误");
            }
            if (valueField == null || valueField.Equals(""))
            {
                throw new Exception("参数【valueField】不能为空-自定义错误");
            }
            StringBuilder strSql = new StringBuilder();
            DataSet ds = null;
            List<NameValueEntity> listKeyValue = null;
            try
            {
                // When the name and value columns are the same, only one column is selected.
                // row[valueField] below still finds it by name.
                if (nameField == valueField)
                {
                    strSql.Append("select ").Append(nameField);
                }
                else
                {
                    strSql.Append("select ").Append(nameField).Append(",").Append(valueField);
                }
                strSql.Append(" from ").Append(tableName1);
                // A second table is joined with a comma, so its join condition has to come in
                // whereAndOrderClause.
                if (tableName2 != null && !tableName2.Equals(""))
                {
                    strSql.Append(",").Append(tableName2);
                }
                if (whereAndOrderClause != null && !whereAndOrderClause.Equals(""))
                {
                    // The clause check trims and lowercases it first. A clause starting with
                    // "where" is appended unchanged, one starting with "order" is appended without
                    // a where, and anything else gets " where " in front. Example: "a=1 order by
                    // b" becomes " where  a=1 order by b".
                    if (whereAndOrderClause.Trim().ToLower().StartsWith("where"))
                    {
                        strSql.Append(" ").Append(whereAndOrderClause);
                    }
                    else
                    {
                        if (!whereAndOrderClause.Trim().ToLower().StartsWith("order"))
                        {
                            strSql.Append(" where ");
                        }
                        strSql.Append(" ").Append(whereAndOrderClause);
                    }
                }
                ds = OracleDataAccess.ExecuteDataSet(strSql.ToString());
                listKeyValue = new List<NameValueEntity>();
                NameValueEntity nameValueEntity;
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    nameValueEntity = new NameValueEntity();
                    // Name is a trimmed string, while Value keeps the raw column object, which may
                    // be DBNull.
                    nameValueEntity.Name = Convert.ToString(row[nameField]).Trim();
                    nameValueEntity.Value = row[valueField];
                    listKeyValue.Add(nameValueEntity);
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            // A query with no rows returns an empty list, not null.
            return listKeyValue;
        }
        /// <summary>
        /// 游标值往前加（步长必须为1）
        /// </summary>
        /// <param name="sequence">游标名称</param>
        /// <returns>下一个值</returns>
        public static int NextSequenceNumber(string sequence)
        {
            int value = 0;
            DataSet ds = null;
            try
            {
                // The sequence name goes straight into the SQL, and nextval is read from DUAL, so
                // each call advances the sequence by one fetch.
                string strSql = "select " + sequence + ".nextval from DUAL";
                ds = OracleDataAccess.ExecuteDataSet(strSql);
                // 0 is returned only when the query yields no row.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Convert.ToInt32 throws OverflowException once the sequence value exceeds the
                    // Int32 range.
                    value = Convert.ToInt32(ds.Tables[0].Rows[0][0]);
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            return value;
        }
        /// <summary>
        /// 获取两个时间之间相差分钟数
        /// </summary>
        /// <param name="dateTime1">时间1</param>
        /// <param name="dateTime2">时间2</param>
        /// <returns>分钟数</returns>
        public static int GetCompareMinutes(DateTime dateTime1, DateTime dateTime2)
        {
            // The difference dateTime2 minus dateTime1 is counted in whole minutes, and seconds
            // are ignored. A negative result means dateTime2 is earlier.
            int minutes = 0;
            int day1 = dateTime1.DayOfYear;
            int day2 = dateTime2.DayOfYear;
            // The days per year come from whether dateTime1's year is a leap year, and that one
            // length is used for every year in the span. Example: 2023-12-31 23:00 to 2024-01-01
            // 01:00 gives years 1×365 plus days (1−365) = 1 day, then hours 24 + (1−23) = 2, and
            // minutes 120.
            if (DateTime.IsLeapYear(dateTime1.Year))
            {
                minutes = (((dateTime2.Year - dateTime1.Year) * 366 + (day2 - day1)) * 24 + (dateTime2.Hour - dateTime1.Hour)) * 60 + (dateTime2.Minute - dateTime1.Minute);
            }
            else
            {
                minutes = (((dateTime2.Year - dateTime1.Year) * 365 + (day2 - day1)) * 24 + (dateTime2.Hour - dateTime1.Hour)) * 60 + (dateTime2.Minute - dateTime1.Minute);
            }
            return minutes;
        }

        /// <summary>
        /// 获取日期时间
        /// </summary>
        /// <param name="dateString">日期字符串</param>
        /// <param name="timeString">时间字符串</param>
        /// <returns>日期时间</returns>
        public static DateTime GetDateTime(string dateString, string timeString)
        {
            // A null date gives 2099-12-31 at midnight, the same value returned for unrecognised
            // lengths below.
            if (dateString == null)
            {
                return new DateTime(2099, 12, 31);
            }
            else if (dateString.Length == 8 && timeString.Length == 8)
            {
                return new DateTime(Convert.ToInt32(dateString.Substring(0, 4)), Convert.ToInt32(dateString.Substring(4, 2)), Convert.ToInt32(dateString.Substring(6, 2)), Convert.ToInt32(timeString.Substring(0, 2)), Convert.ToInt32(timeString.Substring(3, 2)), Convert.ToInt32(timeString.Substring(6, 2)));
            }
            else if (dateString.Length == 8)
            {
                // Any time string whose length isn't 8 is ignored, and the result falls at
                // midnight of the given date.
                return new DateTime(Convert.ToInt32(dateString.Substring(0, 4)), Convert.ToInt32(dateString.Substring(4, 2)), Convert.ToInt32(dateString.Substring(6, 2)));
            }
            else
            {
                // Other date lengths, such as the dashed "2013-03-08", also give the 2099-12-31
                // value.
                return new DateTime(2099, 12, 31);
            }
        }

        /// <summary>
        /// 验证日期
        /// </summary>
        /// <param name="dateString">日期字符串</param>
        /// <returns>验证结果</returns>
        public static bool ValidateDate(string dateString)
        {
            try
            {
                // Only an 8-character yyyyMMdd string can pass.
                if (dateString == null || dateString.Length != 8)
                {
                    return false;
                }
                int year = Convert.ToInt32(dateString.Substring(0, 4));
                int month = Convert.ToInt32(dateString.Substring(4, 2));
                int day = Convert.ToInt32(dateString.Substring(6, 2));
                // Years run from 1900 to 2099 and months from 1 to 12. Days are only checked
                // against 1 to 31, not the month's length, so "20130230" passes here even though
                // GetDateTime would throw for it.
                if (year >= 1900 && year < 2100 && month > 0 && month < 13 && day > 0 && day < 32)
                {
                    return true;
                }
                return false;
            }
            catch
            {
                // Non-numeric parts make Convert.ToInt32 throw, and the catch turns that into
                // false.
                return false;
            }
        }
        /// <summary>
        /// 验证时间
        /// </summary>
        /// <param name="timeString">时间字符串</param>
        /// <returns>验证结果</returns>
        public static bool ValidateTime(string timeString)
        {
            try
            {
                if (timeString == null || timeString.Length != 8)
                {
                    return false;
                }
                // Fields are read at offsets 0, 3 and 6 and the separators are not checked, so
                // "12x34y56" is accepted like "12:34:56".
                int hour = Convert.ToInt32(timeString.Substring(0, 2));
                int minute = Convert.ToInt32(timeString.Substring(3, 2));
                int second = Convert.ToInt32(timeString.Substring(6, 2));
                if (hour >= 0 && hour < 24 && minute >= 0 && minute < 60 && second >= 0 && second < 60)
                {
                    return true;
                }
                return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 调用指定窗体
        /// </summary>
        /// <param name="mainForm">主窗体</param>
        /// <param name="pluginFileName">唯一插件文件名字</param>
        /// <param name="invokeClass">窗体类名</param>
        /// <param name="invokeMethod">窗体利用的方法名【1.方法是无参数的;2.如果需要显示方法里面也需要显示代码】</param>
        public static void InvokeSpecifiedWindow(Form mainForm, string pluginFileName, string invokeClass, string invokeMethod)
        {
            try
            {
                // The plugin is looked up in the startup directory plus SystemUtil.secondPath.
                string path = Application.StartupPath + SystemUtil.secondPath + @"\";
                if (!File.Exists(path + pluginFileName))
                {
                    // A missing file shows an error box and returns without throwing.
                    MessageBox.Show("插件文件缺失！", "门诊电子病历系统", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // The assembly is loaded from its full path. The type name must include the
                // namespace and is matched case-insensitively, and a name that isn't found throws.
                Assembly assembly = Assembly.LoadFile(path + pluginFileName);
                //invokeClass:带命名空间的名字
                Type type = assembly.GetType(invokeClass, true, true);        
                // If an MDI child of exactly this type is already open, it is activated instead of
                // opening a second copy.
                Form[] childs = mainForm.MdiChildren;
                Form instance = null;
                for (int i = 0; i < childs.Length; i++)
                {
                    if (childs[i].GetType() == type)
                    {
                        instance = childs[i];
                        break;
                    }
                }
                if (instance == null)
                {
                    // The instance is created with ignoreCase true to match the lookup above, then
                    // cast to Form and given mainForm as MDI parent before the method runs. The
                    // method must be public and take no parameters; otherwise GetMethod returns
                    // null and the Invoke call throws. That method has to show the form itself.
                    object o = assembly.CreateInstance(invokeClass, true);
                    ((Form)o).MdiParent = mainForm;
                    MethodInfo method = type.GetMethod(invokeMethod, new Type[] { });
                    method.Invoke(o, null);
                }
                else
                {
                    instance.Activate();
                }           
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 将列表转换为字符串，以“;”分隔
        /// </summary>
        /// <param name="valueList">列表</param>
        /// <returns>字符串</returns>
        public static string ConvertListToString(List<object> valueList)
        {
            // Items are joined with ";" using each item's string form, and null items add nothing.
            // Example: [1,"a",2.5] becomes "1;a;2.5". A null or empty list gives "", and items
            // containing ";" cannot be split back apart.
            string valueString = "";
            if (valueList != null)
            {
                for (int i = 0; i < valueList.Count; i++)
                {
                    if (i > 0)
                    {
                        valueString = valueString + ";";
                    }
                    valueString += valueList[i];
                }
            }
            return valueString;
        }
        /// <summary>
        /// 将字符串转化为列表，以“;”分隔
        /// </summary>
        /// <param name="value">字符串</param>
        /// <param name="type">类型：1-int，2-string，3-decimal</param>
        /// <returns>列表</returns>
        public static List<object> ConvertStringToList(string value, int type)
        {
            List<object> valueList = new List<object>();
            if (value != null && !value.Equals(""))
            {
                // Splitting keeps empty entries, so "1;;2" with type 1 throws FormatException on
                // the empty middle part, while type 2 gives ["1","","2"]. A type other than 1, 2
                // or 3 adds nothing and returns an empty list. Decimal parsing follows the current
                // culture.
                string[] array = value.Split(new string[] { ";" }, StringSplitOptions.None);
                for (int i = 0; i < array.Length; i++)
                {
                    if (type == 1)
                    {
                        valueList.Add(Convert.ToInt32(array[i]));
                    }
                    else if (type == 2)
                    {
                        valueList.Add(Convert.ToString(array[i]));
                    }
                    else if (type == 3)
                    {
                        valueList.Add(Convert.ToDecimal(array[i]));
                    }
                }
            }        
            return valueList;
        }

        /// <summary>
        /// 把日期转为2013-03-08格式
        /// </summary>
        /// <param name="dateString">日期</param>
        /// <param name="type">1-转成2013-03-08格式，2-转成20130308格式</param>
        /// <returns>转换成的格式</returns>
        public static string ConvertDateTimeStringType(string dateString, int type)
        {
            string value = "";
            // Type 1 turns "20130308" into "2013-03-08". Type 2 takes characters 0-3, 5-6 and 8-9,
            // so any separator works: "2013/03/08" becomes "20130308". A wrong length or any other
            // type returns "".
            if (type == 1)
            {
                if (dateString != null && dateString.Length == 8)
                {
                    value = dateString.Substring(0, 4) + "-" + dateString.Substring(4, 2) + "-" + dateString.Substring(6, 2);
                }
            }
            else if (type == 2)
            {
                if (dateString != null && dateString.Length == 10)
                {
                    value = dateString.Substring(0, 4) + dateString.Substring(5, 2) + dateString.Substring(8, 2);
                }
            }        
            return value;
        }

        /// <summary>
        /// 将XML存储到数据库中
        /// </summary>
        /// <param name="xmlString">XML字符串</param>
        /// <returns>保存后编号</returns>
        public static int SaveXmlDocTemp(string xmlString)
        {
            StringBuilder strSql = new StringBuilder();
            DataSet ds = null;
            try
            {
                // The id comes from a sequence before the insert, so the caller gets the key
                // needed to refer to the row afterwards.
                int id = NextSequenceNumber("SQ_ZS_XMLLSB_ID0000");
                strSql.Append("insert into ZS_XMLLSB(ID0000,NR0000) values(:Id,:Content)");
                // The XML is bound as a CLOB-typed input parameter, not put into the SQL text. Its
                // value is set after construction because this constructor overload takes only the
                // type.
                OracleParameter[] oraParams = new OracleParameter[]{
                    new OracleParameter(":Id",id),              
                    new OracleParameter(":Content",OracleType.Clob)
                };
                oraParams[1].Direction = ParameterDirection.Input;
                oraParams[1].Value = xmlString;
                OracleDataAccess.ExecuteNoneQuery(strSql.ToString(), oraParams);
                // The returned id is what WriteWritOrTemplate's update subquery selects by and
                // what RemoveXmlDocTemp deletes.
                return id;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 删除临时保存的XML
        /// </summary>
        /// <param name="id">编号</param>
        public static void RemoveXmlDocTemp(int id)
        {
            string strSql = "";
            DataSet ds = null;
            try
            {
                // The staging row is deleted by id, and an id with no row simply affects nothing.
                strSql = "delete from ZS_XMLLSB where ID0000=:Id";
                OracleParameter[] oraParams = new OracleParameter[]{
                    new OracleParameter(":Id",id)
                };
                OracleDataAccess.ExecuteNoneQuery(strSql, oraParams);         
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 把文书和模板里面的XMLTYPE类型的文件保存到本地
        /// </summary>
        /// <param name="id">编号</param>
        /// <param name="directoryPath">目录</param>
        /// <param name="sort">类型：1-文书，2-模板01，3-模板04</param>
        public static void ReadWritOrTemplate(int id, string directoryPath, int sort)
        {
            string xmlString;
            string clobSql = "";
            // sort picks the source table and XMLTYPE column: 1 is ZS_BLWS00.WSNR00, 2 is
            // ZS_BLMB01.MBNR00, 3 is ZS_PDMB00.MBNR00 and 4 is zs_zsk000.nr0000. Any other value
            // leaves clobSql empty. getclobval turns the XMLTYPE value into CLOB text that can be
            // read as a string.
            switch (sort)
            {
                case 1:
                    clobSql = "select sys.xmltype.getclobval(WSNR00)  from ZS_BLWS00 where WSID00=:Id";
                    break;
                case 2:
                    clobSql = "select sys.xmltype.getclobval(MBNR00)  from ZS_BLMB01 where MBID00=:Id";
                    break;
                case 3:
                    clobSql = "select sys.xmltype.getclobval(MBNR00)  from ZS_PDMB00 where MBID00=:Id";
                    break;
                case 4:
                    clobSql = "select sys.xmltype.getclobval(nr0000)  from zs_zsk000 where id0000=:Id";
                    break;
            }
            OracleParameter[] oraParamsClob = new OracleParameter[]{
					new OracleParameter(":Id",id)
			};
            try
            {
                IDataReader reader1 = OracleDataAccess.ExecuteReader(clobSql, oraParamsClob);
                // Only the first row is read. An id with no row gives nothing to read, and
                // GetString then throws.
                reader1.Read();
                xmlString = reader1.GetString(0);
                reader1.Close();
                // The file is named after the id (directoryPath\id.xml) and written as UTF-8 with
                // 2-space indentation, replacing any existing file. Loading the text into an
                // XmlDocument first means the saved file is re-serialised and indented, not copied
                // byte for byte.
                XmlTextWriter textWriter = new XmlTextWriter(directoryPath + @"\" + id.ToString() + ".xml", System.Text.Encoding.UTF8);
                textWriter.Formatting = System.Xml.Formatting.Indented;
                textWriter.Indentation = 2;
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(xmlString);
                doc.WriteTo(textWriter);
                textWriter.Close();
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 把本地的XML文件保存到数据库
        /// </summary>
        /// <param name="id">编号</param>
        /// <param name="directoryPath">目录</param>
        /// <param name="sort">类型：1-文书，2-模板01，3-模板04</param>
        public static void WriteWritOrTemplate(int id, string directoryPath, int sort)
        {
            try
            {
                // Reads back the id.xml file that ReadWritOrTemplate writes, using the same
                // naming.
                XmlDocument doc = new XmlDocument();//创建一个XML文件
                doc.Load(directoryPath + @"\" + id.ToString() + ".xml");
                XmlWriterSettings settings = new XmlWriterSettings();
                settings.Encoding = Encoding.UTF8;
                StringBuilder sb = new StringBuilder();
                // The writer targets a StringBuilder, so the result is an in-memory string for the
                // CLOB parameter.
                XmlWriter writer = XmlWriter.Create(sb, settings);
                doc.WriteContentTo(writer);
                // Flush has to come before reading sb, or buffered content would be missing from
                // clobString.
                writer.Flush();
                string clobString = sb.ToString();
                // The XML goes through a staging row: it is saved as a CLOB in ZS_XMLLSB, the
                // update below builds XMLTYPE from that row via CREATEXML in a subquery, and the
                // staging row is then deleted.
                int tempId = CommonHandler.SaveXmlDocTemp(clobString);
                string strSql = "";
                // Same sort-to-table mapping as ReadWritOrTemplate. An unlisted value leaves
                // strSql empty.
                switch (sort)
                {
                    case 1:
                        strSql = "update ZS_BLWS00 set WSNR00=SYS.XMLTYPE.CREATEXML((select NR0000 from ZS_XMLLSB where ID0000=:TempId)) where WSID00=:Id";
                        break;
                    case 2:
                        strSql = "update ZS_BLMB01 set MBNR00=SYS.XMLTYPE.CREATEXML((select NR0000 from ZS_XMLLSB where ID0000=:TempId)) where MBID00=:Id";
                        break;
                    case 3:
                        strSql = "update ZS_PDMB00 set MBNR00=SYS.XMLTYPE.CREATEXML((select NR0000 from ZS_XMLLSB where ID0000=:TempId)) where MBID00=:Id";
                        break;
                    case 4:
                        strSql = "update zs_zsk000 set nr0000=SYS.XMLTYPE.CREATEXML((select NR0000 from ZS_XMLLSB where ID0000=:TempId)) where id0000=:Id";
                        break;
                }
                OracleParameter[] oraParams = new OracleParameter[]{
					new OracleParameter(":TempId",tempId),
                    new OracleParameter(":Id",id)
			    };
                OracleDataAccess.ExecuteNoneQuery(strSql, oraParams);
                // The staging row is removed only after the update returns. If the update throws,
                // the row stays in ZS_XMLLSB.
                CommonHandler.RemoveXmlDocTemp(tempId);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 获取下拉列表数据
        /// </summary>
        /// <param name="type">范围类型，类型：1-院科医，2-科，3-医，，，</param>
        /// <param name="brid00">病人id</param>
        /// <param name="nameField">显示字段：如 类型名字 ，，，</param>
        /// <param name="valueField">值字段 如 : 类型id  ，，，</param>
        /// <param name="tablename">表明：如 (szb_zzhtw00) 或者多表关联</param>
        /// <param name="wherecondition">条件：如 (zzztlx=4)</param>
        /// <param name="defaultname">默认显示的名称</param>
        /// <param name="defaultvalue">默认下拉列表值</param>
        /// <param name="position">位置 一般放在2 表示数据前</param>
        /// <returns>数据集合</returns>
        public static ArrayList getComboxList(int? type, long? brid00, string nameField, string valueField, string tablename, string wherecondition
             , string defaultname, string defaultvalue, int position)
        {
            try
            {
                // The query description is packed into a DTO and sent to service
                // PT_BACK_COMMON_00001, which returns the rows. This overload also sends the range
                // type, patient id, a SystemUtil setting and the current user's staff and
                // department numbers. Those numbers go through Convert.ToInt32, which throws on
                // non-numeric text.
                ComboxEntityExtDTO dto = new ComboxEntityExtDTO();
                dto.Type = type;
                dto.NameField = nameField;
                dto.ValueField = valueField;
                dto.TableName = tablename;
                dto.WhereCondition = wherecondition;
                dto.DefaultName = defaultname;
                dto.DefaultValue = defaultvalue;
                dto.Position = position;
                dto.Jzbrmfh = SystemUtil.jzbrmfh;
                dto.Ygbh00 = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                dto.Bmbh00 = Convert.ToInt32(CommonUIUtil.GetCurUserContext().getLoginBmbh00());
                dto.Brid00 = brid00;

                ArrayList retList = new ArrayList();
                // The reply is an ArrayList of ComboxEntityExtDTO. A null reply gives an empty
                // list.
                Object retObj = GetOutPutDataFromService.GetSelectObject("PT_BACK_COMMON_00001", dto);
                if (retObj != null)
                {
                    ArrayList arrayList = (ArrayList)retObj;
                    if (arrayList.Count > 0)
                    {
                        NameValueEntity nameValue = null;
                        for (int i = 0; i < arrayList.Count; i++)
                        {
                            ComboxEntityExtDTO retdto = (ComboxEntityExtDTO)arrayList[i];
                            nameValue = new NameValueEntity();
                            // Null display names and values become "", and both are trimmed. Value
                            // is always a string here, unlike GetBasicDataByNameValue, which keeps
                            // the raw column object.
                            if (retdto.Displayname != null)
                            {
                                nameValue.Name = retdto.Displayname.Trim();
                            }
                            else
                            {
                                nameValue.Name = "";
                            }
                            if (retdto.Cmbvalue != null)
                            {
                                nameValue.Value = retdto.Cmbvalue.Trim();
                            }
                            else
                            {
                                nameValue.Value = "";
                            }
                            retList.Add(nameValue);
                        }
                    }
                }
                return retList;
            }
            catch (ServiceException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                throw e;
            }

        }

        /// <summary>
        /// 获取下拉列表数据
        /// </summary>
        /// <param name="nameField">显示字段：如 类型名字 ，，，</param>
        /// <param name="valueField">值字段 如 : 类型id  ，，，</param>
        /// <param name="tablename">表明：如 (szb_zzhtw00) 或者多表关联</param>
        /// <param name="wherecondition">条件：如 (zzztlx=4)</param>
        /// <param name="defaultname">默认显示的名称</param>
        /// <param name="defaultvalue">默认下拉列表值</param>
        /// <param name="position">位置 一般放在2 表示数据前</param>
        /// <returns>数据集合</returns>
        public static ArrayList getComboxList(string nameField, string valueField, string tablename, string wherecondition
             , string defaultname = null, string defaultvalue = null, int position = -1)
        {
            try
            {
                // Same service call as the overload above, but without range type, patient, user
                // or department. The omitted defaults are null, null and -1.
                ComboxEntityExtDTO dto = new ComboxEntityExtDTO();
                dto.NameField = nameField;
                dto.ValueField = valueField;
                dto.TableName = tablename;
                dto.WhereCondition = wherecondition;
                dto.DefaultName = defaultname;
                dto.DefaultValue = defaultvalue;
                dto.Position = position;
                ArrayList retList = new ArrayList();
                Object retObj = GetOutPutDataFromService.GetSelectObject("PT_BACK_COMMON_00001", dto);
                if (retObj != null)
                {
                    ArrayList arrayList = (ArrayList)retObj;
                    if (arrayList.Count > 0)
                    {
                        NameValueEntity nameValue = null;                        
                        for (int i = 0; i < arrayList.Count; i++)
                        {
                            ComboxEntityExtDTO retdto = (ComboxEntityExtDTO)arrayList[i];
                            nameValue = new NameValueEntity();
                            // Null display names and values become empty strings, and the rest are
                            // trimmed.
                            if (retdto.Displayname != null)
                            {
                                nameValue.Name = retdto.Displayname.Trim();
                            }
                            else
                            {
                                nameValue.Name = "";
                            }
                            if (retdto.Cmbvalue != null)
                            {
                                nameValue.Value = retdto.Cmbvalue.Trim();
                            }
                            else
                            {
                                nameValue.Value = "";
                            }
                            retList.Add(nameValue);
                        }
                    }
                }
                return retList;
            }
            catch (Exception e)
            {
                throw e;
            }

        }

        /// <summary>
        /// 获取pg游标值
        /// </summary>
        /// <param name="seqname">游标名字</param>
        /// <returns>游标名字</returns>
        public static long getSeqValue(string seqname)
        {
            try
            {
               // The sequence name is sent under key "seqname" to service PT_BACK_COMMON_00002.
               Hashtable hashTable = new Hashtable();
               hashTable.Add("seqname", seqname);

               OutPutData retData = GetOutPutDataFromService.GetOutPutData("PT_BACK_COMMON_00002", hashTable);
               if (retData != null)
               {
                   Hashtable beanMap = retData.BeanMap;
                   // The direct (long) unboxing needs a boxed Int64. A boxed int or decimal under
                   // "seqvalue" throws InvalidCastException, whereas getSeqValue5 converts with
                   // Convert.ToInt64.
                   return (long)beanMap["seqvalue"];
               }

               // 0 is returned when the service gives no data.
               return 0;
            }
            catch (ServiceException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                throw e;
            }
        }


        /// <summary>
        /// 获取pg游标值
        /// </summary>
        /// <param name="seqname">游标名字</param>
        /// <returns>游标名字</returns>
        public static long getSeqValue5(string seqname)
        {
            try
            {
                Hashtable hashTable = new Hashtable();
                hashTable.Add("seqname", seqname);

                // Same request shape as getSeqValue but sent to service OE_BACK_BRGH00_00034.
                OutPutData retData = GetOutPutDataFromService.GetOutPutData("OE_BACK_BRGH00_00034", hashTable);
                if (retData != null)
                {
                    Hashtable beanMap = retData.BeanMap;
                    // Convert.ToInt64 accepts any numeric type or numeric string, so the service
                    // may return the value in any of those forms.
                    return Convert.ToInt64(beanMap["seqvalue"]);
                }

                return 0;
            }
            catch (ServiceException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public static void GetZSKTreeNode(int p, string p_2, string p_3, ref TreeNode sortNode)
        {
        }

        /// <summary>
        /// 获取临时诊断
        /// </summary>
        /// <param name="zdmc00">诊断名称</param>
        /// <param name="yxbz00">有效标识</param>
        /// <returns>诊断列表</returns>
        public static ArrayList getBmtyzd00(string zdmc00, string yxbz00) 
        {
            try
            {
                // The diagnosis name and validity flag go to service OE_BACK_BRGH00_00015.
                Bm_tyzd00DTO param = new Bm_tyzd00DTO();
                param.Zdmc00 = zdmc00;
                param.Yxbz00 = yxbz00;

                Object retObj = GetOutPutDataFromService.GetSelectObject("OE_BACK_BRGH00_00015", param);
                if (retObj != null)
                {
                    // The service's ArrayList is returned as is, and a null reply becomes a new
                    // empty list.
                    return (ArrayList)retObj;
                }
                return new ArrayList();
            }
            catch (ServiceException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                throw e;
            }
        }


        /// <summary>
        /// 添加应用登录日志
        /// </summary>
        public static void AddXt_xtrz00()
        {
            try
            {
                // The login record takes the user, department, machine name and system code from
                // SystemUtil and the system constants. Bz0000 holds the IP followed by the system
                // caption.
                Xt_xtrz00ExtDTO param = new Xt_xtrz00ExtDTO();
                param.Ygbh00 = SystemUtil.userId;
                param.Dljsj0 = System.Environment.MachineName;
                param.Dlks00 = SystemUtil.deptId;
                param.Xtdm00 = MedicalSystemCode.AllSystemCode.SYS_Code;
                param.Bz0000 = SystemUtil.getIp() + MedicalSystemCode.AllSystemCode.SYS_Caption;
                Hashtable hashtable = new Hashtable();
                string typeName = param.GetType().Name;
                // The DTO is put in the request table under its own type name.
                hashtable.Add(param.GetType().Name, param);
                OutPutData retData = GetOutPutDataFromService.GetOutPutData("PT_BACK_COMMON_00003", hashtable);

                // The new record's serial number comes back under "XT_XTRZ00". It is stored in
                // SystemUtil.lsh000 only when it parses as a nonzero long, so a failed or zero
                // result leaves any earlier value in place.
                string strLsh = Convert.ToString(retData.BeanMap["XT_XTRZ00"]);

                long lsh = 0;

                if (long.TryParse(strLsh, out lsh))
                {
                    if(lsh!=0)
                        SystemUtil.lsh000 = lsh;
                }
                
            }
            catch (ServiceException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 更新应用退出日志
        /// </summary>
        public static void UpdateXt_xtrz00()
        {
            try
            {
                Xt_xtrz00ExtDTO param = new Xt_xtrz00ExtDTO();
                // The exit record is identified by the serial number AddXt_xtrz00 stored, so this
                // must run after a successful login record. The date is yyyyMMdd and the time
                // HH:mm:ss, the same formats GetDateTime parses.
                param.Lsh000 = SystemUtil.lsh000;
                param.Tcrq00 = System.DateTime.Now.ToString("yyyyMMdd");
                param.Tcsj00 = System.DateTime.Now.ToString("HH:mm:ss");
                Hashtable hashtable = new Hashtable();
                string typeName = param.GetType().Name;
                // The request goes to the same service and key as the login record, with exit
                // fields set and the serial number identifying the row.
                hashtable.Add(param.GetType().Name, param);
                OutPutData retData = GetOutPutDataFromService.GetOutPutData("PT_BACK_COMMON_00003", hashtable);
            }
            catch (ServiceException e)
            {
                throw e;  
            }
            catch (Exception e)
            {
                throw e;                   
            }
        }


        /// <summary>
        /// Builds one column per public property of T and one row per element of entitys.
        /// </summary>
        public static DataTable ToDataTable<T>(ArrayList entitys)
        {
            //取出实体类型的所有属性
            Type entityType = typeof(T);
            PropertyInfo[] entityProperties = entityType.GetProperties();

            //生成DataTable的结构
            DataTable dt = new DataTable();
            //列类型取属性类型，可为Nullable<>
            for (int i = 0; i < entityProperties.Length; i++)
            {
                Type colType = entityProperties[i].PropertyType;
                // Nullable<X> properties become columns of type X, because DataColumn does not
                // accept Nullable types.
                if ((colType.IsGenericType) && (colType.GetGenericTypeDefinition() == typeof(Nullable<>)))
                {
                    colType = colType.GetGenericArguments()[0];
                }
                dt.Columns.Add(entityProperties[i].Name, colType);
            }
            // A null list still returns the empty table with its full schema.
            if (entitys == null)
            {
                return dt;
            }
            //将所有entity添加到DataTable中
            foreach (object entity in entitys)
            {
                //检查所有的的实体都为同一类型
                if (entity.GetType() != entityType)
                {
                    throw new Exception("要转换的集合元素类型不一致");
                }
                //添加到DataTable中
                object[] entityValues = new object[entityProperties.Length];
                DataRow row = dt.NewRow();
                for (int i = 0; i < entityProperties.Length; i++)
                {
                    PropertyInfo p = entityProperties[i];
                    object obj = entityProperties[i].GetValue(entity, null);
                    // Null property values are stored as DBNull.
                    row[p.Name] = (obj == null ? DBNull.Value : obj);
                }
                dt.Rows.Add(row);
            }
            return dt;
        }

        /// <summary>
        ///  WebApiPost调用接口
        /// </summary>
        /// <param name="url">接口地址</param>
        /// <param name="param">参数</param>
        /// <returns></returns>
        public static string WebApiPostMethod(string url, string param)
        {
            // Sends param as a UTF-8 JSON POST body and returns the response text.
            System.Net.HttpWebRequest request = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(url);
            request.Method = "POST";
            request.ContentType = "application/json;charset=UTF-8";

            string reqContext = param;
            byte[] reqText = System.Text.Encoding.UTF8.GetBytes(reqContext);
            // ContentLength is the byte count, not the character count. For example, each Chinese
            // character counts as 3 bytes in UTF-8.
            request.ContentLength = reqText.Length;
            System.IO.Stream stream = request.GetRequestStream();
            stream.Write(reqText, 0, reqText.Length);
            stream.Close();

            // A non-success HTTP status makes GetResponse throw WebException.
            System.Net.HttpWebResponse response = (System.Net.HttpWebResponse)request.GetResponse();
            System.IO.Stream resStream = response.GetResponseStream();
            string tempStr = "";
            string returnStr = "";
            System.IO.StreamReader sr = new System.IO.StreamReader(resStream, System.Text.Encoding.UTF8);
            // The response is read line by line and "\r\n" is appended after each line, so any
            // non-empty result ends with CRLF and its original line endings become CRLF.
            while ((tempStr = sr.ReadLine()) != null)
            {
                returnStr = returnStr + tempStr + "\r\n";
            }

            return returnStr;
        }

        /// <summary>
        ///  WebApiGet调用接口
        /// </summary>
        /// <param name="url">接口地址</param>
        /// <param name="dic">参数集合</param>
        /// <returns></returns>
        public static string WebApiGetMethod(string url, string dic)
        {
            string result = "";

            StringBuilder requestUrl = new StringBuilder();
            requestUrl.Append(url);
            // dic is appended to url as is, so it must already carry the "?" and any encoding the
            // query string needs.
            if (dic != "")
            {
                requestUrl.Append(dic);
            }

            System.Net.HttpWebRequest request = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(requestUrl.ToString());
            request.Method = "GET";
            request.ContentType = "application/json;charset=UTF-8";

            System.Net.HttpWebResponse response = (System.Net.HttpWebResponse)request.GetResponse();
            System.IO.Stream resStream = response.GetResponseStream();
            try
            {
                // StreamReader decodes with its default UTF-8 unless the body starts with a
                // byte-order mark.
                using (StreamReader sr = new StreamReader(resStream))
                {
                    result = sr.ReadToEnd();
                }
            }
            finally
            {
                resStream.Close();
            }
            return result;
        }


        /// <summary>
        /// Turns JSON shaped like {"name":[{...},{...}]} into a DataTable using text replacement
        /// and regular expressions, without a JSON parser.
        /// </summary>
        public static DataTable JsonToDataTable(string strJson)
        {
            //取出表名  
            strJson = strJson.Replace(",\"", "∮\"").Replace("\":", "\"#").ToString();
            
            // The table name is the text after an opening brace and before ":[". When nothing
            // matches, Match.Value is "" and the table is unnamed.
            Regex rg = new Regex(@"(?<={)[^:]+(?=:\[)", RegexOptions.IgnoreCase);
            string strName = rg.Match(strJson).Value;
            DataTable tb = null;

            //去除表名    
            strJson = strJson.Substring(strJson.IndexOf("[") + 1);
            strJson = strJson.Substring(0, strJson.IndexOf("]"));

            //获取数据
            rg = new Regex(@"(?<={)[^}]+(?=})");
            System.Text.RegularExpressions.MatchCollection mc = rg.Matches(strJson);
            for (int i = 0; i < mc.Count; i++)
            {
                string strRow = mc[i].Value;
                string[] strRows = strRow.Split('∮');

                //创建表    
                if (tb == null)
                {
                    tb = new DataTable();
                    tb.TableName = strName;
                    foreach (string str in strRows)
                    {
                        DataColumn dc = new DataColumn();
                        string[] strCell = str.Split('#');
                        if (strCell[0].Substring(0, 1) == "\"")
                        {
                            int a = strCell[0].Length;
                            dc.ColumnName = strCell[0].Substring(1, a - 2);
                        }
                        else
                        {
                            dc.ColumnName = strCell[0];
                        }

                        tb.Columns.Add(dc);
                    }
                    tb.AcceptChanges();
                }
                
                //增加内容  
                DataRow dr = tb.NewRow();
                for (int j = 0; j < strRows.Length; j++)
                {
                    // The value is whatever follows '#', trimmed, with full-width comma and colon
                    // turned into ASCII and all double quotes removed. Example: "1" becomes 1.
                    dr[j] = strRows[j].Split('#')[1].Trim().Replace("，", ",").Replace("：", ":").Replace("\"", "");
                }
                tb.Rows.Add(dr);
                tb.AcceptChanges();
            }
            // Input with no matching row objects returns null.
            return tb;
        }
        /// <summary>
        /// 更新动态sql
        /// </summary>
        /// <param name="sql">更新sql</param>
        public static void updateSql(string sql) 
        {
            try
            {
                // The SQL text goes to service PT_BACK_COMMON_00004 under key "sql", and the reply
                // is ignored.
                Hashtable hashTable = new Hashtable();
                hashTable.Add("sql", sql);

                GetOutPutDataFromService.GetOutPutData("PT_BACK_COMMON_00004", hashTable);
            }
            catch (ServiceException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Each row becomes a new T. Every public property whose name matches a column gets that
        /// column's value.
        /// </summary>
        public static List<T> DataTableToList<T>(DataTable dt) where T : class,new()
        {
            List<T> li = new List<T>();
            string name = string.Empty;
            foreach (DataRow row in dt.Rows)
            {
                T t = new T();
                PropertyInfo[] pro = t.GetType().GetProperties();
                foreach (PropertyInfo pi in pro)
                {
                    name = pi.Name;
                    // Column lookup in a DataTable ignores case, so a property "Name" also fills
                    // from a column "NAME".
                    if (dt.Columns.Contains(name))
                    {
                        object value = row[name];
                        // DBNull values are skipped and leave the property at its default.
                        if (value != DBNull.Value)
                        {
                            // SetValue does not convert types, so the column's type must be
                            // assignable to the property's type. For example, a decimal column
                            // into an int property throws ArgumentException.
                            pi.SetValue(t, value, null);
                        }
                    }
                }
                li.Add(t);
            }
            return li;
        }


        /// <summary>
        /// 字象化地算出年龄
        /// </summary>
        /// <param name="strBirthday">出生日期</param>
        /// <param name="strNow">当前日期</param>
        /// <returns>年龄</returns>
        private static string GetAge(string strBirthday, string strNow)
        {
            LogHelper.Info("strBirthday:" + strBirthday + "   strNow:" + strNow);
            // Either date being null or shorter than 8 characters gives an empty age.
            if (string.IsNullOrEmpty(strBirthday) || strBirthday.Length < 8 || string.IsNullOrEmpty(strNow) || strNow.Length < 8) return string.Empty;

            // Only the first 8 characters of the birthday are used, but strNow must be exactly
            // yyyyMMdd or ParseExact throws.
            DateTime dtBirth = DateTime.ParseExact(strBirthday.Substring(0, 8), "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
            DateTime dtNow = DateTime.ParseExact(strNow, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
            string age = string.Empty;

            int year1 = 0;

            //按年份相减计算年龄
            year1 = dtNow.Year - dtBirth.Year;
            return year1.ToString();
        }

        /// <summary>
        /// 查询患者主索引
        /// </summary>
        /// <param name="brid00">外部唯一ID</param>
        public static System.Data.DataTable GetMasterIndexBrid00(long brid00)
        {
            //设置默认值
            DataTable retDataTable = new System.Data.DataTable();
            // The result has columns BRID00 and BRLB00. The default table has one row with the
            // given id and "HIS", and it is returned whenever the lookup can't produce rows.
            retDataTable.Columns.Add("BRID00");
            retDataTable.Columns.Add("BRLB00");

            // Clone copies the schema only, so retDataTable stays empty until PID rows are added.
            System.Data.DataTable dtDefault = retDataTable.Clone();
            DataRow newRow = dtDefault.NewRow();
            newRow["BRID00"] = brid00;
            newRow["BRLB00"] = "HIS";
            dtDefault.Rows.Add(newRow);

            try
            {
                //若brid00<=0则直接返回默认值
                if (brid00 <= 0)
                {
                    // A non-positive id returns the default row without contacting the platform.
                    return dtDefault;
                }

                //发送QBP报文
                string messageId = System.DateTime.Now.ToString("yyyyMMddHHmmss");
                string templateString = "MSH|^~\\&|HIS|发送模块名称|EMPI|接收模块名称|{0}|N|QBP^Q21^QBP_Q21|EMPI_QRY_Patient-{1}|P|2.7\r\nQPD|Q21^EMPI_QRY_Patient^HL7|QP001||||HIS|{2}||\r\nRCP|I";
                templateString = String.Format(templateString, messageId, messageId, brid00);
                Com.Obvivio.PubSystem.Common.Sevicetransfer.LogHelper.Info("集成平台 request：" + templateString);
                // The platform endpoint comes from the system parameter ZS_JCPTURL.
                string responseString =  ESBModule.EsbService.ServiceApply(Com.Obvivio.PubSystem.Common.Util.SystemUtil.GetSystemParameter("ZS_JCPTURL"), templateString);
                Com.Obvivio.PubSystem.Common.Sevicetransfer.LogHelper.Info("集成平台   reponse：" + responseString);

                //判断
                if (responseString.Contains("MSA|AE|"))
                {
                    return dtDefault;
                }

                // Segments are split on "\n" only, so each may keep a trailing "\r".
                string[] hl7List = responseString.Split(new string[] { "\n" }, StringSplitOptions.RemoveEmptyEntries);
                List<string> pidList = GetPIDList(hl7List);
                if (pidList == null || pidList.Count == 0)
                {
                    return dtDefault;
                }

                //循环PID
                foreach (string pid in pidList)
                {
                    string[] pidStringList = pid.Split('|');
                    DataRow newRow1 = retDataTable.NewRow();
                    // Field index 0 is the segment name "PID", so index 3 is PID-3 and index 4 is
                    // PID-4. Each takes its first "^" component, and a missing field gives "".
                    newRow1["BRID00"] = GetStrArrayData(pidStringList, 3, 0);
                    newRow1["BRLB00"] = GetStrArrayData(pidStringList, 4, 0);
                    retDataTable.Rows.Add(newRow1);
                }

                return retDataTable;
            }
            catch (Exception ex)
            {
                // Any failure shows the message in a box and returns the default row, so callers
                // always get a table.
                System.Windows.Forms.MessageBox.Show(ex.Message, "患者主索引查询"); 
                return dtDefault;
            }
        }

        /// <summary>
        /// 医技报告查询
        /// </summary>
        /// <param name="brid00">外部唯一ID</param>
        public static ArrayList GetExamineReport(string brid00)
        {
            // Returns one Yj_yw0000ExtDTO per report record that has all the segments it needs.
            // Records that don't are skipped.
            System.Collections.ArrayList retArrayList = new System.Collections.ArrayList();

            try
            {
                //发送报文
                string responseString = GetExamineReportMsg(brid00);

                //判断
                if (responseString.Contains("MSA|AE|"))
                {
                    // An application-error acknowledgement returns the empty list.
                    return retArrayList;
                }

                //流水号
                string[] strArrayList = GetStringSplit(responseString);
                string[] strArrayQPDQRY31 = new string[] {  };
                List<string> lstRDT = new List<string>();
                // Each RDT segment in the reply describes one report record.
                foreach (string str in strArrayList)
                {
                    if (str.StartsWith("QPD|"))
                    {
                        strArrayQPDQRY31 = str.Split('|');
                    }
                    else if (str.StartsWith("RDT|"))
                    {
                        lstRDT.Add(str);
                    }

                }

                //获取文档内容
                foreach (string str in lstRDT)
                {
                    string[] strArrayRDT = str.Split('|');
                    // Records with fewer than 9 fields are skipped, because index 8 is read below.
                    if (strArrayRDT.Length < 9)
                    {
                        continue;
                    }
                    // RDT field 3 is sent as the report id in a per-record detail query. This
                    // makes one platform call for each report.
                    string jclsh = strArrayRDT[3];
                    string detailString = GetExamineReportDetailMsg(brid00, jclsh);

                    string[] strArrayORC = new string[] { };
                    string[] strArrayZOR = new string[] { };
                    string[] strArrayQPD = new string[] { };
                    string[] strArrayPID = new string[] { };
                    string[] strArrayDetail = GetStringSplit(detailString);
                    // When a segment type appears more than once, the last occurrence wins.
                    foreach (string detail in strArrayDetail)
                    {
                        if (detail.StartsWith("ORC|"))
                        {
                            strArrayORC = detail.Split('|');
                        }
                        else if (detail.StartsWith("ZOR|"))
                        {
                            strArrayZOR = detail.Split('|');
                        }
                        else if (detail.StartsWith("QPD|"))
                        {
                            strArrayQPD = detail.Split('|');
                        }
                        else if (detail.StartsWith("PID|"))
                        {
                            strArrayPID = detail.Split('|');
                        }
                    }

                    com.obvivio.his.model.extdto.Yj_yw0000ExtDTO dtoYwsh = new com.obvivio.his.model.extdto.Yj_yw0000ExtDTO();

                    // A record is skipped if ORC has fewer than 10 fields or ZOR or PID has fewer
                    // than 9, because those indexes are read below.
                    if (strArrayORC.Length < 10)
                    {
                        continue;
                    }
                    if (strArrayZOR.Length < 9 || strArrayPID.Length < 9)
                    {
                        continue;
                    }

                    // RDT field 8 is the item. Fields 17 and 16 give their second "^" component
                    // for department and ordering doctor.
                    dtoYwsh.Zlxmjc = strArrayRDT[8];
                    dtoYwsh.Bmmc00 = GetStrArrayData(strArrayRDT, 17, 1);
                    dtoYwsh.Kdysxm = GetStrArrayData(strArrayRDT, 16, 1);

                    // Dates from ORC-9 and RDT-4 are normalised to yyyyMMdd by GetFormatDate.
                    dtoYwsh.Kdrq00 = GetFormatDate(strArrayORC[9]);
                    dtoYwsh.Zxrq00 = GetFormatDate(strArrayRDT[4]);
                    dtoYwsh.Xmztmc = strArrayORC[5];
                    dtoYwsh.Bgurl0 = strArrayZOR[6];
                    // ZOR fields 6 and 8 hold the report and image URLs, and a trailing "~" repeat
                    // separator is removed from the image URL.
                    dtoYwsh.Yxurl0 = strArrayZOR[8].TrimEnd('~');
                    // Leading 'T' characters are stripped before parsing. An id that still isn't
                    // numeric throws, which ends the loop and goes to the catch.
                    dtoYwsh.Brid00 = Convert.ToInt64(brid00.TrimStart('T'));
                    dtoYwsh.Bz0000 = "PEIS";
                    dtoYwsh.Wzbg00 = "文字报告";
                    dtoYwsh.Txll00 = "图像";
                    // PID-8 "1" maps to male, "2" to female, and anything else to unknown. PID-5
                    // is the name.
                    string sex = "1".Equals(strArrayPID[8]) ? "男" : "2".Equals(strArrayPID[8]) ? "女" : "未知";
                    // The age runs from PID-7 to the order date. It is empty when Kdrq00 isn't
                    // exactly 8 characters, which happens when GetFormatDate returns "" or " ".
                    dtoYwsh.Brxxstr = string.Format("{0} {1} {2}岁", strArrayPID[5], sex, GetAge(strArrayPID[7], dtoYwsh.Kdrq00));
                    dtoYwsh.Mzzybz = "体检";

                    retArrayList.Add(dtoYwsh);
                }

                return retArrayList;
            }
            catch (Exception ex)
            {
                // On failure the error is shown and logged, and the reports collected before it
                // are still returned.
                System.Windows.Forms.MessageBox.Show(ex.Message, "集成平台检查报告查询");
                LogHelper.Info("集成平台检查报告查询异常:" + ex.StackTrace + ex.ToString());
                return retArrayList;
            }
        }

        /// <summary>
        /// 查询检查报告
        /// </summary>
        /// <param name="brid00">外部唯一ID</param>
        /// <returns></returns>
        private static string GetExamineReportMsg(string brid00)
        {
            try
            {
                //发送QBP报文
                string templateString = "MSH|^~\\&|EMR|发送系统ID|PACS|接收系统ID|{0}||QBP^Q13^QBP_Q13|QRY_ExaminaReportRecord-{1}|P|2.7\r\n"
                    + "QPD|Q13^QRY_ExaminaReportRecord^HL7|QERO01|{2}|||||20000101||\r\n"
                    + "RDF|22|序号^ST^20~报告单ID^ST^20~检查号^ST^50~检查时间^ST^20~报告时间 ^ST^20~审核时间^ST^20~检查类别^ST^100~检查项目^ST^20~危急值^ST^50~报告浏览URL^ST^50~报告文档存储地址^ST^20~报告单序号^ST^500~观察所见^ST^500~诊断意见^ST^200~影像浏览URL^ST^50~申请医生ID^申请医生^ST^50~申请科室ID^申请科室名称^ST^50~执行医生ID^执行医生^ST^50~执行科室ID^执行科室名称^ST^50~自助机打印次数^ST^50~备注^ST^50~预留\r\n"
                    + "RCP|I";
                // {0} is the message time with milliseconds, {1} the same moment without the dot
                // as a unique control id, and {2} the patient id. The QPD carries a fixed start
                // date of 20000101.
                templateString = String.Format(templateString, System.DateTime.Now.ToString("yyyyMMddHHmmss.fff"), System.DateTime.Now.ToString("yyyyMMddHHmmssfff"), brid00);
                Com.Obvivio.PubSystem.Common.Sevicetransfer.LogHelper.Info("集成平台QRY_ExaminaReportRecord request：" + templateString);
                string responseString = ESBModule.EsbService.ServiceApply(Com.Obvivio.PubSystem.Common.Util.SystemUtil.GetSystemParameter("ZS_JCPTURL"), templateString);
                Com.Obvivio.PubSystem.Common.Sevicetransfer.LogHelper.Info("集成平台QRY_ExaminaReportRecord reponse：" + responseString);
                return responseString;
            }
            catch (Exception)
            {
                // A bare throw rethrows with the original stack trace.
                throw;
            }
        }

        /// <summary>
        /// 查询检查报告详情
        /// </summary>
        /// <param name="brid00">外部唯一ID</param>
        /// <param name="jclsh">报告单ID</param>
        /// <returns></returns>
        private static string GetExamineReportDetailMsg(string brid00, string jclsh)
        {
            try
            {
                //发送QBP报文
                string templateString = "MSH|^~\\&|EMR|发送系统ID|PACS|352|{0}||QBP^Q11^QBP_Q11|QRY_Examine_Detail_Report-{1}|P|2.7\r\n"
                    + "QPD|Q11^QRY_Examine_Detail_Report^HL7|QEDR01|{2}||||||19000101||{3}\r\n"
                    + "RCP|I ";
                // Same timestamp scheme as the list query. The report id from the RDT segment goes
                // into the last QPD field.
                templateString = String.Format(templateString, System.DateTime.Now.ToString("yyyyMMddHHmmss.fff"), System.DateTime.Now.ToString("yyyyMMddHHmmssfff"), brid00, jclsh);
                Com.Obvivio.PubSystem.Common.Sevicetransfer.LogHelper.Info("集成平台QRY_Examine_Detail_Report request：" + templateString);
                string responseString = ESBModule.EsbService.ServiceApply(Com.Obvivio.PubSystem.Common.Util.SystemUtil.GetSystemParameter("ZS_JCPTURL"), templateString);
                Com.Obvivio.PubSystem.Common.Sevicetransfer.LogHelper.Info("集成平台QRY_Examine_Detail_Report reponse：" + responseString);
                return responseString;
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// 创建检查数据表
        /// </summary>
        private static DataTable CreateExaminaReportDataTable()
        {
            // The collection initializer calls Columns.Add(string) for each name, giving ten
            // string columns.
            DataTable examinReportDataTable = new System.Data.DataTable()
            {
                Columns = { "MZZYMC", "BRXM00", "ZYHGHH", "ZLXMJC", "KDYSXM", "KDRQ00", "ZXRQ00", "ZTMC00", "YXADDR", "BGADDR" }
            };
            return examinReportDataTable;
        }

        /// <summary>
        /// 采集HL7报文中的PID段
        /// </summary>
        /// <param name="HL7List">HL7数组</param>
        /// <returns></returns>
        private static List<string> GetPIDList(string[] HL7List)
        {
            try
            {
                List<string> PIDList = new List<string>();
                foreach (string HL7String in HL7List)
                {
                    // Contains is used instead of StartsWith, so any segment containing "PID|"
                    // anywhere is taken.
                    if (HL7String.Contains("PID|"))
                    {
                        PIDList.Add(HL7String);
                    }
                }
                return PIDList;
            }
            catch (Exception)
            {
                throw;
            }

        }

        /// <summary>
        /// 在字符串数组里取得的相应值
        /// </summary>
        /// <param name="strArray">字符串数组</param>
        /// <param name="index1">一级索引</param> 
        /// <param name="index2">二级索引（按“^”分隔）</param>
        /// <returns></returns>
        private static string GetStrArrayData(string[] strArray, int index1, int index2)
        {
            string retData = "";
            try
            {
                // Both levels are bounds-checked and fall back to "". Example:
                // ["RDT","1","2","x^y"] with index1 3 and index2 1 gives "y", and index2 2 gives
                // "".
                if (strArray != null && strArray.Length > index1)
                {
                    string str1 = strArray[index1];
                    string[] strArray2 = str1.Split('^');
                    if (strArray2 != null && strArray2.Length > index2)
                    {
                        retData = strArray2[index2];
                    }
                }
            }
            catch
            {
                retData = "";
            }
            return retData;
        }

        /// <summary>
        /// 日期格式化
        /// </summary>
        /// <param name="strDate">需要格式的日期</param>
        /// <returns></returns>
        private static string GetFormatDate(string strDate)
        {
            string formatData = "";
            try
            {
                DateTime dt = System.DateTime.Now;
                // Any 8-character string is passed through unchanged without being checked.
                if (strDate.Length == 8)
                {
                    formatData = strDate;
                }
                else
                {
                    // "2013-03-08" and "20130308142233" both become "20130308". Other formats give
                    // "".
                    if (DateTime.TryParseExact(strDate, "yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AdjustToUniversal, out dt))
                    {
                        formatData = dt.ToString("yyyyMMdd");
                    }
                    else if (DateTime.TryParseExact(strDate, "yyyyMMddHHmmss", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AdjustToUniversal, out dt))
                    {
                        formatData = dt.ToString("yyyyMMdd");
                    }
                }
            }
            catch
            {
                // A null input throws on Length, and this catch returns a single space.
                formatData = " ";
            }
            return formatData;
        }

        /// <summary>
        /// string 按照三种线条 回车 换行 \n分离 组织数组
        /// </summary>
        /// <param name="messageString"></param>
        /// <returns></returns>
        private static string[] GetStringSplit(string messageString)
        {

            // Separators are tried in order: CRLF, LF-CR, LF, a literal backslash-n, then CR. The
            // first one that yields more than one segment is kept, and empty entries are dropped.
            string[] hl7List = messageString.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            if (!(hl7List.Length > 1))
            {
                hl7List = messageString.Split(new string[] { "\n\r" }, StringSplitOptions.RemoveEmptyEntries);
            }
            if (!(hl7List.Length > 1))
            {
                hl7List = messageString.Split(new string[] { "\n" }, StringSplitOptions.RemoveEmptyEntries);
            }
            if (!(hl7List.Length > 1))
            {
                hl7List = messageString.Split(new string[] { "\\n" }, StringSplitOptions.RemoveEmptyEntries);
            }
            if (!(hl7List.Length > 1))
            {
                // If no separator splits the message, this last attempt's result stands: the whole
                // message as one element, or an empty array for an empty message.
                hl7List = messageString.Split(new string[] { "\r" }, StringSplitOptions.RemoveEmptyEntries);
            }
            return hl7List;
        }
    }

}
#pragma warning restore 1591
