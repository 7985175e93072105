/*
 * Static helpers with no shared state. They write constant declarations from a service result's
 * field names, test text as an integer, a date or a time, turn a list of Hashtables into a
 * string-typed DataTable for printing, and copy objects and DataGridViews. The copies are shallow:
 * reflection copies writable properties, and grids copy columns, styles and cell values.
 */
using System;
using log4net;
using Com.Obvivio.PubSystem.Common.Exceptions;
using com.obvivio.his.model.common;
using Com.Obvivio.PubSystem.Common.Logs;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Com.Obvivio.PubSystem.Common.Constants;
using System.Reflection;

namespace Com.Obvivio.PubSystem.Common.Util
{
    /// <summary>
    /// 用于常用方法的使用类
    /// </summary>
    public class CommonUtil
    {

        # region 根据表名得到表的字段生成常量脚本
        /// <summary>
        /// 提取表的配置信息首先需要根据表名调用服务得到库表的字段信息（新建服务）
        /// </summary>
        /// <param name="outputData"></param>
        /// <param name="tablename"></param>
        public static void createFieldConstByOutputData(OutPutData outputData, string tablename)
        {
            // Reads only the first RsData in the result, so an empty data list throws
            // ArgumentOutOfRangeException. With tablename "T", ens ["ID"] and cns ["No"], the log
            // gets: public const string T_ID = "ID";//No. The console gets the same line without
            // the ";" and the comment. Nothing is written when ens is empty.
            string createConstSqlBefore = "public const string ";
            ArrayList dataList = outputData.getDataList();//得到数据集
            RsData rsdata = (RsData)dataList[0];
            string[] ens = rsdata.getEnFieldName();
            string[] cns = rsdata.getCnFieldName();
            if (ens.Length > 0 && cns.Length > 0 && ens.Length == cns.Length)//生成框架中的字段常量脚本UI_BIZCONTROL_00070_HOSPITALCODE 
            {
                for (int i = 0; i < ens.Length; i++)
                {
                    Log.GetLogger().WriteConst(createConstSqlBefore + tablename + "_" + ens[i] + " = " + '"' + ens[i] + '"' + ';' + "//" + cns[i]);
                    Console.WriteLine(createConstSqlBefore + tablename + "_" + ens[i] + " = " + '"' + ens[i] + '"');
                }
            }
            else if (ens.Length > 0 && ens.Length != cns.Length)
            {
                for (int i = 0; i < ens.Length; i++)
                {
                    Log.GetLogger().WriteConst(createConstSqlBefore + tablename + "_" + ens[i] + " = " + '"' + ens[i] + '"' + ';');
                    Console.WriteLine(createConstSqlBefore + tablename + "_" + ens[i] + " = " + '"' + ens[i] + '"');
                }
            }
        }
        #endregion

        #region 根据表名的到表的字段生成对应表的DTO的字段属性的脚本

        public static void createFieldObjectDTO()
        {

        }

        #endregion

        /// <summary>
        /// 判断输入值是否为数字
        /// </summary>
        /// <param name="oText"></param>
        /// <returns></returns>
        public static bool IsNumberic(string oText)
        {
            try
            {
                // Accepts only text that fits an Int32. "3.5" and "99999999999" give false, and a
                // null string converts to 0, so null gives true.
                int number = Convert.ToInt32(oText);
                return true;
            }
            catch
            {
                return false;
            }
        }

