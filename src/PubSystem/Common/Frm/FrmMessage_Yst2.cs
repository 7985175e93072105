/*
 * Shows recommended-dose records from an XML reply in a grid. The constructor only stores the XML,
 * and parsing waits until Load. On Load, each child of root/message/infos becomes one row, and
 * every cell is filled from the child element whose tag equals that column's Name.
 */
namespace Com.Obvivio.PubSystem.Common.Frm
{
    using DevComponents.DotNetBar.Controls;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using System.Xml;

    public class FrmMessage_Yst2 : Form
    {
        private string xml;
        private DataGridViewX dgv;
        private IContainer components = null;
        private DataGridViewTextBoxColumn itemName;
        private DataGridViewTextBoxColumn itemCode;
        private DataGridViewTextBoxColumn takePhysicMethodName;
        private DataGridViewTextBoxColumn physicFreq;
        private DataGridViewTextBoxColumn commendType;
        private DataGridViewTextBoxColumn physicDosage;
        private DataGridViewTextBoxColumn physicDosageUnit;
        private DataGridViewTextBoxColumn deviationCauses;
        private DataGridViewTextBoxColumn calcFormula;
        private DataGridViewTextBoxColumn calcCondition;
        private DataGridViewTextBoxColumn doseRange;
        private DataGridViewTextBoxColumn dayDoseRange;

        public FrmMessage_Yst2(string xml)
        {
            this.InitializeComponent();
            this.xml = xml;
        }

        private void FrmMessage_Yst2_Load(object sender, EventArgs e)
        {
            XmlDocument document = new XmlDocument();
            // With no resolver, the document does not fetch external DTDs or entities while
            // loading.
            document.XmlResolver = null;
            // Malformed XML makes LoadXml throw out of the Load handler.
            document.LoadXml(this.xml);
            XmlNode node = document.SelectSingleNode("root/message/infos");
            // A missing or empty infos node leaves the grid with no rows.
            if ((node != null) && (node.ChildNodes.Count > 0))
            {
                // AllowUserToAddRows is false, so the row just added sits at this counter; for
                // example, the third child goes to row 2.
                int index = 0;
                foreach (XmlNode node2 in node.ChildNodes)
                {
                    this.dgv.Rows.Add();
                    DataGridViewRow row = this.dgv.Rows[index];
                    foreach (DataGridViewColumn column in this.dgv.Columns)
                    {
                        // If a child lacks an element for any of the twelve column names,
                        // SelectSingleNode returns null and reading InnerText throws.
                        row.Cells[column.Name].Value = node2.SelectSingleNode(column.Name).InnerText;
                    }
                    index++;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            this.dgv = new DataGridViewX();
            this.itemName = new DataGridViewTextBoxColumn();
            this.itemCode = new DataGridViewTextBoxColumn();
            this.takePhysicMethodName = new DataGridViewTextBoxColumn();
            this.physicFreq = new DataGridViewTextBoxColumn();
            this.commendType = new DataGridViewTextBoxColumn();
            this.physicDosage = new DataGridViewTextBoxColumn();
            this.physicDosageUnit = new DataGridViewTextBoxColumn();
            this.deviationCauses = new DataGridViewTextBoxColumn();
            this.calcFormula = new DataGridViewTextBoxColumn();
            this.calcCondition = new DataGridViewTextBoxColumn();
            this.doseRange = new DataGridViewTextBoxColumn();
            this.dayDoseRange = new DataGridViewTextBoxColumn();
            ((ISupportInitialize) this.dgv).BeginInit();
            base.SuspendLayout();
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgv.BackgroundColor = Color.White;
            this.dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new DataGridViewColumn[] { this.itemName, this.itemCode, this.takePhysicMethodName, this.physicFreq, this.commendType, this.physicDosage, this.physicDosageUnit, this.deviationCauses, this.calcFormula, this.calcCondition, this.doseRange, this.dayDoseRange });
            style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style.BackColor = SystemColors.Window;
            style.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            style.ForeColor = SystemColors.ControlText;
            style.SelectionBackColor = SystemColors.Highlight;
            style.SelectionForeColor = SystemColors.ControlText;
            style.WrapMode = DataGridViewTriState.False;
            this.dgv.DefaultCellStyle = style;
            this.dgv.Dock = DockStyle.Fill;
            this.dgv.GridColor = Color.FromArgb(0xd0, 0xd7, 0xe5);
            this.dgv.Location = new Point(0, 0);
            this.dgv.Name = "dgv";
            this.dgv.RowTemplate.Height = 0x17;
            this.dgv.Size = new Size(0x2f3, 340);
            this.dgv.TabIndex = 0;
            this.itemName.HeaderText = "药品名称";
            this.itemName.Name = "itemName";
            this.itemName.Width = 0x3d;
            this.itemCode.HeaderText = "药品编码";
            this.itemCode.Name = "itemCode";
            this.itemCode.Width = 0x3d;
            this.takePhysicMethodName.HeaderText = "推荐给药用法";
            this.takePhysicMethodName.Name = "takePhysicMethodName";
            this.takePhysicMethodName.Width = 0x48;
            this.physicFreq.HeaderText = "推荐频次";
            this.physicFreq.Name = "physicFreq";
            this.physicFreq.Width = 0x3d;
            this.commendType.HeaderText = "推荐剂量类型";
            this.commendType.Name = "commendType";
            this.commendType.Width = 0x48;
            this.physicDosage.HeaderText = "推荐剂量";
            this.physicDosage.Name = "physicDosage";
            this.physicDosage.Width = 0x3d;
            this.physicDosageUnit.HeaderText = "推荐剂量单位";
            this.physicDosageUnit.Name = "physicDosageUnit";
            this.physicDosageUnit.Width = 0x48;
            this.deviationCauses.HeaderText = "偏差原因";
            this.deviationCauses.Name = "deviationCauses";
            this.deviationCauses.Width = 0x3d;
            this.calcFormula.HeaderText = "剂量公式";
            this.calcFormula.Name = "calcFormula";
            this.calcFormula.Width = 0x3d;
            this.calcCondition.HeaderText = "依据条件";
            this.calcCondition.Name = "calcCondition";
            this.calcCondition.Width = 0x3d;
            this.doseRange.HeaderText = "每次剂量范围";
            this.doseRange.Name = "doseRange";
            this.doseRange.Width = 0x48;
            this.dayDoseRange.HeaderText = "日剂量范围";
            this.dayDoseRange.Name = "dayDoseRange";
            this.dayDoseRange.Width = 0x48;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x2f3, 340);
            base.Controls.Add(this.dgv);
            base.Name = "FrmMessage_Yst2";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "医数通获取处方的推荐剂量";
            base.Load += new EventHandler(this.FrmMessage_Yst2_Load);
            ((ISupportInitialize) this.dgv).EndInit();
            base.ResumeLayout(false);
        }
    }
}
