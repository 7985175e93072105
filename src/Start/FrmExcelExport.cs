/*
 * Exports the current patient's orders and related records to spreadsheet files. The constructor
 * fills the grid once from the order table. The two NPOI buttons turn that grid table into one
 * ordered dictionary per row and hand the list to NpoiHelper with the Header text. The save-as
 * button writes the same table through ExceldeDataGridView. The pain-assessment and
 * cardio-cerebrovascular buttons run their own queries instead of reading the grid. All of these
 * queries go through Query, which binds :BRID00 to the current patient, and file names get a
 * timestamp from FileName.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Data.OracleClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Com.Obvivio.PubSystem.Common.Data;
using Com.Obvivio.PubSystem.Common.Util;

namespace Com.Obvivio.PubSystem.Start
{
    /// <summary>
    /// Excel 导出：当前病人的医嘱表格用 NpoiHelper（xls、xlsx，多行表头）与 ExceldeDataGridView（另存到 resident.ini 的导出目录）导出，
    /// 疼痛测评表，心脑血管事件报告（ExcelTemplate 模板）；外部检验库、PACS 库（SQL Server）的连接
    /// </summary>
    public class FrmExcelExport : Form
    {
        /// <summary>
        /// Header text passed to NpoiHelper.DictionaryToExcelByHead. Its captions 单号, 项目, 数量, 金额
        /// and 状态 are the same aliases the grid query in the constructor selects, so keep the two
        /// in step when changing either.
        /// </summary>
        public const string Header = "单号#医嘱 项目,数量,金额#状态";
        public DataGridView grid = new DataGridView { ReadOnly = true, AllowUserToAddRows = false };
        public Label lblResult = new Label();

        public FrmExcelExport()
        {
            Text = "Excel导出";
            ClientSize = new Size(560, 398);
            StartPosition = FormStartPosition.CenterParent;
            grid.SetBounds(12, 12, 536, 200);
            lblResult.SetBounds(12, 334, 536, 56);
            // The two connection buttons only run select 1 and show the row count of the first
            // returned table. The report button queries YS_XNXGBG for the current patient and
            // shows whether ExportToXnxgbbExcel reported an export.
            Controls.AddRange(new Control[] { grid, lblResult,
                Ui.Button(this, "NPOI导出xls", 12, 220, 170, () => ExportNpoi(".xls")),
                Ui.Button(this, "NPOI导出xlsx", 195, 220, 170, () => ExportNpoi(".xlsx")),
                Ui.Button(this, "疼痛测评表", 378, 220, 170, ExportPain),
                Ui.Button(this, "另存为Excel", 12, 258, 170, ExportExcel),
                Ui.Button(this, "检验库连接", 195, 258, 170, () => { SqlDateAccess.OpenConnection(); lblResult.Text = "检验库：" + SqlDateAccess.ExecuteDataSet("select 1").Tables[0].Rows.Count + " 行"; }),
                Ui.Button(this, "PACS库连接", 378, 258, 170, () => lblResult.Text = "PACS库：" + new SqlDateAccessForPace().Query("select 1").Tables[0].Rows.Count + " 行"),
                Ui.Button(this, "心脑血管事件报告", 12, 296, 170, () => lblResult.Text = ExceldeDataGridView.ExportToXnxgbbExcel(Query("select * from YS_XNXGBG where BRID00=:BRID00")) ? "已导出心脑血管事件报告" : "未导出") });
            // Loaded once at construction, so the grid holds the patient chosen when the form
            // opened. ExportNpoi and ExportExcel read this DataTable back from DataSource rather
            // than querying again.
            grid.DataSource = Query("select YJDJH0 as 单号, ZLXMJC as 项目, SL0000 as 数量, ZJE000 as 金额, ZT0000 as 状态 from YJ_YW0000 where BRID00=:BRID00 order by YJDJH0");
        }

        /// <summary>
        /// 导出目录：resident.ini 的 exportpath
        /// </summary>
        public static string ExportPath
        {
            // Read from the main section of resident.ini in the start-up folder on every access,
            // so an edit to the file applies to the next export.
            get { return OtherTool.ReadValueFromIniFile("main", "exportpath", Application.StartupPath + "\\resident.ini"); }
        }

        private static DataTable Query(string sql)
        {
            // Binds :BRID00 to the current patient's Brid00, or to DBNull when no patient is
            // selected. A comparison with NULL matches no rows, so in that case every query
            // returns an empty table.
            return OracleDataAccess.ExecuteDataSet(sql, new OracleParameter(":BRID00", SystemUtil.patient == null ? (object)DBNull.Value : SystemUtil.patient.Brid00)).Tables[0];
        }

        private static string FileName(string title, string ext)
        {
            // Appends a second-resolution timestamp, for example 医嘱 plus .xlsx gives
            // 医嘱yyyyMMddHHmmss.xlsx. Two exports in the same second with the same title and
            // extension get the same name.
            return title + DateTime.Now.ToString("yyyyMMddHHmmss") + ext;
        }

        public void ExportNpoi(string ext)
        {
            // Copies each grid row into an OrderedDictionary keyed by column name in column order.
            // The single row list is wrapped in an outer list because DictionaryToExcelByHead
            // takes a list of lists.
            List<IDictionary> rows = new List<IDictionary>();
            foreach (DataRow row in ((DataTable)grid.DataSource).Rows)
            {
                OrderedDictionary values = new OrderedDictionary();
                foreach (DataColumn column in row.Table.Columns)
                {
                    values.Add(column.ColumnName, row[column]);
                }
                rows.Add(values);
            }
            string file = FileName("医嘱", ext);
            // The label changes only when the helper returns true; on false it keeps its previous
            // text.
            if (NpoiHelper.DictionaryToExcelByHead(ExportPath, file, "医嘱", Header, new List<List<IDictionary>> { rows }))
            {
                lblResult.Text = "已导出：" + Path.Combine(ExportPath, file);
            }
        }

        public void ExportPain()
        {
            string file = FileName("疼痛测评", ".xls");
            // Joins the pain-assessment table with the patient view on BRID00, ordered by PGID00.
            // The Chinese aliases go to BuildSwitchData as column names, together with the export
            // folder and file name.
            if (NpoiHelper.BuildSwitchData(Query("select v.BRXM00 as 姓名, v.BRXB00 as 性别, v.BRNL00 as 年龄, v.JG0000 as 籍贯, v.BRLXDZ as 家庭地址, t.JZRQ00 as 就诊日期,"
                + " t.TTBW00 as 疼痛部位, t.TTCXSJ as 疼痛持续时间, t.SFYXSM as 是否影响睡眠, t.MQZL00 as 目前接受什么治疗, t.MQFYYW as 目前服用药物, t.GMYW00 as 过敏药物,"
                + " t.SFSSZL as 疼痛部位是否接受手术治疗, t.JCJB00 as 基础疾病, t.TTPF00 as 疼痛评分, t.FSBW00 as 放射部位 from YS_TTPG00 t join VW_YS_BRXXB0 v on v.BRID00=t.BRID00"
                + " where t.BRID00=:BRID00 order by t.PGID00"), ExportPath, file))
            {
                lblResult.Text = "已导出：" + Path.Combine(ExportPath, file);
            }
        }

        public void ExportExcel()
        {
            // CreateExcelFile gets a name without an extension. An empty returned path leaves the
            // label unchanged. Otherwise a false result from DataTableToExcel shows the no-orders
            // text.
            string path = ExceldeDataGridView.CreateExcelFile(FileName("医嘱", ""));
            if (path != "")
            {
                lblResult.Text = ExceldeDataGridView.DataTableToExcel(path, (DataTable)grid.DataSource, false) ? "已导出：" + path : "没有医嘱，未导出";
            }
        }
    }
}
