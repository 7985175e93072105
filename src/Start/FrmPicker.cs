/*
 * Hosts a text box and a result label for one picker function supplied by the caller. The 选择
 * button, which AcceptButton also ties to the Enter key, calls that function with this form as
 * owner and the trimmed text, and shows the returned string. The three static methods match that
 * delegate: each opens a search dialog seeded with the text and turns its outcome into a display
 * string or a fallback message.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Com.Obvivio.PubSystem.Common.Controls.Operation;
using Medical.Common.Util;
using com.obvivio.his.model.emr.dto;

namespace Com.Obvivio.PubSystem.Start
{
    /// <summary>
    /// 病历中的诊断、手术栏：输入检索内容，回车或“选择”打开输入法窗口，显示选回的内容
    /// </summary>
    public class FrmPicker : Form
    {
        public TextBox txtValue = new TextBox();
        public Label lblResult = new Label();

        public FrmPicker(string name, Func<IWin32Window, string, string> pick)
        {
            Text = name;
            ClientSize = new Size(420, 110);
            StartPosition = FormStartPosition.CenterParent;
            txtValue.SetBounds(12, 12, 300, 23);
            lblResult.SetBounds(12, 50, 396, 50);
            // pick receives this form as the owner, so the search dialog it opens is shown over
            // this form.
            Button select = Ui.Button(this, "选择", 320, 8, 88, () => lblResult.Text = pick(this, txtValue.Text.Trim()));
            AcceptButton = select;
            Controls.AddRange(new Control[] { txtValue, lblResult, select });
        }

        /// <summary>
        /// ICD10诊断：选中时为公共字段，flage00为"1"
        /// </summary>
        public static string Icd10(IWin32Window owner, string text)
        {
            using (FrmDiagnoses_Category frm = new FrmDiagnoses_Category())
            {
                frm.textBoxX1.Text = text;
                frm.ShowDialog(owner);
                // Only a flage00 of "1" counts as a choice; any other value gives the fallback
                // text.
                return frm.flage00 == "1" ? frm.icd900 + " " + frm.jbmc00 : "未选择诊断";
            }
        }

        /// <summary>
        /// 中医诊断与证候，连续选择：ReturnZdList
        /// </summary>
        public static string Zy(IWin32Window owner, string text)
        {
            using (FrmDiagnoses_Zy frm = new FrmDiagnoses_Zy(true))
            {
                frm.textBoxX1.Text = text;
                frm.ShowDialog(owner);
                // This dialog signals a choice with flage00 "2"; the ReturnZdList entries are cast
                // to Xt_icd900DTO and joined, code then name, with a full-width semicolon.
                return frm.flage00 == "2" ? string.Join("；", frm.ReturnZdList().Cast<Xt_icd900DTO>().Select(d => d.Icd900 + " " + d.Jbmc00)) : "未选择诊断";
            }
        }

        /// <summary>
        /// 手术：确定时为returnInfo
        /// </summary>
        public static string Operation(IWin32Window owner, string text)
        {
            using (FrmOperation_Category frm = new FrmOperation_Category(text))
            {
                // This dialog reports a choice through DialogResult.OK instead of a flag field,
                // and returnInfo is read only after OK.
                if (frm.ShowDialog(owner) != DialogResult.OK)
                {
                    return "未选择手术";
                }
                return frm.returnInfo.Ssm000 + " " + frm.returnInfo.Ssmc00 + " " + frm.returnInfo.Sszl00;
            }
        }
    }
}
