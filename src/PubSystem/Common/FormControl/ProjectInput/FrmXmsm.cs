/*
 * Queries the item's notes in the constructor, before the form is shown, so a database failure
 * throws from the constructor and no window appears.
 */
using System;
using System.Data;
using System.Data.OracleClient;
using System.Windows.Forms;
using Com.Obvivio.PubSystem.Common.Data;

namespace Com.Obvivio.PubSystem.Common.FormControl.ProjectInput
{
    /// <summary>
    /// 项目说明：诊疗项目的说明（BM_ZLZD00.XMSM00），只读
    /// </summary>
    public class FrmXmsm : Form
    {
        public TextBox txtXmsm = new TextBox();

        public FrmXmsm(long zlxmid)
        {
            Text = "项目说明";
            ClientSize = new System.Drawing.Size(400, 240);
            StartPosition = FormStartPosition.CenterParent;
            txtXmsm.Multiline = true;
            txtXmsm.ReadOnly = true;
            txtXmsm.ScrollBars = ScrollBars.Vertical;
            txtXmsm.Dock = DockStyle.Fill;
            Controls.Add(txtXmsm);
            DataTable dt = OracleDataAccess.ExecuteDataSet("select XMSM00 from BM_ZLZD00 where ZLXMID=:zlxmid", new OracleParameter("zlxmid", zlxmid)).Tables[0];
            // No row and a DBNull column both leave the box empty.
            txtXmsm.Text = dt.Rows.Count == 0 ? "" : Convert.ToString(dt.Rows[0][0]);
        }
    }
}
