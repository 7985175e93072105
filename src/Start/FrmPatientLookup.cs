using System;
using System.Drawing;
using System.Windows.Forms;
using Com.Obvivio.PubSystem.Common.Exceptions;

namespace Com.Obvivio.PubSystem.Start
{
    /// <summary>
    /// 按身份证号码或社会保障号码查找病人，设为当前病人
    /// </summary>
    public class FrmPatientLookup : Form
    {
        public TextBox txtNumber = new TextBox();

        public FrmPatientLookup()
        {
            Text = "查找病人";
            ClientSize = new Size(340, 90);
            StartPosition = FormStartPosition.CenterParent;
            txtNumber.SetBounds(12, 12, 316, 23);
            Controls.AddRange(new Control[] { txtNumber,
                Button("按身份证号", 12, () => PatientSelector.SelectByIdNumber(txtNumber.Text.Trim())),
                Button("按社保号", 130, () => PatientSelector.SelectBySocialSecurityNo(txtNumber.Text.Trim())) });
        }

        private Button Button(string text, int left, Action select)
        {
            Button button = new Button { Text = text };
            button.SetBounds(left, 48, 110, 30);
            button.Click += (s, e) =>
            {
                try
                {
                    select();
                    DialogResult = DialogResult.OK;
                }
                catch (CustomedException ex)
                {
                    MessageBox.Show(ex.Message, Text);
                }
                catch (Exception ex)
                {
                    MessageBoxX.Show(ex.Message, ex.ToString(), Text, MessageBoxIconX.Error);
                }
            };
            return button;
        }
    }
}
