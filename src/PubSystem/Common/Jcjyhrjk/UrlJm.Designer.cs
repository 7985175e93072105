namespace Com.Obvivio.PubSystem.Common.Jcjyhrjk
{
    partial class UrlJm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // UrlJm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(405, 276);
            this.Name = "UrlJm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "UrlJm";
            this.Load += new System.EventHandler(this.UrlJm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.UrlJm_FormClosing);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Timer timer1;
    }
}
