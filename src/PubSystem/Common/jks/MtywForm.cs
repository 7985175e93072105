/*
 * Shows the results of a batch of exam scheduling requests, one grid row per result in an XML
 * reply. The constructor fills the visible order, status and date cells, plus two hidden schedule
 * cells. The click handler reads those cells back. The edit column passes the order number to
 * MtywJk.JcyyWeb. The print column looks the order up, allows only category "US", and sends one
 * assembled row to the fr3Printf report.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Xml;
using Com.Obvivio.PubSystem.Common;
using Com.Obvivio.PubSystem.Common.WinForms;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.Common.sqlite;
using System.Data;

namespace Com.Obvivio.PubSystem.Common.jks
{
    public partial class MtywForm : Form
    {
        public MtywForm(string msg)
        {
            InitializeComponent();
            XmlDocument xd = new XmlDocument();
            xd.LoadXml(msg);
            // Each ScheduleResultInfo node under ResultList becomes one grid row; an empty list
            // leaves the grid empty.
            XmlNodeList nodelist = xd.SelectNodes("ListResultOfScheduleResultInfo/ResultList/ScheduleResultInfo");
            // k matches the index of the row just added, because the grid starts empty and the
            // designer disables the user's new-row placeholder.
            int k = 0;
            foreach (XmlNode n in nodelist)
            {
                dataGridViewX1.Rows.Add();
              DataGridViewRow dgrRow = dataGridViewX1.Rows[k];
                // PlacerOrderNO and ResultCode must be present: SelectSingleNode returns null for
                // a missing node, and reading InnerText then throws out of the constructor.
                dgrRow.Cells[colDjh.Name].Value = n.SelectSingleNode("PlacerOrderNO").InnerText;
                // ResultDesc is read only when ResultCode is not exactly "Success", so a failed
                // result shows its own description text.
                dgrRow.Cells[colYyqk.Name].Value = n.SelectSingleNode("ResultCode").InnerText == "Success" ? "预约成功" : n.SelectSingleNode("ResultDesc").InnerText;
                if (n.SelectSingleNode("ScheduleStartDate") != null)
                {
                    dgrRow.Cells[colYyrq.Name].Value =
                    n.SelectSingleNode("ScheduleStartDate").InnerText;
                }
                    // Every row gets both button captions, whatever the result.
                    dgrRow.Cells[colXg.Name].Value = "修改";
                    dgrRow.Cells[coldy.Name].Value = "回执单打印";
                // ScheduleDate and ScheduleTimeDetail go into hidden columns. The receipt print
                // reads them back later; one that is missing prints as empty.
                if (n.SelectSingleNode("ScheduleDate") != null)
                {
                    dgrRow.Cells[ScheduleDate.Name].Value =
                   n.SelectSingleNode("ScheduleDate").InnerText;
                }
                if (n.SelectSingleNode("ScheduleTimeDetail") != null)
                {
                    dgrRow.Cells[ScheduleTimeDetail.Name].Value =
                    n.SelectSingleNode("ScheduleTimeDetail").InnerText;
                }
                k++;
            }

        }

        private void dataGridViewX1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // The indexes follow the designer's column order colDjh, colYyqk, colYyrq, colXg,
            // coldy, so 3 is edit and 4 is print; reordering the columns changes which branch
            // runs. A RowIndex of -1 is the header.
            if (e.RowIndex >= 0 && e.ColumnIndex == 3)
            {
                //预约信息修改
                string djh =
                    dataGridViewX1.CurrentRow.Cells[colDjh.Name].Value.ToString();
                MtywJk.JcyyWeb(djh);
            }
            else if (e.RowIndex >= 0 && e.ColumnIndex == 4)
            {
                //预约打印
                string djh =
                    dataGridViewX1.CurrentRow.Cells[colDjh.Name].Value.ToString();
                // Joins the exam record to the patient on the registration id and to the item
                // dictionary on the item id, for mzzybz=0 and this order number; single quotes in
                // the number are doubled.
                string sql = "select a.brid00,a.brxm00,a.xb0000,a.nl0000,b.brblh0,a.zlxmjc,(select  jclbmc from bm_jclb00 d where c.jclbid=d.jclbid) jclbmc"
                    + " from  yj_yw0000 a ,sf_brxxb0 b,bm_zlzd00 c where a.zyghid=b.ghid00  and a.zlxmid=c.zlxmid and  a.mzzybz=0 and yjdjh0='" + djh.Replace("'", "''") + "'";
                DataTable dt = SqliteQueryMgr.getInstance().queryDataServiceOracle(sql);

                // With no match the user is told and nothing prints; with several matches only the
                // first row is used.
                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show("数据没找到！", "检查预约接口");
                    return;
                }

                string jclbmc = Convert.ToString(dt.Rows[0]["jclbmc"]);
                // Only category "US" can print a receipt; null, empty or any other value stops
                // here.
                if (string.IsNullOrEmpty(jclbmc) || jclbmc != "US")
                {
                    MessageBox.Show("该项目无法打印回执单！", "检查预约接口");
                    return;
                }

                fr3Printf frmPrint2 = null;
                // One-row data source for the report, whose column names are the fields the
                // template binds to.
                DataTable dt3 = new DataTable();
                dt3.Columns.Add("BRXM00", typeof(string));
                dt3.Columns.Add("XB0000", typeof(string));
                dt3.Columns.Add("NL0000", typeof(string));
                dt3.Columns.Add("BRBLH0", typeof(string));
                dt3.Columns.Add("YJSJ00", typeof(string));
                dt3.Columns.Add("ZLXMJC", typeof(string));
                dt3.Columns.Add("YYSJ00", typeof(string));
                dt3.Columns.Add("BRID00", typeof(string));
                DataRow dr2 = dt3.NewRow();
                dr2["BRXM00"] = Convert.ToString(dt.Rows[0]["brxm00"]);
                dr2["XB0000"] = Convert.ToString(dt.Rows[0]["xb0000"]);
                dr2["NL0000"] = Convert.ToString(dt.Rows[0]["nl0000"]);
                dr2["BRBLH0"] = Convert.ToString(dt.Rows[0]["brblh0"]);
                // Joins the hidden date and time cells with one space. If either cell was never
                // filled, Value is null and that part is empty.
                dr2["YJSJ00"] = Convert.ToString(dataGridViewX1.CurrentRow.Cells[ScheduleDate.Name].Value).Trim() + " "
                    + Convert.ToString(dataGridViewX1.CurrentRow.Cells[ScheduleTimeDetail.Name].Value).Trim();
                dr2["ZLXMJC"] = Convert.ToString(dt.Rows[0]["zlxmjc"]);
                dr2["YYSJ00"] = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
                dr2["BRID00"] = Convert.ToString(dt.Rows[0]["BRID00"]);

                dt3.Rows.Add(dr2);

                Hashtable hash = new Hashtable();
                // The report receives this table under the key "A".
                hash.Add("A", dt3);

                bool printFlag = true;
                frmPrint2 = new fr3Printf("明天医网检查预约打印.frx", hash, printFlag);
                if (printFlag)
                {
                    frmPrint2.ShowDialog();
                }
            }
        }
    }
}
