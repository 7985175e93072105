/*
 * Shows the laboratory orders of the current patient's registration in one grid and the charge
 * details of the selected order in another, and opens the item selector to add orders, or copies
 * or deletes an order. All actions depend on SystemUtil.dqghxx00: CurrentRegistration throws
 * unless both it and SystemUtil.patient are set. A selection change in the order grid reloads the
 * fee grid, and ShowOrders reloads both grids. The selector gets two callbacks, Refresh and a
 * close action, and their runs are recorded in refreshCount and closed and shown in lblCallback.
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

namespace Com.Obvivio.PubSystem.Start
{
    /// <summary>
    /// 检验申请（ObservationHandler）：当前挂号的检验单及其收费明细；检验项目选择（ObservationProjectSelector）开单，复制、删除检验单
    /// </summary>
    public class FrmObservation : Form
    {
        /// <summary>
        /// 检验类的诊疗项目类别
        /// </summary>
        public const int Lbbh00 = 4;
        public DataGridView grdOrders = new DataGridView();
        public DataGridView grdFees = new DataGridView();
        public Label lblCallback = new Label();
        /// <summary>
        /// Each Refresh callback from the selector adds one; it is never reset, so it counts across
        /// every opening of the selector while this form lives.
        /// </summary>
        public int refreshCount;
        /// <summary>
        /// Set by the selector's close callback; like refreshCount, it is not cleared when the
        /// selector opens again.
        /// </summary>
        public bool closed;

        public FrmObservation()
        {
            Text = "检验申请";
            ClientSize = new Size(640, 460);
            StartPosition = FormStartPosition.CenterParent;
            grdOrders.SetBounds(12, 50, 616, 220);
            grdFees.SetBounds(12, 280, 616, 140);
            foreach (DataGridView grid in new[] { grdOrders, grdFees })
            {
                grid.ReadOnly = true;
                grid.AllowUserToAddRows = false;
                grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
            // ShowOrders also calls ShowFees directly, so the fee grid is refreshed after a reload
            // whether or not this event fires.
            grdOrders.SelectionChanged += (s, e) => Ui.Run(this, ShowFees);
            lblCallback.SetBounds(12, 430, 616, 20);
            Controls.AddRange(new Control[] { grdOrders, grdFees, lblCallback,
                Ui.Button(this, "检验项目选择", 12, 10, 110, OpenSelector),
                Ui.Button(this, "复制检验单", 128, 10, 100, () => { ObservationHandler.CopyObservation(Selected().Yjdjh0.Value, SystemUtil.userId); ShowOrders(); }),
                Ui.Button(this, "删除检验单", 234, 10, 100, Delete),
                Ui.Button(this, "刷新", 340, 10, 75, ShowOrders) });
            // Loading waits for the Load event, so constructing the form neither queries the
            // server nor needs a current registration.
            Load += (s, e) => Ui.Run(this, ShowOrders);
        }

        /// <summary>
        /// 如医嘱界面：为当前病人打开检验项目选择，保存后刷新检验单，并显示回调
        /// </summary>
        public void OpenSelector()
        {
            // Called only for its check: without a valid registration it throws before the
            // selector dialog is created.
            CurrentRegistration();
            // Passes Lbbh00, the laboratory category 4, as the first argument; Refresh is the
            // refresh callback and the lambda is the close callback.
            using (ObservationProjectSelector selector = new ObservationProjectSelector(Lbbh00, "", Refresh, () => { closed = true; ShowCallbacks(); }))
            {
                selector.ShowDialog(this);
            }
        }

        /// <summary>
        /// Declared with new to hide Control.Refresh, so the Refresh passed to the selector binds
        /// to this method; it counts the call, updates the label and reloads the orders.
        /// </summary>
        private new void Refresh()
        {
            refreshCount++;
            ShowCallbacks();
            ShowOrders();
        }

        private void ShowCallbacks()
        {
            lblCallback.Text = "刷新回调：" + refreshCount + " 次" + (closed ? "；关闭回调已执行" : "");
        }

        public void ShowOrders()
        {
            // Orders are queried by the registration's Ghh000; ShowFees then runs so the fee grid
            // matches the new order list.
            grdOrders.DataSource = ObservationHandler.GetJyxmList(CurrentRegistration().Ghh000);
            ShowFees();
        }

        private void ShowFees()
        {
            // With no current row, the fee grid gets an empty ArrayList instead of calling
            // Selected, which would throw.
            grdFees.DataSource = grdOrders.CurrentRow == null ? new ArrayList() : ObservationHandler.GetJyxmmxList(Selected().Yjdjh0, null);
        }

        /// <summary>
        /// 删除选中检验单：按当前挂号与诊疗项目（Popflag 3）
        /// </summary>
        public void Delete()
        {
            // Popflag 3 marks this save as a deletion of the item given by the registration's
            // Ghid00 and the selected order's Zlxmid.
            Sp_ysjyjcsqwhExtDTO dto = new Sp_ysjyjcsqwhExtDTO();
            dto.Pghid00 = CurrentRegistration().Ghid00;
            dto.Pzlxmid = Selected().Zlxmid;
            dto.Pczy000 = SystemUtil.userId;
            dto.Popflag = 3;
            ObservationHandler.SaveZlxm(dto);
            ShowOrders();
        }

        private Vw_ys_jysqywExtDTO Selected()
        {
            if (grdOrders.CurrentRow == null)
            {
                throw new CustomedException("请先选择检验单！");
            }
            // DataBoundItem is the list element behind the row, so this cast holds only while
            // grdOrders is bound to the GetJyxmList result.
            return (Vw_ys_jysqywExtDTO)grdOrders.CurrentRow.DataBoundItem;
        }

        private static Vw_ys_yxgh00ExtDTO CurrentRegistration()
        {
            // Both the patient and the current registration must be set; a patient without a
            // registration is rejected as well.
            if (SystemUtil.patient == null || SystemUtil.dqghxx00 == null)
            {
                throw new CustomedException("请先读卡选择有有效挂号的病人！");
            }
            return SystemUtil.dqghxx00;
        }
    }
}
