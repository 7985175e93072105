/*
 * A prescription-entry dialog. Choosing a page and pressing the pick button opens DrugInputForm
 * for the current patient, using the first pharmacy found for this department and drug kind. Each
 * drug that form returns comes back through Add, which stamps the self-pay choice and per-dose
 * amount, stores the row in Drugs and lists it. The review, recommended-dose and cancel buttons
 * all use the Cflsh0 number; the first two turn Drugs into a prescription and need at least one
 * drug.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Com.Obvivio.OutpatientEMR.Entity.Common;
using Com.Obvivio.PubSystem.Common.Controls.DrugInput;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.Common.Handler;
using Com.Obvivio.PubSystem.Common.jks;
using Com.Obvivio.PubSystem.Common.Util;

namespace Com.Obvivio.PubSystem.Start
{
    /// <summary>
    /// 药品开单：如处方界面按页（西成药、中草药……）打开药品输入法（DrugInputForm），药房为本科室该类药的领药药房；
    /// 选中的药品（回传的 Hashtable，加上自费选择 SF_ZF00 与每次用量 CSL000，空为一个最小单位的含量）留在 Drugs 中并列出；
    /// 处方（流水号 Cflsh0）可送审核、看推荐剂量、撤销（PrescriptionReview）
    /// </summary>
    public class FrmDrugInput : Form
    {
        public ComboBox cmbPage = new ComboBox();
        public ListView lvDrugs = new ListView();
        public TextBox txtDose = new TextBox();
        public Label lblReview = new Label();
        /// <summary>
        /// Set once when the form is created, as CF followed by the creation time from year to
        /// second. Every button on the form uses this same number.
        /// </summary>
        public string Cflsh0 = "CF" + DateTime.Now.ToString("yyyyMMddHHmmss");
        /// <summary>
        /// Pharmacy code and name from the last Open call, used when the prescription is built.
        /// </summary>
        private string yfbmbh = "", yfmc00 = "";

        /// <summary>
        /// 已开的药品：列名（大写）-> 值
        /// </summary>
        public List<Hashtable> Drugs = new List<Hashtable>();

        public FrmDrugInput()
        {
            Text = "药品开单";
            ClientSize = new Size(560, 320);
            StartPosition = FormStartPosition.CenterParent;
            cmbPage.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbPage.Items.AddRange(new object[] { "西成药", "毒麻药", "中草药", "颗粒药", "全成分", "西药", "中成药", "处方流转" });
            cmbPage.SelectedIndex = 0;
            cmbPage.SetBounds(12, 14, 120, 23);
            lvDrugs.SetBounds(12, 50, 536, 238);
            lvDrugs.View = View.Details;
            txtDose.SetBounds(310, 14, 60, 23);
            lblReview.SetBounds(12, 296, 536, 20);
            foreach (string column in new[] { "药品名称", "规格", "单价", "单位", "库存", "自付比例", "自费", "每次用量" })
            {
                lvDrugs.Columns.Add(column, column == "药品名称" ? 140 : 56);
            }
            Controls.AddRange(new Control[] { cmbPage, lvDrugs, Ui.Button(this, "选药", 140, 10, 88, () => { using (DrugInputForm form = Open(cmbPage.SelectedIndex)) form.ShowDialog(this); }) });
            Controls.AddRange(new Control[] { new Label { Text = "每次用量", Location = new Point(240, 18), AutoSize = true }, txtDose, lblReview,
                Ui.Button(this, "审核", 380, 10, 52, () => lblReview.Text = PrescriptionReview.Review(Prescription(out ArrayList lines), lines) ? "处方" + Cflsh0 + "审核通过，可以保存" : "处方" + Cflsh0 + "未通过审核，返回修改"),
                Ui.Button(this, "推荐剂量", 436, 10, 60, () => { Ystjk.Init(); Ystjk.GetDispPresForCalc(Prescription(out ArrayList lines), lines); }),
                Ui.Button(this, "撤销", 500, 10, 48, () => lblReview.Text = YjzcJk.Init() && YjzcJk.cancelPres(Cflsh0) ? "处方" + Cflsh0 + "已撤销" : "撤销未成功") });
            txtDose.Validating += (s, e) =>
            {
                // An empty box is allowed and means the default dose. Any other text must parse as
                // a positive number, or the validation is cancelled and focus stays in the box.
                if (txtDose.Text.Trim() != "" && !ReadDose(out decimal dose))
                {
                    MessageBox.Show("每次用量须为大于零的数字！", Text);
                    e.Cancel = true;
                }
            };

        }

        /// <summary>
        /// 为当前病人打开药品输入法：药房、选中药品与连续开药的回调；没有当前病人或挂号时抛出 CustomedException
        /// </summary>
        public DrugInputForm Open(int pageIndex)
        {
            if (SystemUtil.patient == null || SystemUtil.dqghxx00 == null)
            {
                throw new CustomedException("请先读卡选择有挂号的病人！");
            }
            // Pages 2 to 4 query pharmacies with YPLBBH '2' and every other page with '0'. Only
            // the first pharmacy returned is used, and an empty result leaves both code and name
            // empty.
            ArrayList pharmacies = CommonHandler.getComboxList("YFMC00", "YFBMBH", "BM_LYYFBM", " where SLBMBH=" + SystemUtil.deptId + " and YPLBBH='" + (pageIndex >= 2 && pageIndex <= 4 ? "2" : "0") + "'");
            // The self-pay flag is reset to "0" before each open, and Add copies whatever value it
            // holds when a drug comes back.
            SystemUtil.sf_zf00 = "0";
            DrugInputForm form = new DrugInputForm(pageIndex);
            form.yfbmbh = yfbmbh = pharmacies.Count == 0 ? "" : Convert.ToString(((NameValueEntity)pharmacies[0]).Value);
            yfmc00 = pharmacies.Count == 0 ? "" : ((NameValueEntity)pharmacies[0]).Name;
            form.refleshDrug = Add;
            // Continuing to the next drug clears the input form's text.
            form.continueDrug = () => form.TxtValue.Clear();
            return form;
        }

        /// <summary>
        /// 已开的药品作为处方；没有药品时抛出 CustomedException
        /// </summary>
        public com.obvivio.his.model.emr.ext.Ys_cfxxb0ExtDTO Prescription(out ArrayList lines)
        {
            if (Drugs.Count == 0)
            {
                throw new CustomedException("请先选药！");
            }
            lines = new ArrayList();
            return PrescriptionReview.Prescription(Cflsh0, yfbmbh, yfmc00, Drugs, lines);
        }

        /// <summary>
        /// 每次用量：大于零的数，只认数字与小数点（不认千位分隔、正负号与指数）；列出与送审的都是这样读到的数
        /// </summary>
        private bool ReadDose(out decimal dose)
        {
            // For example, "0.5" gives 0.5 and true, while "1,000", "-1" and "0" all give false.
            // The text is trimmed because these styles do not allow surrounding spaces.
            return decimal.TryParse(txtDose.Text.Trim(), NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out dose) && dose > 0;
        }

        /// <summary>
        /// 选中的药品加入处方
        /// </summary>
        public bool Add(Hashtable drug)
        {
            drug["SF_ZF00"] = SystemUtil.sf_zf00;
            // A valid dose in the box wins; otherwise CSL000 takes the drug's own ZJJL2J value, so
            // an empty box keeps that default.
            drug["CSL000"] = ReadDose(out decimal dose) ? dose : drug["ZJJL2J"];
            Drugs.Add(drug);
            // Values are turned into text with Convert.ToString, so null entries show as empty.
            // The last column joins dose and unit, so 0.5 and g give "0.5g".
            lvDrugs.Items.Add(new ListViewItem(Array.ConvertAll(new[] { drug["YPMC00"], drug["YPGG00"], drug["FYDJ00"], drug["MZFYDW"], drug["YKKCSL"], drug["ZFBL00"],
                "1".Equals(drug["SF_ZF00"]) ? "是" : "否", drug["CSL000"] + Convert.ToString(drug["JLDW00"]) }, Convert.ToString)));
            // Returns true after every add.
            return true;
        }
    }
}
