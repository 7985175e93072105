/*
 * Saves and fetches record files over FTP for outpatient and inpatient records, built from the
 * text boxes. The save buttons build a record DTO and copy the chosen file into the Templet\Writ
 * folder through WorkingCopy. They then hand the record to MedicalRecordTransfer or EmrTransfer.
 * The fetch buttons build the same DTO with a null path and show where the file landed. Save and
 * ShowDownload set lblResult in a finally block and refresh the pending list. On load, the pending
 * list is shown and both transfers create their FTP root folders.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Com.Obvivio.OutpatientEMR.Entity.Common;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.Common.Util;
using com.obvivio.his.model.dto;
using com.obvivio.his.model.emr.ext;
using com.obvivio.his.model.extdto;

namespace Com.Obvivio.PubSystem.Start
{
    /// <summary>
    /// 病历文件的 FTP 保存与提取：当前病人的门诊病历（MedicalRecordTransfer，连同同名 PDF）与住院病历（EmrTransfer，按入院日期），
    /// 保存未成功的待保存病历（MedicalRecordSaveError）
    /// </summary>
    public class FrmMedicalRecord : Form
    {
        public TextBox txtFile = new TextBox();
        /// <summary>
        /// These boxes feed Number and Admission. The 文书号 and 住院号 must parse as long, and 入院日期 must
        /// be eight characters.
        /// </summary>
        public TextBox txtWsid = new TextBox { Text = "7001" };
        public TextBox txtZyid = new TextBox { Text = "1" };
        public TextBox txtRyrq = new TextBox { Text = DateTime.Now.ToString("yyyyMMdd") };
        public Label lblResult = new Label();
        public ListBox lstPending = new ListBox();

        public FrmMedicalRecord()
        {
            Text = "病历文件保存与提取";
            ClientSize = new Size(560, 330);
            StartPosition = FormStartPosition.CenterParent;
            string[] labels = { "病历文件", "文书号", "住院号", "入院日期" };
            TextBox[] boxes = { txtFile, txtWsid, txtZyid, txtRyrq };
            for (int i = 0; i < boxes.Length; i++)
            {
                Controls.Add(new Label { Text = labels[i], Location = new Point(12, 15 + i * 30), AutoSize = true });
                // The first box is the wide file path. The other three are 120 wide and stacked 30
                // px apart, e.g. the fourth at y = 102.
                boxes[i].SetBounds(80, 12 + i * 30, i == 0 ? 380 : 120, 23);
            }
            lblResult.SetBounds(12, 170, 536, 40);
            lstPending.SetBounds(12, 215, 536, 105);
            Controls.AddRange(boxes);
            // In the save lambdas the record, and for inpatients the admission, are built before
            // WorkingCopy. A bad number or date therefore throws before any file is copied. The
            // fetch buttons pass null as writePath.
            Controls.AddRange(new Control[] { lblResult, lstPending,
                Ui.Button(this, "选择...", 468, 10, 80, ChooseFile),
                Ui.Button(this, "门诊保存", 12, 132, 84, () => Save(() => { Ys_mzblwsExtDTO record = OutpatientRecord(null); record.WritePath = WorkingCopy(); return new MedicalRecordTransfer().SaveMedicalRecordToFtp(record); })),
                Ui.Button(this, "门诊提取", 100, 132, 84, () => ShowDownload(() => new MedicalRecordTransfer().DownLoadMedicalRecord(OutpatientRecord(null)))),
                Ui.Button(this, "住院保存", 188, 132, 84, () => Save(() => { Vw_bq_zybrlb_ydhlDTO inpatient = Admission(); Zs_blws00ExtDTO record = InpatientRecord(null); record.WritePath = WorkingCopy(); return new EmrTransfer().SaveMedicalRecordToFtp(record, inpatient); })),
                Ui.Button(this, "住院提取", 276, 132, 84, () => ShowDownload(() => new EmrTransfer().DownLoadMedicalRecord(InpatientRecord(null), Admission()))),
                Ui.Button(this, "待保存病历", 364, 132, 100, ShowPending) });
            // ShowPending runs before the two FTP folder calls, so the list is filled even if
            // creating a folder throws.
            Load += (s, e) => Ui.Run(this, () => { ShowPending(); new MedicalRecordTransfer().CreateFtpRootDir(); new EmrTransfer().CreateFtpRootDir(); });
        }

        private void ChooseFile()
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    txtFile.Text = dialog.FileName;
                }
            }
        }

        /// <summary>
        /// 门诊病历的保存文件名：挂号_文书_创建时间_医生_名称
        /// </summary>
        public Ys_mzblwsExtDTO OutpatientRecord(string writePath)
        {
            // Called only for its check: it throws when no patient is selected, which guards the
            // SystemUtil.patient access below.
            FrmInterface.Patient();
            Ys_mzblwsExtDTO record = new Ys_mzblwsExtDTO();
            record.Wsid00 = Number(txtWsid, "文书号");
            record.Cjrq00 = DateTime.Now.ToString("yyyyMMdd");
            // Example: Ghid00 55, 文书号 7001 and user 9 give 55_7001_<yyyyMMdd>080000_9_门诊病历.odt.
            // The time part is always 080000.
            record.Bcwjmc = SystemUtil.patient.Ghid00 + "_" + record.Wsid00 + "_" + record.Cjrq00 + "080000_" + SystemUtil.userId + "_门诊病历.odt";
            record.WritePath = writePath;
            return record;
        }

        public Zs_blws00ExtDTO InpatientRecord(string writePath)
        {
            Zs_blws00ExtDTO record = new Zs_blws00ExtDTO();
            record.Wsid00 = Number(txtWsid, "文书号");
            // Built from the raw 住院号 text, e.g. 1 and 7001 give 1_7001.odt. No patient check is
            // made here.
            record.Wjmc00 = txtZyid.Text.Trim() + "_" + record.Wsid00 + ".odt";
            record.WritePath = writePath;
            return record;
        }

        private Vw_bq_zybrlb_ydhlDTO Admission()
        {
            Vw_bq_zybrlb_ydhlDTO inpatient = new Vw_bq_zybrlb_ydhlDTO();
            inpatient.Zyid00 = Number(txtZyid, "住院号");
            inpatient.Ryrq00 = txtRyrq.Text.Trim();
            // Only the length is checked, so any eight characters pass.
            if (inpatient.Ryrq00.Length != 8)
            {
                throw new CustomedException("病人入院日期格式不正确!");
            }
            return inpatient;
        }

        /// <summary>
        /// 如病历编辑器：所选文件（及同名 PDF）作为编写中的病历放进 Templet\Writ
        /// </summary>
        public string WorkingCopy()
        {
            string file = txtFile.Text.Trim();
            if (!File.Exists(file))
            {
                throw new CustomedException("请选择要保存的病历文件！");
            }
            // The copy is named with a timestamp plus the raw 文书号 text and keeps the source
            // extension. Overwrite is on, so a repeat within the same second replaces the earlier
            // copy.
            string copy = Application.StartupPath + SystemUtil.secondPath + "\\Templet\\Writ\\" + DateTime.Now.ToString("yyyyMMddHHmmss") + "_" + txtWsid.Text.Trim();
            File.Copy(file, copy + Path.GetExtension(file), true);
            string pdf = Path.ChangeExtension(file, ".pdf");
            // When the chosen file is itself a PDF, its copy already has the .pdf target name, so
            // the second copy is skipped.
            if (File.Exists(pdf) && pdf != file)
            {
                File.Copy(pdf, copy + ".pdf", true);
            }
            return copy + Path.GetExtension(file);
        }

        /// <summary>
        /// 号码框的数字；不是数字时提示
        /// </summary>
        private static long Number(TextBox box, string name)
        {
            long value;
            // The text is trimmed and then parsed as long. Empty, non-numeric or out-of-range text
            // all throw the prompt naming the field.
            if (!long.TryParse(box.Text.Trim(), out value))
            {
                throw new CustomedException("请输入正确的" + name + "！");
            }
            return value;
        }

        /// <summary>
        /// 保存：检查通过后才放工作副本；未保存成功（含出错）时结果行写“保存未完成”
        /// </summary>
        private void Save(Func<bool> save)
        {
            // ok starts false, so when save throws the label shows 保存未完成 and the exception still
            // propagates past finally.
            bool ok = false;
            try
            {
                ok = save();
            }
            finally
            {
                lblResult.Text = ok ? "已保存" : "保存未完成";
                ShowPending();
            }
        }

        /// <summary>
        /// 提取：如工作站显示加载提示；未提取到（含出错）时结果行写“提取失败”
        /// </summary>
        private void ShowDownload(Func<string> download)
        {
            string path = "";
            // Starts the shared loading indicator. CloseLoadingHandle in finally closes it whether
            // the download returns or throws.
            SystemUtil.threadPub.Start();
            try
            {
                path = download();
            }
            finally
            {
                SystemUtil.CloseLoadingHandle();
                // An empty path shows failure. Otherwise the label shows the size, and the byte
                // comparison runs only if the chosen file still exists. E.g. an identical
                // 2048-byte file reads 已提取到 path（2048 字节，与所选文件相同）.
                lblResult.Text = path == "" ? "提取失败" : "已提取到 " + path + "（" + new FileInfo(path).Length + " 字节"
                    + (File.Exists(txtFile.Text) && File.ReadAllBytes(txtFile.Text).SequenceEqual(File.ReadAllBytes(path)) ? "，与所选文件相同）" : "）");
                ShowPending();
            }
        }

        public void ShowPending()
        {
            lstPending.Items.Clear();
            // A null list is treated as empty. The list box is cleared first, so entries do not
            // accumulate across refreshes.
            foreach (SaveErrorFileInfoEntity entry in new MedicalRecordSaveError().GetSaveErrorFileList() ?? new System.Collections.Generic.List<SaveErrorFileInfoEntity>())
            {
                lstPending.Items.Add("待保存：文书 " + entry.Wsid00 + "  " + entry.LocalFileName + "  " + SystemUtil.Format_Date(entry.Czrq00) + " " + entry.Czsj00);
            }
        }
    }
}
