/*
 * Reads the XML items under root/message/infos, adds one coloured, height-sized label per item to
 * the top panel, and enlarges the form to fit them. The highest validType seen sets the buttons: 3
 * hides the confirm button, 2 shows the reason box. On confirm, if any validType-2 items exist, a
 * reason is required and is copied, with the current user, onto matching records in cfmxList.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using Com.Obvivio.PubSystem.Common.Util;
using System.Xml;
using com.obvivio.his.model.emr.ext;

namespace Com.Obvivio.PubSystem.Common.Frm {
	public partial class FrmMessage_yst : Form {
		public string Sqly00 = null;
		/// <summary>
		/// itemCode values of validType-2 items, later matched as strings against each record's
		/// Ypnm00.
		/// </summary>
		ArrayList sqypList = new ArrayList();
		ArrayList cfmxList = null;
		public int maxValidType=0;
		public FrmMessage_yst(string msg,ArrayList cfmxList) {
			InitializeComponent();
            this.cfmxList = cfmxList;
			int lblY = 0;
			int j=0;
			XmlDocument doc = new XmlDocument();
			doc.LoadXml(msg);
			XmlNode root = doc.SelectSingleNode("root/message/infos");
            
			foreach(XmlNode node in root.ChildNodes) {
				string itemName =node.SelectSingleNode("itemName").InnerText;
				int validType =int.Parse(node.SelectSingleNode("validType").InnerText);
				string tips = node.SelectSingleNode("tips").InnerText;
				string advice=node.SelectSingleNode("advice").InnerText;
				string securityLevel=node.SelectSingleNode("securityLevel").InnerText;
				Label lbl=new Label();
				if(securityLevel == "4") {
					lbl.ForeColor=Color.Gray;
				}else if(securityLevel == "5") {
					lbl.ForeColor=Color.Black;
				}else if(securityLevel == "6") {
					lbl.ForeColor=Color.FromArgb(150,69,55);
				}else if(securityLevel == "7") {
					lbl.ForeColor=Color.FromArgb(255,0,0);
				} 
				if(validType == 2) {
                    sqypList.Add(node.SelectSingleNode("itemCode").InnerText);
				}
				lbl.AutoSize=false;
				lbl.Text="  "+(++j)+":"+itemName+":"+tips+advice+"("+securityLevel+")";
				
				// About 44 characters fit on a 12-pixel line: 90 characters gives 2 full lines
				// plus a remainder, so 3 lines and height 41.
				int lineCount=lbl.Text.Length/44;
				if(lbl.Text.Length%44>0) {
					lineCount++;
				}
				lbl.Height=lineCount*12+5;
				lbl.Dock=DockStyle.Top;
				panelEx1.Controls.Add(lbl);
				// With top docking, the control at the front is docked last, so each new label
				// sits below the earlier ones.
				lbl.BringToFront();
				lblY = lblY+lbl.Height;
				if(validType > maxValidType) {
					maxValidType=validType;
				}
			} 
			// 77 is the reason panel's height; the form grows by whatever the labels need beyond
			// the remaining space.
			if(lblY > panelEx1.Height-77) {
				this.Height=this.Height+(lblY-(panelEx1.Height-77));
			}

			if(maxValidType==3) {
				buttonX1.Visible=false;
			} else if(maxValidType==2) {
				panelEx3.Visible=true;
				buttonX1.Text="确认";
			}
		}

		void buttonX1_Click(object sender, EventArgs e) {
			Sqly00 = textBoxX1.Text;
			// Without validType-2 items, no reason is required and the records are left unchanged.
			if(sqypList.Count>0) {
				if(String.IsNullOrEmpty(Sqly00)) {
					textBoxX1.Focus();
					MessageBox.Show("请输入双签理由！","提示",MessageBoxButtons.OK,MessageBoxIcon.Warning);
					return;
				}
                foreach (Ys_cfmx00ExtDTO dto in cfmxList) {
                    if (sqypList.Contains(dto.Ypnm00.ToString())) {
                        dto.Sqly00 = Sqly00;
                        dto.Sqys00 = SystemUtil.userId;
                    }
                }
			}
			this.DialogResult =DialogResult.OK;
		}

		void buttonX2_Click(object sender, EventArgs e) {
			this.DialogResult = DialogResult.Cancel;
		}
	}
}
