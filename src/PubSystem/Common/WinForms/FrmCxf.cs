/*
 * Modal picker that lists the rows of a DataTable by ZLXMJC. After OK, the caller reads the chosen
 * row's ZLXMID from comboBoxEx1.
 */
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;

namespace Com.Obvivio.PubSystem.Common.WinForms
{
    /// <summary>
    /// 选择采血管费：可选的诊疗项目（ZLXMID、ZLXMJC），确定后由 comboBoxEx1 取所选项目
    /// </summary>
    public class FrmCxf : Form
    {
        public ComboBoxEx comboBoxEx1 = new ComboBoxEx();

        public FrmCxf(DataTable dt)
        {
            Text = "选择采血管费";
            ClientSize = new System.Drawing.Size(300, 80);
            StartPosition = FormStartPosition.CenterParent;
            comboBoxEx1.SetBounds(12, 12, 276, 23);
            comboBoxEx1.DropDownStyle = ComboBoxStyle.DropDownList;
            // Display and value members are set before DataSource so the binding uses them at
            // once; the table must contain both columns.
            comboBoxEx1.DisplayMember = "ZLXMJC";
            comboBoxEx1.ValueMember = "ZLXMID";
            comboBoxEx1.DataSource = dt;
            // DialogResult closes a ShowDialog window with OK. There is no cancel button, so
            // closing the window returns Cancel.
            Button btnOk = new Button { Text = "确定", DialogResult = DialogResult.OK };
            btnOk.SetBounds(213, 45, 75, 25);
            AcceptButton = btnOk;
            Controls.AddRange(new Control[] { comboBoxEx1, btnOk });
        }
    }
}
