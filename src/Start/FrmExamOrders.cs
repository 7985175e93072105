/*
 * An exam and treatment ordering dialog for the current registration. Items chosen in
 * JczlssProjectSelectorNew collect in picked and lvPicked until Save turns each one into a
 * Yj_yw0000ExtDTO and sends the batch to ExamHandler. Send, delete and refund act on the rows
 * selected in lvOrders, whose tags hold the loaded order DTOs. NewOrder fills the fields every
 * request shares, and Registration checks that a patient and a registration exist. Every button
 * reloads the order list after acting, and the first load happens when the form is shown.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.Common.Handler;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.PubSystem.ObservationInput;
using com.obvivio.his.model.emr.ext;
using com.obvivio.his.model.extdto;

namespace Com.Obvivio.PubSystem.Start
{
    /// <summary>
    /// 检查治疗开单：当前病人本次挂号的医技单；项目输入法（JczlssProjectSelectorNew）选的项目保存为医技单（ExamHandler），发送、删除、退费
    /// </summary>
    public class FrmExamOrders : Form
    {
        public ComboBox cmbLbmc = new ComboBox();
        public ListView lvPicked = new ListView();
        public ListView lvOrders = new ListView();
        /// <summary>
        /// Hashtables from the selector that are waiting to be saved, kept in step with the rows of
        /// lvPicked.
        /// </summary>
        public ArrayList picked = new ArrayList();

        public FrmExamOrders()
        {
            Text = "检查治疗开单";
            ClientSize = new Size(640, 470);
            StartPosition = FormStartPosition.CenterParent;
            cmbLbmc.SetBounds(12, 14, 110, 23);
            cmbLbmc.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbLbmc.Items.AddRange(new object[] { "检查", "检验检查", "诊疗项目", "手术", "治疗" });
            cmbLbmc.SelectedIndex = 0;
            foreach (ListView lv in new[] { lvPicked, lvOrders })
            {
                lv.View = View.Details;
                lv.FullRowSelect = true;
                lv.HideSelection = false;
            }
            lvPicked.SetBounds(12, 50, 616, 140);
            lvPicked.Columns.Add("选中的项目", 250);
            lvPicked.Columns.Add("金额", 100);
            lvPicked.Columns.Add("单位", 100);
            lvPicked.Columns.Add("自负比例", 100);
            lvOrders.SetBounds(12, 240, 616, 218);
            lvOrders.Columns.Add("医技单号", 100);
            lvOrders.Columns.Add("项目", 250);
            lvOrders.Columns.Add("数量", 70);
            lvOrders.Columns.Add("金额", 90);
            lvOrders.Columns.Add("状态", 80);
            Controls.AddRange(new Control[] { cmbLbmc, lvPicked, lvOrders,
                Ui.Button(this, "选项目", 132, 10, 88, () => Pick(null)),
                Ui.Button(this, "保存为医技单", 230, 10, 100, () => { Save(); LoadOrders(); }),
                Ui.Button(this, "发送", 12, 200, 88, () => { ExamHandler.Execute(SelectedOrders(null)); LoadOrders(); }),
                Ui.Button(this, "删除", 110, 200, 88, () => { Delete(); LoadOrders(); }),
                Ui.Button(this, "退费", 208, 200, 88, () => { Refund(); LoadOrders(); }) });
            // The first load runs once the form is shown, and it goes through Registration, which
            // throws when no patient or registration is set.
            Shown += (s, e) => Ui.Run(this, LoadOrders);
        }

        /// <summary>
        /// 打开项目输入法（按所选类别），其回调交回的项目加入待保存列表
        /// </summary>
        public void Pick(Action<JczlssProjectSelectorNew> whileOpen)
        {
            // Runs first so the selector never opens without a patient and a registration.
            Registration();
            using (JczlssProjectSelectorNew selector = new JczlssProjectSelectorNew((string)cmbLbmc.SelectedItem))
            {
                // The selector may call back several times. Each batch is appended, so picks
                // accumulate until Save.
                selector.refleshpage = list =>
                {
                    foreach (Hashtable item in list)
                    {
                        picked.Add(item);
                        lvPicked.Items.Add(new ListViewItem(new[] { (string)item["ZLXMJC"], Convert.ToString(item["SFJE00"]), Convert.ToString(item["DW0000"]), Convert.ToString(item["ZFBL00"]) }));
                    }
                };
                if (whileOpen != null)
                {
                    // With a whileOpen action, the action runs once the selector is shown and the
                    // selector then closes, so ShowDialog returns without user input.
                    selector.Shown += (s, e) => { whileOpen(selector); selector.Close(); };
                }
                selector.ShowDialog(this);
            }
        }

        /// <summary>
        /// 选中的项目保存为当前挂号的医技单（新增）；保存后（成功或被拒）清空待保存列表
        /// </summary>
        public void Save()
        {
            if (picked.Count == 0)
            {
                throw new CustomedException("请先选择项目！");
            }
            ArrayList list = new ArrayList();
            foreach (Hashtable item in picked)
            {
                // Each picked item becomes a new order with popflag2 set to 2 and no order number.
                Yj_yw0000ExtDTO dto = NewOrder(2, null);
                dto.Zlxmid = Convert.ToInt32(item["ZLXMID"]);
                dto.Zlxmjc = (string)item["ZLXMJC"];
                // A missing quantity defaults to 1 and a missing FJDJBZ to "0".
                dto.Sl0000 = Convert.ToDouble(item["SL0000"] ?? 1);
                dto.Fjdjbz = (string)item["FJDJBZ"] ?? "0";
                list.Add(dto);
            }
            string xmxzxx = null;
            try
            {
                ExamHandler.AddUpdDelZlxm(list, ref xmxzxx);
            }
            finally
            {
                // Clearing happens in finally, so the pending list is emptied even when saving
                // throws, and a failed save must be picked again.
                picked.Clear();
                lvPicked.Items.Clear();
            }
        }

        public void Delete()
        {
            string xmxzxx = null;
            // Selected rows are sent with popflag2 set to 3 and their order numbers; nothing is
            // sent when no row is selected.
            ArrayList list = SelectedOrders(3);
            if (list.Count > 0)
            {
                ExamHandler.AddUpdDelZlxm(list, ref xmxzxx);
            }
        }

        /// <summary>
        /// 退费：申请退费，再按申请单确认
        /// </summary>
        public void Refund()
        {
            // Each selected order is handled on its own: a refund request first, then a reversal
            // built from that order's cxdjh0 and total, with the current user as operator.
            foreach (Yj_yw0000ExtDTO order in SelectedOrders(null))
            {
                ExamHandler.refundRequest(order);
                SP_SF_YJGZ00_YJD000ExtDTO bill = new SP_SF_YJGZ00_YJD000ExtDTO();
                bill.Cxdjh0 = order.Cxdjh0;
                bill.Zje000 = order.Zje000;
                bill.Czy000 = SystemUtil.userId;
                ExamHandler.EnterReversal(new ArrayList { order }, bill);
            }
        }

        public void LoadOrders()
        {
            lvOrders.Items.Clear();
            foreach (Vw_ys_bmbm_zlzd_mzdzblExtDTO order in ExamHandler.GetZlxmList("0", Registration().Ghh000, null, null, null))
            {
                // State codes "0", "1" and "9" show as new, sent and refunded, and any other code
                // is shown as it is. Each row keeps its DTO in Tag so later selections can find
                // it.
                string state = order.Zt0000 == "0" ? "新开" : order.Zt0000 == "1" ? "已发送" : order.Zt0000 == "9" ? "已退费" : order.Zt0000;
                lvOrders.Items.Add(new ListViewItem(new[] { Convert.ToString(order.Yjdjh0), order.Zlxmjc, Convert.ToString(order.Sl0000), Convert.ToString(order.Zje000), state }) { Tag = order });
            }
        }

        private ArrayList SelectedOrders(int? popflag2)
        {
            ArrayList list = new ArrayList();
            foreach (ListViewItem item in lvOrders.SelectedItems)
            {
                // The request carries only the row's order number and item id. Send and refund
                // pass a null popflag2 here.
                Yj_yw0000ExtDTO dto = NewOrder(popflag2, ((Vw_ys_bmbm_zlzd_mzdzblExtDTO)item.Tag).Yjdjh0);
                dto.Zlxmid = ((Vw_ys_bmbm_zlzd_mzdzblExtDTO)item.Tag).Zlxmid;
                list.Add(dto);
            }
            return list;
        }

        /// <summary>
        /// Creates a request with the fields every call shares: the current patient's Ghid00, the
        /// user as ordering doctor and operator, the department in all three department fields, and
        /// fixed flags. Callers then add the item and quantity.
        /// </summary>
        private static Yj_yw0000ExtDTO NewOrder(int? popflag2, long? yjdjh0)
        {
            Yj_yw0000ExtDTO dto = new Yj_yw0000ExtDTO();
            dto.Popflag2 = popflag2;
            dto.Yjdjh0 = yjdjh0;
            dto.Ghid00 = SystemUtil.patient.Ghid00;
            dto.Kdys00 = dto.Czy000 = SystemUtil.userId;
            dto.Kdksbh = dto.Czyks0 = dto.Ysszks = SystemUtil.deptId;
            dto.Mzzybz = "0";
            dto.Jzbz00 = "N";
            dto.Yjlrbz = "N";
            dto.Yjcxjj = 1;
            return dto;
        }

        private static Vw_ys_yxgh00ExtDTO Registration()
        {
            if (SystemUtil.patient == null || SystemUtil.dqghxx00 == null)
            {
                // A missing patient or registration throws, which stops the calling action before
                // any order is built.
                throw new CustomedException("请先读卡选择有本科有效挂号的病人！");
            }
            return SystemUtil.dqghxx00;
        }
    }
}
