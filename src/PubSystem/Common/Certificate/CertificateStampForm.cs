/*
 * Hosts an ActiveX viewer control in a form to open a document, stamp it and save the result as an
 * SSP file. openFile checks the path, chooses by extension whether the control opens the file
 * directly or converts it, then fills the two disabled path boxes and sets button states through
 * the two helpers. The open button routes a dialog choice through openFile, the save-path button
 * only replaces the output path, and the save button deletes any file already at that path before
 * the control writes there. The output path box stays empty until openFile or the save-path dialog
 * fills it.
 */
using System;
using System.Windows.Forms;

namespace Com.Obvivio.PubSystem.Common.Certificate
{
    public partial class CertificateStampForm : Form
    {
        /// <summary>
        /// Viewer control that every open, stamp and save call in this class goes through.
        /// </summary>
        private AxSSPViewsLib.AxSSPViews StampObject;
        private DevComponents.DotNetBar.ButtonX BtnUnStamp;
        private DevComponents.DotNetBar.ButtonX BtnStampMgr;
        private DevComponents.DotNetBar.ButtonX BtnClose;
        private DevComponents.DotNetBar.ButtonX BtnStamp;
        private DevComponents.DotNetBar.Controls.TextBoxX txtNoStampPath;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        /// <summary>
        /// Target path for btnSave_Click; disabled in the designer, so it is set only by openFile
        /// or btnSavePath_Click.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX txtYewStampPath;
        private DevComponents.DotNetBar.ButtonX btnOpen;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.ButtonX btnSavePath;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private System.ComponentModel.IContainer components = null;

        public CertificateStampForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 打开包含或即将包含签名信息的文档
        /// </summary>
        /// <param name="openFilePath">文档路径</param>
        public void openFile(String openFilePath)
        {
            // Null and empty paths fail here with the same message as a missing file.
            if (openFilePath == null || openFilePath == "")
            {
                throw new Exception("文件加载错误，请指定正确文件地址！");
            }
            if (!System.IO.File.Exists(openFilePath))
            {
                throw new Exception("文件加载错误，请指定正确文件地址！");
            }

            // ToUpper makes the extension test case-insensitive, so "a.Pdf" takes this branch.
            if (openFilePath.ToUpper().EndsWith(".PDF"))
            {
                StampObject.OpenSSP(openFilePath);
                btnStampEnabled();
                this.txtNoStampPath.Text = openFilePath;                
                // Output path is the input with ".SSP" appended, e.g. "report.pdf" becomes
                // "report.pdf.SSP".
                this.txtYewStampPath.Text = openFilePath+".SSP";
            }
            else if (openFilePath.ToUpper().EndsWith(".SSP"))
            {
                StampObject.OpenSSP(openFilePath);
                btnUnStampEnabled();
                // An SSP file is already the output, so the source box is cleared and the same
                // path becomes the save target.
                this.txtNoStampPath.Text = string.Empty;                
                this.txtYewStampPath.Text = openFilePath;
            }
            else if (openFilePath.ToUpper().EndsWith(".DOC") 
                || openFilePath.ToUpper().EndsWith(".XLS")
                || openFilePath.ToUpper().EndsWith(".PPT")
                || openFilePath.ToUpper().EndsWith(".JPG")
                || openFilePath.ToUpper().EndsWith(".PNG")
                || openFilePath.ToUpper().EndsWith(".GIF")
                || openFilePath.ToUpper().EndsWith(".BMP"))
            {
                // Office and image files go through ContVertDoc instead of OpenSSP, then get the
                // same path handling as PDF.
                StampObject.ContVertDoc(openFilePath);
                btnStampEnabled();
                this.txtNoStampPath.Text = openFilePath;
                this.txtYewStampPath.Text = openFilePath + ".SSP";
            }
            else
            {
                // Any other extension is rejected without touching the control or the path boxes.
                throw new Exception("文件加载错误，请指定正确文件类型！文件类型必须为\r\nPDF文件|*.pdf|SSP文件|*.ssp|DOC文件|*.doc|XLS文件|*.xls|PPT文件|*.ppt|JPG文件|*.jpg|PNG文件|*.png|GIF文件|*.gif|BMP文件|*.bmp");
            }
        }
        /// <summary>
        /// 打开文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOpen_Click(object sender, EventArgs e)
        {
            OpenFileDialog new_m_ofdOpenFromFile = new OpenFileDialog();
            // Same extension list that openFile accepts, so a dialog choice can reach the error
            // branch only through "All" style typing of a path.
            new_m_ofdOpenFromFile.Filter = "PDF文件|*.pdf|SSP文件|*.ssp|DOC文件|*.doc|XLS文件|*.xls|PPT文件|*.ppt|JPG文件|*.jpg|PNG文件|*.png|GIF文件|*.gif|BMP文件|*.bmp";
            if (new_m_ofdOpenFromFile.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                openFile(new_m_ofdOpenFromFile.FileName);
            }
        }
        private void btnSavePath_Click(object sender, EventArgs e)
        {
            SaveFileDialog m_ofdOpenFromFile = new SaveFileDialog();
            m_ofdOpenFromFile.Filter = "SSP文件|*.ssp";
            if (m_ofdOpenFromFile.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {                
                // Only the output path changes; the loaded document and button states stay as they
                // are.
                this.txtYewStampPath.Text = m_ofdOpenFromFile.FileName;
            }
        }
        /// <summary>
        /// 盖章
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnStamp_Click(object sender, EventArgs e)
        {
            StampObject.Stamp();   
        }
        /// <summary>
        /// 文件保存到业务系统文件夹 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // An existing file at the target is deleted before SaveSSP writes there.
            if (System.IO.File.Exists(this.txtYewStampPath.Text))
            {
                System.IO.File.Delete(this.txtYewStampPath.Text);
            }
            StampObject.SaveSSP(this.txtYewStampPath.Text); 
        }
        #region-----------------相关方法-------------------
        
        /// <summary>
        /// Used after a PDF, Office or image file loads; passes 1 to DisplayButton, while the SSP
        /// branch's helper passes 0.
        /// </summary>
        private void btnStampEnabled()
        {
            this.StampObject.DisplayButton((short)1);
            this.BtnStamp.Enabled = true;
            this.BtnUnStamp.Enabled = false;
            this.btnSavePath.Enabled = true;
            this.btnSave.Enabled = true;            
        }
        /// <summary>
        /// Used after an SSP file loads; disables stamping and both save buttons, so a loaded SSP
        /// cannot be saved from this form.
        /// </summary>
        private void btnUnStampEnabled()
        {
            this.StampObject.DisplayButton((short)0);
            this.BtnStamp.Enabled = false;
            this.BtnUnStamp.Enabled = false;
            this.btnSavePath.Enabled = false;
            this.btnSave.Enabled = false;   
        }
        #endregion
    }
}
