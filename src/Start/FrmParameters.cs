/*
 * Shows system parameters from the cached SystemUtil.SystemParameters and the current user's
 * parameters from SystemHandler in two grids, and edits both through one pair of name and value
 * boxes. Clicking a row in either grid copies its first two cells into the boxes. The three
 * buttons save the pair as a system parameter, reload the cache through SignInLoader, or save the
 * pair as a user parameter; each then calls ShowParameters to rebind both grids.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Com.Obvivio.PubSystem.Common.Handler;
using Com.Obvivio.PubSystem.Common.MedicalSystemCode;
using Com.Obvivio.PubSystem.Common.Util;

namespace Com.Obvivio.PubSystem.Start
{
    /// <summary>
    /// 系统参数与用户参数（SystemHandler）：修改系统参数并重新加载，保存当前用户的参数
    /// </summary>
    public class FrmParameters : Form
    {
        public DataGridView gridSystem = new DataGridView();
        public DataGridView gridUser = new DataGridView();
        public TextBox txtName = new TextBox();
        public TextBox txtValue = new TextBox();
        private SystemHandler handler = new SystemHandler();

        public FrmParameters()
        {
            Text = "系统参数与用户参数";
            ClientSize = new Size(640, 420);
            StartPosition = FormStartPosition.CenterParent;
            foreach (DataGridView grid in new[] { gridSystem, gridUser })
            {
                grid.ReadOnly = true;
                grid.AllowUserToAddRows = false;
                grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                grid.CellClick += (s, e) =>
                {
                    // A header click gives RowIndex -1, which would index outside Rows.
                    if (e.RowIndex >= 0)
                    {
                        // Cells 0 and 1 are the 参数 and 值 columns of the anonymous projection in
                        // ShowParameters; Convert.ToString turns a null cell value into an empty
                        // string.
                        txtName.Text = Convert.ToString(((DataGridView)s).Rows[e.RowIndex].Cells[0].Value);
                        txtValue.Text = Convert.ToString(((DataGridView)s).Rows[e.RowIndex].Cells[1].Value);
                    }
                };
            }
            gridSystem.SetBounds(12, 12, 400, 250);
            gridUser.SetBounds(12, 272, 400, 136);
            txtName.SetBounds(424, 12, 204, 23);
            txtValue.SetBounds(424, 44, 204, 23);
            Controls.AddRange(new Control[] { gridSystem, gridUser, txtName, txtValue,
                Ui.Button(this, "保存系统参数", 424, 80, 120, () => { handler.updateSystemPatameters(txtName.Text, txtValue.Text); ShowParameters(); }),
                Ui.Button(this, "重新加载", 424, 116, 120, () => { SignInLoader.LoadParameters(); ShowParameters(); }),
                Ui.Button(this, "保存用户参数", 424, 272, 120, () => { SystemHandler.saveOtherParamers(txtName.Text, txtValue.Text, Convert.ToString(SystemUtil.userId), null); ShowParameters(); }) });
            ShowParameters();
        }

        /// <summary>
        /// 系统参数取自登录时加载的缓存，用户参数取自服务器
        /// </summary>
        private void ShowParameters()
        {
            // The anonymous property names 参数 and 值 become the column headers, and ToList gives
            // the grid a list it can bind.
            gridSystem.DataSource = SystemUtil.SystemParameters.Select(p => new { 参数 = p.Key, 值 = p.Value }).ToList();
            // User parameters are fetched from the handler on every call, keyed by the user id as
            // a string, while system parameters come from the cache.
            gridUser.DataSource = handler.GetSystemUserPatameters(Convert.ToString(SystemUtil.userId)).Select(p => new { 参数 = p.Key, 值 = p.Value }).ToList();
        }
    }
}
