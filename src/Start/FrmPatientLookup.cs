/*
 * Takes a typed number and passes it, trimmed, to PatientSelector as either an identity card
 * number or a social security number, then closes the dialog with OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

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
            // Setting DialogResult closes the modal dialog; this happens only if the
            // PatientSelector call returns without throwing.
            Controls.AddRange(new Control[] { txtNumber,
                Ui.Button(this, "按身份证号", 12, 48, 110, () => { PatientSelector.SelectByIdNumber(txtNumber.Text.Trim()); DialogResult = DialogResult.OK; }),
                Ui.Button(this, "按社保号", 130, 48, 110, () => { PatientSelector.SelectBySocialSecurityNo(txtNumber.Text.Trim()); DialogResult = DialogResult.OK; }) });
        }

    }
}
