/*
 * Shows a prescription review passed in as JSON: a message line and one grid row per rule finding.
 * The constructor only stores the string, and the Load handler parses it. The force-submit button
 * stays visible only when sysApproveState is "4".
 */
using System;
using System.Windows.Forms;
using Newtonsoft.Json;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Newtonsoft.Json.Linq;

namespace Com.Obvivio.PubSystem.Common.jks
{
    public partial class YjzcJkForm : Form
    {
        private string dtoValue;
        public YjzcJkForm(string value0)
        {
            InitializeComponent();
            dtoValue = value0;
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmHLYYSCTS_Load(object sender, EventArgs e)
        {
            try
            {
                // This local shadows the field: this.dtoValue is the raw text. A top-level value
                // that is not an object fails the cast and goes to the catch.
                var dtoValue = (JObject)JsonConvert.DeserializeObject(this.dtoValue);
                string sysApproveState = dtoValue["sysApproveState"] + "";

                if(sysApproveState != "4")
                {
                    this.buttonItem1.Visible = false;
                }

                this.lblMsg.Text = "" + dtoValue["message"];
                // judgeResult holds a JSON array inside a string, so it is parsed a second time; a
                // missing key throws here.
                string judgeResult = ((object)dtoValue["judgeResult"]).ToString();

                var cdtoValue = (JArray)JsonConvert.DeserializeObject(judgeResult);
                foreach (var tmpValue in cdtoValue)
                {
                    dgvJR.Rows.Add();
                    DataGridViewRow dgrRow = dgvJR.Rows[dgvJR.Rows.Count - 1];
                    var tmpValueObj = (JObject)tmpValue;
                    // Concatenating with "" turns a missing key into an empty cell.
                    dgrRow.Cells["medicineCname"].Value = "" + tmpValueObj["medicineCname"];
                    dgrRow.Cells["producer"].Value = "" + tmpValueObj["producer"];
                    dgrRow.Cells["ruleType"].Value = "" + tmpValueObj["ruleType"];
                    dgrRow.Cells["ruleCode"].Value = "" + tmpValueObj["ruleCode"];
                    dgrRow.Cells["approveResult"].Value = "" + tmpValueObj["approveResult"];
                    dgrRow.Cells["ruleContent"].Value = "" + tmpValueObj["ruleContent"];
                }

            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "画面加载", MessageBoxIconX.Error);
            }
        }

        private void buttonItem1_Click(object sender, EventArgs e)
        {
            // On a form shown with ShowDialog, this closes the form and returns OK to the caller.
            this.DialogResult = DialogResult.OK;
        }
    }
}
