/*
 * Hosts an ActiveX signing control in a small form. InitializeComponent builds it with its saved
 * state from the form's resources, and the public SignObject field gives other code access to it.
 */
using System.Windows.Forms;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.PubSystem.Common.Controls;
using DevComponents.DotNetBar;
using Com.Obvivio.PubSystem.Common.Exceptions;


namespace Com.Obvivio.PubSystem.Common.Certificate
{
    public class CertificateForm : Form
    {
        /// <summary>
        /// Is only usable once the constructor has run InitializeComponent, which creates this
        /// control and loads its OcxState.
        /// </summary>
        public AxSBFJCAENANDSIGNLib.AxSBFjCAEnAndSign SignObject;
        private System.ComponentModel.IContainer components = null;

        public CertificateForm()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CertificateForm));
            this.SignObject = new AxSBFJCAENANDSIGNLib.AxSBFjCAEnAndSign();
            ((System.ComponentModel.ISupportInitialize)(this.SignObject)).BeginInit();
            this.SuspendLayout();
            // 
            // SignObject
            // 
            this.SignObject.Enabled = true;
            this.SignObject.Location = new System.Drawing.Point(12, 3);
            this.SignObject.Name = "axSBFjCAEnAndSign1";
            this.SignObject.OcxState = ((AxHost.State)(resources.GetObject("axSBFjCAEnAndSign1.OcxState")));
            this.SignObject.Size = new System.Drawing.Size(100, 50);
            this.SignObject.TabIndex = 5;
            // 
            // CertificateForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(126, 55);
            this.Controls.Add(this.SignObject);
            this.Name = "CertificateHandlerForm";
            this.Text = "签名、验证签名";
            ((System.ComponentModel.ISupportInitialize)(this.SignObject)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