        //判断是否为日期 返回8位日期 yyyyMMdd 错误为空
        public static String CheckIsDate(String date)
        {
            DateTime dt = DateTime.Now;
            // TryParse overwrites the initial value. Parsing follows the current culture, and the
            // result is eight digits in yyyyMMdd form, or null when parsing fails.
            if (DateTime.TryParse(date, out dt))
            {
                return dt.ToString("yyyyMMdd");
            }
            else
            {
                return null;
            }
        }
        //判断是否为时间 返回8位时间  HH:mm:ss 错误为空
        public static String CheckIsTime(String time)
        {
            DateTime dt = DateTime.Now;
            // Today's date is put in front so that a bare time parses; "9:5" becomes "09:05:00".
            // Input that already contains a date usually fails and gives null.
            String tempDate = System.DateTime.Now.ToString("yyyy-MM-dd") + " " + time;
            if (DateTime.TryParse(tempDate, out dt))
            {
                return dt.ToString("HH:mm:ss");
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// 通过集合里面放入 收集图层的key值
        /// </summary>
        public static DataTable changeHashtableToDateTableForPrint(ArrayList list)
        {
            if (list == null || list.Count <= 0)
            {
                return null;
            }
            else
            {
                // Column names come only from the first Hashtable's keys, in Hashtable enumeration
                // order, which is not fixed. Every column is typed string. A later row with a key
                // missing from the first table makes the row assignment throw ArgumentException.
                DataTable dt = new DataTable();
                Hashtable ht = (Hashtable)list[0];
                foreach (object dic in ht)
                {
                    DictionaryEntry de = (DictionaryEntry)dic;
                    dt.Columns.Add(de.Key.ToString(), Type.GetType("System.String"));//加入列名
                }

                foreach (Hashtable hts in list)
                {
                    // Null or empty Hashtables in the list are skipped and produce no row.
                    if (hts != null && hts.Count > 0)
                    {
                        DataRow dr = dt.NewRow();//加入DataSet中的一行
                        foreach (object dic in hts)//加入DataRow对象
                        {
                            DictionaryEntry de = (DictionaryEntry)dic;
                            dr[de.Key.ToString()] = de.Value;
                        }

                        dt.Rows.Add(dr);
                    }
                }

                return dt;

            }
        }

        //对象克隆
        public static Object CloneObject(Object o)
        {
            // Needs a public parameterless constructor, because CreateInstance is invoked with no
            // arguments. Only public writable properties are copied, and reference-type values are
            // shared with the source, not duplicated.
            Type t = o.GetType();
            PropertyInfo[] properties = t.GetProperties();
            Object p = t.InvokeMember("", BindingFlags.CreateInstance, null, o, null);
            foreach (PropertyInfo pi in properties)
            {
                if (pi.CanWrite)
                {
                    object value = pi.GetValue(o, null);
                    pi.SetValue(p, value, null);
                }
            }
            return p;
        }

        //表格克隆
        public static DataGridView CloneDataGridView(DataGridView dgv)
        {
            try
            {
                DataGridView dgvClone = new DataGridView();
                dgvClone.ColumnHeadersDefaultCellStyle = dgv.ColumnHeadersDefaultCellStyle.Clone();
                DataGridViewCellStyle dgvstyle = dgv.RowsDefaultCellStyle.Clone();
                dgvstyle.BackColor = dgv.DefaultCellStyle.BackColor;
                dgvstyle.Font = dgv.DefaultCellStyle.Font;
                dgvstyle.ForeColor = dgv.DefaultCellStyle.ForeColor;
                dgvClone.RowsDefaultCellStyle = dgvstyle;
                dgvClone.AlternatingRowsDefaultCellStyle = dgv.AlternatingRowsDefaultCellStyle.Clone();
                for (int i = 0; i < dgv.Columns.Count; i++)
                {
                    // Each column is cloned and keeps its DisplayIndex. A column with no cell type
                    // gets a text-box cell template so that it can be added.
                    DataGridViewColumn newdgvcol = dgv.Columns[i].Clone() as DataGridViewColumn;
                    newdgvcol.DisplayIndex = dgv.Columns[i].DisplayIndex;
                    if (newdgvcol.CellType == null)
                    {
                        newdgvcol.CellTemplate = new DataGridViewTextBoxCell();
                        dgvClone.Columns.Add(newdgvcol);
                    }
                    else
                    {
                        dgvClone.Columns.Add(newdgvcol);
                    }
                }
                // A bound grid only shares the same DataSource object. An unbound grid gets cloned
                // rows whose cell values are copied one by one.
                if (dgv.DataSource != null)
                {
                    dgvClone.DataSource = dgv.DataSource;
                }
                else
                {
                    foreach (DataGridViewRow dgvr in dgv.Rows)
                    {
                        DataGridViewRow dr = dgvr.Clone() as DataGridViewRow;
                        dr.DefaultCellStyle = dgvr.DefaultCellStyle.Clone();
                        for (int i = 0; i < dgvr.Cells.Count; i++)
                        {
                            dr.Cells[i].Value = dgvr.Cells[i].Value;
                        }
                        // Rows at index 0, 2, 4 and so on take the clone's row back color; odd
                        // rows keep their cloned style.
                        if (dgvr.Index % 2 == 0)
                            dr.DefaultCellStyle.BackColor = dgvClone.RowsDefaultCellStyle.BackColor;
                        dgvClone.Rows.Add(dr);
                    }
                }
                return dgvClone;
            }
            catch (Exception fe)
            {
                MessageBox.Show(fe.Message);
                return null;
            }

        }
    }
}
