using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Com.Obvivio.OutpatientEMR.Entity.Common;
using Com.Obvivio.PubSystem.Common.Controls.DrugInput;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.Common.Handler;
using Com.Obvivio.PubSystem.Common.Util;

namespace Com.Obvivio.PubSystem.Start
{
    /// <summary>
    /// 药品开单：如处方界面按页（西成药、中草药……）打开药品输入法（DrugInputForm），药房为本科室该类药的领药药房；
    /// 选中的药品（回传的 Hashtable，加上自费选择 SF_ZF00）留在 Drugs 中并列出
    /// </summary>
    public class FrmDrugInput : Form
    {
        public ComboBox cmbPage = new ComboBox();
        public ListView lvDrugs = new ListView();

        /// <summary>
        /// 已开的药品：列名（大写）-> 值
        /// </summary>
        public List<Hashtable> Drugs = new List<Hashtable>();

        public FrmDrugInput()
        {
            Text = "药品开单";
            ClientSize = new Size(560, 300);
            StartPosition = FormStartPosition.CenterParent;
            cmbPage.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbPage.Items.AddRange(new object[] { "西成药", "毒麻药", "中草药", "颗粒药", "全成分", "西药", "中成药", "处方流转" });
            cmbPage.SelectedIndex = 0;
            cmbPage.SetBounds(12, 14, 120, 23);
            lvDrugs.SetBounds(12, 50, 536, 238);
            lvDrugs.View = View.Details;
            foreach (string column in new[] { "药品名称", "规格", "单价", "单位", "库存", "自付比例", "自费" })
            {
                lvDrugs.Columns.Add(column, column == "药品名称" ? 140 : 64);
            }
            Controls.AddRange(new Control[] { cmbPage, lvDrugs, Ui.Button(this, "选药", 140, 10, 88, () => { using (DrugInputForm form = Open(cmbPage.SelectedIndex)) form.ShowDialog(this); }) });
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
            ArrayList pharmacies = CommonHandler.getComboxList("YFMC00", "YFBMBH", "BM_LYYFBM", " where SLBMBH=" + SystemUtil.deptId + " and YPLBBH='" + (pageIndex >= 2 && pageIndex <= 4 ? "2" : "0") + "'");
            SystemUtil.sf_zf00 = "0";
            DrugInputForm form = new DrugInputForm(pageIndex);
            form.yfbmbh = pharmacies.Count == 0 ? "" : Convert.ToString(((NameValueEntity)pharmacies[0]).Value);
            form.refleshDrug = Add;
            form.continueDrug = () => form.TxtValue.Clear();
            return form;
        }

        /// <summary>
        /// 选中的药品加入处方
        /// </summary>
        public bool Add(Hashtable drug)
        {
            drug["SF_ZF00"] = SystemUtil.sf_zf00;
            Drugs.Add(drug);
            lvDrugs.Items.Add(new ListViewItem(Array.ConvertAll(new[] { drug["YPMC00"], drug["YPGG00"], drug["FYDJ00"], drug["MZFYDW"], drug["YKKCSL"], drug["ZFBL00"],
                "1".Equals(drug["SF_ZF00"]) ? "是" : "否" }, Convert.ToString)));
            return true;
        }
    }
}
