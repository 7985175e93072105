// Stand-in for the USB-key middleware's PIN dialog: names the key inserted (infoUniqueID, empty without one) and gives the key
// chosen (strUniqueID) and the PIN typed (Password) when confirmed.
using System.Drawing;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;

namespace TZXT_SafeSign
{
    public class FrmInputPassword : Form
    {
        public string infoUniqueID = SoftKey.Present ? SoftKey.UniqueId : "";
        public string strUniqueID = "";
        public string Password;
        private TextBox txtPassword = new TextBox { Name = "txtPassword", UseSystemPasswordChar = true };

        public FrmInputPassword()
        {
            Text = "证书口令";
            ClientSize = new Size(300, 100);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Label label = new Label { Text = infoUniqueID == "" ? "未插入USB Key" : "请输入 " + SoftKey.Certificate.GetNameInfo(X509NameType.SimpleName, false) + " 的证书口令：" };
            label.SetBounds(12, 12, 276, 20);
            txtPassword.SetBounds(12, 36, 276, 23);
            Button ok = new Button { Text = "确定", DialogResult = DialogResult.OK };
            ok.SetBounds(132, 66, 75, 27);
            ok.Click += (s, e) => { strUniqueID = infoUniqueID; Password = txtPassword.Text; };
            Button cancel = new Button { Text = "取消", DialogResult = DialogResult.Cancel };
            cancel.SetBounds(213, 66, 75, 27);
            Controls.AddRange(new Control[] { label, txtPassword, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }
    }
}
